/*
 * Handles the RingCentral side of the connections form. It marks the connection as dropped and
 * resets the dialog buttons, and opens a link through the shell. It also reads the current user
 * principal's email on a worker thread, which GetUserEmail waits on through userEmailReadHandle.
 */
namespace TalveVo
{
    using System;
    using System.DirectoryServices.AccountManagement;
    using System.Management;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ConnectionsForm : Form
    {
        /// <summary>
        /// Leaves the dialog in a disconnected state, with OK and Apply usable and Cancel not.
        /// </summary>
        internal void DisconnectRingCentral()
        {
            okButton.Enabled = true;
            cancelButton.Enabled = false;
            applyButton.Enabled = true;
            bRngConnectedNow = false;
            ringCentralConnectionTriedLastTime = a.eg.뻽뼂();
        }
        private void OnLinkClicked(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(a.eg.뻰뽜());
        }
        /// <summary>
        /// The worker writes the shared userEmail field and then signals userEmailReadHandle, which
        /// this method waits on.
        /// </summary>
        private string GetUserEmail(int timeout)
        {
            new Thread(ReadUserEmail)
            {
                Priority = ThreadPriority.Normal
            }.Start();
            userEmailReadHandle.Reset();
            // Waits at most timeout milliseconds. If the reader has not finished, the return value
            // is whatever userEmail already held.
            userEmailReadHandle.WaitOne(timeout);
            return userEmail;
        }
        private void ReadUserEmail()
        {
            try
            {
                // Any exception while reading the principal's address is swallowed and replaced by
                // a.eg.뼾().
                userEmail = UserPrincipal.Current.EmailAddress;
            }
            catch (Exception)
            {
                userEmail = a.eg.뼾();
            }
            // Signals on both the success and failure paths, so a waiting GetUserEmail can return
            // before its timeout.
            userEmailReadHandle.Set();
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
