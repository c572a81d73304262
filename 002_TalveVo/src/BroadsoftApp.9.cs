using System;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        internal void Disable()
        {
            mainConfigureForm.IPAddressString.Enabled = false;
            mainConfigureForm.PhoneNumberString.Enabled = false;
            뻽뼈.Enabled = false;
            뻽뼘.Enabled = false;
            mainConfigureForm.stopLorrenex.Enabled = false;
            mainConfigureForm.restartLorrenex.Enabled = false;
            mainConfigureForm.trayIcon.Stop();
            뽒();
            // 뼅 is cleared after 뽒() runs and before 뽓() runs.
            뼅 = false;
            뽓();
        }


        internal void OnStatusChanged()
        {
            ActivateMatchingDevices();
            Refresh();
        }

        internal void OnStatusUpdated()
        {
            ActivateMatchingDevices();
            Refresh();
        }
        internal void ResetAll()
        {
            뻽뼌 = TalveVo.a.eg.뼆뼆();
            뻽뽚 = TalveVo.a.eg.뼆뼆();
            뻽뼒 = false;
            // 뻽뼨 gets the same value as 뻽뽚 here. ResetIfActive and ResetAndRestart instead call
            // eg.뼆뼆() a second time for it.
            뻽뼨 = 뻽뽚;
            ActivateMatchingDevices();
            뽓();
        }


        internal void ResetIfActive()
        {
            뻽뽚 = TalveVo.a.eg.뼆뼆();
            뻽뼨 = TalveVo.a.eg.뼆뼆();
            뻽뼒 = false;
            // The 뻾 and 뼆 calls and the form flag clearing run only while 뼅 is true. Disable sets
            // 뼅 to false, so after it this method only resets the three fields.
            if (뼅)
            {
                뻾();
                if (mainConfigureForm.뻰뻩)
                {
                    mainConfigureForm.뻰뻩 = false;
                }

                if (mainConfigureForm.뻰뼺)
                {
                    mainConfigureForm.뻰뼺 = false;
                }
                뼆();
            }
        }


        internal void ResetStatus()
        {
            뻽뽚 = TalveVo.a.eg.뼆뼆();
            뻽뼒 = false;
            뻽뼨 = 뻽뽚;
            ActivateMatchingDevices();
            뽓();
        }

        internal void ResetAndRestart()
        {
            뻽뽚 = TalveVo.a.eg.뼆뼆();
            뻽뼨 = TalveVo.a.eg.뼆뼆();
            뻽뼒 = false;
            뻾();
            뼆();
        }

        internal void Refresh()
        {
            뽓();
        }

        /// <summary>
        /// Flags every device slot whose 뼓뻡 text contains the value from eg.뻽뼴(). It sets 뼓뼍 before
        /// calling 뻽() and 뼓뼙 before calling 뽓(), so each call runs with its flag already set.
        /// </summary>
        internal void ActivateMatchingDevices()
        {
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
            {
                // The null-or-empty check comes first so Contains is never called on a null 뼓뻡.
                // Slots with no value never match.
                if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡) && mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(TalveVo.a.eg.뻽뼴()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼍 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뻽();
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼙 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뽓();
                }
            }
        }

        /// <summary>
        /// Does the same matching as ActivateMatchingDevices but only calls Set on each matching
        /// device's 뼓뼭. No flags are changed.
        /// </summary>
        internal void SignalMatchingDevices()
        {
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
            {
                if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡) && mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(TalveVo.a.eg.뻽뼴()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼭.Set();
                }
            }
        }
    }
}
