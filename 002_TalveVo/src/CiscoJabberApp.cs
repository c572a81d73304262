using System;
using System.Windows.Forms;
using static TalveVo.SkypeApp;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        public MainConfigureForm mainConfigureForm = null;

        internal bool AutoSettingLog;

        internal const byte SampleLineNumber = 0;

        internal const byte Line1ColNumber = 1;

        internal const byte Line2ColNumber = 2;

        internal const byte Line3ColNumber = 3;

        internal const byte Line4ColNumber = 4;

        internal const byte Line5ColNumber = 5;

        internal const byte StandardButtonsNumber = 6;

        internal const byte ExtendedButtonsNumber = 7;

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

        private DataGridViewCell m_CurCell = null;

        internal bool bMicTest = false;

        private DataGridView dataGridViewconfigure;

        private DataGridView dataGridViewChannelSettings;

        private bool bSettingsChanged;

        internal bool bLoadDevTypeAndConfigInfo;

        private bool bCsvLog = false;

        internal bool bGetListDevicesKeyDown = false;

        internal bool bGetDevInfo = false;

        public void Initialize()
        {
            // Each entry is replaced in place by its localized text. A second call would look up
            // already localized strings, and the later Equals checks compare against localized
            // text, so this must run exactly once, before any grid is filled.
            for (int i = 0; i < 뼥뼙.Length; i++)
            {
                뼥뼙[i] = Localization.GetLocalizedString(뼥뼙[i]);
            }

            for (int j = 0; j < 뼥뼥.Length; j++)
            {
                뼥뼥[j] = Localization.GetLocalizedString(뼥뼥[j]);
            }

            for (int k = 0; k < 뼥뼤.Length; k++)
            {
                뼥뼤[k] = Localization.GetLocalizedString(뼥뼤[k]);
            }

            for (int l = 0; l < 뼥뽐.Length; l++)
            {
                뼥뽐[l] = Localization.GetLocalizedString(뼥뽐[l]);
            }

            for (int m = 0; m < 뼥뼓.Length; m++)
            {
                뼥뼓[m] = Localization.GetLocalizedString(뼥뼓[m]);
            }

            for (int n = 0; n < 뼥뼳.Length; n++)
            {
                뼥뼳[n] = Localization.GetLocalizedString(뼥뼳[n]);
            }

            for (int num = 0; num < 뼥뻰.Length; num++)
            {
                뼥뻰[num] = Localization.GetLocalizedString(뼥뻰[num]);
            }

            for (int num3 = 0; num3 < 뼥뻵.Length; num3++)
            {
                뼥뻵[num3] = Localization.GetLocalizedString(뼥뻵[num3]);
            }

            for (int num4 = 0; num4 < 뼥뻿.Length; num4++)
            {
                뼥뻿[num4] = Localization.GetLocalizedString(뼥뻿[num4]);
            }

            for (int num5 = 0; num5 < 뼥뼋.Length; num5++)
            {
                뼥뼋[num5] = Localization.GetLocalizedString(뼥뼋[num5]);
            }

            for (int num6 = 0; num6 < 뼥뼜.Length; num6++)
            {
                뼥뼜[num6] = Localization.GetLocalizedString(뼥뼜[num6]);
            }

            // Every device slot gets fresh arrays, so this assumes the outer arrays already hold
            // at least MainConfigureForm.MaxDevicesNumber entries. The first six hold eight
            // entries each, matching channel-settings rows 0 to 7. The last two hold only six.
            for (int num2 = 0; num2 < MainConfigureForm.MaxDevicesNumber; num2++)
            {
                뼥뻾[num2] = new string[8];
                뼥뻧[num2] = new string[8];
                뼥뻡[num2] = new string[8];
                뼥뼽[num2] = new string[8];
                뼥뼍[num2] = new string[8];
                뼥뽘[num2] = new string[8];
                뼥뽓[num2] = new string[6];
                뼥뻶[num2] = new string[6];
            }

            // The grids must already be created on mainConfigureForm, so mainConfigureForm has to
            // be set before Initialize is called.
            dataGridViewconfigure = mainConfigureForm.dataGridViewConfigure;
            dataGridViewChannelSettings = mainConfigureForm.dataGridViewChannelSettings;
            // Handlers are added, never removed, so calling Initialize again would make each
            // handler run twice per event.
            dataGridViewconfigure.CellEnter += DataGridViewconfigure_CellEnter;
            dataGridViewChannelSettings.CellEnter += DataGridViewChannelSettings_CellEnter;
            dataGridViewChannelSettings.CellEndEdit += DataGridViewChannelSettings_CellEndEdit;
            dataGridViewChannelSettings.DataError += DataGridViewChannelSettings_DataError;
            dataGridViewChannelSettings.EditingControlShowing += DataGridViewChannelSettings_EditingControlShowing;
            dataGridViewconfigure.CellPainting += DataGridViewconfigure_CellPainting;
            dataGridViewChannelSettings.CellPainting += DataGridViewChannelSettings_CellPainting;
        }

        /// <summary>
        /// Nothing is written unless bCsvLog is set, and bCsvLog starts false.
        /// </summary>
        private void WriteCsvLog(string message)
        {
            if (bCsvLog)
            {
                Logger.WriteToLog(message);
            }
        }

        /// <summary>
        /// Paints every part except the focus rectangle. Handled = true stops the grid from
        /// painting the cell again with its default focus outline.
        /// </summary>
        private void DataGridViewChannelSettings_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        /// <summary>
        /// Same as the channel-settings grid: focus rectangles are suppressed and default painting
        /// is skipped.
        /// </summary>
        private void DataGridViewconfigure_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        /// <summary>
        /// Rebuilds the channel-settings grid from the configuration row just entered and the
        /// device at index 뼙뻱. This covers row visibility, the drop-down lists, cell values,
        /// read-only state and grid height.
        /// </summary>
        private void DataGridViewconfigure_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentCell is used without a null check, so this relies on CellEnter firing only
            // while a cell is current.
            int rowIndex = dataGridViewconfigure.CurrentCell.RowIndex;
            if (dataGridViewChannelSettings.CurrentCell != null)
            {
                _ = dataGridViewChannelSettings.CurrentCell.RowIndex;
            }

            // Configuration rows 0 to 5 line up with the type constants NoR39 to CP925EStandard.
            // Any other row leaves the device-type text and the extension help unchanged.
            switch (rowIndex)
            {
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

            try
            {
                // A negative 뼙뻱 means no device, and an empty grid has no rows to fill. Either
                // case leaves the grid exactly as it was.
                if (dataGridViewChannelSettings.Rows.Count <= 0 || 뼙뻱 < 0)
                {
                    return;
                }

                byte byDeviceType = mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType;
                // Rows 0 to 2 are always left visible. The outer list shows rows 3 to 6. The inner
                // list shows only row 3. Every other type hides rows 3 to 6.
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
                // Items are cleared and refilled before any Value is set. A combo cell whose value
                // is not among its items raises DataError, so this order matters.
                if (byDeviceType == 1 || byDeviceType == 2)
                {
                    (dataGridViewChannelSettings.Rows[1].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(뼥뼙);
                }
                else
                {
                    (dataGridViewChannelSettings.Rows[1].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(뼥뼥);
                }

                (dataGridViewChannelSettings.Rows[4].Cells[1] as DataGridViewComboBoxCell).Items.Clear();
                // Types outside these three groups leave row 4 with an empty item list.
                if (mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 4 || mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 16 || mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 24 || mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 21)
                {
                    (dataGridViewChannelSettings.Rows[4].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(뼥뼓);
                }
                else if (mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 7 || mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 13 || mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 22)
                {
                    (dataGridViewChannelSettings.Rows[4].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(뼥뼳);
                }
                else if (mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 6 || mainConfigureForm.ftdi.aoDevInfo[뼙뻱].byDeviceType == 14)
                {
                    (dataGridViewChannelSettings.Rows[4].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(뼥뻰);
                }

                // Row 7 is hidden for every configuration row. Only configuration row 0 with
                // device type 17 shows it again.
                dataGridViewChannelSettings.Rows[7].Visible = false;
                m_CurCell = dataGridViewconfigure.CurrentCell;
                // Each branch reads the array for the selected configuration row, indexed by
                // device 뼙뻱. Configuration rows above 5 have no branch, so the cell values and
                // read-only flags from the previous selection stay in place.
                if (m_CurCell.RowIndex == 0)
                {
                    if (byDeviceType == 17)
                    {
                        // Entry 7 is read only here, so the six-entry arrays are never indexed at
                        // 7.
                        dataGridViewChannelSettings.Rows[7].Cells[1].Value = 뼥뻾[뼙뻱][7];
                        dataGridViewChannelSettings.Rows[7].Visible = true;
                    }

                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = 뼥뻾[뼙뻱][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        // For types 1 and 2, a stored BLFDIAL is rewritten to GENERIC in the array
                        // itself, not only in the grid. The change therefore persists for later
                        // reads.
                        if (뼥뻾[뼙뻱][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            뼥뻾[뼙뻱][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = 뼥뻾[뼙뻱][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = 뼥뻾[뼙뻱][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = 뼥뻾[뼙뻱][3];
                    // For types 6 and 14 without bMinus, the grid shows NONE while the stored
                    // entry 4 is left unchanged.
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.bMinus)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뻾[뼙뻱][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뻾[뼙뻱][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = 뼥뻾[뼙뻱][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = 뼥뻾[뼙뻱][6];
                    // The NO_R39 type, compared as localized text, makes rows 1 to 7 editable. Any
                    // other type locks them. Row 0 keeps whatever read-only state it already had.
                    if (뼥뻾[뼙뻱][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
                    {
                        dataGridViewChannelSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewChannelSettings.Rows[6].Cells[1].ReadOnly = false;
                        // Row 7's read-only state is set only in this branch. Other configuration
                        // rows leave it as last set, which is harmless because row 7 is hidden
                        // there.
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
                    // Same steps as configuration row 0, using 뼥뻧, but without row 7.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = 뼥뻧[뼙뻱][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (뼥뻧[뼙뻱][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            뼥뻧[뼙뻱][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = 뼥뻧[뼙뻱][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = 뼥뻧[뼙뻱][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = 뼥뻧[뼙뻱][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.bMinus)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뻧[뼙뻱][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뻧[뼙뻱][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = 뼥뻧[뼙뻱][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = 뼥뻧[뼙뻱][6];
                    // Rows 1 to 6 only. Row 7 is left as it was.
                    if (뼥뻧[뼙뻱][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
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
                    // Same steps using 뼥뻡.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = 뼥뻡[뼙뻱][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (뼥뻡[뼙뻱][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            뼥뻡[뼙뻱][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = 뼥뻡[뼙뻱][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = 뼥뻡[뼙뻱][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = 뼥뻡[뼙뻱][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.bMinus)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뻡[뼙뻱][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뻡[뼙뻱][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = 뼥뻡[뼙뻱][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = 뼥뻡[뼙뻱][6];
                    if (뼥뻡[뼙뻱][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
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
                    // Same steps using 뼥뼽.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = 뼥뼽[뼙뻱][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (뼥뼽[뼙뻱][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            뼥뼽[뼙뻱][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = 뼥뼽[뼙뻱][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = 뼥뼽[뼙뻱][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = 뼥뼽[뼙뻱][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.bMinus)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뼽[뼙뻱][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뼽[뼙뻱][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = 뼥뼽[뼙뻱][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = 뼥뼽[뼙뻱][6];
                    if (뼥뼽[뼙뻱][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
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
                    // Same steps using 뼥뼍.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = 뼥뼍[뼙뻱][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (뼥뼍[뼙뻱][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            뼥뼍[뼙뻱][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = 뼥뼍[뼙뻱][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = 뼥뼍[뼙뻱][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = 뼥뼍[뼙뻱][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.bMinus)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뼍[뼙뻱][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뼍[뼙뻱][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = 뼥뼍[뼙뻱][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = 뼥뼍[뼙뻱][6];
                    if (뼥뼍[뼙뻱][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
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
                    // Same steps using 뼥뽘, the last of the six eight-entry arrays.
                    dataGridViewChannelSettings.Rows[0].Cells[1].Value = 뼥뽘[뼙뻱][0];
                    if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        if (뼥뽘[뼙뻱][1].Equals(Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_BLFDIAL)))
                        {
                            뼥뽘[뼙뻱][1] = Localization.GetLocalizedString(LINE2_TYPE_INDEX.LINE2_TYPE_GENERIC);
                        }
                    }

                    dataGridViewChannelSettings.Rows[1].Cells[1].Value = 뼥뽘[뼙뻱][1];
                    dataGridViewChannelSettings.Rows[2].Cells[1].Value = 뼥뽘[뼙뻱][2];
                    dataGridViewChannelSettings.Rows[3].Cells[1].Value = 뼥뽘[뼙뻱][3];
                    if (byDeviceType == 6 || byDeviceType == 14)
                    {
                        if (!mainConfigureForm.bMinus)
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(LINE5_TYPE_INDEX.LINE5_TYPE_NONE);
                        }
                        else
                        {
                            dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뽘[뼙뻱][4];
                        }
                    }
                    else
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = 뼥뽘[뼙뻱][4];
                    }

                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = 뼥뽘[뼙뻱][5];
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = 뼥뽘[뼙뻱][6];
                    if (뼥뽘[뼙뻱][0].Equals(Localization.GetLocalizedString(MainConfigureForm.TYPES.NO_R39)))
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

                // Counts the visible rows among 0 to 7 to size the grid, so it needs at least
                // eight rows.
                int num = 0;
                for (int i = 0; i < 8; i++)
                {
                    if (dataGridViewChannelSettings.Rows[i].Visible)
                    {
                        num++;
                    }
                }

                // Height is 88 for three rows plus 29 for each extra row. For example, five rows
                // gives 88 + 2 × 29 = 146, and eight rows gives 233. A count below 3 leaves the
                // height unchanged.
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
