/*
 * Runs a settings page built from two grids on the main form. The status grid lists five statuses.
 * The settings grid has seven rows, and each connected light keeps one seven-string table per
 * status. Initialize must run first: it translates the list arrays, allocates the per-light
 * tables, attaches the grid and worker handlers, and creates the AES instance. Entering a status
 * row refills the settings grid from the chosen light's table for that status, with the rows and
 * lists set by the light's device type; choices in rows 3 to 6 go back through StoreSettingChoice.
 * When the presence state changes, 뼆 updates the shown status in 뼤뼦, and 뽐 applies it to every
 * connected light.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.ServiceModel;
using System.Security.Cryptography;
using System.Net;

namespace TalveVo
{
    public partial class ExchangeApp
    {    
        /// <summary>
        /// The status grid uses 0 to 4 of these values to pick a table: 0 onCallSettings, 1
        /// availableSettings, 2 awaySettings, 3 busySettings, 4 dndSettings. The settings grid uses
        /// 3 to 6 as the rows shown or hidden by device type, so go by the values where a constant
        /// is used.
        /// </summary>
        internal const byte TEXT_ROW_NO = 0;
        internal const byte AUTO_ACCEPT_ROW_NO = 1;
        internal const byte BY_SERVER_ROW_NO = 2;
        internal const byte PROG_BUTTON1_ROW_NO = 3;
        internal const byte PROG_BUTTON5_ROW_NO = 4;
        internal const byte PROG_BUTTON8_ROW_NO = 5;
        internal const byte EXTERNAL_MUSIC_ROW_NO = 6;
        internal const byte NONE_ENTRY_INDEX = 0;
        internal const byte POP_UP_AND_FLASH_ENTRY_INDEX = 1;
        internal const byte POP_UP_ENTRY_INDEX = 2;
        internal const byte FLASH_ENTRY_INDEX = 3;
        internal const byte GLOW_ENTRY_INDEX = 4;
        internal const byte LIGHT_ENTRY_INDEX = 5;
        /// <summary>
        /// Seven is also the row count 뼾 gives the settings grid and the length of each per-light
        /// status table allocated in Initialize.
        /// </summary>
        internal const byte LOCATION_ROW_NUM = 7;
        private const byte BPK_NO = 70;

        /// <summary>
        /// Both grid fields are set once in Initialize from the main form's grids, and every
        /// handler below reads them, so no handler may run before Initialize.
        /// </summary>
        DataGridView devDataView;
        DataGridView locDataView;
        public MainConfigureForm mainConfigureForm;
        internal bool valueChanged = false;
        private ComboBox TEXT_COLOR_comboBox;
        private ComboBox TEXT_EX_COLOR_comboBox;
        private ComboBox ICON_EX_COLOR_comboBox;
        private ComboBox TEXT_MUSIC_comboBox;
        private ComboBox TEXT_K1_comboBox;
        private ComboBox TEXT_B1_comboBox;
        private ComboBox TEXT_B5_comboBox;
        /// <summary>
        /// The status grid cell whose table last filled the settings grid; CellEnter sets it from
        /// CurrentCell just before it chooses which table to read.
        /// </summary>
        private DataGridViewCell previouseCell;
        internal bool flgEditMode = false;
        private bool flgLoaded = false;
        private WebRequest myReq;
        private WebResponse myRes;
        /// <summary>
        /// The call-state codes run one after another upward from 4096, and NONE at 0 lies outside
        /// that range.
        /// </summary>
        private const int NONE = 0;
        private const int MIC_MUTE = 4096; //0x1000
        private const int CALLER_INCALL = 4097; //0x1001
        private const int CALLER_CONNECTED = 4098; //0x1002
        private const int CALLER_READY = 4099; //0x1003
        private const int CALLER_ATTENDING = 4100; //0x1004
        private const int SPEAKER_INCALL = 4101; //0x1005
        bool flgWorkEventFlag = false;
        bool flgWorkDone = false;
        private const string HTTPS_PREFIX = "https://";
        private const string HTTP_PREFIX = "http://";
        internal bool flgConnect = false;
        internal bool flgLogin = false;
        bool onlineStat = false;
        internal bool onhookStat = false;
        /// <summary>
        /// Stays null until Initialize calls Aes.Create, which gives an instance with the library's
        /// default settings; code that uses it must run after Initialize.
        /// </summary>
        Aes aesAlg = null;
        bool waitThreadStatus = false;
        bool flgThread = false;
        internal bool flgInitDone = false;

        // Members the pieces use and no first-commit file declares (no readable twin; Hangul kept).
        // 뼥뼑: Exchange runs (OnSignedIn sets it, DisableExchange clears it); 뼤뽗: Exchange's status wins over the
        // other apps on a shared light; 뼤뽠: the other apps' chains' second flag (only the connections window sets it).
        internal bool 뼥뼑;
        internal bool 뼤뽗;
        internal bool 뼤뽠;
        // The connection's state: running (ExchangeDoForever), an invalid grant already reported, the events loop
        // told to stop, the events loop ended by a server error, a reconnect under way (뽕), and the scheme and
        // discovery form of the last discovery request (DownloadUpnName).
        private bool 뼤뻳;
        private bool 뼤뽋;
        private bool 뼤뽁;
        private bool 뼤뻺;
        private bool 뼤뻯;
        private bool 뼤뻥;
        private bool 뼤뼡;
        // The page's grids are filled (뼾, the first time OnSignedIn runs).
        private bool 뼤뼿;
        // Discovery's results (DownloadUpnName, ExchangeAutoDiscovery); 0 is success.
        private const int 뼤뽔 = 1;
        private const int 뼤뼩 = 2;
        private const int 뼤뽏 = 3;
        private const int 뼤뼸 = 4;
        private const int 뼤뼚 = 5;
        private const int 뼤뼉 = 6;
        // The settings grid's editing lists of rows 0 to 6 (SettingsGrid_EditingControlShowing).
        private ComboBox 뼤뻽;
        private ComboBox 뼤뼆;
        private ComboBox 뼤뻶;
        private ComboBox 뼤뽓;
        private ComboBox 뼤뻾;
        private ComboBox 뼤뻧;
        private ComboBox 뼤뻡;

        /// <summary>
        /// 配列内のストリングをメインフォーム上の言語に合わせて翻訳
        /// </summary>
        public void Initialize()
        {
            // Each list array is translated in place, so afterwards it holds display text. That is
            // also the form CellEnter compares against, since it translates literals such as
            // "User", "External" and "Disable" before each comparison.
            for (int i = 0; i < 뼤뻵.Length; i++)
            {
                뼤뻵[i] = Localization.GetLocalizedString(뼤뻵[i]);
            }

            for (int i = 0; i < 뼤뻿.Length; i++)
            {
                뼤뻿[i] = Localization.GetLocalizedString(뼤뻿[i]);
            }

            for (int i = 0; i < 뼤뼜.Length; i++)
            {
                뼤뼜[i] = Localization.GetLocalizedString(뼤뼜[i]);
            }

            for (int i = 0; i < 뼤뼋.Length; i++)
            {
                뼤뼋[i] = Localization.GetLocalizedString(뼤뼋[i]);
            }

            for (int i = 0; i < 뼤뽄.Length; i++)
            {
                뼤뽄[i] = Localization.GetLocalizedString(뼤뽄[i]);
            }

            for (int i = 0; i < 뼤뼞.Length; i++)
            {
                뼤뼞[i] = Localization.GetLocalizedString(뼤뼞[i]);
            }

            for (int i = 0; i < 뼤뼬.Length; i++)
            {
                뼤뼬[i] = Localization.GetLocalizedString(뼤뼬[i]);
            }

            for (int i = 0; i < 뼤뽒.Length; i++)
            {
                뼤뽒[i] = Localization.GetLocalizedString(뼤뽒[i]);
            }

            for (int i = 0; i < 뼤뼀.Length; i++)
            {
                뼤뼀[i] = Localization.GetLocalizedString(뼤뼀[i]);
            }

            for (int i = 0; i < 뼤뼭.Length; i++)
            {
                뼤뼭[i] = Localization.GetLocalizedString(뼤뼭[i]);
            }

            // For each device slot up to MAX_NUM_RADIO_BUTTONS, each of the five status tables
            // gets seven strings, one per settings row. 뼤뼙 and 뼤뼥 get five strings each, one per
            // status. Every entry starts as null, so the tables must be filled before CellEnter
            // reads them, because it calls Equals and Contains on the entries.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                onCallSettings[i] = new string[7];
                availableSettings[i] = new string[7];
                awaySettings[i] = new string[7];
                busySettings[i] = new string[7];
                dndSettings[i] = new string[7];
                뼤뼙[i] = new string[5];
                뼤뼥[i] = new string[5];
            }

            // The form must have built both grids before this point, since the handlers attached
            // below work through these two references.
            devDataView = mainConfigureForm.devInfo_dataGridView;
            locDataView = mainConfigureForm.location_dataGridView;

            // Entering a status cell refreshes the settings grid from the stored tables; entering
            // or finishing an edit in a settings cell goes to the settings-grid handlers.
            devDataView.CellEnter += devInfo_dataGridView_CellEnter;
            locDataView.CellEnter += SettingsGrid_CellClick;
            locDataView.CellEndEdit += SettingsGrid_CellEndEdit;

            // DataGridViewComboBoxCell raises DataError when a cell's value is not among its
            // items. Values set from stored tables can trigger it, so the grid's error event gets
            // its own handler.
            locDataView.DataError += new DataGridViewDataErrorEventHandler(SettingsGrid_DataError);
            locDataView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(SettingsGrid_EditingControlShowing);

            // Both grids get a painter that draws every part of a cell except the focus rectangle.
            devDataView.CellPainting += new DataGridViewCellPaintingEventHandler(locDataView_dataGridView_CellPainting);
            locDataView.CellPainting += new DataGridViewCellPaintingEventHandler(device_dataGridView_CellPainting);

            // With cancellation enabled, a CancelAsync call on this worker is accepted rather than
            // rejected. DoWork runs ExchangeApp_DoWork on a thread-pool thread, away from the
            // form's thread.
            mainConfigureForm.writeEnrty_backgroundWorker.WorkerSupportsCancellation = true;
            mainConfigureForm.writeEnrty_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ExchangeApp_DoWork);

            /////////////////////////
            // AES setup           //
            /////////////////////////
            aesAlg = Aes.Create();
        }

        /// <summary>
        /// Messages reach the log only while flgThread is true; at any other time the text is
        /// dropped.
        /// </summary>
        private void delogWrite(string writeString)
        {
            if (flgThread == false)
                return;

            Logger.WriteToLog(writeString);
        }

        private void device_dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The parts listed are every DataGridViewPaintParts flag except Focus, so the focus
            // rectangle is never drawn. Setting Handled keeps the grid from painting the cell
            // again with its defaults.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }

        private void locDataView_dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }

        /// <summary>
        /// Refreshes the settings grid whenever a status grid cell is entered. It sets the heading
        /// and description, shows or hides rows 3 to 6 by the chosen light's device type, refills
        /// the row 1 and row 4 lists, copies the chosen light's table for that status into the
        /// seven rows, sets which rows are editable, and resizes the grid to its visible rows.
        /// </summary>
        private void devInfo_dataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int devRowIndex, locRowIndex;
            // The row comes from CurrentCell rather than from the event arguments. Both the
            // heading switch and the table choice below use this same cell.
            devRowIndex = devDataView.CurrentCell.RowIndex;
            if (locDataView.CurrentCell != null)
                locRowIndex = locDataView.CurrentCell.RowIndex;

            // Each of status rows 0 to 4 sets the setting button's text and the description box;
            // any other row leaves both as they were.
            switch (devRowIndex)
            {
                case 0:
                    mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(Descriptions.LED());
                    mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(Descriptions.LED_Properties());
                    break;
                case 1:
                    mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(Descriptions.SPEAKER());
                    mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(Descriptions.SPEAKER_Properties());
                    break;
                case 2:
                    mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(Descriptions.BUTTON_5());
                    mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(Descriptions.Button_Properties());
                    break;
                case 3:
                    mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(Descriptions.Button_8());
                    mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(Descriptions.Button8_Properties());
                    break;
                case 4:
                    mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(Descriptions.MUSIC());
                    mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(Descriptions.MUSIC_Properties());
                    break;
            }

            try
            {
                // Nothing is refreshed until the settings grid has rows and a device slot is
                // selected. A negative selectedDeviceIndex would index outside aoDevInfo.
                if (locDataView.Rows.Count <= 0 || selectedDeviceIndex < 0)
                    return;
                // The device types fall into three groups. The first group shows settings rows 3
                // to 6, the second shows only row 3, and every other type hides all four. Rows 0
                // to 2 are never hidden here. Example: type 9 is in the second group, so row 3 is
                // shown and rows 4 to 6 are hidden.
                switch (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType)
                {
                    case 4:
                    case 16:  
                    case 24:  
                    case 21:  
                    case 7:  
                    case 13:  
                    case 22:  
                    case 6:  
                    case 14:  
                        locDataView.Rows[PROG_BUTTON1_ROW_NO].Visible = true;
                        locDataView.Rows[PROG_BUTTON5_ROW_NO].Visible = true;
                        locDataView.Rows[PROG_BUTTON8_ROW_NO].Visible = true;
                        locDataView.Rows[EXTERNAL_MUSIC_ROW_NO].Visible = true;
                        break;
                    case 3:
                    case 15: 
                    case 23:  
                    case 17:  
                    case 12: 
                    case 5:  
                    case 8:  
                    case 9:
                        locDataView.Rows[PROG_BUTTON1_ROW_NO].Visible = true;
                        locDataView.Rows[PROG_BUTTON5_ROW_NO].Visible = false;
                        locDataView.Rows[PROG_BUTTON8_ROW_NO].Visible = false;
                        locDataView.Rows[EXTERNAL_MUSIC_ROW_NO].Visible = false;
                        break;
                    default:
                        locDataView.Rows[PROG_BUTTON1_ROW_NO].Visible = false;
                        locDataView.Rows[PROG_BUTTON5_ROW_NO].Visible = false;
                        locDataView.Rows[PROG_BUTTON8_ROW_NO].Visible = false;
                        locDataView.Rows[EXTERNAL_MUSIC_ROW_NO].Visible = false;
                        break;
                }

                // Clear the LED flash count each time you select another line in the device and
                // re-populate the choices
                ((DataGridViewComboBoxCell)locDataView.Rows[1].Cells[1]).Items.Clear();
                // Types 1 and 2 take 뼤뻵 as row 1's list, and every other type takes 뼤뻿. The lists
                // are refilled before the values are written below, so that a stored value can
                // match an item instead of raising DataError.
                if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 ||
                    mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                {
                    // Transfer to DataGridComboBoxCell LED flashCount
                    ((DataGridViewComboBoxCell)locDataView.Rows[1].Cells[1]).Items.AddRange(뼤뻵);
                }
                else
                {
                    ((DataGridViewComboBoxCell)locDataView.Rows[1].Cells[1]).Items.AddRange(뼤뻿);
                }

                // Clear the PUBTTON5 flash count each time you select another line in the device and
                // re-populate the choices
                ((DataGridViewComboBoxCell)locDataView.Rows[4].Cells[1]).Items.Clear();
                // Row 4's list is 뼤뽄 for types 4, 16, 24 and 21, 뼤뼞 for 7, 13 and 22, and 뼤뼬 for 6
                // and 14. These are exactly the types the switch above shows row 4 for, so a
                // visible row 4 always has a list, while a hidden one is left empty.
                switch (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType)
                {
                    case 4:
                    case 16:  
                    case 24:  
                    case 21:  
                        ((DataGridViewComboBoxCell)locDataView.Rows[4].Cells[1]).Items.AddRange(뼤뽄);
                        break;
                    case 7:
                    case 13:  
                    case 22:  
                        ((DataGridViewComboBoxCell)locDataView.Rows[4].Cells[1]).Items.AddRange(뼤뼞);
                        break;
                    case 6:
                    case 14:  
                        ((DataGridViewComboBoxCell)locDataView.Rows[4].Cells[1]).Items.AddRange(뼤뼬);
                        break;
                    default:
                        break;
                }
                // This is the same cell devRowIndex was read from, so the branch chosen below
                // always matches the heading set above.
                previouseCell = devDataView.CurrentCell;

                // Only device rows 0 to 4 refill the settings grid. Each device row has its own
                // table of seven saved values, indexed by the device slot selectedDeviceIndex. For any other device
                // row, the settings grid keeps the values from the previous selection.
                if (previouseCell.RowIndex == TEXT_ROW_NO)
                {
                    // Row 0's value is written first; after rows 1 to 6 are filled, it decides
                    // whether they can be edited.
                    locDataView.Rows[0].Cells[1].Value = onCallSettings[selectedDeviceIndex][0];
                    // For types 1 and 2, a stored "External" in row 1 is overwritten with
                    // "Disable" in the table itself, not only in the cell, so the stored value
                    // changes as well.
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (onCallSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString("External")))
                            onCallSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString("Disable");
                    }
                    locDataView.Rows[1].Cells[1].Value = onCallSettings[selectedDeviceIndex][1];
                    locDataView.Rows[2].Cells[1].Value = onCallSettings[selectedDeviceIndex][2];
                    locDataView.Rows[3].Cells[1].Value = onCallSettings[selectedDeviceIndex][3];
                    // For types 6 and 14, row 4 shows the stored value only when flgUpdateLED is
                    // set and the value contains the translated "External Ring TONE". Otherwise it
                    // shows "OFF", and the table keeps its value. Example: flgUpdateLED false
                    // shows "OFF" whatever is stored.
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.flgUpdateLED)
                        {
                            locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                        }
                        else
                        {
                            if (onCallSettings[selectedDeviceIndex][4].Contains(Localization.GetLocalizedString("External Ring TONE")))
                            {
                                locDataView.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
                            }
                            else
                            {
                                locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                            }
                        }
                    }
                    else
                    {
                        locDataView.Rows[4].Cells[1].Value = onCallSettings[selectedDeviceIndex][4];
                    }
                    locDataView.Rows[5].Cells[1].Value = onCallSettings[selectedDeviceIndex][5];
                    locDataView.Rows[6].Cells[1].Value = onCallSettings[selectedDeviceIndex][6];

                    // Rows 1 to 6 can be edited only when row 0 holds the translated "User". Any
                    // other row 0 choice locks them, so they show the stored values without being
                    // editable.
                    if (onCallSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString("User")))
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = false;
                        locDataView.Rows[2].Cells[1].ReadOnly = false;
                        locDataView.Rows[3].Cells[1].ReadOnly = false;
                        locDataView.Rows[4].Cells[1].ReadOnly = false;
                        locDataView.Rows[5].Cells[1].ReadOnly = false;
                        locDataView.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = true;
                        locDataView.Rows[2].Cells[1].ReadOnly = true;
                        locDataView.Rows[3].Cells[1].ReadOnly = true;
                        locDataView.Rows[4].Cells[1].ReadOnly = true;
                        locDataView.Rows[5].Cells[1].ReadOnly = true;
                        locDataView.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (previouseCell.RowIndex == AUTO_ACCEPT_ROW_NO)
                {

                    // Same steps as the on-call branch, reading and, for types 1 and 2, rewriting
                    // availableSettings for the chosen light.
                    locDataView.Rows[0].Cells[1].Value = availableSettings[selectedDeviceIndex][0];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (availableSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString("External")))
                            availableSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString("Disable");
                    }
                    locDataView.Rows[1].Cells[1].Value = availableSettings[selectedDeviceIndex][1];
                    locDataView.Rows[2].Cells[1].Value = availableSettings[selectedDeviceIndex][2];
                    locDataView.Rows[3].Cells[1].Value = availableSettings[selectedDeviceIndex][3];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.flgUpdateLED)
                        {
                            locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                        }
                        else
                        {
                            if (availableSettings[selectedDeviceIndex][4].Contains(Localization.GetLocalizedString("External Ring TONE")))
                            {
                                locDataView.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
                            }
                            else
                            {
                                locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                            }
                        }
                    }
                    else
                    {
                        locDataView.Rows[4].Cells[1].Value = availableSettings[selectedDeviceIndex][4];
                    }
                    locDataView.Rows[5].Cells[1].Value = availableSettings[selectedDeviceIndex][5];
                    locDataView.Rows[6].Cells[1].Value = availableSettings[selectedDeviceIndex][6];

                    if (availableSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString("User")))
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = false;
                        locDataView.Rows[2].Cells[1].ReadOnly = false;
                        locDataView.Rows[3].Cells[1].ReadOnly = false;
                        locDataView.Rows[4].Cells[1].ReadOnly = false;
                        locDataView.Rows[5].Cells[1].ReadOnly = false;
                        locDataView.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = true;
                        locDataView.Rows[2].Cells[1].ReadOnly = true;
                        locDataView.Rows[3].Cells[1].ReadOnly = true;
                        locDataView.Rows[4].Cells[1].ReadOnly = true;
                        locDataView.Rows[5].Cells[1].ReadOnly = true;
                        locDataView.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (previouseCell.RowIndex == BY_SERVER_ROW_NO)
                {
                    // Same steps again, using awaySettings for status row 2.
                    locDataView.Rows[0].Cells[1].Value = awaySettings[selectedDeviceIndex][0];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (awaySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString("External")))
                            awaySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString("Disable");
                    }
                    locDataView.Rows[1].Cells[1].Value = awaySettings[selectedDeviceIndex][1];
                    locDataView.Rows[2].Cells[1].Value = awaySettings[selectedDeviceIndex][2];
                    locDataView.Rows[3].Cells[1].Value = awaySettings[selectedDeviceIndex][3];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.flgUpdateLED)
                        {
                            locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                        }
                        else
                        {
                            if (awaySettings[selectedDeviceIndex][4].Contains(Localization.GetLocalizedString("External Ring TONE")))
                            {
                                locDataView.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
                            }
                            else
                            {
                                locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                            }
                        }
                    }
                    else
                    {
                        locDataView.Rows[4].Cells[1].Value = awaySettings[selectedDeviceIndex][4];
                    }
                    locDataView.Rows[5].Cells[1].Value = awaySettings[selectedDeviceIndex][5];
                    locDataView.Rows[6].Cells[1].Value = awaySettings[selectedDeviceIndex][6];


                    if (awaySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString("User")))
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = false;
                        locDataView.Rows[2].Cells[1].ReadOnly = false;
                        locDataView.Rows[3].Cells[1].ReadOnly = false;
                        locDataView.Rows[4].Cells[1].ReadOnly = false;
                        locDataView.Rows[5].Cells[1].ReadOnly = false;
                        locDataView.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = true;
                        locDataView.Rows[2].Cells[1].ReadOnly = true;
                        locDataView.Rows[3].Cells[1].ReadOnly = true;
                        locDataView.Rows[4].Cells[1].ReadOnly = true;
                        locDataView.Rows[5].Cells[1].ReadOnly = true;
                        locDataView.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (previouseCell.RowIndex == PROG_BUTTON1_ROW_NO)
                {
                    // Same steps again, using busySettings for status row 3.
                    locDataView.Rows[0].Cells[1].Value = busySettings[selectedDeviceIndex][0];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (busySettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString("External")))
                            busySettings[selectedDeviceIndex][1] = Localization.GetLocalizedString("Disable");
                    }
                    locDataView.Rows[1].Cells[1].Value = busySettings[selectedDeviceIndex][1];
                    locDataView.Rows[2].Cells[1].Value = busySettings[selectedDeviceIndex][2];
                    locDataView.Rows[3].Cells[1].Value = busySettings[selectedDeviceIndex][3];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.flgUpdateLED)
                        {
                            locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                        }
                        else
                        {
                            if (busySettings[selectedDeviceIndex][4].Contains(Localization.GetLocalizedString("External Ring TONE")))
                            {
                                locDataView.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];
                            }
                            else
                            {
                                locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                            }
                        }
                    }
                    else
                    {
                        locDataView.Rows[4].Cells[1].Value = busySettings[selectedDeviceIndex][4];
                    }
                    locDataView.Rows[5].Cells[1].Value = busySettings[selectedDeviceIndex][5];
                    locDataView.Rows[6].Cells[1].Value = busySettings[selectedDeviceIndex][6];

                    if (busySettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString("User")))
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = false;
                        locDataView.Rows[2].Cells[1].ReadOnly = false;
                        locDataView.Rows[3].Cells[1].ReadOnly = false;
                        locDataView.Rows[4].Cells[1].ReadOnly = false;
                        locDataView.Rows[5].Cells[1].ReadOnly = false;
                        locDataView.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = true;
                        locDataView.Rows[2].Cells[1].ReadOnly = true;
                        locDataView.Rows[3].Cells[1].ReadOnly = true;
                        locDataView.Rows[4].Cells[1].ReadOnly = true;
                        locDataView.Rows[5].Cells[1].ReadOnly = true;
                        locDataView.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                else if (previouseCell.RowIndex == PROG_BUTTON5_ROW_NO)
                {
                    // Same steps again, using dndSettings for status row 4; any status row above 4
                    // refills nothing.
                    locDataView.Rows[0].Cells[1].Value = dndSettings[selectedDeviceIndex][0];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 1 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 2)
                    {
                        if (dndSettings[selectedDeviceIndex][1].Equals(Localization.GetLocalizedString("External")))
                            dndSettings[selectedDeviceIndex][1] = Localization.GetLocalizedString("Disable");
                    }
                    locDataView.Rows[1].Cells[1].Value = dndSettings[selectedDeviceIndex][1];
                    locDataView.Rows[2].Cells[1].Value = dndSettings[selectedDeviceIndex][2];
                    locDataView.Rows[3].Cells[1].Value = dndSettings[selectedDeviceIndex][3];
                    if (mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 6 || mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType == 14)
                    {
                        if (!mainConfigureForm.flgUpdateLED)
                        {
                            locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                        }
                        else
                        {
                            if (dndSettings[selectedDeviceIndex][4].Contains(Localization.GetLocalizedString("External Ring TONE")))
                            {
                                locDataView.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
                            }
                            else
                            {
                                locDataView.Rows[4].Cells[1].Value = Localization.GetLocalizedString("OFF");
                            }
                        }
                    }
                    else
                    {
                        locDataView.Rows[4].Cells[1].Value = dndSettings[selectedDeviceIndex][4];
                    }
                    locDataView.Rows[5].Cells[1].Value = dndSettings[selectedDeviceIndex][5];
                    locDataView.Rows[6].Cells[1].Value = dndSettings[selectedDeviceIndex][6];

                    if (dndSettings[selectedDeviceIndex][0].Equals(Localization.GetLocalizedString("User")))
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = false;
                        locDataView.Rows[2].Cells[1].ReadOnly = false;
                        locDataView.Rows[3].Cells[1].ReadOnly = false;
                        locDataView.Rows[4].Cells[1].ReadOnly = false;
                        locDataView.Rows[5].Cells[1].ReadOnly = false;
                        locDataView.Rows[6].Cells[1].ReadOnly = false;
                    }
                    else
                    {
                        locDataView.Rows[1].Cells[1].ReadOnly = true;
                        locDataView.Rows[2].Cells[1].ReadOnly = true;
                        locDataView.Rows[3].Cells[1].ReadOnly = true;
                        locDataView.Rows[4].Cells[1].ReadOnly = true;
                        locDataView.Rows[5].Cells[1].ReadOnly = true;
                        locDataView.Rows[6].Cells[1].ReadOnly = true;
                    }
                }
                // Counts the visible rows among the seven. The height grows by 29 pixels per row
                // from 88 at three rows, giving 88, 117, 146, 175 and 204. Example: a type 9 light
                // with rows 0 to 2 visible has four visible rows, which gives 117. With fewer than
                // three visible rows the height stays as it was.
                int visibleRowCount = 0;
                for (int rowIndex = 0; rowIndex < 7; rowIndex++)
                {
                    if (locDataView.Rows[rowIndex].Visible)
                    {
                        visibleRowCount += 1;
                    }
                }

                if (visibleRowCount == 3)
                {
                    locDataView.Height = 88;
                }
                else if (visibleRowCount == 4)
                {
                    locDataView.Height = 117;
                }
                else if (visibleRowCount == 5)
                {
                    locDataView.Height = 146;
                }
                else if (visibleRowCount == 6)
                {
                    locDataView.Height = 175;
                }
                else if (visibleRowCount == 7)
                {
                    locDataView.Height = 204;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The first time Exchange starts (OnSignedIn, while 뼤뼿 is false): the status grid gets Exchange's five
        /// statuses (뼤뽕, in the order of the tables: on call, available, away, busy, do not disturb) and the settings
        /// grid its seven rows with their lists; rows 1 and 4 get the chosen light's lists in
        /// devInfo_dataGridView_CellEnter. The lights list then chooses its first light again, so that its settings
        /// are shown. No first-commit body: written after its caller and the other platforms' copies.
        /// </summary>
        private void 뼾()
        {
            // The flag is set before the grids are built, so it is already true even if a later
            // step throws.
            뼤뼿 = true;
            // images[i] goes with 뼤뽕[i] for the same row; both orders match the five status
            // tables, and the grid gets exactly five rows.
            System.Drawing.Image[] images = { Properties.Resources.OnCall, Properties.Resources.Available, Properties.Resources.Away, Properties.Resources.Busy, Properties.Resources.DoNoDisturb };
            devDataView.RowCount = 5;
            for (int i = 0; i < 5; i++)
            {
                ((TextAndImageCell)devDataView.Rows[i].Cells[0]).Value = Localization.GetLocalizedString(뼤뽕[i]);
                ((TextAndImageCell)devDataView.Rows[i].Cells[0]).Image = images[i];
            }
            // The row names are the headings SettingsGrid_CellClick shows for each row.
            string[] names = { a.eg.뽉(), a.eg.뼄(), a.eg.뻽뼾(), a.eg.뻽뼆(), a.eg.뻽뻶(), a.eg.뻽뻧(), a.eg.뻽뼽() };
            // Each list lines up with names by index. Rows 1 and 4 have null here because
            // CellEnter gives them a list that depends on the chosen light's device type.
            string[][] lists = { 뼤뼭, null, 뼤뼋, 뼤뼜, null, 뼤뽒, 뼤뼀 };
            locDataView.RowCount = 7;
            for (int i = 0; i < 7; i++)
            {
                locDataView.Rows[i].Cells[0].Value = Localization.GetLocalizedString(names[i]);
                if (lists[i] != null)
                {
                    ((DataGridViewComboBoxCell)locDataView.Rows[i].Cells[1]).Items.AddRange(lists[i]);
                }
            }
            // Setting the index to -1 first makes the move to 0 a real change even when the first
            // light was already chosen, because a ComboBox raises SelectedIndexChanged only when
            // the index differs. The count check avoids an out-of-range index when there are no
            // lights.
            if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
            {
                mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The state read from the presence (뼤뼻, set by 뼀) becomes the status Exchange shows (뼤뼦): one of its
        /// status rows' statuses (뼤뽕) or offline, with whether it wins over the other apps on a shared light (뼤뽗:
        /// on call, busy, do not disturb). The status before is kept in 뼤뽂 and a change reaches the lights (뽐); a
        /// state that is none of them leaves the status as it was. No first-commit body: written after its callers
        /// and the other platforms' copies (MainConfigureForm.Zoom.cs UpdateStatus).
        /// </summary>
        private void 뼆()
        {
            // Array.Find returns null when no status equals 뼤뼻, and the early return below then
            // leaves every field unchanged. A match returns the element of 뼤뽕 itself, so 뼤뼦 only
            // ever holds one of those strings or a.eg.뼆뼆().
            string newStatus = 뼤뼻.Equals(a.eg.뼆뼆()) ? a.eg.뼆뼆() : Array.Find(뼤뽕, status => status.Equals(뼤뼻));
            if (newStatus == null)
            {
                return;
            }
            // The old status must be saved before 뼤뼦 is replaced, so the comparison below can see
            // whether the status changed. Example: if 뼤뼦 already equals 뼤뽕[1] and the new state is
            // also 뼤뽕[1], 뽐 is not called.
            뼤뽂 = 뼤뼦;
            뼤뼦 = newStatus;
            // Recomputed on every accepted state, so it goes back to false as soon as the status
            // becomes anything but the three values checked.
            뼤뽗 = 뼤뼦.Equals(a.eg.뼆뽐()) || 뼤뼦.Equals(a.eg.뻽뽈()) || 뼤뼦.Equals(a.eg.뼆뻵());
            if (!뼤뽂.Equals(뼤뼦))
            {
                뽐();
            }
        }

        /// <summary>
        /// Exchange's light step over every connected light (ApplyStatusToDevice: whether the light follows Exchange,
        /// and Exchange's place among the apps). The windows' other versions call exchangeApp.뽐() after a light's apps
        /// change. No first-commit body.
        /// </summary>
        internal void 뽐()
        {
            // One ApplyStatusToDevice call for each connected light, by index from 0; with zero
            // lights, nothing runs.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                ApplyStatusToDevice(i);
            }
        }

        /// <summary>
        /// Shows the chosen light's settings again (the windows' other versions call exchangeApp.뻽() after a light is
        /// chosen): moving the status grid's current cell to row 1 and back makes it raise CellEnter, which fills the
        /// settings grid, and the row chosen before is chosen again. No first-commit body: written after
        /// ZoomApp.DeviceTables.cs ManageBlynclightDeviceTable. With fewer than two rows nothing changes.
        /// </summary>
        internal void 뻽()
        {
            try
            {
                // Each CurrentCell assignment raises CellEnter for the cell entered. Going to row
                // 1 and then row 0 makes row 0 a fresh entry even if it was current already. If
                // the saved cell is in row 0, the last assignment changes nothing and the row 0
                // refresh stands. With fewer than two rows, Rows[1] throws and the catch ends the
                // method.
                DataGridViewCell currentCell = devDataView.CurrentCell;
                devDataView.CurrentCell = devDataView.Rows[1].Cells[0];
                devDataView.CurrentCell = devDataView.Rows[0].Cells[0];
                if (currentCell != null)
                {
                    devDataView.CurrentCell = currentCell;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Settings rows 3 to 6 (brightness, sound, volume, ring mode) each store a choice the same way
        /// (StoreSettingChoice). Their handlers are in no file: written after the rows 0 to 2 handlers
        /// (ExchangeApp.SettingsGrid.cs).
        /// </summary>
        private void 뽓(object e, EventArgs f)
        {
            // Each of the four handlers passes its own editing list and its settings row, 3 to 6,
            // to the shared store.
            StoreSettingChoice(뼤뽓, 3);
        }

        private void 뻶(object e, EventArgs f)
        {
            StoreSettingChoice(뼤뻾, 4);
        }

        private void 뻾(object e, EventArgs f)
        {
            StoreSettingChoice(뼤뻧, 5);
        }

        private void 뻧(object e, EventArgs f)
        {
            StoreSettingChoice(뼤뻡, 6);
        }

        /// <summary>
        /// A choice in a settings row goes into the chosen light's table of the status chosen in the status grid (the
        /// brightness into 뼤뼙 too, which the row 1 and row 3 lists restore); it is stored when the lights are set one
        /// by one, and for the status Exchange shows now the chosen light takes it at once.
        /// </summary>
        private void StoreSettingChoice(ComboBox comboBox, int settingRow)
        {
            try
            {
                // A negative index means no light is chosen; returning here keeps the table writes
                // below from indexing outside the per-light arrays.
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // A list with no selected item throws here, and the catch below ends the method
                // with nothing stored.
                string text = comboBox.SelectedItem.ToString();
                // Status row 0 to 4 indexes tables in the same order CellEnter reads them.
                // Example: busy is row 3, so light 0 and setting row 5 write busySettings[0][5].
                int statusRow = devDataView.CurrentRow.Index;
                locDataView.Rows[settingRow].Cells[1].Value = text;
                // The array holds references to the real tables, so the write below changes the
                // stored settings that CellEnter reads back later.
                string[][][] tables = { onCallSettings, availableSettings, awaySettings, busySettings, dndSettings };
                tables[statusRow][selectedDeviceIndex][settingRow] = text;
                // 뼤뼙 is indexed by light and then status, not by light and settings row; its five
                // entries per light were allocated in Initialize.
                if (settingRow == 3)
                {
                    뼤뼙[selectedDeviceIndex][statusRow] = text;
                }
                // Settings are saved to the configuration only when the form manages each light on
                // its own; otherwise the choice stays only in memory here.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveSettingsToConfig();
                }
                // Only when the edited status is the one shown now does the chosen light take the
                // new setting at once, through SetExchangeStatus with the current status.
                if (뼤뼦.Equals(뼤뽕[statusRow]))
                {
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetExchangeStatus(뼤뼦);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
