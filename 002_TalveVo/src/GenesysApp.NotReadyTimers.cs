/*
 * Starts and stops the two countdowns held on mainConfigureForm, workTimer and NotReadyOnlyTimer.
 * Two methods set an interval in minutes and start one timer each. Every other method stops both
 * timers, so calling any of them cancels whichever countdown is pending. Both intervals come from
 * fields of the wider class and are read at the moment of the call.
 */
using System;
using Blynclight;

namespace TalveVo
{
    public partial class GenesysApp
    {
        /// <summary>
        /// Stopping a timer that is not running has no effect, so this is harmless when no
        /// countdown is pending.
        /// </summary>
        private void ProcessWorkTimerOnLogOff()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        /// <summary>
        /// Interval is set before Start, so the first tick already uses the new length.
        /// </summary>
        private void ProcessWorkTimerInterval()
        {
            // The field value is scaled as minutes: 5 gives 5 * 60 * 1000 = 300000 ms.
            mainConfigureForm.workTimer.Interval = iTokenWaitSeconds * 60 * 1000;
            mainConfigureForm.workTimer.Start();
        }

        private void NotReadyOnlyTimerInterval()
        {
            // The same minute-to-millisecond scaling, taken from iTokenRetryCount: 2 gives 120000
            // ms.
            mainConfigureForm.NotReadyOnlyTimer.Interval = iTokenRetryCount * 60 * 1000; //milliseconds
            mainConfigureForm.NotReadyOnlyTimer.Start();
        }

        private void StopLogWorking()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void WorkWhenStop()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void HotNotReadyT1()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        /// <summary>
        /// Like the other methods below, this only stops both timers and starts nothing.
        /// </summary>
        private void NotReadyT1OnlyTimerIntervalStart()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void TellSupervisor()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void HotNotReadyT2()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void HotNotReadyT3()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void NotReadyT2OnlyTimerIntervalStart()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void StopAllTimers()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }
    }
}
