/*
 * Keeps the manual-mode settings grids of mainConfigureForm in step with per-device, per-status
 * string arrays, and pushes changes to the lights. Initialize must run first: it localizes the
 * option lists, allocates the arrays for every device slot, takes five grids from the form and
 * attaches the handlers. In the edit handlers, the row selected in the status list grid (0 to 4)
 * picks which of onCallSettings, availableSettings, awaySettings, busySettings or dndSettings
 * receives a value, and selectedDeviceIndex picks the device slot; while it is negative most of
 * those handlers return early. After storing, they call ApplyManualSettings only when the form's
 * bManageDeviceIndependentlyInPhonesForm is set. They refresh the name display or the light only
 * when 뼥뼕 equals the 뼥뻭 entry for the selected status row.
 */
using Blynclight;
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ManualApp
    {
        /// <summary>
        /// Must be set before Initialize, which reads the grids from it. The handlers below also
        /// reach the device list, the controller and the name-display form through it.
        /// </summary>
        public MainConfigureForm mainConfigureForm;
        internal bool bManualActive;
        /// <summary>
        /// Slot numbers within each 11-element status array, which the handlers write as literals.
        /// Slots 1 to 3 take body grid rows 1 to 3, slot 7 takes the colour text, and slots 8, 9
        /// and 10 take the name text, font and speed.
        /// </summary>
        internal const byte IDX_0 = 0;
        internal const byte IDX_BODY_1 = 1;
        internal const byte IDX_BODY_2 = 2;
        internal const byte IDX_BODY_3 = 3;
        internal const byte IDX_4 = 4;
        internal const byte IDX_5 = 5;
        internal const byte IDX_6 = 6;
        internal const byte IDX_BODY_COLOR = 7;
        internal const byte IDX_NAME_TEXT = 8;
        internal const byte IDX_NAME_FONT = 9;
        internal const byte IDX_NAME_SPEED = 10;
        internal const byte GRID_ROW_FIRST = 0;
        internal const byte GRID_COLUMN_FIRST = 0;
        /// <summary>
        /// Rows of the name font grid: row 0 holds the font choice and row 1 the speed choice.
        /// </summary>
        internal const byte EDIT_ROW_FIRST = 0;
        internal const byte EDIT_ROW_SECOND = 1;
        internal const byte STATUS_0 = 0;
        internal const byte STATUS_1 = 1;
        internal const byte STATUS_2 = 2;
        internal const byte STATUS_3 = 3;
        internal const byte STATUS_4 = 4;
        internal const byte STATUS_5 = 5;
        internal const byte STATUS_6 = 6;
        internal const byte STATUS_7 = 7;
        internal const byte STATUS_MAX = 7;
        internal const byte VALUE_COLUMN = 1;
        internal const byte MODE_FIRST = 1;
        internal const byte MODE_SECOND = 2;
        const byte WSAENETUNREACH = 58;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private ComboBox comboBox6;
        private ComboBox comboBox7;
        /// <summary>
        /// Shared by the handlers below and overwritten on entry, sometimes from the name font grid
        /// and sometimes from the status list grid. Its row is therefore a status row or a
        /// font/speed row, depending on which handler set it last.
        /// </summary>
        private DataGridViewCell currentCell;
        /// <summary>
        /// Editing combo boxes captured in NameFontGrid_EditingControlShowing. Their draw and
        /// selection handlers are attached there and detached again in NameFontGrid_CellEndEdit.
        /// </summary>
        private ComboBox cbNameFont;
        private ComboBox cbNameSpeed;
        /// <summary>
        /// Aliases set in Initialize: dgvColor is the form's dbManualBodyDarkSettings and
        /// dgvNameFont is its dbManualClockSettings, so the names here and on the form differ.
        /// </summary>
        private DataGridView dgvStatusList;
        private DataGridView dgvBody;
        private DataGridView dgvColor;
        private DataGridView dgvNameText;
        private DataGridView dgvNameFont;
        internal bool bSettingsLoaded = false;
        /// <summary>
        /// While false, LogMessage writes nothing, and nothing in this code sets it.
        /// </summary>
        private bool bLoggingEnabled = false;
        internal bool bSettingsChanged = false;
        /// <summary>
        /// Needs mainConfigureForm set and the outer settings arrays sized to at least
        /// MAX_NUM_RADIO_BUTTONS. Calling it a second time would attach every grid handler again,
        /// so each event would then run its handler twice.
        /// </summary>
        public void Initialize()
        {
            // Each option list is replaced in place by its localized text. GetState and GetColor
            // localize their argument before searching these lists, so the two sides only match
            // once this has run.
            for (int i = 0; i < 뼥뼹.Length; i++) 뼥뼹[i] = Localization.GetLocalizedString(뼥뼹[i]);
            for (int i = 0; i < 뼥뼮.Length; i++) 뼥뼮[i] = Localization.GetLocalizedString(뼥뼮[i]);
            for (int i = 0; i < 뼥뼰.Length; i++) 뼥뼰[i] = Localization.GetLocalizedString(뼥뼰[i]);
            for (int i = 0; i < 뼥뼧.Length; i++) 뼥뼧[i] = Localization.GetLocalizedString(뼥뼧[i]);
            for (int i = 0; i < 뼥뻪.Length; i++) 뼥뻪[i] = Localization.GetLocalizedString(뼥뻪[i]);
            for (int i = 0; i < 뼥뽑.Length; i++) 뼥뽑[i] = Localization.GetLocalizedString(뼥뽑[i]);
            for (int i = 0; i < 뼥뻨.Length; i++) 뼥뻨[i] = Localization.GetLocalizedString(뼥뻨[i]);
            for (int i = 0; i < 뼥뻫.Length; i++) 뼥뻫[i] = Localization.GetLocalizedString(뼥뻫[i]);
            for (int i = 0; i < 뼥뻣.Length; i++) 뼥뻣[i] = Localization.GetLocalizedString(뼥뻣[i]);
            for (int i = 0; i < 뼥뻼.Length; i++) 뼥뻼[i] = Localization.GetLocalizedString(뼥뻼[i]);
            for (int i = 0; i < 뼥뼝.Length; i++) 뼥뼝[i] = Localization.GetLocalizedString(뼥뼝[i]);
            for (int i = 0; i < 뼥뽟.Length; i++) 뼥뽟[i] = Localization.GetLocalizedString(뼥뽟[i]);
            // Status arrays get 11 slots, matching the IDX constants 0 to 10. Brightness and flash
            // speed arrays get 7 and are indexed by the status list row, so rows 0 to 6 fit. Every
            // slot starts null.
            for (int i9 = 0; i9 < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i9++)
            {
                onCallSettings[i9] = new string[11];
                availableSettings[i9] = new string[11];
                awaySettings[i9] = new string[11];
                busySettings[i9] = new string[11];
                dndSettings[i9] = new string[11];
                brightnessSettings[i9] = new string[7];
                flashSpeedSettings[i9] = new string[7];
            }
            // The grids are taken from the form once and the handlers use these references from
            // then on, so the form's grids must already exist when this runs.
            dgvStatusList = mainConfigureForm.dbManualCurrentSettings;
            dgvBody = mainConfigureForm.dbManualBodyLitSettings;
            dgvColor = mainConfigureForm.dbManualBodyDarkSettings;
            dgvNameText = mainConfigureForm.dbManualNameDisplaySettings;
            dgvNameFont = mainConfigureForm.dbManualClockSettings;
            dgvStatusList.CellEnter += new DataGridViewCellEventHandler(뻧);
            dgvBody.CellEnter += new DataGridViewCellEventHandler(링_SelectedIndexChanged);
            dgvBody.CellEndEdit += new DataGridViewCellEventHandler(manualDevicesGridView_CellClick);
            dgvBody.DataError += new DataGridViewDataErrorEventHandler(manualParamGridView_DataError);
            dgvBody.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(manualParamGridView_EditingControlShowing);
            // All five grids get a CellPainting handler that paints without the focus rectangle.
            dgvStatusList.CellPainting += new DataGridViewCellPaintingEventHandler(StatusGrid_CellPainting);
            dgvBody.CellPainting += new DataGridViewCellPaintingEventHandler(BodyGrid_CellPainting);
            dgvColor.CellPainting += new DataGridViewCellPaintingEventHandler(ColorGrid_CellPainting);
            dgvColor.CellEnter += new DataGridViewCellEventHandler(ColorGrid_CellEnter);
            dgvColor.CellEndEdit += new DataGridViewCellEventHandler(ColorGrid_CellEndEdit);
            dgvColor.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(ColorGrid_EditingControlShowing);
            dgvNameText.CellPainting += new DataGridViewCellPaintingEventHandler(NameTextGrid_CellPainting);
            dgvNameText.CellEnter += new DataGridViewCellEventHandler(NameTextGrid_CellEnter);
            dgvNameText.CellEndEdit += new DataGridViewCellEventHandler(NameTextGrid_CellEndEdit);
            dgvNameText.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(NameTextGrid_EditingControlShowing);
            dgvNameFont.CellPainting += new DataGridViewCellPaintingEventHandler(NameFontGrid_CellPainting);
            dgvNameFont.CellEnter += new DataGridViewCellEventHandler(NameFontGrid_CellEnter);
            dgvNameFont.CellEndEdit += new DataGridViewCellEventHandler(NameFontGrid_CellEndEdit);
            dgvNameFont.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(NameFontGrid_EditingControlShowing);
            // The saved CurrentUserStatus from the manual settings store becomes the starting
            // manualUserStatus.
            this.manualUserStatus = TalveVo.Properties.ConfigSettingsManual.Default.CurrentUserStatus;
        }
        private void LogMessage(string message)
        {
            if (!bLoggingEnabled) return;
            Logger.WriteToLog(message);
        }
        /// <summary>
        /// The sound a light plays for the sound chosen in settings row 4 (en-US text): its place, from 1, in the
        /// sound list the status grid gives the light's type (뼥뽑, 뼥뻨 or 뼥뻫, ManualApp.StatusList.cs); 1 when it is not
        /// there. Declared in no first-commit file; written after the other platforms' copies (FlowApp.cs
        /// GetSoundIndex, TeamsApp.cs).
        /// </summary>
        private byte GetState(byte deviceType, string soundName)
        {
            // Types 7, 13 and 22 use 뼥뻨, types 6 and 14 use 뼥뻫, and any other type uses 뼥뽑. For
            // example, type 13 looks the sound up in 뼥뻨.
            string[] soundNames = (deviceType == 7 || deviceType == 13 || deviceType == 22) ? 뼥뻨
                : (deviceType == 6 || deviceType == 14) ? 뼥뻫 : 뼥뽑;
            int index = Array.IndexOf(soundNames, Localization.GetLocalizedString(soundName));
            // IndexOf is zero-based, so a match at index 2 returns 3. A miss (-1) returns 1, the
            // same as a match at index 0.
            return (byte)(index < 0 ? 1 : index + 1);
        }

        /// <summary>
        /// The volume level (1, 2, 5, 7 or 10) of the volume chosen in settings row 5 (en-US text), by its place in
        /// the volume list 뼥뻣; 2 when it is not there. Declared in no first-commit file; written after the other
        /// platforms' copies (FlowApp.cs GetLevel, TeamsApp.cs).
        /// </summary>
        private byte GetColor(string levelName)
        {
            // Paired by position with the entries of 뼥뻣, so a match at index 3 returns 7. If 뼥뻣
            // held more than five entries, a match at index 5 or later would index past this array
            // and throw.
            byte[] levels = { 1, 2, 5, 7, 10 };
            int index = Array.IndexOf(뼥뻣, Localization.GetLocalizedString(levelName));
            // A miss returns 2, the same as a match at index 1.
            return index < 0 ? (byte)2 : levels[index];
        }
        /// <summary>
        /// Reads the name, font and speed from slots 8 to 10 of the selected device's
        /// availableSettings, whatever status row is selected. It sends them to the device only
        /// when the formatted name or the font type differs from the previous call. Any exception
        /// is swallowed, so a failed push leaves no trace.
        /// </summary>
        internal void PushNameDisplay()
        {
            try
            {
                // A negative index returns before any display state is touched.
                if (selectedDeviceIndex < 0) return;
                string name = availableSettings[selectedDeviceIndex][8];
                string sFontString = availableSettings[selectedDeviceIndex][9];
                string sSpeedString = availableSettings[selectedDeviceIndex][10];
                //determine oldvalues
                this.previousDisplayedName = this.currentDisplayedName;
                // The name is reordered before comparing, so a change to bNamesToBeFlipped alone
                // also counts as a change.
                name = mainConfigureForm.npConfigurationForm.FormatNameOrder(name, mainConfigureForm.npConfigurationForm.bNamesToBeFlipped);
                this.currentDisplayedName = name;
                // Font and speed combine into one byte, so changing only the speed still alters
                // currentFontType and triggers a push.
                byte newSpeedValue = LcdFonts.GetFontTypeFromFontDetails(sFontString, sSpeedString);
                this.previousFontType = this.currentFontType;
                this.currentFontType = newSpeedValue;
                //only push on changes
                if (!(this.previousDisplayedName.Equals(this.currentDisplayedName) && this.previousFontType == this.currentFontType))
                {
                    //push this name
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].DisplayName(name, newSpeedValue);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// DataGridView can hand back the same ComboBox for later edits, so every handler attached
        /// here has a matching removal in NameFontGrid_CellEndEdit. Without it, each edit would add
        /// one more subscription and a selection change would be stored several times.
        /// </summary>
        private void NameFontGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                this.currentCell = this.dgvNameFont.CurrentCell;
                if (currentCell.RowIndex == 0)
                {
                    if (e.Control is ComboBox)
                    {
                        this.cbNameFont = (ComboBox)e.Control;
                        if (cbNameFont != null)
                        {
                            // Owner drawing hands item painting to ComboBox_DrawItem through the
                            // draw handler attached next.
                            cbNameFont.DrawMode = DrawMode.OwnerDrawFixed;
                            cbNameFont.DrawItem += new DrawItemEventHandler(FontCombo_DrawItem);
                            cbNameFont.SelectedIndexChanged += new EventHandler(FontCombo_SelectedIndexChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 1)
                {
                    if (e.Control is ComboBox)
                    {
                        this.cbNameSpeed = (ComboBox)e.Control;
                        if (cbNameSpeed != null)
                        {
                            cbNameSpeed.DrawMode = DrawMode.OwnerDrawFixed;
                            cbNameSpeed.DrawItem += new DrawItemEventHandler(SpeedCombo_DrawItem);
                            cbNameSpeed.SelectedIndexChanged += new EventHandler(SpeedCombo_SelectedIndexChanged);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        private void NameFontGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Painting every part except the focus rectangle and marking the event handled stops
            // the grid from painting the cell again with its default focus outline. The other four
            // grids use the same two lines.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }
        private void NameFontGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // If the status list has no current cell, this throws before any text changes, and
                // the catch leaves the help label and title as they were.
                int k = dgvStatusList.CurrentCell.RowIndex;
                int n = dgvNameFont.CurrentCell.RowIndex;
                // Row 0 (font) and row 1 (speed) each get their own help and title text; any other
                // row leaves both unchanged.
                if (n == 0)
                {
                    mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(SA.CMServices.WITW());
                    mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(SA.CMServices.GNPC());
                }
                else if (n == 1)
                {
                    mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(SA.CMServices.ITRR());
                    mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(SA.CMServices.LOTT());
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Only the combo for the row being left is detached and returned to normal drawing. The
        /// row comes from the name font grid's current cell, the same source that picked the combo
        /// in NameFontGrid_EditingControlShowing.
        /// </summary>
        private void NameFontGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                currentCell = dgvNameFont.CurrentCell;
                if (currentCell == null) return;
                if (currentCell.RowIndex == 0)
                {
                    if (cbNameFont != null)
                    {
                        cbNameFont.SelectedIndexChanged -= new EventHandler(FontCombo_SelectedIndexChanged);
                        cbNameFont.DrawItem -= new DrawItemEventHandler(FontCombo_DrawItem);
                        cbNameFont.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 1)
                {
                    if (cbNameSpeed != null)
                    {
                        cbNameSpeed.SelectedIndexChanged -= new EventHandler(SpeedCombo_SelectedIndexChanged);
                        cbNameSpeed.DrawItem -= new DrawItemEventHandler(SpeedCombo_DrawItem);
                        cbNameSpeed.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The chosen font goes into row 0 of the name font grid at once, while the editor is still
        /// open. It also goes into slot 9 of the status array picked by the status list row; status
        /// rows above 4 store nothing.
        /// </summary>
        private void FontCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                // With no selected item, ToString throws and the catch drops the whole change.
                string sAnimationSpeed = cbNameFont.SelectedItem.ToString();
                // From here on, currentCell is the status list cell, not the name font cell.
                currentCell = dgvStatusList.CurrentCell;
                dgvNameFont.Rows[0].Cells[1].Value = sAnimationSpeed;
                if (currentCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][9] = sAnimationSpeed;
                }
                else if (currentCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][9] = sAnimationSpeed;
                }
                else if (currentCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][9] = sAnimationSpeed;
                }
                else if (currentCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][9] = sAnimationSpeed;
                }
                else if (currentCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][9] = sAnimationSpeed;
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    ApplyManualSettings();
                }
                // With no current row in the status list, this throws after the value has already
                // been stored and applied, and the catch skips only the refresh.
                int m = dgvStatusList.CurrentRow.Index;
                // The name display text is refreshed, on npConfigurationForm's threaded path, only
                // for the status row where 뼥뼕 equals 뼥뻭.
                if (뼥뼕.Equals(뼥뻭[m]))
                {
                    mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread();
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }
        /// <summary>
        /// Follows the same flow as FontCombo_SelectedIndexChanged, for the speed choice: it fills
        /// row 1 of the name font grid and slot 10 of the selected status array.
        /// </summary>
        private void SpeedCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                string sAnimationSpeed = cbNameSpeed.SelectedItem.ToString();
                currentCell = dgvStatusList.CurrentCell;
                dgvNameFont.Rows[1].Cells[1].Value = sAnimationSpeed;

                if (currentCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][10] = sAnimationSpeed;
                }
                else if (currentCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][10] = sAnimationSpeed;
                }
                else if (currentCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][10] = sAnimationSpeed;
                }
                else if (currentCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][10] = sAnimationSpeed;
                }
                else if (currentCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][10] = sAnimationSpeed;
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    ApplyManualSettings();
                }
                int m = dgvStatusList.CurrentRow.Index;
                if (뼥뼕.Equals(뼥뻭[m]))
                {
                    mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread();
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }
        /// <summary>
        /// Both combos share ComboBox_DrawItem, so the font and speed lists draw their items the
        /// same way.
        /// </summary>
        private void FontCombo_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }
        private void SpeedCombo_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }
        private void NameTextGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        private void NameTextGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(SA.CMServices.GNMC());
            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(SA.CMServices.LOET());
        }

        /// <summary>
        /// Copies the name text and the current font and speed cells into slots 8, 9 and 10 of the
        /// status array picked by the status list row. A name edit therefore also saves the font
        /// and speed shown beside it.
        /// </summary>
        private void NameTextGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                // The value is not used later, but an empty cell (null Value) makes ToString throw
                // here. Nothing is then stored, and the catch only prints the message.
                string o = this.dgvNameText.Rows[0].Cells[1].Value.ToString();
                currentCell = dgvStatusList.CurrentCell;

                int f = dgvStatusList.CurrentRow.Index;
                if (뼥뼕.Equals(뼥뻭[f]))
                {
                    mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread();
                }
                if (currentCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][8] = this.dgvNameText.Rows[0].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][9] = this.dgvNameFont.Rows[0].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][10] = this.dgvNameFont.Rows[1].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][8] = this.dgvNameText.Rows[0].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][9] = this.dgvNameFont.Rows[0].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][10] = this.dgvNameFont.Rows[1].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][8] = this.dgvNameText.Rows[0].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][9] = this.dgvNameFont.Rows[0].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][10] = this.dgvNameFont.Rows[1].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][8] = this.dgvNameText.Rows[0].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][9] = this.dgvNameFont.Rows[0].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][10] = this.dgvNameFont.Rows[1].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][8] = this.dgvNameText.Rows[0].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][9] = this.dgvNameFont.Rows[0].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][10] = this.dgvNameFont.Rows[1].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    ApplyManualSettings();
                }
            }
            catch (Exception ex)
            {
                // The message goes to the console only. No dialog is shown, and the edited text
                // stays in the grid without being stored.
                Console.WriteLine(ex.Message);
                //ignore
            }
        }
        private void NameTextGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void ColorGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        private void BodyGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        private void StatusGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        private void ColorGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(SA.CMServices.LOCT());
            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(SA.CMServices.LMMD());
        }

        /// <summary>
        /// Checks the colour cell, then rebuilds the body grid rows for colour, flash speed and
        /// brightness. It updates the live light when the selected status row matches, and stores
        /// the result in slots 1, 2, 3 and 7 of the status array picked by the status list row. Bad
        /// input is reverted to 뼥뼷, the text captured in ColorGrid_EditingControlShowing, and
        /// nothing is stored.
        /// </summary>
        private void ColorGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                // A null cell value throws here, and the outer catch only prints the message.
                string sText = dgvColor.Rows[0].Cells[1].Value.ToString();

                try
                {
                    // Input must be three comma-separated numbers from 0 to 255, for example
                    // "255,0,128". "1,2" fails the count test; "300,0,0" makes byte.Parse throw an
                    // overflow and "a,0,0" a format error, and both land in the catch below with
                    // the same warning. byte.Parse allows spaces around each number, so "255, 0,
                    // 128" passes.
                    string[] parts = sText.Split(new char[] { ',' });
                    if (parts.Length == 3)
                    {
                        string sRed = parts[0];
                        string sGreen = parts[1];
                        string sBlue = parts[2];
                        byte nRedvalue = byte.Parse(sRed);
                        byte nGreenvalue = byte.Parse(sGreen);
                        byte nBluevalue = byte.Parse(sBlue);
                        if (nRedvalue > 0xFF || nRedvalue < 0 || nGreenvalue > 0xFF || nGreenvalue < 0 || nBluevalue > 0xFF || nBluevalue < 0)
                        {
                            MessageBox.Show(Localization.GetLocalizedString(SA.CMServices.GNRB()) + SA.CMServices.LMFF() + Localization.GetLocalizedString(SA.CMServices.LMFT()) + SA.CMServices.LMRC() + Localization.GetLocalizedString(SA.CMServices.LMLF()) + SA.CMServices.LMNL() + Localization.GetLocalizedString(SA.CMServices.LMTR()) + SA.CMServices.LMNL() + Localization.GetLocalizedString(SA.CMServices.LMST()), Localization.GetLocalizedString(SA.CMServices.WWCS()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            dgvColor.Rows[0].Cells[1].Value = 뼥뼷;
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(Localization.GetLocalizedString(SA.CMServices.GNRB()) + SA.CMServices.LMFF() + Localization.GetLocalizedString(SA.CMServices.LMFT()) + SA.CMServices.LMRC() + Localization.GetLocalizedString(SA.CMServices.LMLF()) + SA.CMServices.LMNL() + Localization.GetLocalizedString(SA.CMServices.LMTR()) + SA.CMServices.LMNL() + Localization.GetLocalizedString(SA.CMServices.LMST()), Localization.GetLocalizedString(SA.CMServices.WWCS()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        dgvColor.Rows[0].Cells[1].Value = 뼥뼷;
                        return;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(Localization.GetLocalizedString(SA.CMServices.GNRB()) + SA.CMServices.LMFF() + Localization.GetLocalizedString(SA.CMServices.LMFT()) + SA.CMServices.LMRC() + Localization.GetLocalizedString(SA.CMServices.LMLF()) + SA.CMServices.LMNL() + Localization.GetLocalizedString(SA.CMServices.LMTR()) + SA.CMServices.LMNL() + Localization.GetLocalizedString(SA.CMServices.LMST()), Localization.GetLocalizedString(SA.CMServices.WWCS()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    dgvColor.Rows[0].Cells[1].Value = 뼥뼷;
                    return;
                }
                currentCell = dgvStatusList.CurrentCell;
                // Any text differing from the pre-edit snapshot sets body row 1 to the localized
                // SA.CMServices.GCCM() text. The device-type handling below can overwrite it.
                if (!sText.Equals(뼥뼷))
                {
                    dgvBody.Rows[1].Cells[1].Value = Localization.GetLocalizedString(SA.CMServices.GCCM());
                }
                // Only the device types listed in the cases go through the brightness handling;
                // any other type keeps body row 3 as it is.
                byte bDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                switch (bDeviceType)
                {
                    case 3:
                    case 15:
                    case 23:
                    case 17:
                    case 12:
                    case 4:
                    case 16:
                    case 24:
                    case 21:
                    case 7:
                    case 13:
                    case 22:
                    case 6:
                    case 14:
                    case 5:
                    case 8:
                    case 9:
                        // Before row 3 changes, its current value is remembered per device and
                        // status row. It is skipped when it holds the WBOG text this method writes
                        // for the ICDB colour, so that text never replaces a remembered
                        // brightness.
                        if (!this.dgvBody.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(SA.CMServices.WBOG())))
                        {
                            this.brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index] = dgvBody.Rows[3].Cells[1].Value.ToString();
                        }
                        // The ICDB colour text is compared without localizing; for it, rows 1 and
                        // 3 get the WBWO and WBOG texts. For any other colour the remembered
                        // brightness comes back, or the WBRR text when the remembered value is the
                        // WBOG text.
                        if (sText.Equals(SA.CMServices.ICDB()))
                        {
                            dgvBody.Rows[1].Cells[1].Value = Localization.GetLocalizedString(SA.CMServices.WBWO());
                            dgvBody.Rows[3].Cells[1].Value = Localization.GetLocalizedString(SA.CMServices.WBOG());
                        }
                        else
                        {
                            if (brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(SA.CMServices.WBOG())))
                            {
                                dgvBody.Rows[3].Cells[1].Value = Localization.GetLocalizedString(SA.CMServices.WBRR());
                            }
                            else
                            {
                                dgvBody.Rows[3].Cells[1].Value = brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index];
                            }
                        }
                        break;
                }
                // The flash speed row follows the same split. It gets the MDOB text for the ICDB
                // colour, otherwise the value kept in flashSpeedSettings for this device and
                // status row, which this method only reads.
                if (sText.Equals(SA.CMServices.ICDB()))
                {
                    dgvBody.Rows[1].Cells[1].Value = Localization.GetLocalizedString(SA.CMServices.WBWO());
                    dgvBody.Rows[2].Cells[1].Value = Localization.GetLocalizedString(SA.CMServices.MDOB());
                }
                else
                {
                    dgvBody.Rows[2].Cells[1].Value = this.flashSpeedSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index];
                }
                // For the status row where 뼥뼕 equals 뼥뻭, the device takes the new row 1 text and
                // the colour text and updates its light at once, before the settings are stored.
                int m = dgvStatusList.CurrentRow.Index;
                if (뼥뼕.Equals(뼥뻭[m]))
                {
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = dgvBody.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].뼓뼤 = sText;
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();

                }
                // Body rows 1, 2 and 3 and the colour text go to slots 1, 2, 3 and 7. This happens
                // after the rows above have been rewritten, so the stored values are the adjusted
                // ones.
                if (currentCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][1] = dgvBody.Rows[1].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][7] = sText;
                    onCallSettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][1] = dgvBody.Rows[1].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][7] = sText;
                    availableSettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][1] = dgvBody.Rows[1].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][7] = sText;
                    awaySettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][1] = dgvBody.Rows[1].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][7] = sText;
                    busySettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][1] = dgvBody.Rows[1].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][7] = sText;
                    dndSettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    ApplyManualSettings();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                //ignore
            }
        }

        /// <summary>
        /// Snapshots the colour text as editing starts. ColorGrid_CellEndEdit restores it after bad
        /// input and compares against it to see whether the colour changed. A null value leaves the
        /// earlier snapshot in place.
        /// </summary>
        private void ColorGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                this.뼥뼷 = dgvColor.Rows[0].Cells[1].Value.ToString();
            }
            catch (Exception)
            {
                //ignore
            }
        }
    }
}
