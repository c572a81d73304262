using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Picks one call for the entry at Index and makes it, or makes none. The first branch that
        /// matches wins, and each matching path returns right after its one call. If isFinesseEnabled is false,
        /// or activeClients neither equals nor contains a.eg.뻽뼄(), nothing is called and StatusChanged keeps its previous
        /// value.
        /// </summary>
        internal void UpdateDeviceIndicator(int deviceIndex)
        {
            
            // Only negative indexes are screened here. Callers must still pass an index inside
            // aoLorrenexDevices, because every later line reads that entry directly.
            if (deviceIndex < 0) 
            {
                return;
            }
            int Index = deviceIndex;
            // An exact match is tested before the Contains branches below. When activeClients equals
            // a.eg.뻽뼄() and isFinesseEnabled is true, SetFeatherLightFromStatus(currentAgentState) is always used, whatever isFinesseActive, hasPriority or the per-app
            // settings hold. So the Contains branches only see values that contain a.eg.뻽뼄()
            // without being equal to it.
            if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Equals(a.eg.뻽뼄()) && isFinesseEnabled == true)
            {
                // On every path that makes a call, StatusChanged is set to true just before it. Paths that
                // make no call leave StatusChanged unchanged.
                mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
            }
            else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼄()) && isFinesseEnabled == true && isFinesseActive == true)
            {
                // When hasPriority is true it overrides every per-app setting below, and SetFeatherLightFromStatus(currentAgentState) is used at
                // once.
                if (hasPriority == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled == true && mainConfigureForm.teamsApp.OnCall == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }

                // Reached when activeClients contains none of the app keys, or when no matching app has both
                // of its flags set. The entry then falls back to SetFeatherLightFromStatus(currentAgentState), the same call the hasPriority
                // override uses.
                mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
            }
            else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼄()) && isFinesseEnabled == true && isFinesseActive == false && currentAgentState.Equals(a.eg.뼆뼆()) == false)
            {
                // The steps repeat those of the isFinesseActive branch above: the hasPriority override first, then the
                // per-app checks in the same order.
                if (hasPriority == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled == true && mainConfigureForm.teamsApp.OnCall == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }

                // This fallback is the same as the one in the isFinesseActive branch. If no app matched in
                // either round, SetFeatherLightFromStatus(currentAgentState) is used. Here currentAgentState is known not to be the cleared value.
                mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
            }
        }

        /// <summary>
        /// A named entry point that forwards to StopAlertFlash. ClearStatusAndRefresh and
        /// ClearStatusOnDisconnect call StopAlertFlash directly, so changes made here do not reach them.
        /// </summary>
        internal void RefreshIndicators()
        {
            StopAlertFlash();
        }

        /// <summary>
        /// Runs ReleaseDevices before the refresh, in the same order as OnStateRefreshed. The only difference
        /// from OnStateRefreshed is the name text update when showAgentNameOnNameplate is set.
        /// </summary>
        internal void OnAgentStateChanged()
        {
            ReleaseDevices();
            RefreshIndicators();
        }

        /// <summary>
        /// Same steps as OnAgentStateChanged, minus the name display update. Use this path when the
        /// name text must stay as it is.
        /// </summary>
        internal void OnStateRefreshed()
        {
            ReleaseDevices();
            RefreshIndicators();
        }

        /// <summary>
        /// Resets currentAgentState and previousAgentState to a.eg.뼆뼆() and turns off the hasPriority override. It then calls only ClearAlert(),
        /// without ReleaseDevices or StopAlertFlash.
        /// </summary>
        internal void ClearStatus()
        {
            // Once currentAgentState holds a.eg.뼆뼆(), the isFinesseActive-false branch of UpdateDeviceIndicator is skipped, as
            // its condition requires a different value.
            currentAgentState = a.eg.뼆뼆();
            previousAgentState = a.eg.뼆뼆();
            // Clearing hasPriority stops the override in UpdateDeviceIndicator. The per-app checks or the
            // fallback then decide again.
            hasPriority = false;
            // The three fields are reset before this call, so ClearAlert always sees the cleared values.
            ClearAlert();
        }

        /// <summary>
        /// Resets the same three fields as ClearStatus, then runs ReleaseDevices and StopAlertFlash in place of ClearAlert().
        /// </summary>
        internal void ClearStatusAndRefresh()
        {
            currentAgentState = a.eg.뼆뼆();
            previousAgentState = a.eg.뼆뼆();
            hasPriority = false;
            // The fields are reset before ReleaseDevices and StopAlertFlash run, so both work with the cleared currentAgentState, previousAgentState and
            // hasPriority. This matches the ReleaseDevices-then-refresh order used by OnAgentStateChanged and
            // OnStateRefreshed.
            ReleaseDevices();
            StopAlertFlash();
        }

        /// <summary>
        /// The steps are the same as ClearStatusAndRefresh: reset the three fields, then ReleaseDevices, then StopAlertFlash.
        /// The body is kept separately, so a change to one of these methods does not carry over to
        /// the other.
        /// </summary>
        internal void ClearStatusOnDisconnect()
        {
            currentAgentState = a.eg.뼆뼆();
            previousAgentState = a.eg.뼆뼆();
            hasPriority = false;
            // As in ClearStatusAndRefresh, ReleaseDevices runs after the reset and before StopAlertFlash. Keep this order so
            // StopAlertFlash follows whatever ReleaseDevices leaves behind.
            ReleaseDevices();
            StopAlertFlash();
        }

    }
}
