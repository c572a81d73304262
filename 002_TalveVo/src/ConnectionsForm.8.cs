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
        /// Expects state to be a boxed bool, as used for thread-pool callbacks. Any other type
        /// makes the cast throw, and the empty catch swallows it.
        /// </summary>
        private void ConnectRingCentral(object state)
        {
            try
            {
                bool flag = (bool)state;
                뽐뻻.뼳뼻.뼬뼒 = true;
                // BeginInvoke queues the UI update on the form's thread without waiting, so the
                // connect call below is not held up by the UI.
                뽐뻻.BeginInvoke(new Action(뻽뼙));
                bool flag2 = 뽐뻻.뼳뼻.뼾(flag);
                뽐뻤 = a.eg.뼯();
                뼤();
                if (flag2)
                {
                    bRngConnectedNow = true;
                    뽐뻻.BeginInvoke(new Action(뻽뼥));
                    return;
                }
                bRngConnectedNow = false;
                뽐뻻.BeginInvoke(new Action(뻽뼤));
            }
            catch (Exception)
            {
            }
            뽐뻻.뼳뼻.뼬뼒 = false;
        }
        /// <summary>
        /// This sets control Enabled properties directly, so it must run on the form's UI thread.
        /// </summary>
        internal void DisconnectRingCentral()
        {
            뽐뻻.뼳뼻.뻽(true);
            뽐뻻.뽄뻻.Stop();
            뽐뼂.Enabled = true;
            뽐뼇.Enabled = false;
            뽐뼃.Enabled = true;
            bRngConnectedNow = false;
            뽐뻤 = a.eg.뻽뼂();
        }
        internal void RestoreConnection1()
        {
            // A connection is restored only when its remember flag is set and the stored value
            // equals the current a.eg.뼯() result.
            if (뼤뼴 && 뽐뻤.Equals(a.eg.뼯()))
            {
                뼙(true);
            }
        }
        internal void RestoreConnection2()
        {
            if (뼤뼠 && 뽐뼜.Equals(a.eg.뼯()))
            {
                뻽(true);
            }
        }
        internal void RestoreConnection3()
        {
            if (뼤뻷 && 뽐뼋.Equals(a.eg.뼯()))
            {
                뽓(true);
            }
        }
        internal void RestoreRingCentralConnection()
        {
            if (뼤뼔 && 뽐뽄.Equals(a.eg.뼯()))
            {
                ConnectRingCentral(true);
            }
        }
        internal void RestoreConnection5()
        {
            if (뼤뽉 && 뽐뼾.Equals(a.eg.뼯()))
            {
                뻡(true);
            }
        }
        internal void RestoreConnection6()
        {
            // Unlike the other restores, this one checks no stored value and calls 뽄 before
            // reconnecting.
            if (뼤뽝)
            {
                뽐뻻.뼳뼚.뽄();
                뼍(true);
            }
        }
        private void OnLinkClicked(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(a.eg.뻰뽜());
        }
        private string GetUserEmail(int timeout)
        {
            new Thread(ReadUserEmail)
            {
                Priority = ThreadPriority.Normal
            }.Start();
            뽐뻨.Reset();
            // Waits at most timeout milliseconds. If the reader has not finished, the return value
            // is whatever 뽐뽑 already held.
            뽐뻨.WaitOne(timeout);
            return 뽐뽑;
        }
        private void ReadUserEmail()
        {
            try
            {
                뽐뽑 = UserPrincipal.Current.EmailAddress;
            }
            catch (Exception)
            {
                // If the directory lookup fails, a fallback value is stored so callers still
                // receive something.
                뽐뽑 = a.eg.뼾();
            }
            뽐뻨.Set();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && 뽐뻫 != null)
            {
                뽐뻫.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
