using System;
using System.Windows.Forms;
using BroadViewClient;


namespace TalveVo
{
    public partial class BroadViewApp
    {
        /// <summary>
        /// Settings grid row indexes 0 to 6. Rows 3 to 6 are shown or hidden by device type.
        /// </summary>
        internal const byte SettingRow0 = 0;

        internal const byte SettingRow1 = 1;

        internal const byte SettingRow2 = 2;

        internal const byte SettingRow3 = 3;

        internal const byte SettingRow4 = 4;

        internal const byte SettingRow5 = 5;

        internal const byte SettingRow6 = 6;

        internal const byte LineIndex0 = 0;

        internal const byte LineIndex1 = 1;

        internal const byte LineIndex2 = 2;

        internal const byte LineIndex3 = 3;

        internal const byte LineIndex4 = 4;

        internal const byte LineIndex5 = 5;

        internal const byte LineIndex6 = 6;

        internal const byte LineIndexLast = 7;

        /// <summary>
        /// Seven lines, matching the seven rows of the lines grid and the seven-way branch in the
        /// cell-enter handler.
        /// </summary>
        internal const byte LineCount = 7;

        /// <summary>
        /// Upper bound on device entries for this class.
        /// </summary>
        private const byte MaxDeviceCount = 50;

        public MainConfigureForm mainConfigureForm;

        public bool bForceStopBroadViewConnection = false;

        public bool bIsConnectedToBroadView = false;

        /// <summary>
        /// Timer on the Windows Forms thread, so its ticks can touch the grids directly.
        /// </summary>
        public System.Windows.Forms.Timer reconnectDelayTimer;

        internal bool bReconnectPending = false;

        private ComboBox comboBoxLine1;

        private ComboBox comboBoxLine2;

        private ComboBox comboBoxLine3;

        private ComboBox comboBoxLine4;

        private ComboBox comboBoxLine5;

        private ComboBox comboBoxLine6;

        private ComboBox comboBoxLine7;

        private DataGridViewCell currentLineCell;

        internal bool bSettingsLoaded;

        private DataGridView linesGridView;

        private DataGridView settingsGridView;

        internal bool bSettingsChanged;

        internal bool bApplyPending;

        private bool bUpdating;

        public void Initialize()
        {

            // Replaces each entry of these option arrays in place with its localized text. Later
            // code compares cell values against GetLocalizedString results, so these lists must
            // already be translated. Running this a second time would look up text that has
            // already been translated.
            for (int i = 0; i < this.뻽뼊.Length; i++)
            {
                this.뻽뼊[i] = Localization.GetLocalizedString(this.뻽뼊[i]);
            }
            for (int j = 0; j < this.뻽뽆.Length; j++)
            {
                this.뻽뽆[j] = Localization.GetLocalizedString(this.뻽뽆[j]);
            }
            for (int k = 0; k < this.뻽뽎.Length; k++)
            {
                this.뻽뽎[k] = Localization.GetLocalizedString(this.뻽뽎[k]);
            }
            for (int l = 0; l < this.뻽뻬.Length; l++)
            {
                this.뻽뻬[l] = Localization.GetLocalizedString(this.뻽뻬[l]);
            }
            for (int m = 0; m < this.뻽뻴.Length; m++)
            {
                this.뻽뻴[m] = Localization.GetLocalizedString(this.뻽뻴[m]);
            }
            for (int n = 0; n < this.뻽뼹.Length; n++)
            {
                this.뻽뼹[n] = Localization.GetLocalizedString(this.뻽뼹[n]);
            }
            for (int num = 0; num < this.뻽뼮.Length; num++)
            {
                this.뻽뼮[num] = Localization.GetLocalizedString(this.뻽뼮[num]);
            }
            for (int num2 = 0; num2 < this.뻽뼰.Length; num2++)
            {
                this.뻽뼰[num2] = Localization.GetLocalizedString(this.뻽뼰[num2]);
            }
            for (int num3 = 0; num3 < this.뻽뼧.Length; num3++)
            {
                this.뻽뼧[num3] = Localization.GetLocalizedString(this.뻽뼧[num3]);
            }
            for (int num4 = 0; num4 < this.뻽뻪.Length; num4++)
            {
                this.뻽뻪[num4] = Localization.GetLocalizedString(this.뻽뻪[num4]);
            }
            // Allocates, for each device slot, one 7-entry array per line, one entry for each
            // settings row 0 to 6. The entries start as null until values are loaded.
            for (int num5 = 0; num5 < MainConfigureForm.뼳뽃; num5++)
            {
                this.뻽뼵[num5] = new string[7];
                this.뻽뼟[num5] = new string[7];
                this.뻽뻦[num5] = new string[7];
                this.뻽뻤[num5] = new string[7];
                this.뻽뼛[num5] = new string[7];
                this.뻽뼣[num5] = new string[7];
                this.뻽뼗[num5] = new string[7];
                this.뻽뼿[num5] = new string[7];
                this.뻽뼲[num5] = new string[7];
            }
            // The two grids belong to the main configure form and are only borrowed here, so that
            // form must be built before Initialize runs.
            this.linesGridView = this.mainConfigureForm.뻿뻥;
            this.settingsGridView = this.mainConfigureForm.뽄뼬;
            // Handlers are added with +=. Calling Initialize more than once would attach them
            // again and run each handler several times per event.
            this.linesGridView.CellEnter += new DataGridViewCellEventHandler(this.LinesGridView_CellEnter);
            this.settingsGridView.CellEnter += new DataGridViewCellEventHandler(this.뻽);
            this.settingsGridView.CellEndEdit += new DataGridViewCellEventHandler(this.뼆);
            this.settingsGridView.DataError += this.뼾;
            this.settingsGridView.EditingControlShowing += this.뼾;
            this.linesGridView.CellPainting += new DataGridViewCellPaintingEventHandler(this.LinesGridView_CellPainting);
            this.settingsGridView.CellPainting += new DataGridViewCellPaintingEventHandler(this.SettingsGridView_CellPainting);
            // Several client events are routed to handlers sharing one name. Each event's argument
            // type selects its own overload.
            this.broadviewAPI.OnStatusChanged += new EventHandler<BroadViewAPI.StatusChangedEventArgs>(this.뼾);
            this.broadviewAPI.OnCallStatus += new EventHandler<BroadViewAPI.CallStatusEventArgs>(this.뼾);
            this.broadviewAPI.OnErrorReceived += new EventHandler<BroadViewAPI.ErrorReceivedEventArgs>(this.뼾);
            this.broadviewAPI.OnPresenceStatus += new EventHandler<BroadViewAPI.PresenceStatusEventArgs>(this.뼾);
            this.broadviewAPI.OnMissedCallsStatus += new EventHandler<BroadViewAPI.MissedCallsStatusEventArgs>(this.뼾);
            // The connection, disconnection and connection-error events are wired here, before
            // Connect is ever called, so that no early event is missed.
            this.broadviewAPI.OnConnectionError += this.뼍;
            this.broadviewAPI.OnDisconnected += this.뼽;
            this.broadviewAPI.OnConnected += this.뻡;
        }

        /// <summary>
        /// Starts the connection through the private routine. The event handlers are attached in
        /// Initialize, so Initialize has to run first.
        /// </summary>
        public void Connect()
        {
            this.뼜();
        }

        /// <summary>
        /// Paints every cell part except the focus rectangle. Handled is set to true to stop the
        /// default painting, so no focus outline is ever drawn in this grid.
        /// </summary>
        private void SettingsGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Border | DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// Paints cells the same way as the settings grid, also leaving out the focus rectangle.
        /// </summary>
        private void LinesGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Border | DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// Runs whenever a cell in the lines grid gains focus. It relabels the two captions for the
        /// chosen line, then refills the settings grid from the stored values for that line and the
        /// selected device. The row comes from CurrentCell rather than from the event arguments, so
        /// it follows whatever cell the grid reports as current.
        /// </summary>
        private void LinesGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = this.linesGridView.CurrentCell.RowIndex;
            switch (rowIndex)
            {
                case 0:
                    this.mainConfigureForm.뻿뻢.Text = Localization.GetLocalizedString(a.eg.뽌());
                    this.mainConfigureForm.뻿뻹.Text = Localization.GetLocalizedString(a.eg.뼆뽈());
                    break;
                case 1:
                    this.mainConfigureForm.뻿뻢.Text = Localization.GetLocalizedString(a.eg.뼇());
                    this.mainConfigureForm.뻿뻹.Text = Localization.GetLocalizedString(a.eg.뼆뼁());
                    break;
                case 2:
                    this.mainConfigureForm.뻿뻢.Text = Localization.GetLocalizedString(a.eg.뻮());
                    this.mainConfigureForm.뻿뻹.Text = Localization.GetLocalizedString(a.eg.뼆뼷());
                    break;
                case 3:
                    this.mainConfigureForm.뻿뻢.Text = Localization.GetLocalizedString(a.eg.뼑());
                    this.mainConfigureForm.뻿뻹.Text = Localization.GetLocalizedString(a.eg.뼆뽌());
                    break;
                case 4:
                    this.mainConfigureForm.뻿뻢.Text = Localization.GetLocalizedString(a.eg.뼴());
                    this.mainConfigureForm.뻿뻹.Text = Localization.GetLocalizedString(a.eg.뼆뼂());
                    break;
                case 5:
                    this.mainConfigureForm.뻿뻢.Text = Localization.GetLocalizedString(a.eg.뼅());
                    this.mainConfigureForm.뻿뻹.Text = Localization.GetLocalizedString(a.eg.뼆뼇());
                    break;
                case 6:
                    this.mainConfigureForm.뻿뻢.Text = Localization.GetLocalizedString(a.eg.뽅());
                    this.mainConfigureForm.뻿뻹.Text = Localization.GetLocalizedString(a.eg.뼆뼔());
                    break;
            }
            try
            {
                // Does nothing when the settings grid has no rows yet or the device index is
                // negative. Both are checked because the code below indexes rows 0 to 6 and the
                // device array directly.
                if (this.settingsGridView.Rows.Count > 0 && this.뻽뻺 >= 0)
                {
                    // The device type read once here decides row visibility. The later checks read
                    // the same field again from the device array.
                    byte deviceType = this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType;
                    // Sets visibility of rows 3 to 6 by device type. The first group shows all
                    // four rows. The second group shows only row 3. Every other type hides all
                    // four. Rows 0 to 2 are not touched here. A new device type must be added to
                    // one of these lists, or it falls into the all-hidden branch.
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        this.settingsGridView.Rows[3].Visible = true;
                        this.settingsGridView.Rows[4].Visible = true;
                        this.settingsGridView.Rows[5].Visible = true;
                        this.settingsGridView.Rows[6].Visible = true;
                    }
                    else if (deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17 || deviceType == 12 || deviceType == 5 || deviceType == 8 || deviceType == 9)
                    {
                        this.settingsGridView.Rows[3].Visible = true;
                        this.settingsGridView.Rows[4].Visible = false;
                        this.settingsGridView.Rows[5].Visible = false;
                        this.settingsGridView.Rows[6].Visible = false;
                    }
                    else
                    {
                        this.settingsGridView.Rows[3].Visible = false;
                        this.settingsGridView.Rows[4].Visible = false;
                        this.settingsGridView.Rows[5].Visible = false;
                        this.settingsGridView.Rows[6].Visible = false;
                    }
                    ((DataGridViewComboBoxCell)this.settingsGridView.Rows[1].Cells[1]).Items.Clear();
                    // Device types 1 and 2 get one choice list for row 1, and every other type
                    // gets the second list.
                    if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 1 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 2)
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[1].Cells[1]).Items.AddRange(this.뻽뼊);
                    }
                    else
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[1].Cells[1]).Items.AddRange(this.뻽뽆);
                    }
                    ((DataGridViewComboBoxCell)this.settingsGridView.Rows[4].Cells[1]).Items.Clear();
                    if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 4 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 16 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 24 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 21)
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[4].Cells[1]).Items.AddRange(this.뻽뻴);
                    }
                    else if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 7 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 13 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 22)
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[4].Cells[1]).Items.AddRange(this.뻽뼹);
                    }
                    else if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 6 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 14)
                    {
                        ((DataGridViewComboBoxCell)this.settingsGridView.Rows[4].Cells[1]).Items.AddRange(this.뻽뼮);
                    }
                    // The current line cell is stored in a field, so other handlers can tell which
                    // line the settings grid is showing.
                    this.currentLineCell = this.linesGridView.CurrentCell;
                    // Each line row 0 to 6 has its own array of per-device string arrays. The
                    // outer index is the selected device, and the inner index 0 to 6 is the
                    // settings row. Every branch below follows the same steps and must be changed
                    // together.
                    if (this.currentLineCell.RowIndex == 0)
                    {
                        this.settingsGridView.Rows[0].Cells[1].Value = this.뻽뼵[this.뻽뻺][0];
                        // For device types 1 and 2, one specific stored row 1 value is replaced by
                        // another localized value. The replacement is written back into the stored
                        // array, so it lasts after this line is left and is not just a change on
                        // screen.
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 1 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 2)
                        {
                            if (this.뻽뼵[this.뻽뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.뻽뼵[this.뻽뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.뻽뼵[this.뻽뻺][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.뻽뼵[this.뻽뻺][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.뻽뼵[this.뻽뻺][3];
                        // For device types 6 and 14, row 4 shows a fixed localized text while the
                        // form flag is false, and shows the stored value only when the flag is
                        // true. The stored array is left as it is in both cases.
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 6 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.뼓뻦)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼵[this.뻽뻺][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼵[this.뻽뻺][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.뻽뼵[this.뻽뻺][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.뻽뼵[this.뻽뻺][6];
                        // Rows 1 to 6 are editable only while row 0 holds one particular localized
                        // value. Any other row 0 value makes them read-only. The comparison is
                        // against the translated text, so it depends on row 0 having been stored
                        // in the current language.
                        if (this.뻽뼵[this.뻽뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 1)
                    {
                        this.settingsGridView.Rows[0].Cells[1].Value = this.뻽뼟[this.뻽뻺][0];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 1 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 2)
                        {
                            if (this.뻽뼟[this.뻽뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.뻽뼟[this.뻽뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.뻽뼟[this.뻽뻺][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.뻽뼟[this.뻽뻺][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.뻽뼟[this.뻽뻺][3];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 6 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.뼓뻦)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼟[this.뻽뻺][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼟[this.뻽뻺][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.뻽뼟[this.뻽뻺][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.뻽뼟[this.뻽뻺][6];
                        if (this.뻽뼟[this.뻽뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 2)
                    {
                        this.settingsGridView.Rows[0].Cells[1].Value = this.뻽뻦[this.뻽뻺][0];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 1 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 2)
                        {
                            if (this.뻽뻦[this.뻽뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.뻽뻦[this.뻽뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.뻽뻦[this.뻽뻺][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.뻽뻦[this.뻽뻺][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.뻽뻦[this.뻽뻺][3];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 6 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.뼓뻦)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뻦[this.뻽뻺][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뻦[this.뻽뻺][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.뻽뻦[this.뻽뻺][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.뻽뻦[this.뻽뻺][6];
                        if (this.뻽뻦[this.뻽뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 3)
                    {
                        this.settingsGridView.Rows[0].Cells[1].Value = this.뻽뻤[this.뻽뻺][0];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 1 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 2)
                        {
                            if (this.뻽뻤[this.뻽뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.뻽뻤[this.뻽뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.뻽뻤[this.뻽뻺][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.뻽뻤[this.뻽뻺][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.뻽뻤[this.뻽뻺][3];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 6 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.뼓뻦)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뻤[this.뻽뻺][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뻤[this.뻽뻺][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.뻽뻤[this.뻽뻺][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.뻽뻤[this.뻽뻺][6];
                        if (this.뻽뻤[this.뻽뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 4)
                    {
                        this.settingsGridView.Rows[0].Cells[1].Value = this.뻽뼛[this.뻽뻺][0];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 1 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 2)
                        {
                            if (this.뻽뼛[this.뻽뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.뻽뼛[this.뻽뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.뻽뼛[this.뻽뻺][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.뻽뼛[this.뻽뻺][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.뻽뼛[this.뻽뻺][3];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 6 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.뼓뻦)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼛[this.뻽뻺][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼛[this.뻽뻺][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.뻽뼛[this.뻽뻺][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.뻽뼛[this.뻽뻺][6];
                        if (this.뻽뼛[this.뻽뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 5)
                    {
                        this.settingsGridView.Rows[0].Cells[1].Value = this.뻽뼣[this.뻽뻺][0];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 1 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 2)
                        {
                            if (this.뻽뼣[this.뻽뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.뻽뼣[this.뻽뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.뻽뼣[this.뻽뻺][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.뻽뼣[this.뻽뻺][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.뻽뼣[this.뻽뻺][3];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 6 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.뼓뻦)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼣[this.뻽뻺][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼣[this.뻽뻺][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.뻽뼣[this.뻽뻺][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.뻽뼣[this.뻽뻺][6];
                        if (this.뻽뼣[this.뻽뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    else if (this.currentLineCell.RowIndex == 6)
                    {
                        this.settingsGridView.Rows[0].Cells[1].Value = this.뻽뼗[this.뻽뻺][0];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 1 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 2)
                        {
                            if (this.뻽뼗[this.뻽뻺][1].Equals(Localization.GetLocalizedString(a.eg.뻷())))
                            {
                                this.뻽뼗[this.뻽뻺][1] = Localization.GetLocalizedString(a.eg.뻱());
                            }
                        }
                        this.settingsGridView.Rows[1].Cells[1].Value = this.뻽뼗[this.뻽뻺][1];
                        this.settingsGridView.Rows[2].Cells[1].Value = this.뻽뼗[this.뻽뻺][2];
                        this.settingsGridView.Rows[3].Cells[1].Value = this.뻽뼗[this.뻽뻺][3];
                        if (this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 6 || this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻺].byDeviceType == 14)
                        {
                            if (!this.mainConfigureForm.뼓뻦)
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼃());
                            }
                            else
                            {
                                this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼗[this.뻽뻺][4];
                            }
                        }
                        else
                        {
                            this.settingsGridView.Rows[4].Cells[1].Value = this.뻽뼗[this.뻽뻺][4];
                        }
                        this.settingsGridView.Rows[5].Cells[1].Value = this.뻽뼗[this.뻽뻺][5];
                        this.settingsGridView.Rows[6].Cells[1].Value = this.뻽뼗[this.뻽뻺][6];
                        if (this.뻽뼗[this.뻽뻺][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                        }
                        else
                        {
                            this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                            this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                        }
                    }
                    // Counts visible settings rows to size the grid. Rows 0 to 2 are not toggled
                    // here, so with them visible the count runs from 3 to 7. Each extra row adds
                    // 29 pixels: 3 rows give 88, 4 give 117 (88 + 29), 5 give 146, 6 give 175 and
                    // 7 give 204. Any other count leaves the height unchanged.
                    int num = 0;
                    for (int i = 0; i < 7; i++)
                    {
                        if (this.settingsGridView.Rows[i].Visible)
                        {
                            num++;
                        }
                    }
                    // The heights step by a fixed 29 per row. If the row template height or the
                    // header changes, every value here has to move with it.
                    if (num == 3)
                    {
                        this.settingsGridView.Height = 88;
                    }
                    else if (num == 4)
                    {
                        this.settingsGridView.Height = 117;
                    }
                    else if (num == 5)
                    {
                        this.settingsGridView.Height = 146;
                    }
                    else if (num == 6)
                    {
                        this.settingsGridView.Height = 175;
                    }
                    else if (num == 7)
                    {
                        this.settingsGridView.Height = 204;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
