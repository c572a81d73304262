using System.Windows.Forms;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        #region button handling
        /// <summary>
        /// Stop then Start resets the timer's countdown, so the next tick comes a full interval
        /// after this call rather than at the old schedule.
        /// </summary>
        private void RestartPollTimer()
        {
            뽐뻻.뼞뼓.Stop();
            뽐뻻.뼞뼓.Start();
        }

        private void StartAndRefreshStatus()
        {
            뽐뻻.뽄뽚.Start();

            // The same three calls as RefreshStatus, made right after the timer starts so the
            // status shows at once instead of waiting for the first tick.
            뽐뻻.뼳뽔.뻽();
            뽐뻻.뼳뽔.뼆();
            뽐뻻.뼳뽔.뽓();

            // The extra call runs only when the count is positive; at zero it is skipped.
            if (뽐뻻.뼳뼳 > 0)
                뽐뻻.뼳뽔.뻶();
        }

        private void RefreshStatus()
        {
            뽐뻻.뼳뽔.뻽();
            뽐뻻.뼳뽔.뼆();
            뽐뻻.뼳뽔.뽓();
        }

        private void StartConnectTimer()
        {
            뽐뻻.뽄뼯.Start();
        }

        private void SetSlackConnected()
        {
            뽐뼂.Enabled = false;
            뽐뼃.Enabled = false;
            뽐뼇.Enabled = true;
            // Replays the do-not-disturb handler with null sender and args, so the handler must
            // not use either.
            뽐뻻.checkBoxSlackDndMode_CheckedChanged(null, null);
        }

        private void SetSlackDisconnected()
        {
            뽐뼂.Enabled = true;
            뽐뼃.Enabled = true;
            뽐뼇.Enabled = false;
        }

        private void SetConnected()
        {
            뽐뼂.Enabled = false;
            뽐뼃.Enabled = false;
            뽐뼇.Enabled = true;
        }

        private void SetDisconnected()
        {
            뽐뼂.Enabled = true;
            뽐뼃.Enabled = true;
            뽐뼇.Enabled = false;
        }

        private void StartReconnectTimer()
        {
            뽐뻻.뼜뼬.Start();
        }

        private void SetConnectedAndResetBroken()
        {
            뽐뼂.Enabled = false;
            뽐뼇.Enabled = true;
            뽐뼃.Enabled = false;
            // Clears the broken flag only on a successful connect, so a later failure can set it
            // again.
            뽐뻻.뼳뼸.bConnectionBroken = false;
        }

        private void SetButtonsDisconnected()
        {
            뽐뼂.Enabled = true;
            뽐뼇.Enabled = false;
            뽐뼃.Enabled = true;
        }

        private void StartMonitorTimer()
        {
            뽐뻻.뽄뻻.Start();
        }

        private void StartMonitorAndSetConnected()
        {
            뽐뻻.뽄뻻.Start();
            뽐뼂.Enabled = false;
            뽐뼇.Enabled = true;
            뽐뼃.Enabled = false;
        }

        /// <summary>
        /// Connect and disconnect buttons are always set as opposites, so exactly one action is
        /// offered.
        /// </summary>
        private void SetMonitorDisconnected()
        {
            뽐뼂.Enabled = true;
            뽐뼇.Enabled = false;
            뽐뼃.Enabled = true;
        }
        #endregion
    }
}
