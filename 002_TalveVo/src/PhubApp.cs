/*
 * Drives two linked grids on the configuration form: dataGridView1 holds category rows 0 to 3, and
 * dataGridView2 holds seven detail rows for whichever category is current. Initialize must run
 * after mainConfigureForm is assigned. It translates the option lists in place, allocates the
 * per-index settings arrays, takes both grids from the form and hooks their cell, edit, error and
 * paint events. Entering a category row reads the selected device's type from
 * blynclightController.aoDevInfo. That type decides which detail rows are visible, which lists
 * fill the combo cells in rows 1 and 4, and the grid height. The category's stored values are then
 * copied in, and the rows are locked or unlocked. Entering either grid rewrites the update button
 * caption and description label, so the grid entered last decides their text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
namespace TalveVo
{
    public partial class PhubApp
    {
        #region Variables

        #region Phub
        /// <summary>
        /// Must be assigned before Initialize runs, because Initialize reads both grids from it.
        /// EnterDataGrid1 and EnterDataGrid2 also write to its btnUpdate and lblDescription on
        /// every cell entry.
        /// </summary>
        public MainConfigureForm mainConfigureForm;
        internal bool prg_flag_locale_change = false;
        /// <summary>
        /// The MEM_DV_ group runs 0 to 4 and then jumps to 7, so values 5 and 6 belong to no name
        /// here. Because the MEM_IP_ group below also starts at 0, a value only has meaning within
        /// its own group.
        /// </summary>
        internal const byte MEM_DV_DEVICE_TYPE = 0;
        internal const byte MEM_DV_MULTI_PORT = 1;
        internal const byte MEM_DV_PERMISSION = 2;
        internal const byte MEM_DV_CHANGE_PWD = 3;
        internal const byte MEM_DV_ROOM_INFO = 4;
        internal const byte MEM_DV_BTN_INFO = 7;

        /// <summary>
        /// Second index group, numbered 0 to 6 without gaps. The numbers overlap the MEM_DV_ group,
        /// so a byte alone does not say which group it came from.
        /// </summary>
        internal const byte MEM_IP_SIP_MY_NUMBER = 0;
        internal const byte MEM_IP_PW = 1;
        internal const byte MEM_IP_SIP_AUTH_ID = 2;
        internal const byte MEM_IP_DM_NAME = 3;
        internal const byte MEM_IP_SIP_PW = 4;
        internal const byte MEM_IP_PORT_NO = 5;
        internal const byte MEM_IP_SCREEN_BUTTON = 6;
        private const byte MEM_MAX_SIZE = 87;
        System.Windows.Forms.ComboBox cboYesNo;
        System.Windows.Forms.ComboBox cboConfrtRoom;
        System.Windows.Forms.ComboBox cboAutomaticGuest;
        System.Windows.Forms.ComboBox cboManualGuest;
        System.Windows.Forms.ComboBox cboAutomaticOut;
        System.Windows.Forms.ComboBox cboManualWakeup;
        System.Windows.Forms.ComboBox cboUnusualRoom;
        /// <summary>
        /// Set by EnterDataGrid1 to dataGridView1's current cell. Its RowIndex picks which of the
        /// four settings arrays fills the detail grid.
        /// </summary>
        private DataGridViewCell currentCell = null;

        internal bool doUpdateB1 = false;
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        internal bool log_flagB1 = false;
        /// <summary>
        /// Gates WriteLog. It is private and starts false, so nothing is logged until code in this
        /// class sets it.
        /// </summary>
        private bool log_flagB3 = false;
        internal bool doUpdateB3 = false;
        /// <summary>
        /// Static, so one value is shared by every PhubApp instance rather than held per form.
        /// </summary>
        private static HubSDKConnector hubSDKConnector;
        private bool update_current_info = false;
        #endregion
        /// <summary>
        /// Sets up the grids and must be called once, after mainConfigureForm is set. If the field
        /// is null, reading dataGridInfo throws before any handler is attached. Because the option
        /// arrays are rewritten in place, a second call would pass already-translated text back
        /// into GetLocalizedString as keys, and every event handler would be subscribed a second
        /// time.
        /// </summary>
        public void Initialize()
        {
            // 장비종류별 목록 멀티 언어 처리
            for (int i = 0; i < m_strLightColor.Length; i++)
            {
                // Each entry is replaced by its translation, so afterwards the array holds display
                // text, not keys. The combo cells in EnterDataGrid1 take their items straight from
                // these arrays.
                m_strLightColor[i] = Localization.GetLocalizedString(m_strLightColor[i]);
            }
            for (int i = 0; i < m_strRingMode.Length; i++)
            {
                m_strRingMode[i] = Localization.GetLocalizedString(m_strRingMode[i]);
            }
            for (int i = 0; i < m_strBrightness.Length; i++)
            {
                m_strBrightness[i] = Localization.GetLocalizedString(m_strBrightness[i]);
            }
            for (int i = 0; i < m_strFlashSpeed.Length; i++)
            {
                m_strFlashSpeed[i] = Localization.GetLocalizedString(m_strFlashSpeed[i]);
            }
            for (int i = 0; i < m_strSound.Length; i++)
            {
                m_strSound[i] = Localization.GetLocalizedString(m_strSound[i]);
            }
            for (int i = 0; i < m_strSoundExtended.Length; i++)
            {
                m_strSoundExtended[i] = Localization.GetLocalizedString(m_strSoundExtended[i]);
            }
            for (int i = 0; i < m_strSoundAlternate.Length; i++)
            {
                m_strSoundAlternate[i] = Localization.GetLocalizedString(m_strSoundAlternate[i]);
            }
            for (int i = 0; i < m_strVolume.Length; i++)
            {
                m_strVolume[i] = Localization.GetLocalizedString(m_strVolume[i]);
            }
            for (int i = 0; i < m_RingModeYesNo.Length; i++)
            {
                m_RingModeYesNo[i] = Localization.GetLocalizedString(m_RingModeYesNo[i]);
            }
            for (int i = 0; i < m_BlyncYesNo.Length; i++)
            {
                m_BlyncYesNo[i] = Localization.GetLocalizedString(m_BlyncYesNo[i]);
            }

            // Every row up to MAX_NUM_RADIO_BUTTONS gets its own arrays. The four seven-slot arrays match
            // the seven detail rows in dataGridView2, which EnterDataGrid1 reads by index 0 to 6.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // The outer arrays must already have at least MAX_NUM_RADIO_BUTTONS slots, or this
                // indexing throws. The new inner slots start as null, and EnterDataGrid1 calls
                // Equals on slots 0 and 1. A row left unfilled therefore throws there, and that
                // handler's catch ends the update at that point.
                headsetAttachedSettings[i] = new string[7];
                incomingCallSettings[i] = new string[7];
                onCallSettings[i] = new string[7];
                headsetDetachedSettings[i] = new string[7];
                // Brightness and flash speed get four slots per index instead of seven.
                brightnessSettings[i] = new string[4];
                flashSpeedSettings[i] = new string[4];
            }
            // Both grids come from the form, so the form must have built them before Initialize
            // runs. Every handler below then works through these two fields rather than through
            // the form.
            dataGridView1 = mainConfigureForm.dataGridInfo;
            dataGridView2 = mainConfigureForm.dataGridInfo2;

            // CellEnter fires when a cell becomes current, by click or by keyboard. EnterDataGrid1
            // therefore refreshes the detail grid whenever the category selection moves.
            dataGridView1.CellEnter += new DataGridViewCellEventHandler(EnterDataGrid1);
            dataGridView2.CellEnter += new DataGridViewCellEventHandler(EnterDataGrid2);
            // EditingControlShowing fires when an editing control appears in dataGridView2, and
            // CellEndEdit fires when editing ends. The Add and Remove pair therefore brackets each
            // single edit.
            dataGridView2.CellEndEdit += new DataGridViewCellEventHandler(RemoveComboboxEvents);
            // DataGridView raises DataError when a cell value cannot be formatted or parsed. For a
            // combo cell this includes a Value that is not among its Items. EnterDataGrid1 clears
            // and refills those Items before setting Values, so a stored value missing from the
            // new list ends up in this handler.
            dataGridView2.DataError += new DataGridViewDataErrorEventHandler(capability_DataError);
            dataGridView2.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(AddComboboxEvents);
            // Both grids use painters that draw every cell part except the focus rectangle.
            dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(DataGridView1_Dlink_CellPainting);
            dataGridView2.CellPainting += new DataGridViewCellPaintingEventHandler(DataGridView2_Dlink_CellPainting);

        }

        /// <summary>
        /// Logs only when log_flagB3 is true. Otherwise the message is dropped without being
        /// formatted or sent anywhere.
        /// </summary>
        private void WriteLog(string message)
        {
            if (!log_flagB3)
            {
                return;
            }
            Logger.WriteToLog(message);
        }

        private void DataGridView1_Dlink_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The parts listed are all of DataGridViewPaintParts except Focus, so the current cell
            // never shows a dotted focus outline, while selection colouring and error icons still
            // draw.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
            // Marking the event handled stops the grid's own painting. Without it, the default
            // painter would draw the cell again, focus rectangle included.
            e.Handled = true;
        }

        private void DataGridView2_Dlink_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Same paint parts as the first grid, so neither grid draws the focus outline.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }
        #endregion

        #region Action
        /// <summary>
        /// Runs whenever a category cell becomes current. It first sets the button caption and
        /// description for category rows 0 to 3; any other row leaves the previous text. It then
        /// rebuilds the detail grid for the device at selectedDeviceIndex. dataGridView1 must have
        /// a current cell, because its RowIndex is read outside the try block.
        /// </summary>
        private void EnterDataGrid1(object sender, DataGridViewCellEventArgs e)
        {
            int currentDataGridRow_1 = dataGridView1.CurrentCell.RowIndex;
            int currentDataGridRow_2 = 0;
            if (dataGridView2.CurrentCell != null)
            {
                currentDataGridRow_2 = dataGridView2.CurrentCell.RowIndex;
            }
            // Each category has its own caption and description key. If a detail cell is entered
            // afterwards, EnterDataGrid2 overwrites both texts.
            switch (currentDataGridRow_1)
            {
                case 0:
                    mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VirtualSW());
                    mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VirtualSWDesc());
                    break;
                case 1:
                    mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_PhoneSetting());
                    mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_PhoneSettingDesc());
                    break;
                case 2:
                    mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_Save());
                    mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SaveDesc());
                    break;
                case 3:
                    mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_ResetRequest());
                    mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_ResetRequestDesc());
                    break;
            }
            try
            {
                // The rows are addressed by fixed index 0 to 6 and selectedDeviceIndex indexes aoDevInfo, so
                // nothing is touched until the detail grid has rows and selectedDeviceIndex is not negative.
                if ((dataGridView2.Rows.Count > 0) && (selectedDeviceIndex >= 0))
                {
                    // The device type byte decides three things: how many detail rows show, which
                    // option list each combo uses, and the final grid height. A type that appears
                    // in none of the case lists falls to default, with only rows 0 to 2 left as
                    // they were.
                    byte devType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                    switch (devType)
                    {
                        // These nine types show every detail row, 3 to 6. Each of them also has
                        // its own sound list for row 4 below: 4, 16, 24 and 21 use m_strSound; 7,
                        // 13 and 22 use m_strSoundExtended; 6 and 14 use m_strSoundAlternate.
                        case 4:
                        case 16:
                        case 24:
                        case 21:
                        case 7:
                        case 13:
                        case 22:
                        case 6:
                        case 14:
                            dataGridView2.Rows[3].Visible = true;
                            dataGridView2.Rows[4].Visible = true;
                            dataGridView2.Rows[5].Visible = true;
                            dataGridView2.Rows[6].Visible = true;
                            break;
                        // These eight types keep row 3 but hide rows 4 to 6. Row 4 gets no items
                        // for them below, which matches it being hidden.
                        case 3:
                        case 15:
                        case 23:
                        case 17:
                        case 12:
                        case 5:
                        case 8:
                        case 9:
                            dataGridView2.Rows[3].Visible = true;
                            dataGridView2.Rows[4].Visible = false;
                            dataGridView2.Rows[5].Visible = false;
                            dataGridView2.Rows[6].Visible = false;
                            break;
                        // Any other type, including 1 and 2, hides rows 3 to 6. Rows 0 to 2 are
                        // never shown or hidden by this method, so they keep whatever visibility
                        // they already had.
                        default:
                            dataGridView2.Rows[3].Visible = false;
                            dataGridView2.Rows[4].Visible = false;
                            dataGridView2.Rows[5].Visible = false;
                            dataGridView2.Rows[6].Visible = false;
                            break;
                    }

                    ((DataGridViewComboBoxCell)dataGridView2.Rows[1].Cells[1]).Items.Clear();
                    // The row 1 combo was just emptied, so it holds only the list picked here.
                    // Types 1 and 2 get the light-colour list, and every other type gets the
                    // ring-mode list. A stored row 1 value that is not in the chosen list raises
                    // DataError on dataGridView2.
                    if ((devType == 1) || (devType == 2))
                    {
                        ((DataGridViewComboBoxCell)dataGridView2.Rows[1].Cells[1]).Items.AddRange(m_strLightColor);
                    }
                    else
                    {
                        ((DataGridViewComboBoxCell)dataGridView2.Rows[1].Cells[1]).Items.AddRange(m_strRingMode);
                    }

                    ((DataGridViewComboBoxCell)dataGridView2.Rows[4].Cells[1]).Items.Clear();
                    // Row 4's item list depends on the same type groups as the visibility switch
                    // above. For types outside all three branches the list stays empty after the
                    // Clear.
                    if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 4) || (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 16)
                        || (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 24) || (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 21))
                    {
                        ((DataGridViewComboBoxCell)dataGridView2.Rows[4].Cells[1]).Items.AddRange(m_strSound);
                    }
                    else if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 7) || (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 13)
                        || (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 22))
                    {
                        ((DataGridViewComboBoxCell)dataGridView2.Rows[4].Cells[1]).Items.AddRange(m_strSoundExtended);
                    }
                    else if ((mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6) || (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14))
                    {
                        ((DataGridViewComboBoxCell)dataGridView2.Rows[4].Cells[1]).Items.AddRange(m_strSoundAlternate);
                    }

                    // The category is read again from dataGridView1's current cell. Row 0 reads
                    // headsetAttachedSettings, 1 reads incomingCallSettings, 2 reads
                    // onCallSettings and 3 reads headsetDetachedSettings; any other row copies no
                    // values.
                    this.currentCell = dataGridView1.CurrentCell;
                    if (this.currentCell.RowIndex == 0)
                    {
                        // Slot 0 of the chosen settings array always fills detail row 0. Its value
                        // also decides below whether rows 1 to 6 can be edited.
                        dataGridView2.Rows[0].Cells[1].Value = headsetAttachedSettings[selectedDeviceIndex][0];
                        // For types 1 and 2, a stored slot 1 equal to the translated Use text is
                        // replaced with the translated Used text. The replacement is written back
                        // into the settings array, so later visits find Used already stored.
                        if ((devType == 1) || (devType == 2))
                        {
                            if (headsetAttachedSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(BitmaskCompression.STR_Use())))
                            {
                                headsetAttachedSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(BitmaskCompression.STR_Used());
                            }
                        }
                        // Slots 1 to 6 map one to one onto detail rows 1 to 6, whether those rows
                        // are visible or not.
                        dataGridView2.Rows[1].Cells[1].Value = headsetAttachedSettings[selectedDeviceIndex][1];
                        dataGridView2.Rows[2].Cells[1].Value = headsetAttachedSettings[selectedDeviceIndex][2];
                        dataGridView2.Rows[3].Cells[1].Value = headsetAttachedSettings[selectedDeviceIndex][3];

                        // For types 6 and 14, unless ShowSecondGrid is set, row 4 always shows the
                        // system-setup text instead of the stored value.
                        if ((devType == 6) || (devType == 14))
                        {
                            // With ShowSecondGrid false, the stored slot 4 value is left untouched
                            // in the array; only the cell shows the system-setup text.
                            if (mainConfigureForm.ShowSecondGrid == false)
                            {
                                dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(BitmaskCompression.STR_UseSystemSetup());
                            }
                            else
                            {
                                dataGridView2.Rows[4].Cells[1].Value = headsetAttachedSettings[selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            dataGridView2.Rows[4].Cells[1].Value = headsetAttachedSettings[selectedDeviceIndex][4];
                        }
                        dataGridView2.Rows[5].Cells[1].Value = headsetAttachedSettings[selectedDeviceIndex][5];
                        dataGridView2.Rows[6].Cells[1].Value = headsetAttachedSettings[selectedDeviceIndex][6];
                        // Rows 1 to 6 become editable only when slot 0 equals the translated
                        // UseSetupInput text. Any other value, for example a different choice in
                        // row 0, locks them all. Row 0's own ReadOnly flag is never changed here.
                        if ((headsetAttachedSettings[selectedDeviceIndex][0]).Equals(Localization.GetLocalizedString(BitmaskCompression.STR_UseSetupInput())))
                        {
                            dataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            dataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentCell.RowIndex == 1)
                    {
                        // Same filling and locking as the category-0 branch, reading incomingCallSettings.
                        dataGridView2.Rows[0].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][0];
                        // The Use-to-Used rewrite is stored back into incomingCallSettings,
                        // exactly as in the first branch.
                        if ((devType == 1) || (devType == 2))
                        {
                            if (incomingCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(BitmaskCompression.STR_Use())))
                            {
                                incomingCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(BitmaskCompression.STR_Used());
                            }
                        }
                        dataGridView2.Rows[1].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][1];
                        dataGridView2.Rows[2].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][2];
                        dataGridView2.Rows[3].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][3];

                        if ((devType == 6) || (devType == 14))
                        {
                            if (mainConfigureForm.ShowSecondGrid == false)
                            {
                                dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(BitmaskCompression.STR_UseSystemSetup());
                            }
                            else
                            {
                                dataGridView2.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            dataGridView2.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
                        }
                        dataGridView2.Rows[5].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][5];
                        dataGridView2.Rows[6].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][6];
                        if ((incomingCallSettings[selectedDeviceIndex][0]).Equals(Localization.GetLocalizedString(BitmaskCompression.STR_UseSetupInput())))
                        {
                            dataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            dataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentCell.RowIndex == 2)
                    {
                        // Same filling and locking as the category-0 branch, reading onCallSettings.
                        dataGridView2.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][0];
                        // The Use-to-Used rewrite is stored back into onCallSettings, so it
                        // persists in the same way.
                        if ((devType == 1) || (devType == 2))
                        {
                            if (onCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(BitmaskCompression.STR_Use())))
                            {
                                onCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(BitmaskCompression.STR_Used());
                            }
                        }
                        dataGridView2.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][1];
                        dataGridView2.Rows[2].Cells[1].Value = onCallSettings[selectedDeviceIndex][2];
                        dataGridView2.Rows[3].Cells[1].Value = onCallSettings[selectedDeviceIndex][3];
                        if ((devType == 6) || (devType == 14))
                        {
                            if (mainConfigureForm.ShowSecondGrid == false)
                            {
                                dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(BitmaskCompression.STR_UseSystemSetup());
                            }
                            else
                            {
                                dataGridView2.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            dataGridView2.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
                        }
                        dataGridView2.Rows[5].Cells[1].Value = onCallSettings[selectedDeviceIndex][5];
                        dataGridView2.Rows[6].Cells[1].Value = onCallSettings[selectedDeviceIndex][6];
                        if ((onCallSettings[selectedDeviceIndex][0]).Equals(Localization.GetLocalizedString(BitmaskCompression.STR_UseSetupInput())))
                        {
                            dataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            dataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentCell.RowIndex == 3)
                    {
                        // Same filling and locking as the category-0 branch, reading headsetDetachedSettings.
                        dataGridView2.Rows[0].Cells[1].Value = headsetDetachedSettings[selectedDeviceIndex][0];
                        // The Use-to-Used rewrite is stored back into headsetDetachedSettings, so
                        // it persists in the same way.
                        if ((devType == 1) || (devType == 2))
                        {
                            if (headsetDetachedSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(BitmaskCompression.STR_Use())))
                            {
                                headsetDetachedSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(BitmaskCompression.STR_Used());
                            }
                        }
                        dataGridView2.Rows[1].Cells[1].Value = headsetDetachedSettings[selectedDeviceIndex][1];
                        dataGridView2.Rows[2].Cells[1].Value = headsetDetachedSettings[selectedDeviceIndex][2];
                        dataGridView2.Rows[3].Cells[1].Value = headsetDetachedSettings[selectedDeviceIndex][3];
                        if ((devType == 6) || (devType == 14))
                        {
                            if (mainConfigureForm.ShowSecondGrid == false)
                            {
                                dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(BitmaskCompression.STR_UseSystemSetup());
                            }
                            else
                            {
                                dataGridView2.Rows[4].Cells[1].Value = headsetDetachedSettings[selectedDeviceIndex][4];
                            }
                        }
                        else
                        {
                            dataGridView2.Rows[4].Cells[1].Value = headsetDetachedSettings[selectedDeviceIndex][4];
                        }
                        dataGridView2.Rows[5].Cells[1].Value = headsetDetachedSettings[selectedDeviceIndex][5];
                        dataGridView2.Rows[6].Cells[1].Value = headsetDetachedSettings[selectedDeviceIndex][6];
                        if ((headsetDetachedSettings[selectedDeviceIndex][0]).Equals(Localization.GetLocalizedString(BitmaskCompression.STR_UseSetupInput())))
                        {
                            dataGridView2.Rows[1].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[2].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[3].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[4].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[5].Cells[1].ReadOnly = false;
                            dataGridView2.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            dataGridView2.Rows[1].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[2].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[3].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[4].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[5].Cells[1].ReadOnly = true;
                            dataGridView2.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }

                    // Counts the visible rows among the seven detail rows after the visibility
                    // switch has run.
                    int viewRow = 0;
                    for (int i = 0; i < 7; i++)
                    {
                        if (dataGridView2.Rows[i].Visible == true)
                        {
                            viewRow = viewRow + 1;
                        }
                    }
                    // Height is 88 for three visible rows and grows by 29 for each extra row. For
                    // example, a type-3 device with rows 0 to 2 visible shows rows 0 to 3, so
                    // viewRow is 4 and the height becomes 117. A type-4 device shows all seven
                    // rows, giving 204. Any other count leaves the height unchanged.
                    if (viewRow == 3)
                    {
                        dataGridView2.Height = 88;
                    }
                    else if (viewRow == 4)
                    {
                        dataGridView2.Height = 117;
                    }
                    else if (viewRow == 5)
                    {
                        dataGridView2.Height = 146;
                    }
                    else if (viewRow == 6)
                    {
                        dataGridView2.Height = 175;
                    }
                    else if (viewRow == 7)
                    {
                        dataGridView2.Height = 204;
                    }
                    else if (viewRow == 8)
                    {
                        dataGridView2.Height = 233;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Runs whenever a detail cell becomes current and only updates the two texts; no values or
        /// visibility change. The outer switch uses the current category, rows 0 to 3, and the
        /// inner branches use detail rows 0 to 6. Both grids must have a current cell, because both
        /// RowIndex values are read directly.
        /// </summary>
        private void EnterDataGrid2(object sender, DataGridViewCellEventArgs e)
        {
            int currentDataGridRow_1 = dataGridView1.CurrentCell.RowIndex;
            int currentDataGridRow_2 = dataGridView2.CurrentCell.RowIndex;
            // Across every category the button caption depends only on the detail row: row 0 uses
            // SelectHubIP and row N uses SettingTitleN. Only the description key changes with the
            // category. Category rows outside 0 to 3 leave both texts as they were.
            switch (currentDataGridRow_1)
            {
                // Category 0 descriptions all use the Vsw key family.
                case 0:
                    if (currentDataGridRow_2 == 0)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SelectHubIP());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VswSelectHubIP());
                    }
                    else if (currentDataGridRow_2 == 1)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle1());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VswStatus());
                    }
                    else if (currentDataGridRow_2 == 2)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle2());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VswPort());
                    }
                    else if (currentDataGridRow_2 == 3)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle3());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VswDirect());
                    }
                    else if (currentDataGridRow_2 == 4)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle4());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VswLimite());
                    }
                    else if (currentDataGridRow_2 == 5)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle5());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VswTCPPort());
                    }
                    else if (currentDataGridRow_2 == 6)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle6());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_VswUDPPort());
                    }
                    break;
                // Category 1 descriptions use the Dev key family, plus STR_DeviceType for row 1.
                case 1:
                    if (currentDataGridRow_2 == 0)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SelectHubIP());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_DevSelectHubIP());
                    }
                    else if (currentDataGridRow_2 == 1)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle1());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_DeviceType());
                    }
                    else if (currentDataGridRow_2 == 2)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle2());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_DevStation());
                    }
                    else if (currentDataGridRow_2 == 3)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle3());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_DevAuth());
                    }
                    else if (currentDataGridRow_2 == 4)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle4());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_DevSipNum());
                    }
                    else if (currentDataGridRow_2 == 5)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle5());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_DevSipPW());
                    }
                    else if (currentDataGridRow_2 == 6)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle6());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_DevFunKey());
                    }
                    break;
                // Category 2 descriptions use the Ip key family.
                case 2:
                    if (currentDataGridRow_2 == 0)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SelectHubIP());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_IpSelectHubIP());
                    }
                    else if (currentDataGridRow_2 == 1)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle1());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_IpStatus());
                    }
                    else if (currentDataGridRow_2 == 2)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle2());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_IpPort());
                    }
                    else if (currentDataGridRow_2 == 3)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle3());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_IpDataLog());
                    }
                    else if (currentDataGridRow_2 == 4)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle4());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_IpSipLogin());
                    }
                    else if (currentDataGridRow_2 == 5)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle5());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_IpConNum());
                    }
                    else if (currentDataGridRow_2 == 6)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle6());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_IpUseSetup());
                    }
                    break;
                // Category 3 descriptions use the Equi key family.
                case 3:
                    if (currentDataGridRow_2 == 0)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SelectHubIP());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_EquiSelectHubIP());
                    }
                    else if (currentDataGridRow_2 == 1)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle1());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_EquiStatus());
                    }
                    else if (currentDataGridRow_2 == 2)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle2());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_EquiTCPPort());
                    }
                    else if (currentDataGridRow_2 == 3)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle3());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_EquiUDTPort());
                    }
                    else if (currentDataGridRow_2 == 4)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle4());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_EquiBufferSize());
                    }
                    else if (currentDataGridRow_2 == 5)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle5());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_EquiDefaultValue());
                    }
                    else if (currentDataGridRow_2 == 6)
                    {
                        mainConfigureForm.btnUpdate.Text = Localization.GetLocalizedString(BitmaskCompression.STR_SettingTitle6());
                        mainConfigureForm.lblDescription.Text = Localization.GetLocalizedString(BitmaskCompression.STR_EquiKnobPress());
                    }
                    break;
            }
        }
        #endregion
    }
}
