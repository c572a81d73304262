/*
 * Keeps per-side setting tables, fixed lists of names and four status strings, and moves the app
 * from one status to the next. ApplyPendingStatus reads pendingStatus and moves currentStatus into
 * previousStatus. It then sets hasPriority and calls UpdateDeviceStatus only when the status
 * really changed. RevertStatus undoes one such step. EnableGrid and DisableGrid switch the device
 * grid, and enabling also depends on a flag in mainConfigureForm.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Starts at -1, which lies outside the 0-based range of slots in the per-side tables
        /// below.
        /// </summary>
        internal int listeningSide = -1;

        /// <summary>
        /// Each per-side table has one slot per side, sized from MainConfigureForm.MAX_NUM_RADIO_BUTTONS, and the
        /// inner arrays start as null until they are filled.
        /// </summary>
        private string[][] lineNames = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        private string[][] devicesBySide = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] incomingCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] incomingImSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] doNotDisturbSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        string[] rightLineTemplate = { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        /// <summary>
        /// Has the same entries as rightLineTemplate, in the same order, with one extra entry
        /// inserted second, so it holds seven entries instead of six.
        /// </summary>
        string[] userLineTemplate = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        string[] autoAnswerCodeNames = { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
        string[] optionCodeNames = { a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
        string[] callCodeNames = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
        /// <summary>
        /// Begins with the first ten entries of callCodeNames in order and adds four more. It ends
        /// with the same last entry as callCodeNames and dialCodeNames, for fifteen entries in all.
        /// </summary>
        string[] extendedCallCodeNames = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
        string[] dialCodeNames = { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
        string[] actionCodeNames = { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
        string[] toggleCodeNames = { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
        string[] modeNames = { a.eg.뼯(), a.eg.뻽뼂() };
        /// <summary>
        /// Holds the six values that ApplyPendingStatus matches, apart from the starting status
        /// value.
        /// </summary>
        string[] presenceStates = { a.eg.뼆뻧(), a.eg.뻽뼱(), a.eg.뼆뽐(), a.eg.뼆뼍(), a.eg.뻽뼕(), a.eg.뼆뻵() };


        /// <summary>
        /// All four start with the same value, which ApplyPendingStatus handles in its last branch.
        /// Applying that value first therefore leaves currentStatus unchanged and skips
        /// UpdateDeviceStatus.
        /// </summary>
        internal string previousStatus = a.eg.뼆뼆(), currentStatus = a.eg.뼆뼆(), pendingStatus = a.eg.뼆뼆(), fallbackStatus = a.eg.뼆뼆();

        internal string userDisplayName = a.eg.뼾();


        public string GetUserDisplayName() { return userDisplayName; }

        internal void EnableGrid()
        {
            // The grid is enabled only while mainConfigureForm.bManageDeviceIndependentlyInPhonesForm is true, whereas DisableGrid
            // applies unconditionally.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                m_GridViewDevInfo.Enabled = true;
        }

        internal void DisableGrid()
        {
            m_GridViewDevInfo.Enabled = false;
        }

        internal void UpdateState(bool value)
        {

        }

        /// <summary>
        /// Each matching branch copies currentStatus into previousStatus before overwriting it. A
        /// pendingStatus that matches none of the seven values changes nothing. The == operator
        /// compares string contents. Example: if currentStatus and pendingStatus both equal
        /// a.eg.뼆뽐(), then previousStatus gets that value too and hasPriority becomes true. The
        /// method returns before it reaches UpdateDeviceStatus.
        /// </summary>
        internal void ApplyPendingStatus()
        {
            string status = pendingStatus;
            // A null pendingStatus leaves every field as it is.
            if (status == null)
                return;

            if (status == a.eg.뻽뼱())
            {
                previousStatus = currentStatus;
                currentStatus = a.eg.뻽뼱();
                hasPriority = true;
                // Only this branch replaces pendingStatus, using fallbackStatus, so the next call
                // applies the fallback. The other branches keep pendingStatus, so a repeated call
                // applies the same status again and returns early.
                pendingStatus = fallbackStatus;
                if (previousStatus.Equals(currentStatus))
                    return;
                UpdateDeviceStatus();
            }
            else if (status == a.eg.뼆뻧())
            {
                previousStatus = currentStatus;
                currentStatus = a.eg.뼆뻧();
                hasPriority = true;
                if (previousStatus.Equals(currentStatus))
                    return;
                UpdateDeviceStatus();
            }
            else if (status == a.eg.뼆뻵())
            {
                previousStatus = currentStatus;
                currentStatus = a.eg.뼆뻵();
                hasPriority = true;
                if (previousStatus.Equals(currentStatus))
                    return;
                UpdateDeviceStatus();
            }
            else if (status == a.eg.뼆뽐())
            {
                previousStatus = currentStatus;
                currentStatus = a.eg.뼆뽐();
                hasPriority = true;
                if (previousStatus.Equals(currentStatus))
                    return;
                UpdateDeviceStatus();
            }
            else if (status == a.eg.뼆뼍())
            {
                previousStatus = currentStatus;
                currentStatus = a.eg.뼆뼍();
                // hasPriority is set to true for the first four statuses and false for this one and the two
                // after it; the flag is assigned even when the status did not change.
                hasPriority = false;
                if (previousStatus.Equals(currentStatus))
                    return;
                UpdateDeviceStatus();
            }
            else if (status == a.eg.뻽뼕())
            {
                previousStatus = currentStatus;
                currentStatus = a.eg.뻽뼕();
                hasPriority = false;
                if (previousStatus.Equals(currentStatus))
                    return;
                UpdateDeviceStatus();
            }
            else if (status == a.eg.뼆뼆())
            {
                previousStatus = currentStatus;
                currentStatus = a.eg.뼆뼆();
                hasPriority = false;
                if (!previousStatus.Equals(currentStatus))
                {
                    UpdateDeviceStatus();
                }
            }
        }

        /// <summary>
        /// Restores the status saved by the last ApplyPendingStatus step, then resets
        /// previousStatus to the value userDisplayName starts with. A second call in a row
        /// therefore sets currentStatus to that value. Unlike ApplyPendingStatus, this calls
        /// UpdateDeviceStatus even when nothing changed.
        /// </summary>
        internal void RevertStatus()
        {
            currentStatus = previousStatus;
            previousStatus = a.eg.뼾();
            UpdateDeviceStatus();
        }

        internal void Stop()
        {
        }
    }
}
