/*
 * Prepares the Skype for Business side of the configure form and draws its grids. Initialize
 * localizes the option lists in place, gives each per-device settings array fresh string rows,
 * takes the contact and command grids from mainConfigureForm and attaches their event handlers, so
 * mainConfigureForm must be set before it runs. The two paint handlers draw cells without a focus
 * rectangle. Log writes only when SfbDebug is on, and setSelfViewVisibility shows or hides the
 * last command row once the grid holds ten rows.
 */
using System.Windows.Forms;

using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;



namespace TalveVo
{
    public partial class SkypeForBusinessApp
    {
        public MainConfigureForm mainConfigureForm;
        internal bool sfbActive;

        /// <summary>
        /// The first group runs 0 to 9 and the COMMAND_ group runs 0 to 7, so values repeat across
        /// the two groups; START_LYNC stands apart at 10.
        /// </summary>
        const byte PARTICIPANT_NAME = 0;
        const byte CALL_BUTTON = 1;
        const byte VOICE_BUTTON = 2;
        const byte VIDEO_BUTTON = 3;
        const byte HOLD_BUTTON = 4;
        const byte HANGUP_BUTTON = 5;
        const byte APPLICATION_SHARE = 6;
        const byte DIAL_NUMBER = 7;
        const byte INSTANT_MESSAGE = 8;
        const byte PARTICIPANT_INFO = 9;
        const byte COMMAND_0 = 0;
        const byte COMMAND_1 = 1;
        const byte COMMAND_2 = 2;
        const byte COMMAND_3 = 3;
        const byte COMMAND_4 = 4;
        const byte COMMAND_5 = 5;
        const byte COMMAND_6 = 6;
        const byte COMMAND_7 = 7;
        const byte START_LYNC = 10;

        const byte MAX_TRIES = 50;
        ComboBox Status,
            Acknowledge, Call, CallMode, NewIncomingCall, Hold, CallHungup, ApplicationShare,
            Available, CallComplete;

        DataGridViewCell currCell;

        ContactAvailability currentContactStatus;
        internal bool AlarmOn;
        DataGridView contactGridView, commandGridView;

        internal bool lyncStartFailureHandled = false;

        /// <summary>
        /// Starts null, and Initialize does not assign it.
        /// </summary>
        public LyncClient _LyncClient = null;
        bool hookedSfb;
        internal bool papi_init;
        bool SfbDebug;

        internal bool platformStatusState = false;
        bool login_ok = false;
        

        /// <summary>
        /// Localizes every option array in place, so calling it a second time would pass already
        /// localized text back into the lookup. The option arrays and brightnessLevels through dndSettings
        /// are never allocated here and must exist before the call, or the loops throw
        /// NullReferenceException.
        /// </summary>
        public void Initialize()
        {
            // Localize the box contents
            for (int i = 0; i < optionList1.Length; i++)
                optionList1[i] = Localization.GetLocalizedString(optionList1[i]);
            for (int i = 0; i < optionList2.Length; i++)
                optionList2[i] = Localization.GetLocalizedString(optionList2[i]);
            for (int i = 0; i < optionList3.Length; i++)
                optionList3[i] = Localization.GetLocalizedString(optionList3[i]);
            for (int i = 0; i < optionList4.Length; i++)
                optionList4[i] = Localization.GetLocalizedString(optionList4[i]);
            for (int i = 0; i < optionList5.Length; i++)
                optionList5[i] = Localization.GetLocalizedString(optionList5[i]);
            for (int i = 0; i < optionList6.Length; i++)
                optionList6[i] = Localization.GetLocalizedString(optionList6[i]);
            for (int i = 0; i < optionList7.Length; i++)
                optionList7[i] = Localization.GetLocalizedString(optionList7[i]);
            for (int i = 0; i < optionList12.Length; i++)
                optionList12[i] = Localization.GetLocalizedString(optionList12[i]);
            for (int i = 0; i < optionList14.Length; i++)
                optionList14[i] = Localization.GetLocalizedString(optionList14[i]);
            for (int i = 0; i < optionList9.Length; i++)
                optionList9[i] = Localization.GetLocalizedString(optionList9[i]);
            for (int i = 0; i < optionList10.Length; i++)
                optionList10[i] = Localization.GetLocalizedString(optionList10[i]);
            for (int i = 0; i < optionList11.Length; i++)
                optionList11[i] = Localization.GetLocalizedString(optionList11[i]);
            for (int i = 0; i < optionList8.Length; i++)
                optionList8[i] = Localization.GetLocalizedString(optionList8[i]);
            // Each outer per-device array needs at least MainConfigureForm.MAX_NUM_RADIO_BUTTONS slots. Brightness
            // and flash speed rows hold 7 entries and the rest hold 10, and any index into them must stay
            // below those sizes.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // Each call builds new rows, so any values held in these arrays from an earlier
                // call are discarded.
                brightnessLevels[i] = new string[7];
                flashSpeeds[i] = new string[7];
                incomingCallSettings[i] = new string[10];
                incomingImSettings[i] = new string[10];
                onCallSettings[i] = new string[10];
                availableSettings[i] = new string[10];
                awaySettings[i] = new string[10];
                busySettings[i] = new string[10];
                dndSettings[i] = new string[10];
            }

            // mainConfigureForm and both of its grids must already exist, or the event
            // subscriptions below throw NullReferenceException.
            contactGridView = mainConfigureForm.SfbContactGridView;
            commandGridView = mainConfigureForm.SfbCommandGridView;
            //Add datagridview allocation...
            contactGridView.CellEnter += new DataGridViewCellEventHandler(OnStatusCellSelected);
            commandGridView.CellEnter += new DataGridViewCellEventHandler(SettingsGrid_CellEnter);
            commandGridView.CellEndEdit += new DataGridViewCellEventHandler(SettingsGrid_CellEndEdit);


            commandGridView.DataError += new DataGridViewDataErrorEventHandler(SettingsGrid_DataError);
            commandGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(SettingsGrid_EditingControlShowing);
            contactGridView.CellPainting += new DataGridViewCellPaintingEventHandler(CommandsContact_CellPainting2);
            commandGridView.CellPainting += new DataGridViewCellPaintingEventHandler(CommandsContact_CellPainting);
        }
        /// <summary>
        /// Messages are dropped unless SfbDebug is true, and nothing is kept for later.
        /// </summary>
        private void Log(string e)
        {
            if (!SfbDebug)
            {
                return;
            }
            Logger.WriteToLog(e);
        }

        private void CommandsContact_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Every row's height is reset to 25 pixels each time any cell paints, so a height set
            // elsewhere on this grid is lost at the next repaint. The loop walks all rows for
            // every painted cell.
            foreach (DataGridViewRow row in commandGridView.Rows)
            {
                row.Height = 25;
            }
            // Masking out Focus still paints the background, border, content and selection, but
            // not the focus rectangle. Setting Handled stops the grid from painting the cell again
            // in its default way.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }
        private void CommandsContact_CellPainting2(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Draws the contact grid the same way as the command grid, but leaves row heights
            // alone.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        internal void setSelfViewVisibility(bool visible)
        {
            // Only a grid with exactly ten rows is changed, and then only row 9, its last row.
            // With a null grid, as before Initialize, or with any other row count, the call does
            // nothing.
            if (commandGridView != null && commandGridView.Rows != null && commandGridView.Rows.Count == 10)
                commandGridView.Rows[9].Visible = visible;
        }
    }

}
