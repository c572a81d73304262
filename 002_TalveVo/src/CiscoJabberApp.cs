/*
 * Drives a pair of WinForms grids on MainConfigureForm. In the configuration grid, rows 0 to 5
 * each pick one stored settings array. The channel-settings grid has eight rows and shows the
 * entries of that array for the device at index selectedListViewItemId. Initialize has to run
 * after mainConfigureForm is assigned: it localizes the option lists in place, allocates
 * per-device string arrays, copies both grid references and subscribes the grid events. Entering a
 * configuration cell then rebuilds the channel grid, with row visibility and drop-down lists
 * following the device's byDeviceType, values coming from the chosen array, and height following
 * the count of visible rows.
 */
using System;
using System.Windows.Forms;
using static TalveVo.SkypeApp;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        /// <summary>
        /// The owning form. Initialize and the CellEnter handler read its two grids, its
        /// device-type and extension-number controls, ShowSecondGrid and
        /// blynclightController.aoDevInfo. It therefore has to be assigned before Initialize
        /// reaches the grid references, or that step throws a NullReferenceException.
        /// </summary>
        public MainConfigureForm mainConfigureForm = null;

        internal bool AutoSettingLog;

        /// <summary>
        /// Eight consecutive values from 0 to 7, SampleLineNumber through ExtendedButtonsNumber,
        /// each one more than the last. This is the same 0 to 7 range as the channel-settings rows
        /// that CellEnter walks when it counts visible rows.
        /// </summary>
        internal const byte SampleLineNumber = 0;

        internal const byte Line1ColNumber = 1;

        internal const byte Line2ColNumber = 2;

        internal const byte Line3ColNumber = 3;

        internal const byte Line4ColNumber = 4;

        internal const byte Line5ColNumber = 5;

        internal const byte StandardButtonsNumber = 6;

        internal const byte ExtendedButtonsNumber = 7;

        /// <summary>
        /// Values 0 to 5 line up with the configuration-grid rows that the CellEnter switch maps to
        /// the same type names, from row 0 with NO_R39 through row 5 with CP925E_STANDARD. That
        /// switch uses literal cases rather than these constants, and Model8800 at 6 has no
        /// matching row there.
        /// </summary>
        internal const byte NoR39 = 0;

        internal const byte AuditoryExhanceStandard = 1;

        internal const byte EvoluteStandard = 2;

        internal const byte CP930WStandard = 3;

        internal const byte AuditoryExchangeENT = 4;

        internal const byte CP925EStandard = 5;

        internal const byte Model8800 = 6;

        internal const byte ExtensionNumber = 8;

        private const byte ConfigBlockSize = 58;

        private ComboBox dataGridViewComboBoxCell_DeviceType;

        private ComboBox dataGridViewComboBoxCell_LineType1;

        private ComboBox dataGridViewComboBoxCell_LineType2;

        private ComboBox dataGridViewComboBoxCell_LineType3;

        private ComboBox dataGridViewComboBoxCell_LineType4;

        private ComboBox dataGridViewComboBoxCell_LineType5;

        private ComboBox dataGridViewComboBoxCell_LineType6;

        private ComboBox dataGridViewComboBoxCell_LineType7;

        /// <summary>
        /// The configuration-grid cell captured on each CellEnter. Its RowIndex selects which of
        /// the six eight-entry settings arrays fills the channel grid.
        /// </summary>
        private DataGridViewCell m_CurCell = null;

        internal bool bMicTest = false;

        /// <summary>
        /// Both grid references stay null until Initialize copies them from mainConfigureForm.
        /// CellEnter reads them without a null check, so it relies on Initialize having run first.
        /// </summary>
        private DataGridView dataGridViewconfigure;

        private DataGridView dataGridViewChannelSettings;

        private bool bSettingsChanged;

        internal bool bLoadDevTypeAndConfigInfo;

        /// <summary>
        /// Gate for WriteCsvLog. It starts false, so messages are dropped until something sets it
        /// to true.
        /// </summary>
        private bool bCsvLog = false;

        internal bool bGetListDevicesKeyDown = false;

        internal bool bGetDevInfo = false;

        /// <summary>
        /// Prepares shared state in a fixed order. First the option arrays are localized, so later
        /// drop-down lists and string comparisons use display text. Then the per-device arrays are
        /// allocated, and finally the grids are captured and their events wired. A second call
        /// would pass already localized text through GetLocalizedString, replace every per-device
        /// array with empty ones (losing stored values), and subscribe each handler a second time.
        /// </summary>
        public void Initialize()
        {
            // Each loop overwrites the array entries in place with their localized strings, so
            // every later reader of these shared arrays sees display text rather than keys. Eleven
            // arrays are handled this way. The two Light lists are the ones CellEnter later loads
            // into channel row 1.
            for (int i = 0; i < LightAvailableOptions.Length; i++)
            {
                LightAvailableOptions[i] = Localization.GetLocalizedString(LightAvailableOptions[i]);
            }

            for (int j = 0; j < LightAvailableOptions1.Length; j++)
            {
                LightAvailableOptions1[j] = Localization.GetLocalizedString(LightAvailableOptions1[j]);
            }

            for (int k = 0; k < BrightnessAvailableOptions.Length; k++)
            {
                BrightnessAvailableOptions[k] = Localization.GetLocalizedString(BrightnessAvailableOptions[k]);
            }

            for (int l = 0; l < FlashSpeedAvailableOptions.Length; l++)
            {
                FlashSpeedAvailableOptions[l] = Localization.GetLocalizedString(FlashSpeedAvailableOptions[l]);
            }

            // The three sound lists localized here are the ones CellEnter loads into channel row
            // 4, with the device type deciding which one.
            for (int m = 0; m < SoundAvailableOptions.Length; m++)
            {
                SoundAvailableOptions[m] = Localization.GetLocalizedString(SoundAvailableOptions[m]);
            }

            for (int n = 0; n < SoundAvailableOptions1.Length; n++)
            {
                SoundAvailableOptions1[n] = Localization.GetLocalizedString(SoundAvailableOptions1[n]);
            }

            for (int num = 0; num < SoundAvailableOptions2.Length; num++)
            {
                SoundAvailableOptions2[num] = Localization.GetLocalizedString(SoundAvailableOptions2[num]);
            }

            for (int num3 = 0; num3 < VolumeAvailableOptions.Length; num3++)
            {
                VolumeAvailableOptions[num3] = Localization.GetLocalizedString(VolumeAvailableOptions[num3]);
            }

            for (int num4 = 0; num4 < RingModeAvailableOptions.Length; num4++)
            {
                RingModeAvailableOptions[num4] = Localization.GetLocalizedString(RingModeAvailableOptions[num4]);
            }

            for (int num5 = 0; num5 < FontAvailableOptions.Length; num5++)
            {
                FontAvailableOptions[num5] = Localization.GetLocalizedString(FontAvailableOptions[num5]);
            }

            for (int num6 = 0; num6 < NameDisplayAvailableOptions.Length; num6++)
            {
                NameDisplayAvailableOptions[num6] = Localization.GetLocalizedString(NameDisplayAvailableOptions[num6]);
            }

            // Every device slot gets fresh arrays, so this assumes the outer arrays already hold
            // at least MainConfigureForm.MAX_NUM_RADIO_BUTTONS entries. The first six hold eight
            // entries each, matching channel-settings rows 0 to 7. The last two hold only six.
            for (int num2 = 0; num2 < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; num2++)
            {
                // New string arrays start with every entry null. CellEnter calls Equals on entry
                // 0, and for device types 1 and 2 also on entry 1. Those entries therefore have to
                // be filled before a configuration cell is entered; otherwise the call throws and
                // the catch there ends the update part way.
                incomingCallSettings[num2] = new string[8];
                onCallSettings[num2] = new string[8];
                availableSettings[num2] = new string[8];
                awaySettings[num2] = new string[8];
                inMeetingSettings[num2] = new string[8];
                dndSettings[num2] = new string[8];
                뼥뽓[num2] = new string[6];
                뼥뻶[num2] = new string[6];
            }

            // The grids are taken from the form here, so the handlers subscribed below work on the
            // form's own grid instances.
            dataGridViewconfigure = mainConfigureForm.dataGridViewJabberConfigure;
            dataGridViewChannelSettings = mainConfigureForm.dataGridViewChannelSettings;
            // Only the configuration grid's CellEnter rebuilds the channel grid. On the channel
            // grid, CellEnter goes to ShowOptionHelp, and CellEndEdit, DataError and
            // EditingControlShowing go to DetachComboBoxHandlers, ConfigGridDataError and
            // ConfigGridEditingControlShowing.
            dataGridViewconfigure.CellEnter += DataGridViewconfigure_CellEnter;
            dataGridViewChannelSettings.CellEnter += ShowOptionHelp;
            dataGridViewChannelSettings.CellEndEdit += DetachComboBoxHandlers;
            dataGridViewChannelSettings.DataError += ConfigGridDataError;
            dataGridViewChannelSettings.EditingControlShowing += ConfigGridEditingControlShowing;
            // Both grids get a custom CellPainting handler. These handlers replace the default
            // drawing of every cell, including headers.
            dataGridViewconfigure.CellPainting += DataGridViewconfigure_CellPainting;
            dataGridViewChannelSettings.CellPainting += DataGridViewChannelSettings_CellPainting;
        }

        /// <summary>
        /// Passes message to Logger.WriteToLog only while bCsvLog is true. Otherwise the message is
        /// discarded and nothing else happens.
        /// </summary>
        private void WriteCsvLog(string message)
        {
            if (bCsvLog)
            {
                Logger.WriteToLog(message);
            }
        }

        /// <summary>
        /// Paints the cell with every part except the focus rectangle, by clearing the Focus bit
        /// from DataGridViewPaintParts.All. Setting Handled to true stops the grid's own painting
        /// from running afterwards, which would otherwise draw the focus rectangle back.
        /// </summary>
        private void DataGridViewChannelSettings_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        /// <summary>
        /// Same painting as the channel-settings handler, applied to the configuration grid, so
        /// neither grid draws a focus rectangle on its current cell.
        /// </summary>
        private void DataGridViewconfigure_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        /// <summary>
        /// Rebuilds the channel-settings grid from the configuration row just entered and the
        /// device at index selectedListViewItemId. This covers row visibility, the drop-down lists, cell values,
        /// read-only state and grid height.
        /// </summary>
        private void DataGridViewconfigure_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The row of the configuration cell just entered picks the device-type and help text
            // below. CurrentCell is read here without a null check and outside the try block. A
            // null here therefore throws out of the handler instead of being swallowed by the
            // catch further down.
            int rowIndex = dataGridViewconfigure.CurrentCell.RowIndex;
            if (dataGridViewChannelSettings.CurrentCell != null)
            {
                _ = dataGridViewChannelSettings.CurrentCell.RowIndex;
            }

            // Rows 0 to 5 each set the device-type text and the extension-number help on the form.
            // This runs before the device check, so it happens even when no device is selected.
            // Row 6 and above leave both texts as they were.
            switch (rowIndex)
            {
                // Entering row 0 puts the localized NO_R39 name into the device-type box. The same
                // localized string, when stored in entry 0 of a settings array, is what later
                // unlocks channel rows 1 to 7 for editing.
                case 0:
                    mainConfigureForm.dataGridViewComboBoxCell_DeviceType.Text = Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39);
                    mainConfigureForm.textBoxExtenstionNumber.Text = Localization.GetLocalizedString(MainConfigureForm.HELPS.EXTENSION_NUMBER_NO_R39);
                    break;
                case 1:
                    mainConfigureForm.dataGridViewComboBoxCell_DeviceType.Text = Localization.GetLocalizedString(MainConfigureForm.TYPES.AUDITORY_EXCHANGE_STANDARD);
                    mainConfigureForm.textBoxExtenstionNumber.Text = Localization.GetLocalizedString(MainConfigureForm.HELPS.EXTENSION_NUMBER_AUDITORY_EXCHANGE_STANDARD);
                    break;
                case 2:
                    mainConfigureForm.dataGridViewComboBoxCell_DeviceType.Text = Localization.GetLocalizedString(MainConfigureForm.TYPES.EVOLUTE_STANDARD);
                    mainConfigureForm.textBoxExtenstionNumber.Text = Localization.GetLocalizedString(MainConfigureForm.HELPS.EXTENSION_NUMBER_EVOLUTE_STANDARD);
                    break;
                case 3:
                    mainConfigureForm.dataGridViewComboBoxCell_DeviceType.Text = Localization.GetLocalizedString(MainConfigureForm.TYPES.CP930W_STANDARD);
                    mainConfigureForm.textBoxExtenstionNumber.Text = Localization.GetLocalizedString(MainConfigureForm.HELPS.EXTENSION_NUMBER_CP930W_STANDARD);
                    break;
                case 4:
                    mainConfigureForm.dataGridViewComboBoxCell_DeviceType.Text = Localization.GetLocalizedString(MainConfigureForm.TYPES.AUDITORY_EXCHANGE_ENT);
                    mainConfigureForm.textBoxExtenstionNumber.Text = Localization.GetLocalizedString(MainConfigureForm.HELPS.EXTENSION_NUMBER_AUDITORY_EXCHANGE_ENT);
                    break;
                case 5:
                    mainConfigureForm.dataGridViewComboBoxCell_DeviceType.Text = Localization.GetLocalizedString(MainConfigureForm.TYPES.CP925E_STANDARD);
                    mainConfigureForm.textBoxExtenstionNumber.Text = Localization.GetLocalizedString(MainConfigureForm.HELPS.EXTENSION_NUMBER_CP925E_STANDARD);
                    break;
            }

            // Everything from here on sits inside a try whose catch discards any exception. That
            // includes index errors from a channel grid with fewer than eight rows, a
            // selectedListViewItemId past the end of aoDevInfo or of a settings array, and Equals
            // called on a null entry. An exception leaves the grid with whatever had already been
            // set before it.
            try
            {
                // A negative selectedListViewItemId means no device, and an empty grid has no rows to fill. Either
                // case leaves the grid exactly as it was.
                if (dataGridViewChannelSettings.Rows.Count <= 0 || selectedListViewItemId < 0)
                {
                    return;
                }

                // The device type is read once and decides visibility, the row-1 list, the BLFDIAL
                // rewrite and row 7. The row-4 list choice below reads the same value again from
                // aoDevInfo, so both agree as long as aoDevInfo is not changed in between.
                byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType;
                // Sets visibility of channel rows 3 to 6 by device type. Types 4, 16, 24, 21, 7,
                // 13, 22, 6 and 14 show all four rows. Types 3, 15, 23, 17, 12, 5, 8 and 9 show
                // only row 3. Any other type hides all four. Rows 0 to 2 keep whatever visibility
                // they had. For example, type 17 shows row 3 and hides rows 4 to 6.
                switch (byDeviceType)
                {
                    default:
                        switch (byDeviceType)
                        {
                            default:
                                dataGridViewChannelSettings.Rows[3].Visible = false;
                                dataGridViewChannelSettings.Rows[4].Visible = false;
                                dataGridViewChannelSettings.Rows[5].Visible = false;
                                dataGridViewChannelSettings.Rows[6].Visible = false;
                                break;
                            case 3:
                            case 15:
                            case 23:
                            case 17:
                            case 12:
                            case 5:
                            case 8:
                            case 9:
                                dataGridViewChannelSettings.Rows[3].Visible = true;
                                dataGridViewChannelSettings.Rows[4].Visible = false;
                                dataGridViewChannelSettings.Rows[5].Visible = false;
                                dataGridViewChannelSettings.Rows[6].Visible = false;
                                break;
                        }

                        break;
                    case 4:
                    case 16:
                    case 24:
                    case 21:
                    case 7:
                    case 13:
                    case 22:
                    case 6:
                    case 14:
                        dataGridViewChannelSettings.Rows[3].Visible = true;
                        dataGridViewChannelSettings.Rows[4].Visible = true;
                        dataGridViewChannelSettings.Rows[5].Visible = true;
                        dataGridViewChannelSettings.Rows[6].Visible = true;
                        break;
                }

                (dataGridViewChannelSettings.Rows[1].Cells[1] as DataGridViewComboBoxCell).Items.Clear();
                // Row 1's list was just cleared, so entering cells repeatedly does not add
                // duplicate entries. Types 1 and 2 get LightAvailableOptions; every other type
                // gets LightAvailableOptions1.
                if (byDeviceType == 1 || byDeviceType == 2)
                {
                    (dataGridViewChannelSettings.Rows[1].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(LightAvailableOptions);
                }
                else
                {
                    (dataGridViewChannelSettings.Rows[1].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(LightAvailableOptions1);
                }

                (dataGridViewChannelSettings.Rows[4].Cells[1] as DataGridViewComboBoxCell).Items.Clear();
                // Row 4's list depends on the type. Types 4, 16, 24 and 21 get
                // SoundAvailableOptions, types 7, 13 and 22 get SoundAvailableOptions1, and types
                // 6 and 14 get SoundAvailableOptions2. These nine types are exactly the ones that
                // show row 4 above. A visible row 4 therefore always has a filled list, and every
                // other type leaves it empty after the Clear.
                if (mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 4 || mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 16 || mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 24 || mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 21)
                {
                    (dataGridViewChannelSettings.Rows[4].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(SoundAvailableOptions);
                }
                else if (mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 7 || mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 13 || mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 22)
                {
                    (dataGridViewChannelSettings.Rows[4].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(SoundAvailableOptions1);
                }
                else if (mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType == 14)
                {
                    (dataGridViewChannelSettings.Rows[4].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(SoundAvailableOptions2);
                }

                // Row 7 is hidden on every pass. It is shown again below only for configuration
                // row 0 with device type 17, so it cannot stay visible from an earlier selection.
                dataGridViewChannelSettings.Rows[7].Visible = false;
                // Both this and rowIndex come from the configuration grid's CurrentCell, so they
                // name the same row. This value also stays in the field for other members to read.
                m_CurCell = dataGridViewconfigure.CurrentCell;
                // Each branch reads the array for the selected configuration row, indexed by
                // device selectedListViewItemId. Configuration rows above 5 have no branch, so the cell values and
                // read-only flags from the previous selection stay in place.
                if (m_CurCell.RowIndex == 0)
                {
                    // Only device type 17 on configuration row 0 fills and shows row 7, using
                    // entry 7 of incomingCallSettings. No other configuration row writes row 7's
                    // value.
                    if (byDeviceType == 17)
                    {
                        dataGridViewChannelSettings.Rows[7].Cells[1].Value = incomingCallSettings[selectedListViewItemId][7];
                        dataGridViewChannelSettings.Rows[7].Visible = true;
                    }

                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = incomingCallSettings[selectedListViewItemId][0];
                    // For types 1 and 2, a stored BLFDIAL value in entry 1 is rewritten to GENERIC
                    // in the array itself, not only in the grid. The change therefore persists for
                    // every later read of that entry, including when the grid is saved.
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (incomingCallSettings[selectedListViewItemId][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            incomingCallSettings[selectedListViewItemId][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    // Row 1's value is set after its list was reloaded. A value that is not in the
                    // new list can raise the grid's DataError event when the cell is drawn, and
                    // Initialize routes that event to ConfigGridDataError.
                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = incomingCallSettings[selectedListViewItemId][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = incomingCallSettings[selectedListViewItemId][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = incomingCallSettings[selectedListViewItemId][3];
                    // For types 6 and 14 without ShowSecondGrid, the grid shows NONE while the stored
                    // entry 4 is left unchanged.
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = incomingCallSettings[selectedListViewItemId][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = incomingCallSettings[selectedListViewItemId][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = incomingCallSettings[selectedListViewItemId][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = incomingCallSettings[selectedListViewItemId][6];
                    // If entry 0 equals the localized NO_R39 text, rows 1 to 7 become editable;
                    // any other value makes them read-only. Row 0's ReadOnly flag is never changed
                    // here. Row 7's flag is set even when that row is hidden.
                    if (incomingCallSettings[selectedListViewItemId][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[7].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[7].Cells[1].ReadOnly = true;
                    }
                }
                else if (m_CurCell.RowIndex == 1)
                {
                    // Same steps as configuration row 0, using onCallSettings, but without row 7.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = onCallSettings[selectedListViewItemId][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (onCallSettings[selectedListViewItemId][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            onCallSettings[selectedListViewItemId][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = onCallSettings[selectedListViewItemId][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = onCallSettings[selectedListViewItemId][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = onCallSettings[selectedListViewItemId][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = onCallSettings[selectedListViewItemId][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = onCallSettings[selectedListViewItemId][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = onCallSettings[selectedListViewItemId][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = onCallSettings[selectedListViewItemId][6];
                    // Unlike configuration row 0, this branch does not touch row 7's ReadOnly
                    // flag, which keeps whatever the last row-0 entry set. Row 7 is hidden at this
                    // point, so the flag has no visible effect.
                    if (onCallSettings[selectedListViewItemId][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (m_CurCell.RowIndex == 2)
                {
                    // Same steps using availableSettings.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = availableSettings[selectedListViewItemId][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (availableSettings[selectedListViewItemId][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            availableSettings[selectedListViewItemId][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = availableSettings[selectedListViewItemId][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = availableSettings[selectedListViewItemId][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = availableSettings[selectedListViewItemId][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = availableSettings[selectedListViewItemId][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = availableSettings[selectedListViewItemId][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = availableSettings[selectedListViewItemId][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = availableSettings[selectedListViewItemId][6];
                    if (availableSettings[selectedListViewItemId][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (m_CurCell.RowIndex == 3)
                {
                    // Same steps using awaySettings.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = awaySettings[selectedListViewItemId][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (awaySettings[selectedListViewItemId][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            awaySettings[selectedListViewItemId][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = awaySettings[selectedListViewItemId][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = awaySettings[selectedListViewItemId][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = awaySettings[selectedListViewItemId][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = awaySettings[selectedListViewItemId][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = awaySettings[selectedListViewItemId][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = awaySettings[selectedListViewItemId][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = awaySettings[selectedListViewItemId][6];
                    if (awaySettings[selectedListViewItemId][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (m_CurCell.RowIndex == 4)
                {
                    // Same steps using inMeetingSettings.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = inMeetingSettings[selectedListViewItemId][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (inMeetingSettings[selectedListViewItemId][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            inMeetingSettings[selectedListViewItemId][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = inMeetingSettings[selectedListViewItemId][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = inMeetingSettings[selectedListViewItemId][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = inMeetingSettings[selectedListViewItemId][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = inMeetingSettings[selectedListViewItemId][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = inMeetingSettings[selectedListViewItemId][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = inMeetingSettings[selectedListViewItemId][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = inMeetingSettings[selectedListViewItemId][6];
                    if (inMeetingSettings[selectedListViewItemId][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (m_CurCell.RowIndex == 5)
                {
                    // Same steps using dndSettings, the last of the six eight-entry arrays.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = dndSettings[selectedListViewItemId][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (dndSettings[selectedListViewItemId][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            dndSettings[selectedListViewItemId][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = dndSettings[selectedListViewItemId][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = dndSettings[selectedListViewItemId][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = dndSettings[selectedListViewItemId][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.ShowSecondGrid)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = dndSettings[selectedListViewItemId][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = dndSettings[selectedListViewItemId][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = dndSettings[selectedListViewItemId][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = dndSettings[selectedListViewItemId][6];
                    if (dndSettings[selectedListViewItemId][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = true;
                    }
                }

                // Counts the visible rows among 0 to 7 after every change above, so the height
                // matches the rows the user will actually see.
                int num = 0;
                for (int i = 0; i < 8; i++)
                {
                    if (dataGridViewChannelSettings.Rows[i].Visible)
                    {
                        num++;
                    }
                }

                // Height grows by 29 pixels per visible row, starting from 88 at three rows, which
                // is 88 + 29 × (count − 3). For example, type 17 on configuration row 0, with rows
                // 0 to 2 visible, shows rows 0 to 3 plus row 7: five rows, giving 146. A count
                // under three matches no case and leaves the height unchanged.
                switch (num)
                {
                    case 3:
                        dataGridViewChannelSettings.Height = 88;
                        break;
                    case 4:
                        dataGridViewChannelSettings.Height = 117;
                        break;
                    case 5:
                        dataGridViewChannelSettings.Height = 146;
                        break;
                    case 6:
                        dataGridViewChannelSettings.Height = 175;
                        break;
                    case 7:
                        dataGridViewChannelSettings.Height = 204;
                        break;
                    case 8:
                        dataGridViewChannelSettings.Height = 233;
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
