using System.Windows.Forms;

using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using Microsoft.Lync.Model.Extensibility;


using FlaUI.Core;
using FlaUI.UIA3;
using FlaUI.Core.Conditions;
using FlaUI.Core.Definitions;
using FlaUI.Core.AutomationElements;
using FlaUI.Core.WindowsAPI;
using FlaUI.Core.Input;

namespace TalveVo
{
    public partial class SkypeForBusinessApp
    {
        public MainConfigureForm mainConfigureForm;
        internal bool sfbActive;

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

        public LyncClient _LyncClient = null;
        bool hookedSfb;
        internal bool papi_init;
        bool SfbDebug;

        internal bool platformStatusState = false;
        bool login_ok = false;
        string[][] lastStatus;
        string[][] lastCall;
        internal string[][] lastNewIncomingCall;
        internal string[][] lastHold;
        internal string[][] lastHangup;
        internal string[][] lastAAshare;
        internal string[][] lastUserStatus;
        internal string[][] lastAck;
        internal string[][] lastFECC;
        
        string[] status0;
        string[] status1;
        string[] status2;
        string[] status3;
        string[] status4;
        string[] status5;
        string[] status6;
        string[] acknowledge;
        string[] call;
        string[] callmode;
        string[] newIncomingCall;
        string[] hold;
        string[] hangup;

        /// <summary>
        /// Localizes every option array in place, so calling it a second time would pass already
        /// localized text back into the lookup. The status arrays and lastStatus through lastFECC
        /// are never allocated here and must exist before the call, or the loops throw
        /// NullReferenceException.
        /// </summary>
        public void Initialize()
        {
            // Localize the box contents
            for (int i = 0; i < status0.Length; i++)
                status0[i] = Localization.GetLocalizedString(status0[i]);
            for (int i = 0; i < status1.Length; i++)
                status1[i] = Localization.GetLocalizedString(status1[i]);
            for (int i = 0; i < status2.Length; i++)
                status2[i] = Localization.GetLocalizedString(status2[i]);
            for (int i = 0; i < status3.Length; i++)
                status3[i] = Localization.GetLocalizedString(status3[i]);
            for (int i = 0; i < status4.Length; i++)
                status4[i] = Localization.GetLocalizedString(status4[i]);
            for (int i = 0; i < status5.Length; i++)
                status5[i] = Localization.GetLocalizedString(status5[i]);
            for (int i = 0; i < status6.Length; i++)
                status6[i] = Localization.GetLocalizedString(status6[i]);
            for (int i = 0; i < hold.Length; i++)
                hold[i] = Localization.GetLocalizedString(hold[i]);
            for (int i = 0; i < hangup.Length; i++)
                hangup[i] = Localization.GetLocalizedString(hangup[i]);
            for (int i = 0; i < call.Length; i++)
                call[i] = Localization.GetLocalizedString(call[i]);
            for (int i = 0; i < callmode.Length; i++)
                callmode[i] = Localization.GetLocalizedString(callmode[i]);
            for (int i = 0; i < newIncomingCall.Length; i++)
                newIncomingCall[i] = Localization.GetLocalizedString(newIncomingCall[i]);
            for (int i = 0; i < acknowledge.Length; i++)
                acknowledge[i] = Localization.GetLocalizedString(acknowledge[i]);
            // Each outer per-device array needs at least MainConfigureForm.IdLoop slots. Status
            // and call rows hold 7 entries and the rest hold 10, and any index into them must stay
            // below those sizes.
            for (int i = 0; i < MainConfigureForm.IdLoop; i++)
            {
                lastStatus[i] = new string[7];
                lastCall[i] = new string[7];
                lastNewIncomingCall[i] = new string[10];
                lastHold[i] = new string[10];
                lastHangup[i] = new string[10];
                lastAAshare[i] = new string[10];
                lastUserStatus[i] = new string[10];
                lastAck[i] = new string[10];
                lastFECC[i] = new string[10];
            }

            // The grids come from the form, so mainConfigureForm must be set before Initialize
            // runs.
            contactGridView = mainConfigureForm.SfbContactGridView;
            commandGridView = mainConfigureForm.SfbCommandGridView;
            //Add datagridview allocation...
            contactGridView.CellEnter += new DataGridViewCellEventHandler(contactGridView_CellEnter);
            commandGridView.CellEnter += new DataGridViewCellEventHandler(commandGridView_CellEnter);
            commandGridView.CellEndEdit += new DataGridViewCellEventHandler(commandGridView_CellEndEdit);


            commandGridView.DataError += new DataGridViewDataErrorEventHandler(CommandGridView_DataError);
            commandGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(CommandGridView_EditingControlShowing);
            contactGridView.CellPainting += new DataGridViewCellPaintingEventHandler(CommandsContact_CellPainting2);
            commandGridView.CellPainting += new DataGridViewCellPaintingEventHandler(CommandsContact_CellPainting);
        }
        /// <summary>
        /// Messages are dropped unless SfbDebug is set, so building the message text still costs
        /// time even when nothing is written.
        /// </summary>
        private void Log(string e)
        {
            if (!SfbDebug)
            {
                return;
            }
            Logger.WriteToLog(e);
        }

        /// <summary>
        /// Every row's height is reset on each cell paint. This repeats the work for every cell,
        /// and with many rows it is costly, but it keeps rows added later at 25 pixels.
        /// </summary>
        private void CommandsContact_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            foreach (DataGridViewRow row in commandGridView.Rows)
            {
                row.Height = 25;
            }
            // Paints everything except the focus rectangle. Handled stops the grid from painting
            // the cell a second time with its default look.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }
        /// <summary>
        /// Same as the handler above but without the row height reset, because the contact grid
        /// keeps its own row heights.
        /// </summary>
        private void CommandsContact_CellPainting2(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        internal void setSelfViewVisibility(bool visible)
        {
            // Row 9 is only touched when the grid has exactly 10 rows. With any other count the
            // call does nothing, so adding or removing a command row silently disables this
            // toggle.
            if (commandGridView != null && commandGridView.Rows != null && commandGridView.Rows.Count == 10)
                commandGridView.Rows[9].Visible = visible;
        }
    }

}
