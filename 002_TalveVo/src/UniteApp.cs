/*
 * Shows and edits per-device light settings in the two grids of MainConfigureForm, and holds
 * light-state fields that other parts of this class share. Initialize must run once, after
 * mainConfigureForm is set: it translates the option lists in place, gives each profile seven-slot
 * settings arrays and hooks the grid events. Entering a left row (one of three states) fills the
 * right grid's seven rows from that state's array for selectedProfileIndex, shows or hides rows 3
 * to 6 by device type and resizes the grid. Entering a right cell sets the form's caption and tip
 * text from the left and right row pair. Ending an edit detaches the handlers of that row's combo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using RingCentral;
using RingCentral.Net;
using TalveVo;

namespace TalveVo
{
    public partial class UniteApp
    {
        /// <summary>
        /// Must be assigned before Initialize, which reads its two grids; the grid handlers also
        /// read its combox1, LabelConncentTip, blynclightController and IsEnglish members.
        /// </summary>
        public MainConfigureForm mainConfigureForm;
        internal bool IsLoading = false;

        /// <summary>
        /// First numbering set runs 0 to 6; MAX_CLIENT_AC below equals the seven members of this
        /// set.
        /// </summary>
        internal const byte IE6 = 0;
        internal const byte IE8 = 1;
        internal const byte IE9 = 2;
        internal const byte AC7 = 3;
        internal const byte DS3 = 4;
        internal const byte AC9 = 5;
        internal const byte ADMIN = 6;
        /// <summary>
        /// Second numbering set starts again at 0, so its values overlap those of the first set and
        /// must not be mixed with them.
        /// </summary>
        internal const byte IE8Encrypt = 0;
        internal const byte AES_Encrypt = 1;
        internal const byte RC4_Encrypt = 2;
        internal const byte Standard = 3;
        internal const byte MAX_CLIENT_AC = 7;

        private const byte PARA_NUM = 58;

        /// <summary>
        /// Each right-grid row 0 to 6 that is edited through a combo has its own field here.
        /// CellEndEdit detaches handlers only when the field for the edited row is not null.
        /// </summary>
        ComboBox comboRow0Col1;
	    ComboBox comboRow1Col1;
	    ComboBox comboRow3Col1;
	    ComboBox comboRow2Col1;

	    ComboBox comboRow4Col1;
	    ComboBox comboRow5Col1;
	    ComboBox comboRow6Col1;

	    /// <summary>
	    /// Shared by DataGridLeft_CellEnter and DataGridRight_CellEndEdit; it holds whichever cell
	    /// last passed through either handler, so its value depends on which grid fired last.
	    /// </summary>
	    DataGridViewCell cellSelect;

	    internal bool bInit = false;

		/// <summary>
		/// Null until Initialize copies the form's grids here; any handler in this file that runs
		/// earlier would fail on these fields.
		/// </summary>
		DataGridView DataGridLeft;
	    DataGridView DataGridRight;
	    internal int select;
	    internal bool bSelect;
	    private bool logEnabled = false;
	    internal bool TimeAuto;

	    // Declared nowhere in the first commit; named after their readable twins in UniteApp.LightStep.cs.
	    // isEnabled: Unite runs (뻧 sets it, OnUniteUserSignedOut clears it); isBusy: the light step's first flag
	    // (nothing built sets it); hasPriority: Unite's status wins over the other apps (ApplyUniteStatus).
	    internal bool isEnabled;
	    internal bool isBusy;
	    internal bool hasPriority;

	    // Brightness (뽕뽞) and flash speed (뽕뽃) of each light, per status: 0 available, 1 connected, 2 presenting
	    // (뼆 fills them, Initialize makes the rows).
	    internal string[][] 뽕뽞 = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
	    internal string[][] 뽕뽃 = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

	    // The add-in's active signals (UniteStatusPipeInterface resets it to zero at each one).
	    internal int 뽕뻦;

	    /// <summary>
	    /// Unite's light step over every connected light (first-commit callers: UpdateDeviceStatus, Hangul 뻶(); its only
	    /// body is UniteApp.LightStep.cs's readable copy, another version's names): each light gets ApplyStatusToDevice.
	    /// </summary>
	    internal void UpdateDeviceStatus()
	    {
		    // Runs from index 0 up to the form's device count, so a count of zero applies nothing.
		    for (int index = 0; index < mainConfigureForm.iNumberOfLorrenexDevices; ++index)
		    {
			    ApplyStatusToDevice(index);
		    }
	    }

	    /// <summary>
	    /// Calling this a second time would pass already translated text back through
	    /// GetLocalizedString and attach every grid handler twice, so each handler would then run
	    /// twice per event.
	    /// </summary>
	    public void Initialize()
	    {
		    // Each list holds lookup keys at first and is overwritten in place with the localized
		    // text; the grid combo lists later add these arrays directly.
		    for (int i = 0; i < cloudColumnNames.Length; i++)
		    {
			    cloudColumnNames[i] = Localization.GetLocalizedString(cloudColumnNames[i]);
		    }

		    for (int i = 0; i < itemColumnNames.Length; i++)
		    {
			    itemColumnNames[i] = Localization.GetLocalizedString(itemColumnNames[i]);
		    }

		    for (int i = 0; i < integrationItems.Length; i++)
		    {
			    integrationItems[i] = Localization.GetLocalizedString(integrationItems[i]);
		    }

		    for (int i = 0; i < deviceItems.Length; i++)
		    {
			    deviceItems[i] = Localization.GetLocalizedString(deviceItems[i]);
		    }

		    for (int i = 0; i < colorItems.Length; i++)
		    {
			    colorItems[i] = Localization.GetLocalizedString(colorItems[i]);
		    }

		    for (int i = 0; i < extendedColorItems.Length; i++)
		    {
			    extendedColorItems[i] = Localization.GetLocalizedString(extendedColorItems[i]);
		    }

		    for (int i = 0; i < flashItems.Length; i++)
		    {
			    flashItems[i] = Localization.GetLocalizedString(flashItems[i]);
		    }

		    for (int i = 0; i < levelItems.Length; i++)
		    {
			    levelItems[i] = Localization.GetLocalizedString(levelItems[i]);
		    }

		    for (int i = 0; i < soundItems.Length; i++)
		    {
			    soundItems[i] = Localization.GetLocalizedString(soundItems[i]);
		    }

		    for (int i = 0; i < ringModeItems.Length; i++)
		    {
			    ringModeItems[i] = Localization.GetLocalizedString(ringModeItems[i]);
		    }

		    // Every profile index below MAX_NUM_RADIO_BUTTONS gets a seven-slot array per state,
		    // one slot per right-grid row, plus three-slot rows for 뽕뽞 and 뽕뽃. Slots start null,
		    // so they must be filled before the grids read them.
		    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
		    {
			    availableSettings[i] = new string[7];
			    userConnectedSettings[i] = new string[7];
			    userPresentingSettings[i] = new string[7];
			    뽕뽞[i] = new string[3];
			    뽕뽃[i] = new string[3];
		    }
	    
		    DataGridLeft = mainConfigureForm.dataGridViewLeft; 
		    DataGridRight = mainConfigureForm.dataGridViewRight; 
		    // Left CellEnter refills the right grid; the right grid's handlers update tips, detach
		    // edit combos, swallow data errors, adjust the editing control and repaint cells.
		    DataGridLeft.CellEnter += DataGridLeft_CellEnter;
		    DataGridRight.CellEnter += DataGridRight_CellEnter;
		    DataGridRight.CellEndEdit += DataGridRight_CellEndEdit;
		    DataGridRight.DataError += DataGridRight_DataError;
		    DataGridRight.EditingControlShowing += OnSettingEditingControlShowing;
		    DataGridRight.CellPainting += DataGridRight_CellPainting;
		    DataGridLeft.CellPainting += DataGridLeft_CellPainting;
	    }

	    /// <summary>
	    /// Drops the message while logEnabled is false; otherwise hands it to Logger.WriteToLog.
	    /// </summary>
	    private void WriteLog(string loginfo)
	    {
		    if (!logEnabled)
		    {
			    return;
		    }

		    Logger.WriteToLog(loginfo);
	    }

	    private void DataGridRight_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	    {
		    // Whenever the cell is repainted, do the following: 
		    e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
		    // Setting Handled stops the grid from painting the cell again over the parts drawn
		    // above. The flag set omits DataGridViewPaintParts.Focus, so no focus rectangle is
		    // drawn.
		    e.Handled = true;
	    }

	    private void DataGridLeft_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	    {
		    // Whenever the cell is repainted, do the following: 
		    e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
		    // Same painting as the right grid: all parts but the focus rectangle, then Handled so
		    // the default painting is skipped.
		    e.Handled = true;
	    }

	    private void DataGridLeft_CellEnter(object sender, DataGridViewCellEventArgs e)
	    {
		    // Left rows 0, 1 and 2 each set their own caption and tip; any other row leaves both
		    // texts as they were.
		    int selectRow = DataGridLeft.CurrentCell.RowIndex;

		    switch (selectRow)
		    {
			    case 0:
				    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_IP);
				    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.NEXPECT_FIXED_IP_0);
				    break;
			    case 1:
				    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_CLIENTNAME);
				    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.NEXPECT_CLIENTNAME_0);
				    break;
			    case 2:
				    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_GROUPNAME);
				    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.NEXPECT_GROUP_NAME_0);
				    break;
		    }

		    // An exception anywhere below ends the method quietly with the right grid partly
		    // filled. One example is Equals on a settings slot that is still null.
		    try
		    {
			    // Returns before any row or list is touched when the right grid has no rows or selectedProfileIndex
			    // is negative. Rows 1 to 6 are indexed directly below, so the right grid is
			    // expected to hold at least seven rows.
			    if ((DataGridRight.Rows.Count <= 0) || (selectedProfileIndex < 0))
			    {
				    // With no profile selected or no right rows, the captions above are still set
				    // but the grid keeps its previous contents.
				    return;
			    }

			    // Nine types (4, 16, 24, 21, 7, 13, 22, 6, 14) show rows 3 to 6, eight types (3,
			    // 15, 23, 17, 12, 5, 8, 9) show only row 3, and any other type hides all four.
			    // Rows 0 to 2 are never hidden or shown here.
			    var type = mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType;
			    switch (type)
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
					    DataGridRight.Rows[3].Visible = true;
					    DataGridRight.Rows[4].Visible = true;
					    DataGridRight.Rows[5].Visible = true;
					    DataGridRight.Rows[6].Visible = true;
					    break;
				    case 3:
				    case 15:
				    case 23:
				    case 17:
				    case 12:
				    case 5:
				    case 8:
				    case 9:
					    DataGridRight.Rows[3].Visible = true;
					    DataGridRight.Rows[4].Visible = false;
					    DataGridRight.Rows[5].Visible = false;
					    DataGridRight.Rows[6].Visible = false;
					    break;
				    default:
					    DataGridRight.Rows[3].Visible = false;
					    DataGridRight.Rows[4].Visible = false;
					    DataGridRight.Rows[5].Visible = false;
					    DataGridRight.Rows[6].Visible = false;
					    break;
			    }

			    ((DataGridViewComboBoxCell) DataGridRight.Rows[1].Cells[1]).Items.Clear();
			    // Row 1's choice list is cleared and refilled on every entry so it never keeps the
			    // previous device's items. Types 1 and 2 get cloudColumnNames and every other type gets itemColumnNames.
			    if ((type == 1) || (type == 2))
			    {
				    ((DataGridViewComboBoxCell) DataGridRight.Rows[1].Cells[1]).Items.AddRange(cloudColumnNames);
			    }
			    else
			    {
				    ((DataGridViewComboBoxCell) DataGridRight.Rows[1].Cells[1]).Items.AddRange(itemColumnNames);
			    }

			    ((DataGridViewComboBoxCell) DataGridRight.Rows[4].Cells[1]).Items.Clear();
			    // Row 4's list depends on the same type: colorItems for 4, 16, 24 and 21,
			    // extendedColorItems for 7, 13 and 22, flashItems for 6 and 14. Every other type
			    // leaves the list empty after the Clear above, and the switch hides row 4 for
			    // those types.
			    if ((mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 4) ||
			        (mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 16) ||
			        (mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 24) ||
			        (mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 21))
			    {
				    ((DataGridViewComboBoxCell) DataGridRight.Rows[4].Cells[1]).Items.AddRange(this.colorItems);
			    }
			    else if ((mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 7) ||
			             (mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 13) ||
			             (mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 22))
			    {
				    ((DataGridViewComboBoxCell) DataGridRight.Rows[4].Cells[1]).Items.AddRange(this.extendedColorItems);
			    }
			    else if ((mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 6) ||
			             (mainConfigureForm.blynclightController.aoDevInfo[selectedProfileIndex].byDeviceType == 14))
			    {
				    ((DataGridViewComboBoxCell) DataGridRight.Rows[4].Cells[1]).Items.AddRange(this.flashItems);
			    }

			    // The left row picks which per-device array feeds the right grid: row 0 uses availableSettings,
			    // row 1 uses userConnectedSettings and row 2 uses userPresentingSettings. Each holds seven entries, one for each right
			    // row in the same order.
			    cellSelect = DataGridLeft.CurrentCell;
			    // Left row 1 reads userConnectedSettings; the row 0 and row 2 branches below
			    // repeat the same steps on availableSettings and userPresentingSettings.
			    if (cellSelect.RowIndex == 1)
			    {
				    DataGridRight.Rows[0].Cells[1].Value = userConnectedSettings[selectedProfileIndex][0];

				    if ((type == 1) || (type == 2))
				    {
					    // For types 1 and 2 a stored VT_NETSERV value is rewritten to VT_LAN in
					    // the array itself, not only on screen. Row 1's list for these types is
					    // cloudColumnNames, and a combo cell whose value is not among its items raises
					    // DataError.
					    if (userConnectedSettings[selectedProfileIndex][1].Equals(Localization.GetLocalizedString(Strings.VT_NETSERV)))
					    {
						    userConnectedSettings[selectedProfileIndex][1] = Localization.GetLocalizedString(Strings.VT_LAN);
					    }
				    }

				    DataGridRight.Rows[1].Cells[1].Value = userConnectedSettings[selectedProfileIndex][1];
				    DataGridRight.Rows[2].Cells[1].Value = userConnectedSettings[selectedProfileIndex][2];
				    DataGridRight.Rows[3].Cells[1].Value = userConnectedSettings[selectedProfileIndex][3];

				    // For types 6 and 14 the stored slot 4 is shown only when the form is in
				    // English. Otherwise the cell shows the localized UNKNOWN text and the array
				    // keeps its stored value.
				    if ((type == 6) || (type == 14))
				    {
					    if (mainConfigureForm.IsEnglish == false)
					    {
						    DataGridRight.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Strings.UNKNOWN);
					    }
					    else
					    {
						    DataGridRight.Rows[4].Cells[1].Value = userConnectedSettings[selectedProfileIndex][4];
					    }
				    }
				    else
				    {
					    DataGridRight.Rows[4].Cells[1].Value = userConnectedSettings[selectedProfileIndex][4];
				    }

				    DataGridRight.Rows[5].Cells[1].Value = userConnectedSettings[selectedProfileIndex][5];
				    DataGridRight.Rows[6].Cells[1].Value = userConnectedSettings[selectedProfileIndex][6];

				    // Rows 1 to 6 become editable only while slot 0 holds the localized TIP_BACKUP
				    // text; any other value makes them read-only. Row 0's own read-only state is
				    // not changed here.
				    if (userConnectedSettings[selectedProfileIndex][0].Equals(Localization.GetLocalizedString(Strings.TIP_BACKUP)))
				    {
					    DataGridRight.Rows[1].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[2].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[3].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[4].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[5].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[6].Cells[1].ReadOnly = false;
				    }
				    else
				    {
					    DataGridRight.Rows[1].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[2].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[3].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[4].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[5].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[6].Cells[1].ReadOnly = true;
				    }
			    }
			    else if (cellSelect.RowIndex == 0)
			    {
				    // Entering left row 0 reads availableSettings.
				    DataGridRight.Rows[0].Cells[1].Value = availableSettings[selectedProfileIndex][0];

				    // Same rewrite of a stored VT_NETSERV value to VT_LAN, here made in
				    // availableSettings itself.
				    if ((type == 1) || (type == 2))
				    {
					    if (availableSettings[selectedProfileIndex][1].Equals(Localization.GetLocalizedString(Strings.VT_NETSERV)))
					    {
						    availableSettings[selectedProfileIndex][1] = Localization.GetLocalizedString(Strings.VT_LAN);
					    }
				    }

				    DataGridRight.Rows[1].Cells[1].Value = availableSettings[selectedProfileIndex][1];
				    DataGridRight.Rows[2].Cells[1].Value = availableSettings[selectedProfileIndex][2];
				    DataGridRight.Rows[3].Cells[1].Value = availableSettings[selectedProfileIndex][3];

				    if ((type == 6) || (type == 14))
				    {
					    if (mainConfigureForm.IsEnglish == false)
					    {
						    DataGridRight.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Strings.UNKNOWN);
					    }
					    else
					    {
						    DataGridRight.Rows[4].Cells[1].Value = availableSettings[selectedProfileIndex][4];
					    }
				    }
				    else
				    {
					    DataGridRight.Rows[4].Cells[1].Value = availableSettings[selectedProfileIndex][4];
				    }

				    DataGridRight.Rows[5].Cells[1].Value = availableSettings[selectedProfileIndex][5];
				    DataGridRight.Rows[6].Cells[1].Value = availableSettings[selectedProfileIndex][6];

				    // Same editable rule: rows 1 to 6 open only when availableSettings slot 0
				    // equals the localized TIP_BACKUP text.
				    if (availableSettings[selectedProfileIndex][0].Equals(Localization.GetLocalizedString(Strings.TIP_BACKUP)))
				    {
					    DataGridRight.Rows[1].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[2].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[3].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[4].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[5].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[6].Cells[1].ReadOnly = false;
				    }
				    else
				    {
					    DataGridRight.Rows[1].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[2].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[3].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[4].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[5].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[6].Cells[1].ReadOnly = true;
				    }
			    }
			    else if (cellSelect.RowIndex == 2)
			    {
				    // Entering left row 2 reads userPresentingSettings.
				    DataGridRight.Rows[0].Cells[1].Value = userPresentingSettings[selectedProfileIndex][0];

				    // Same VT_NETSERV to VT_LAN rewrite, stored back into userPresentingSettings.
				    if ((type == 1) || (type == 2))
				    {
					    if (userPresentingSettings[selectedProfileIndex][1].Equals(Localization.GetLocalizedString(Strings.VT_NETSERV)))
					    {
						    userPresentingSettings[selectedProfileIndex][1] = Localization.GetLocalizedString(Strings.VT_LAN);
					    }
				    }

				    DataGridRight.Rows[1].Cells[1].Value = userPresentingSettings[selectedProfileIndex][1];
				    DataGridRight.Rows[2].Cells[1].Value = userPresentingSettings[selectedProfileIndex][2];
				    DataGridRight.Rows[3].Cells[1].Value = userPresentingSettings[selectedProfileIndex][3];

				    if ((type == 6) || (type == 14))
				    {
					    if (mainConfigureForm.IsEnglish == false)
					    {
						    DataGridRight.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Strings.UNKNOWN);
					    }
					    else
					    {
						    DataGridRight.Rows[4].Cells[1].Value = userPresentingSettings[selectedProfileIndex][4];
					    }
				    }
				    else
				    {
					    DataGridRight.Rows[4].Cells[1].Value = userPresentingSettings[selectedProfileIndex][4];
				    }

				    DataGridRight.Rows[5].Cells[1].Value = userPresentingSettings[selectedProfileIndex][5];
				    DataGridRight.Rows[6].Cells[1].Value = userPresentingSettings[selectedProfileIndex][6];

				    // Same editable rule, driven by slot 0 of userPresentingSettings.
				    if (userPresentingSettings[selectedProfileIndex][0].Equals(Localization.GetLocalizedString(Strings.TIP_BACKUP)))
				    {
					    DataGridRight.Rows[1].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[2].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[3].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[4].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[5].Cells[1].ReadOnly = false;
					    DataGridRight.Rows[6].Cells[1].ReadOnly = false;
				    }
				    else
				    {
					    DataGridRight.Rows[1].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[2].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[3].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[4].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[5].Cells[1].ReadOnly = true;
					    DataGridRight.Rows[6].Cells[1].ReadOnly = true;
				    }
			    }

			    // Counts the visible rows among the first seven. Rows 0 to 2 are never hidden
			    // here, so the count normally falls between 3 and 7.
			    int rowNumber = 0;
			    for (int i = 0; i < 7; i++)
			    {
				    if (DataGridRight.Rows[i].Visible)
				    {
					    rowNumber++;
				    }
			    }

			    // Take into account of the border
			    if (rowNumber == 3)
			    {
				    // Each visible row is given 29 pixels. With type 3 (rows 0 to 3 visible) the
				    // count is 4 and the height is 4 * 29 + 1 = 117. With type 4 the count is 7,
				    // giving 204. An unlisted type gives 3, or 88. A count outside 3 to 7 leaves
				    // the height unchanged.
				    DataGridRight.Height = (rowNumber * 29) + 1;
			    }
			    else if (rowNumber == 4)
			    {
				    DataGridRight.Height = (rowNumber * 29) + 1;
			    }
			    else if (rowNumber == 5)
			    {
				    DataGridRight.Height = (rowNumber * 29) + 1;
			    }
			    else if (rowNumber == 6)
			    {
				    DataGridRight.Height = (rowNumber * 29) + 1;
			    }
			    else if (rowNumber == 7)
			    {
				    DataGridRight.Height = (rowNumber * 29) + 1;
			    }
		    }
		    catch (Exception)
		    {
		    }
	    }

	    private void DataGridRight_CellEnter(object sender, DataGridViewCellEventArgs e)
	    {
		    // Both grids need a current cell. The left row picks the state and the right row picks
		    // the setting. Left rows past 2 or right rows past 6 leave the captions unchanged.
		    int iRightCurrentRow = DataGridRight.CurrentCell.RowIndex;
		    int iLeftCurrentRow = DataGridLeft.CurrentCell.RowIndex;
		    switch (iLeftCurrentRow)
		    {
			    // Left row 0 tips: the right row index selects caption and tip keys in the order
			    // of right rows 0 to 6.
			    case 0:
				    if (iRightCurrentRow == 0)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_CURRENT_SETTINGS_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.NEXPECT_CURRENT_SETTINGS_IP);
				    }
				    else if (iRightCurrentRow == 1)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_BACKUP_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_ACCESS_IP_2);
				    }
				    else if (iRightCurrentRow == 2)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_INTRANET_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_ACCESS_IP_3);
				    }
				    else if (iRightCurrentRow == 3)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_SUBNETMASK);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_SUBNET_MASK_0);
				    }
				    else if (iRightCurrentRow == 4)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_TCPPORT);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_PORT_0);
				    }
				    else if (iRightCurrentRow == 5)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.UNIT_INEFFICACY_TIME);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.UNIT_INEFFICACY_TIME_4);
				    }
				    else if (iRightCurrentRow == 6)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_CLIENTTYPE);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.SERVER_VERSION);
				    }
				    break;
			    // Left row 1 uses the same captions as row 0, with tip keys of its own for each
			    // right row.
			    case 1:
				    if (iRightCurrentRow == 0)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_CURRENT_SETTINGS_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_ACCESS_IP_4);
				    }
				    else if (iRightCurrentRow == 1)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_BACKUP_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_ACCESS_IP_5);
				    }
				    else if (iRightCurrentRow == 2)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_INTRANET_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_ACCESS_IP_6);
				    }
				    else if (iRightCurrentRow == 3)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_SUBNETMASK);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_SUBNET_MASK_1);
				    }
				    else if (iRightCurrentRow == 4)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_TCPPORT);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_PORT_1);
				    }
				    else if (iRightCurrentRow == 5)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.UNIT_INEFFICACY_TIME);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.UNIT_INEFFICACY_TIME_5);
				    }
				    else if (iRightCurrentRow == 6)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_CLIENTTYPE);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.SERVER_VERSION_BAK);
				    }
				    break;
			    // Left row 2 again shares the captions, with its own tip keys for each right row.
			    case 2:
				    if (iRightCurrentRow == 0)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_CURRENT_SETTINGS_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_ACCESS_IP_7);
				    }
				    else if (iRightCurrentRow == 1)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_BACKUP_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_ACCESS_IP_1);
				    }
				    else if (iRightCurrentRow == 2)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_INTRANET_IP);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_ACCESS_IP_8);
				    }
				    else if (iRightCurrentRow == 3)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_SUBNETMASK);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.CURRENT_SUBNET_MASK_2);
				    }
				    else if (iRightCurrentRow == 4)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_FIXED_TCPPORT);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.TCP_PORT);
				    }
				    else if (iRightCurrentRow == 5)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.UNIT_INEFFICACY_TIME);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.UNIT_INEFFICACY_TIME_6);
				    }
				    else if (iRightCurrentRow == 6)
				    {
					    mainConfigureForm.combox1.Text = Localization.GetLocalizedString(Strings.DEVICEUNIT_CLIENTTYPE);
					    mainConfigureForm.LabelConncentTip.Text = Localization.GetLocalizedString(Strings.SEVER_VERSION_PUBLIC);
				    }
				    break;
		    }
	    }

	    /// <summary>
	    /// Runs once the edit of a right cell ends. Each row's combo is detached so its handlers
	    /// stop firing for later edits.
	    /// </summary>
	    private void DataGridRight_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	    {
		    try
		    {
			    // The edited row is read from the grid's current cell. The branch order (3 before
			    // 2) does not matter, since each branch tests a distinct row index.
			    cellSelect = DataGridRight.CurrentCell;
			    if (cellSelect.RowIndex == 0)
			    {
				    if (comboRow0Col1 != null)
				    {
					    // DataGridView reuses one editing combo control across combo cells. If
					    // these handlers stayed attached, they could react to a later edit of
					    // another row.
					    comboRow0Col1.SelectedIndexChanged -= OnModeCombo;
					    comboRow0Col1.DrawItem -= OnModeCombo;
					    // Setting DrawMode back to Normal stops the combo from raising DrawItem,
					    // so it draws its own items again.
					    comboRow0Col1.DrawMode = DrawMode.Normal;
				    }
			    }
			    else if (cellSelect.RowIndex == 1)
			    {
				    if (comboRow1Col1 != null)
				    {
					    // Row 1's combo gets the same detach steps as row 0, with its own handler.
					    comboRow1Col1.SelectedIndexChanged -= OnLineCombo;
					    comboRow1Col1.DrawItem -= OnLineCombo;
					    comboRow1Col1.DrawMode = DrawMode.Normal;
				    }
			    }
			    else if (cellSelect.RowIndex == 3)
			    {
				    if (comboRow3Col1 != null)
				    {
					    // Row 3's combo: same detach steps.
					    comboRow3Col1.SelectedIndexChanged -= OnSpeakerCombo;
					    comboRow3Col1.DrawItem -= OnSpeakerCombo;
					    comboRow3Col1.DrawMode = DrawMode.Normal;
				    }
			    }
			    else if (cellSelect.RowIndex == 2)
			    {
				    if (comboRow2Col1 != null)
				    {
					    // Row 2's combo: same detach steps.
					    comboRow2Col1.SelectedIndexChanged -= OnVolumeCombo;
					    comboRow2Col1.DrawItem -= OnVolumeCombo;
					    comboRow2Col1.DrawMode = DrawMode.Normal;
				    }
			    }
			    else if (cellSelect.RowIndex == 4)
			    {
				    if (comboRow4Col1 != null)
				    {
					    // Row 4's combo: same detach steps.
					    comboRow4Col1.SelectedIndexChanged -= OnSignalCombo;
					    comboRow4Col1.DrawItem -= OnSignalCombo;
					    comboRow4Col1.DrawMode = DrawMode.Normal;
				    }
			    }
			    else if (cellSelect.RowIndex == 5)
			    {
				    if (comboRow5Col1 != null)
				    {
					    // Row 5's combo: same detach steps.
					    comboRow5Col1.SelectedIndexChanged -= OnOnlineBlinkCombo;
					    comboRow5Col1.DrawItem -= OnOnlineBlinkCombo;
					    comboRow5Col1.DrawMode = DrawMode.Normal;
				    }
			    }
			    else if (cellSelect.RowIndex == 6)
			    {
				    if (comboRow6Col1 != null)
				    {
					    // Row 6's combo: same detach steps.
					    comboRow6Col1.SelectedIndexChanged -= OnOfflineBlinkCombo;
					    comboRow6Col1.DrawItem -= OnOfflineBlinkCombo;
					    comboRow6Col1.DrawMode = DrawMode.Normal;
				    }
			    }
		    }
		    catch
		    {
		    }
	    }

	    /// <summary>
	    /// With any handler attached, DataGridView does not show its default error dialog. This can
	    /// happen when a combo cell's value is missing from its items. Since the body leaves
	    /// ThrowException false, the error is dropped.
	    /// </summary>
	    private void DataGridRight_DataError(object sender, DataGridViewDataErrorEventArgs e)
	    {
	    }
    }
}
