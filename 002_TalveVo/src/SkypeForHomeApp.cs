/*
 * Drives the configuration grids of the form held in mainConfigureForm. Initialize localizes the
 * name tables in place, gives each device slot its per-status settings arrays and attaches the
 * grid handlers, so it must run after mainConfigureForm is set and before any cell is entered.
 * When a main-grid cell gets focus, its row, 0 to 5, picks a source and server text for the form's
 * combo boxes and one of six per-device settings arrays. The seven strings in that array for the
 * light at selectedDeviceIndex are copied into column 1 of the options grid. The light's device
 * type, read from the form's controller, decides which option rows show, which name lists fill the
 * row 1 and row 4 combo cells, and how tall the grid becomes. Both grids paint their own cells
 * without a focus rectangle.
 */
using Microsoft.Lync.Model;
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.NetworkInformation;

namespace TalveVo
{
    using System.Windows.Forms;

    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// The form whose grids, combo boxes, controller and isProFamilyS100p flag this class
        /// reads. It must be assigned before Initialize runs, since Initialize takes both grids
        /// from it and the cell-enter handler dereferences it on every call.
        /// </summary>
        public MainConfigureForm mainConfigureForm;
        internal bool m_bEnabled;

        /// <summary>
        /// Seven byte constants whose values equal their suffixes, 0 through 6; the options grid
        /// rows in this class are indexed by the same values written as literals.
        /// </summary>
        internal const byte ROW_DEV_0 = 0;
        internal const byte ROW_DEV_1 = 1;
        internal const byte ROW_DEV_2 = 2;
        internal const byte ROW_DEV_3 = 3;
        internal const byte ROW_DEV_4 = 4;
        internal const byte ROW_DEV_5 = 5;
        internal const byte ROW_DEV_6 = 6;

        /// <summary>
        /// Eight byte constants, 0 through 7, one more than the ROW_DEV_ set.
        /// </summary>
        internal const byte ROW_OPT_0 = 0;
        internal const byte ROW_OPT_1 = 1;
        internal const byte ROW_OPT_2 = 2;
        internal const byte ROW_OPT_3 = 3;
        internal const byte ROW_OPT_4 = 4;
        internal const byte ROW_OPT_5 = 5;
        internal const byte ROW_OPT_6 = 6;
        internal const byte ROW_OPT_7 = 7;

        /// <summary>
        /// 58 is the character code of ':'.
        /// </summary>
        private const byte SEPARATOR_COLON = 58;

        private ComboBox m_cbxEditor0;
        private ComboBox m_cbxEditor1;
        private ComboBox m_cbxEditor2;
        private ComboBox m_cbxEditor3;
        private ComboBox m_cbxEditor4;
        private ComboBox m_cbxEditor5;
        private ComboBox m_cbxEditor6;

        /// <summary>
        /// Set to the main grid's current cell only after the early return in the cell-enter
        /// handler, so while no light is selected it keeps the cell from the last time one was. Its
        /// RowIndex picks the settings array the options grid shows.
        /// </summary>
        private DataGridViewCell m_LastConfigCell;
        internal bool m_bUpdating;
        /// <summary>
        /// Taken from mainConfigureForm.grid_main_config in Initialize; rows 0 to 5 of this grid
        /// each stand for one settings array and one source and server pair.
        /// </summary>
        private DataGridView m_GridViewMainConfig;
        /// <summary>
        /// Taken from mainConfigureForm.dataGridViewOpt in Initialize; rows 0 to 6 each hold one
        /// value in column 1, matching the seven entries of a settings array.
        /// </summary>
        private DataGridView m_GridViewDevInfo;
        internal int m_iSelectedRow;
        internal bool m_bModified;
        /// <summary>
        /// Gate for WriteDebugLog; while false, messages are dropped before reaching Logger.
        /// </summary>
        private bool isDebug;
        internal bool m_bLoaded;

        /// <summary>
        /// The light chosen in the lights list (MainConfigureForm.SkypeForHomeLightSelected); negative while none is.
        /// </summary>
        internal int selectedDeviceIndex = -1;

        /// <summary>
        /// Skype home's status wins over the other apps of a shared light (set by ApplyPendingStatus for an incoming
        /// call or message, on call and do not disturb).
        /// </summary>
        internal bool hasPriority;

        /// <summary>
        /// Picks the light step's branch (UpdateDeviceStatus(int)); no first-commit file sets it.
        /// </summary>
        internal bool inConference;

        /// <summary>
        /// Cleared each time the add-in reports that it is alive (SkypeStatusPipeInterface).
        /// </summary>
        internal int AddinSignalMissedCount;

        /// <summary>
        /// The light step for the light chosen in the lights list (first commit: 뻶(), declared nowhere; its body
        /// stands in SkypeForHomeApp.ChosenLightStep.cs, a repeat of UpdateDeviceStatus(int) for selectedDeviceIndex).
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // The field is passed on as it is, so -1 reaches the indexed overload while no light
            // is chosen.
            UpdateDeviceStatus(selectedDeviceIndex);
        }

        /// <summary>
        /// Prepares the lookup tables and grid wiring that m_GridViewMainConfig_CellEnter depends
        /// on, and every step after the loops reads mainConfigureForm. Handlers are added with +=,
        /// so a second call would attach each handler twice and run every localization loop again
        /// over strings that are already localized.
        /// </summary>
        public void Initialize()
        {
            // Each loop replaces every entry with Localization.GetLocalizedString of itself, so
            // the arrays hold lookup keys before this call and display text after it. The
            // cell-enter handler adds rightLineTemplate, userLineTemplate, callCodeNames,
            // extendedCallCodeNames and dialCodeNames to combo cells in this localized form.
            for (int i = 0; i < rightLineTemplate.Length; i++)
            {
                rightLineTemplate[i] = Localization.GetLocalizedString(rightLineTemplate[i]);
            }
            for (int i = 0; i < userLineTemplate.Length; i++)
            {
                userLineTemplate[i] = Localization.GetLocalizedString(userLineTemplate[i]);
            }
            for (int i = 0; i < autoAnswerCodeNames.Length; i++)
            {
                autoAnswerCodeNames[i] = Localization.GetLocalizedString(autoAnswerCodeNames[i]);
            }
            for (int i = 0; i < optionCodeNames.Length; i++)
            {
                optionCodeNames[i] = Localization.GetLocalizedString(optionCodeNames[i]);
            }
            for (int i = 0; i < callCodeNames.Length; i++)
            {
                callCodeNames[i] = Localization.GetLocalizedString(callCodeNames[i]);
            }
            for (int i = 0; i < extendedCallCodeNames.Length; i++)
            {
                extendedCallCodeNames[i] = Localization.GetLocalizedString(extendedCallCodeNames[i]);
            }
            for (int i = 0; i < dialCodeNames.Length; i++)
            {
                dialCodeNames[i] = Localization.GetLocalizedString(dialCodeNames[i]);
            }
            for (int i = 0; i < actionCodeNames.Length; i++)
            {
                actionCodeNames[i] = Localization.GetLocalizedString(actionCodeNames[i]);
            }
            for (int i = 0; i < toggleCodeNames.Length; i++)
            {
                toggleCodeNames[i] = Localization.GetLocalizedString(toggleCodeNames[i]);
            }
            for (int i = 0; i < modeNames.Length; i++)
            {
                modeNames[i] = Localization.GetLocalizedString(modeNames[i]);
            }

            // There is one slot per device, up to MainConfigureForm.MAX_NUM_RADIO_BUTTONS. The six arrays
            // read by the configuration-row switch hold 7 strings each, one for each options row
            // from 0 to 6. The last two hold 6 strings each. The outer arrays must already be at
            // least MAX_NUM_RADIO_BUTTONS long.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // New string arrays start with every entry null. The handler's Equals checks on
                // entries 0 and 1 throw on a null entry, so these need filling before a main cell
                // is entered with a light selected.
                incomingImSettings[i] = new string[7];
                incomingCallSettings[i] = new string[7];
                onCallSettings[i] = new string[7];
                availableSettings[i] = new string[7];
                awaySettings[i] = new string[7];
                doNotDisturbSettings[i] = new string[7];
                lineNames[i] = new string[6];
                devicesBySide[i] = new string[6];
            }

            // The grids are cached in fields before their events are wired, because the handlers
            // read these fields rather than the form.
            m_GridViewMainConfig = mainConfigureForm.grid_main_config;
            m_GridViewDevInfo = mainConfigureForm.dataGridViewOpt;

            // Entering a cell of the main grid refreshes the options grid through
            // m_GridViewMainConfig_CellEnter. The next lines route the options grid's own enter,
            // end-edit, data-error and editing-control events to their handlers.
            m_GridViewMainConfig.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(m_GridViewMainConfig_CellEnter);
            m_GridViewDevInfo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(OnSettingsCellClick);
            m_GridViewDevInfo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnSettingsCellEndEdit);
            
            //to avoid message dialog appear then desktop flush when select items
            m_GridViewDevInfo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.OnSettingsDataError);
            m_GridViewDevInfo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnSettingsEditingControlShowing);

            // Both grids hand cell painting to handlers that draw every part except the focus
            // rectangle.
            m_GridViewDevInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.m_GridViewDevInfo_CellPainting);
            m_GridViewMainConfig.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView_CellPainting);
        }

        /// <summary>
        /// Sends the message to Logger.WriteToLog only when isDebug is set; otherwise it returns
        /// without doing anything.
        /// </summary>
        private void WriteDebugLog(string message)
        {
            if (!isDebug)
            {
                return;
            }
            Logger.WriteToLog(message);
        }

        /// <summary>
        /// CellPainting handler for the main grid, attached in Initialize.
        /// </summary>
        private void dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // These six flags are DataGridViewPaintParts.All without Focus, so the dotted focus
            // rectangle is never drawn. Setting Handled afterwards stops the grid from painting
            // the cell again with its default parts.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }
        
        /// <summary>
        /// CellPainting handler for the options grid. Its body is the same as
        /// dataGridView_CellPainting, so both grids draw the same parts.
        /// </summary>
        private void m_GridViewDevInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }

        /// <summary>
        /// Runs whenever a cell of the main configuration grid gets focus. It first sets the source
        /// and server combo boxes from the main row. Then, for the selected light, it shapes the
        /// options grid by device type, loads the seven stored values for that main row into column
        /// 1 and sets their read-only state. Last, it resizes the grid to fit its visible rows.
        /// </summary>
        private void m_GridViewMainConfig_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // main config
            int mainRow = m_GridViewMainConfig.CurrentCell.RowIndex;

            // The row comes from CurrentCell rather than the event arguments. Rows 0 to 5 each
            // pick one localized source text and one localized server text; row 1, for example,
            // shows the SIPSOURCE_CENTRAL_INDEX and PRIMARY_SERVER_SFBOPLINE strings. Any other
            // row leaves both boxes unchanged.
            switch (mainRow)
            {
                case 0:
                    mainConfigureForm.cbx_sipsource.Text = Localization.GetLocalizedString(Config.SHCSVAPP_SIPSOURCE_LOCAL_INDEX);
                    mainConfigureForm.cbx_primary_server.Text = Localization.GetLocalizedString(Config.SHCSVAPP_PRIMARY_SERVER_MSLYNC2013);
                    break;
                case 1:
                    mainConfigureForm.cbx_sipsource.Text = Localization.GetLocalizedString(Config.SHCSVAPP_SIPSOURCE_CENTRAL_INDEX);
                    mainConfigureForm.cbx_primary_server.Text = Localization.GetLocalizedString(Config.SHCSVAPP_PRIMARY_SERVER_SFBOPLINE);
                    break;
                case 2:
                    mainConfigureForm.cbx_sipsource.Text = Localization.GetLocalizedString(Config.SHCSVAPP_SIPSOURCE_CLVDUT_INDEX);
                    mainConfigureForm.cbx_primary_server.Text = Localization.GetLocalizedString(Config.SHCSVAPP_PRIMARY_SERVER_MSLYNC2010);
                    break;
                case 3:
                    mainConfigureForm.cbx_sipsource.Text = Localization.GetLocalizedString(Config.SHCSVAPP_SIPSOURCE_TEAMS_INDEX);
                    mainConfigureForm.cbx_primary_server.Text = Localization.GetLocalizedString(Config.SHCSVAPP_PRIMARY_SERVER_SFBOC);
                    break;
                case 4:
                    mainConfigureForm.cbx_sipsource.Text = Localization.GetLocalizedString(Config.SHCSVAPP_SIPSOURCE_GENESYS_INDEX);
                    mainConfigureForm.cbx_primary_server.Text = Localization.GetLocalizedString(Config.SHCSVAPP_PRIMARY_SERVER_GENESYSCLOUD);
                    break;
                case 5:
                    mainConfigureForm.cbx_sipsource.Text = Localization.GetLocalizedString(Config.SHCSVAPP_SIPSOURCE_RINGCENTRAL_INDEX);
                    mainConfigureForm.cbx_primary_server.Text = Localization.GetLocalizedString(Config.SHCSVAPP_PRIMARY_SERVER_WEBEX);
                    break;
            }
            // Every step from here to the end runs inside a catch that ignores any exception. A
            // failure part way, such as an index out of range or a null entry, ends the handler
            // with the grid left as far as it got.
            try
            {
                // This returns before anything else when the options grid has no rows or no device
                // is selected, meaning selectedDeviceIndex is negative. The source and server boxes above have
                // already been updated by then.
                if (m_GridViewDevInfo.Rows.Count <= 0 || selectedDeviceIndex < 0)
                {
                    return;
                }

                // selectedDeviceIndex must be below the length of aoDevInfo and of the settings
                // arrays, which Initialize sizes to MainConfigureForm.MAX_NUM_RADIO_BUTTONS. The
                // device type read here drives every later choice in the handler.
                byte type = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;

                // Types in this set show all of rows 3 to 6. The set is exactly the union of the
                // three type groups that fill row 4's item list below, so each type that shows row
                // 4 also gets items for it. Rows 0 to 2 are never shown or hidden here.
                if (type == 4 || type == 16 || type == 24 || type == 21 || type == 7 || type == 13 || type == 22 || type == 6 || type == 14)
                {
                    m_GridViewDevInfo.Rows[3].Visible = true;
                    m_GridViewDevInfo.Rows[4].Visible = true;
                    m_GridViewDevInfo.Rows[5].Visible = true;
                    m_GridViewDevInfo.Rows[6].Visible = true;
                }
                else if (type == 3 || type == 15 || type == 23 || type == 17 ||
                     type == 12 || type == 5 || type == 8 || type == 9)
                {
                    // This second set shows row 3 but hides rows 4 to 6. Row 4's item list stays
                    // empty for these types, since none of them appears in the row 4 groups below.
                    m_GridViewDevInfo.Rows[3].Visible = true;
                    m_GridViewDevInfo.Rows[4].Visible = false;
                    m_GridViewDevInfo.Rows[5].Visible = false;
                    m_GridViewDevInfo.Rows[6].Visible = false;
                }
                else
                {
                    // Any other type, including 1 and 2, hides rows 3 to 6.
                    m_GridViewDevInfo.Rows[3].Visible = false;
                    m_GridViewDevInfo.Rows[4].Visible = false;
                    m_GridViewDevInfo.Rows[5].Visible = false;
                    m_GridViewDevInfo.Rows[6].Visible = false;
                }


                ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[1].Cells[1]).Items.Clear();
                // Row 1's combo cell is cleared and refilled on every entry, so its items never
                // pile up. Types 1 and 2 get rightLineTemplate, and every other type gets
                // userLineTemplate.
                if (type == 1 || type == 2)
                {
                    ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[1].Cells[1]).Items.AddRange(rightLineTemplate);
                }
                else
                {
                    ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[1].Cells[1]).Items.AddRange(userLineTemplate);
                }

                ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[4].Cells[1]).Items.Clear();
                // Row 4's list is cleared first, then filled for three groups: 4, 16, 24 and 21
                // take callCodeNames; 7, 13 and 22 take extendedCallCodeNames; 6 and 14 take
                // dialCodeNames. Any other type leaves the list empty, which matches row 4 being
                // hidden for those types.
                if (type == 4 || type == 16 || type == 24 || type == 21)
                {
                    ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[4].Cells[1]).Items.AddRange(callCodeNames);
                }
                else if (type == 7 || type == 13 || type == 22)
                {
                    ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[4].Cells[1]).Items.AddRange(extendedCallCodeNames);
                }
                else if (type == 6 || type == 14)
                {
                    ((DataGridViewComboBoxCell)m_GridViewDevInfo.Rows[4].Cells[1]).Items.AddRange(dialCodeNames);
                }

                m_LastConfigCell = m_GridViewMainConfig.CurrentCell;

                // Each main configuration row from 0 to 5 reads from its own per-device array,
                // indexed by selectedDeviceIndex. A main row above 5 matches no case and leaves the previous values
                // and read-only flags in place.
                switch (m_LastConfigCell.RowIndex)
                {
                    // Row 0 reads incomingCallSettings. Entries 0 to 6 of the device's array go to
                    // rows 0 to 6 of column 1 whether or not a row is visible, so hidden rows
                    // still carry values.
                    case 0:
                        {
                            m_GridViewDevInfo.Rows[0].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][0];
                            // For types 1 and 2, a stored entry 1 equal to the localized
                            // SFB_COMPATIBLE text is overwritten in the array itself with the
                            // localized SFB_CUSTOM text before display. The change therefore
                            // persists for later reads, not just in the grid. For these types a
                            // null entry 1 throws NullReferenceException and ends the handler
                            // through the catch.
                            if (type == 1 || type == 2)
                            {
                                if (incomingCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_COMPATIBLE)))
                                {
                                    incomingCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_CUSTOM);
                                }
                            }
                            m_GridViewDevInfo.Rows[1].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][1];
                            m_GridViewDevInfo.Rows[2].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][2];
                            m_GridViewDevInfo.Rows[3].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][3];
                            // For types 6 and 14, row 4 shows the localized AUTO_GEN text unless
                            // mainConfigureForm.isProFamilyS100p is set. The stored entry 4 is
                            // left as it is and is shown only when the flag is true. Every other
                            // type shows entry 4 directly.
                            if (type == 6 || type == 14)
                            {
                                if (!mainConfigureForm.isProFamilyS100p)
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Config.SHCSVAPP_AUTO_GEN);
                                }
                                else
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
                                }
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[4].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][4];
                            }

                            m_GridViewDevInfo.Rows[5].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][5];
                            m_GridViewDevInfo.Rows[6].Cells[1].Value = incomingCallSettings[selectedDeviceIndex][6];
                            // Entry 0 decides editability. When it equals the localized
                            // VXKEYTOOL_COMPATIBLE text, rows 1 to 6 become editable; otherwise
                            // all six become read-only. Row 0's own read-only state is not changed
                            // here, and a null entry 0 makes Equals throw.
                            if (incomingCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_VXKEYTOOL_COMPATIBLE)))
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = false;
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = true;
                            }
                        }
                        break;
                    // Row 1 repeats the row 0 steps with incomingImSettings, including the
                    // in-place SFB_CUSTOM rewrite, the AUTO_GEN substitution and the
                    // VXKEYTOOL_COMPATIBLE check.
                    case 1:
                        {
                            m_GridViewDevInfo.Rows[0].Cells[1].Value = incomingImSettings[selectedDeviceIndex][0];
                            if (type == 1 || type == 2)
                            {
                                if (incomingImSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_COMPATIBLE)))
                                {
                                    incomingImSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_CUSTOM);
                                }
                            }
                            m_GridViewDevInfo.Rows[1].Cells[1].Value = incomingImSettings[selectedDeviceIndex][1];
                            m_GridViewDevInfo.Rows[2].Cells[1].Value = incomingImSettings[selectedDeviceIndex][2];
                            m_GridViewDevInfo.Rows[3].Cells[1].Value = incomingImSettings[selectedDeviceIndex][3];
                            if (type == 6 || type == 14)
                            {
                                if (!mainConfigureForm.isProFamilyS100p)
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Config.SHCSVAPP_AUTO_GEN);
                                }
                                else
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = incomingImSettings[selectedDeviceIndex][4];
                                }
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[4].Cells[1].Value = incomingImSettings[selectedDeviceIndex][4];
                            }

                            m_GridViewDevInfo.Rows[5].Cells[1].Value = incomingImSettings[selectedDeviceIndex][5];
                            m_GridViewDevInfo.Rows[6].Cells[1].Value = incomingImSettings[selectedDeviceIndex][6];
                            if (incomingImSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_VXKEYTOOL_COMPATIBLE)))
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = false;
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = true;
                            }
                        }
                        break;
                    // Row 2 repeats the same steps with onCallSettings.
                    case 2:
                        {
                            m_GridViewDevInfo.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][0];
                            if (type == 1 || type == 2)
                            {
                                if (onCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_COMPATIBLE)))
                                {
                                    onCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_CUSTOM);
                                }
                            }
                            m_GridViewDevInfo.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][1];
                            m_GridViewDevInfo.Rows[2].Cells[1].Value = onCallSettings[selectedDeviceIndex][2];
                            m_GridViewDevInfo.Rows[3].Cells[1].Value = onCallSettings[selectedDeviceIndex][3];
                            if (type == 6 || type == 14)
                            {
                                if (!mainConfigureForm.isProFamilyS100p)
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Config.SHCSVAPP_AUTO_GEN);
                                }
                                else
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
                                }
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
                            }

                            m_GridViewDevInfo.Rows[5].Cells[1].Value = onCallSettings[selectedDeviceIndex][5];
                            m_GridViewDevInfo.Rows[6].Cells[1].Value = onCallSettings[selectedDeviceIndex][6];
                            if (onCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_VXKEYTOOL_COMPATIBLE)))
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = false;
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = true;
                            }
                        }
                        break;
                    // Row 3 repeats the same steps with availableSettings.
                    case 3:
                        {
                            m_GridViewDevInfo.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][0];
                            if (type == 1 || type == 2)
                            {
                                if (availableSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_COMPATIBLE)))
                                {
                                    availableSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_CUSTOM);
                                }
                            }
                            m_GridViewDevInfo.Rows[1].Cells[1].Value = availableSettings[selectedDeviceIndex][1];
                            m_GridViewDevInfo.Rows[2].Cells[1].Value = availableSettings[selectedDeviceIndex][2];
                            m_GridViewDevInfo.Rows[3].Cells[1].Value = availableSettings[selectedDeviceIndex][3];
                            if (type == 6 || type == 14)
                            {
                                if (!mainConfigureForm.isProFamilyS100p)
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Config.SHCSVAPP_AUTO_GEN);
                                }
                                else
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
                                }
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
                            }

                            m_GridViewDevInfo.Rows[5].Cells[1].Value = availableSettings[selectedDeviceIndex][5];
                            m_GridViewDevInfo.Rows[6].Cells[1].Value = availableSettings[selectedDeviceIndex][6];
                            if (availableSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_VXKEYTOOL_COMPATIBLE)))
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = false;
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = true;
                            }
                        }
                        break;
                    // Row 4 repeats the same steps with awaySettings.
                    case 4:
                        {
                            m_GridViewDevInfo.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][0];
                            if (type == 1 || type == 2)
                            {
                                if (awaySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_COMPATIBLE)))
                                {
                                    awaySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_CUSTOM);
                                }
                            }
                            m_GridViewDevInfo.Rows[1].Cells[1].Value = awaySettings[selectedDeviceIndex][1];
                            m_GridViewDevInfo.Rows[2].Cells[1].Value = awaySettings[selectedDeviceIndex][2];
                            m_GridViewDevInfo.Rows[3].Cells[1].Value = awaySettings[selectedDeviceIndex][3];
                            if (type == 6 || type == 14)
                            {
                                if (!mainConfigureForm.isProFamilyS100p)
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Config.SHCSVAPP_AUTO_GEN);
                                }
                                else
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
                                }
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
                            }

                            m_GridViewDevInfo.Rows[5].Cells[1].Value = awaySettings[selectedDeviceIndex][5];
                            m_GridViewDevInfo.Rows[6].Cells[1].Value = awaySettings[selectedDeviceIndex][6];
                            if (awaySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_VXKEYTOOL_COMPATIBLE)))
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = false;
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = true;
                            }
                        }
                        break;
                    // Row 5 repeats the same steps with doNotDisturbSettings. A change to one
                    // case's steps has to be copied into all six cases.
                    case 5:
                        {
                            m_GridViewDevInfo.Rows[0].Cells[1].Value = doNotDisturbSettings[selectedDeviceIndex][0];
                            if (type == 1 || type == 2)
                            {
                                if (doNotDisturbSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_COMPATIBLE)))
                                {
                                    doNotDisturbSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString(Config.SHCSVAPP_OPT_SFB_CUSTOM);
                                }
                            }
                            m_GridViewDevInfo.Rows[1].Cells[1].Value = doNotDisturbSettings[selectedDeviceIndex][1];
                            m_GridViewDevInfo.Rows[2].Cells[1].Value = doNotDisturbSettings[selectedDeviceIndex][2];
                            m_GridViewDevInfo.Rows[3].Cells[1].Value = doNotDisturbSettings[selectedDeviceIndex][3];
                            if (type == 6 || type == 14)
                            {
                                if (!mainConfigureForm.isProFamilyS100p)
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Config.SHCSVAPP_AUTO_GEN);
                                }
                                else
                                {
                                    m_GridViewDevInfo.Rows[4].Cells[1].Value = doNotDisturbSettings[selectedDeviceIndex][4];
                                }
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[4].Cells[1].Value = doNotDisturbSettings[selectedDeviceIndex][4];
                            }

                            m_GridViewDevInfo.Rows[5].Cells[1].Value = doNotDisturbSettings[selectedDeviceIndex][5];
                            m_GridViewDevInfo.Rows[6].Cells[1].Value = doNotDisturbSettings[selectedDeviceIndex][6];
                            if (doNotDisturbSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString(Config.SHCSVAPP_OPT_VXKEYTOOL_COMPATIBLE)))
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = false;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = false;
                            }
                            else
                            {
                                m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = true;
                                m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = true;
                            }
                        }
                        break;
                }

                //Modify Row Height

                int nRowCount = 0;
                // Counts the visible rows among 0 to 6. This needs the options grid to hold at
                // least seven rows, while the earlier check only ensures one.
                for (int i = 0; i < 7; i++)
                {
                    if (m_GridViewDevInfo.Rows[i].Visible == true)
                    {
                        nRowCount++;
                    }
                }

                // Height grows by 29 pixels per visible row, plus 1: for 4 rows, 29 × 4 + 1 = 117.
                // With rows 0 to 2 visible, the first type set gives 7 rows and a height of 204,
                // the second set 4 rows and 117, and any other type 3 rows and 88. Counts below 3
                // leave the height unchanged.
                if (nRowCount == 3)
                {
                    m_GridViewDevInfo.Height = 88;
                }
                else if (nRowCount == 4)
                {
                    m_GridViewDevInfo.Height = 117;
                }
                else if (nRowCount == 5)
                {
                    m_GridViewDevInfo.Height = 146;
                }
                else if (nRowCount == 6)
                {
                    m_GridViewDevInfo.Height = 175;
                }
                else if (nRowCount == 7)
                {
                    m_GridViewDevInfo.Height = 204;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
