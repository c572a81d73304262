/*
 * Switches the form's OK, Apply and Cancel buttons between two states: in the connected state OK
 * and Apply are disabled and Cancel is enabled, and in the disconnected state it is the reverse.
 * Every method here sets one of these two states, and only SetConnectedAndResetBroken changes
 * anything beyond the buttons.
 */
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        #region button handling
        /// <summary>
        /// Sets the same connected state as SetConnected, and SetSlackDisconnected below matches
        /// SetDisconnected.
        /// </summary>
        private void SetSlackConnected()
        {
            okButton.Enabled = false;
            applyButton.Enabled = false;
            cancelButton.Enabled = true;
        }

        private void SetSlackDisconnected()
        {
            okButton.Enabled = true;
            applyButton.Enabled = true;
            cancelButton.Enabled = false;
        }

        private void SetConnected()
        {
            okButton.Enabled = false;
            applyButton.Enabled = false;
            cancelButton.Enabled = true;
        }

        private void SetDisconnected()
        {
            okButton.Enabled = true;
            applyButton.Enabled = true;
            cancelButton.Enabled = false;
        }

        /// <summary>
        /// After setting the connected buttons, this clears bConnectionBroken on
        /// mainConfigureForm's genesysApp, so that flag no longer reports a broken connection.
        /// </summary>
        private void SetConnectedAndResetBroken()
        {
            okButton.Enabled = false;
            cancelButton.Enabled = true;
            applyButton.Enabled = false;
            mainConfigureForm.genesysApp.bConnectionBroken = false;
        }

        private void SetButtonsDisconnected()
        {
            okButton.Enabled = true;
            cancelButton.Enabled = false;
            applyButton.Enabled = true;
        }

        private void StartMonitorAndSetConnected()
        {
            okButton.Enabled = false;
            cancelButton.Enabled = true;
            applyButton.Enabled = false;
        }

        private void SetMonitorDisconnected()
        {
            okButton.Enabled = true;
            cancelButton.Enabled = false;
            applyButton.Enabled = true;
        }
        #endregion
    }
}
