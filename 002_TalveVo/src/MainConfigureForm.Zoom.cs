/*
 * Turns Zoom presence notifications into a status value and passes status changes on to the device
 * signals. ZoomNotificationReceived parses the JSON text it is given and maps the presence to a
 * status in newStatus. UpdateStatus then moves currentStatus into previousStatus, sets IsPriority
 * and calls Resume only when the status changed. CheckClientProcess polls for the client process
 * and forces the eg.뼆뼆() status while it is closed. isRunning, isMonitoring and the three status
 * strings are shared by all these paths, and RegisterNotifications has to run before any
 * notification can arrive.
 */
using a;
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;
using CommonUtility;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Clearing isMonitoring here makes ResetAndUpdate skip UpdateStatus until monitoring is
        /// turned back on elsewhere.
        /// </summary>
        internal void Disable() 
        { 
            mainConfigureForm.zoomStatusTimer.Stop();
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false; 
            mainConfigureForm.zoomAppliedCaption.Enabled = false;
            statusGrid.Enabled = false; 
            settingsGrid.Enabled = false; 
            mainConfigureForm.zoomButton2.Enabled = false; 
            mainConfigureForm.zoomButton3.Enabled = false; 
            isMonitoring = false;
            UpdateDevices(); 
        }
        /// <summary>
        /// Stops the light threads of the matching devices and then refreshes them, because Refresh
        /// only calls UpdateDevices.
        /// </summary>
        internal void Reinitialize() 
        { ResetDevices();
            Refresh(); 
        }
        /// <summary>
        /// Resets both status fields and IsPriority the same way ClearStatus does, and writes a log
        /// entry before and after.
        /// </summary>
        internal void ResetToOffline() 
        {
            WriteLog(a.eg.뽓뻭());
            currentStatus = eg.뼆뼆(); 
            previousStatus = eg.뼆뼆(); 
            IsPriority = false; 
            ResetDevices();
            UpdateDevices();
            WriteLog(a.eg.뽓뽟());
        }
        /// <summary>
        /// newStatus is not cleared, so UpdateStatus reapplies the last received status. For
        /// example, if newStatus is eg.뻶뽌(), currentStatus has just been reset to eg.뼆뼆(), so the
        /// two differ and Resume runs again. Device threads are left running.
        /// </summary>
        internal void ResetAndUpdate() 
        {
            WriteLog(a.eg.뽓뽊());
            currentStatus = eg.뼆뼆(); 
            previousStatus = eg.뼆뼆(); 
            IsPriority = false; 
            if (isMonitoring) 
                { UpdateStatus(); 
            }
            WriteLog(a.eg.뽓뻸());
        }
        internal void ClearStatus() 
        { 
            currentStatus = eg.뼆뼆(); 
            previousStatus = eg.뼆뼆(); 
            IsPriority = false; 
            ResetDevices();
            UpdateDevices(); 
        }
        /// <summary>
        /// Same as ResetAndUpdate, except that UpdateStatus runs whether or not monitoring is on.
        /// </summary>
        internal void ClearAndUpdate() 
        { 
            currentStatus = eg.뼆뼆(); 
            previousStatus = eg.뼆뼆(); 
            IsPriority = false;
            UpdateStatus(); 
        }
        internal void Refresh() 
        { UpdateDevices(); 
        }
        /// <summary>
        /// Only devices whose activeClients string is non-empty and contains eg.뻽뽖() are touched.
        /// The loop expects aoLorrenexDevices to have at least MAX_NUM_RADIO_BUTTONS non-null
        /// entries. For each device, the matching stop flag is set before each wait.
        /// </summary>
        internal void ResetDevices() 
        { 
            for (int i = 0; i < TalveVo.MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) 
            { if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) 
                    && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뽖())) 
                    { 
                    mainConfigureForm.aoLorrenexDevices[i].lightOff = true; 
                    mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
                    mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true; 
                    mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
                    }
            } 
        }
        /// <summary>
        /// Uses the same device filter as ResetDevices but only sets each matching device's
        /// statusUpdateHandle, without waiting.
        /// </summary>
        internal void SignalDevices() 
        { 
            for (int i = 0; i < TalveVo.MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) 
            { 
            if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) 
                    && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뽖())) 
                    { mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set(); 
                    }
            } 
        }
        /// <summary>
        /// If the client is not running, this only refreshes the devices. Otherwise newStatus is
        /// matched against seven values, and a match becomes currentStatus while the old value
        /// moves to previousStatus. For example, with currentStatus eg.뼆뼍() and newStatus eg.뻶뽌(),
        /// previousStatus becomes eg.뼆뼍(), IsPriority becomes true and Resume runs. If the same
        /// value arrives again, both fields become eg.뻶뽌() and Resume is skipped. A value that
        /// matches nothing changes no field.
        /// </summary>
        internal void UpdateStatus() 
        { 
            WriteLog(a.eg.뼨뼳()); 
            // If Resume or UpdateDevices throws, the status fields may already hold the new
            // values. The error is only printed and logged.
            try 
            { 
                if (!isRunning) 
                    { 
                        UpdateDevices(); 
                    } 
                if (isRunning && !String.IsNullOrEmpty(newStatus)) 
                    { 
                        if (newStatus.Equals(eg.뼆뼍())) 
                            { 
                            // previousStatus is overwritten even when nothing changed, so after a
                            // repeated status it equals currentStatus. The calendar-event branch
                            // in ZoomNotificationReceived reads previousStatus.
                            previousStatus = currentStatus; 
                            currentStatus = eg.뼆뼍(); 
                            IsPriority = false; 
                            if (!previousStatus.Equals(currentStatus)) 
                                {
                                    Resume(); 
                                }
                            } 
                        else if (newStatus.Equals(eg.뻽뼕())) 
                            { 
                                previousStatus = currentStatus;
                                currentStatus = eg.뻽뼕(); 
                                IsPriority = false; 
                                if (!previousStatus.Equals(currentStatus)) 
                                { 
                                    Resume(); 
                                }
                            } 
                        else if (newStatus.Equals(eg.뻽뽈())) 
                            { 
                                previousStatus = currentStatus;
                                currentStatus = eg.뻽뽈(); 
                                // IsPriority is true for eg.뻽뽈(), eg.뼆뻵(), eg.뻶뽌() and eg.뼆뻧(),
                                // and false for the other three statuses.
                                IsPriority = true; 
                                if (!previousStatus.Equals(currentStatus))
                                { 
                                    Resume(); 
                                }
                            } 
                        else if (newStatus.Equals(eg.뼆뻵())) 
                            { 
                                previousStatus = currentStatus; 
                                currentStatus = eg.뼆뻵();
                                IsPriority = true; 
                                if (!previousStatus.Equals(currentStatus)) 
                                { 
                                    Resume(); 
                                }
                            } 
                        else if (newStatus.Equals(eg.뻶뽌())) 
                            { 
                                previousStatus = currentStatus; 
                                currentStatus = eg.뻶뽌(); 
                                IsPriority = true; 
                                if (!previousStatus.Equals(currentStatus)) 
                                { 
                                    Resume();
                                }
                            } 
                        else if (newStatus.Equals(eg.뼆뻧())) 
                            { 
                                previousStatus = currentStatus; 
                                currentStatus = eg.뼆뻧();
                                IsPriority = true; 
                                if (!previousStatus.Equals(currentStatus))
                                { 
                                    Resume();
                                }
                            } 
                        else if (newStatus.Equals(eg.뼆뼆())) 
                            { 
                                previousStatus = currentStatus; 
                                currentStatus = eg.뼆뼆(); 
                                IsPriority = false; 
                                if (!previousStatus.Equals(currentStatus)) 
                                {
                                    Resume(); 
                                }
                            }
                    } 
            } 
            catch (Exception e) 
            {
                Console.WriteLine(e.Message); 
                WriteLog(a.eg.뼨뻰() + e.Message);
            }
            WriteLog(a.eg.뼨뻵()); 
        }
        /// <summary>
        /// zoomMonitor wraps ZoomNotificationReceived and is created and passed to 뼾.뽓.뼾 only once.
        /// 뼾.뽓.뻽 and 뼾.뽓.뼆 run on every call. Any failure clears isRunning.
        /// </summary>
        private void RegisterNotifications() 
        { 
            WriteLog(a.eg.뼨뻿()); 
            try 
            { 
                if (zoomMonitor == null) 
                    { 
                        // The field keeps a reference to this wrapper, and CheckClientProcess also
                        // calls GC.KeepAlive on it.
                        zoomMonitor = new 뼾.뽓.dm(ZoomNotificationReceived); 
                        global::뼾.뽓.뼾(zoomMonitor); 
                        WriteLog(a.eg.뼨뼜()); 
                    } 
                global::뼾.뽓.뻽(); 
                global::뼾.뽓.뼆(); 
            } 
            catch (Exception e) 
            { 
                isRunning = false;
                WriteLog(a.eg.뼨뼋() + e.Message); 
            }
            WriteLog(a.eg.뼨뽄()); 
        }
        /// <summary>
        /// If 뼾.뽓.eo throws, the exception is swallowed and isRunning keeps its old value.
        /// </summary>
        internal void Unregister() 
        {
            try 
            { 
                global::뼾.뽓.eo(); 
                isRunning = false; 
            } 
            catch (Exception) 
            { 
            } 
        }
        /// <summary>
        /// isRunning is set first so that UpdateStatus acts on the new value instead of only
        /// refreshing devices. Branches are tested in order and the first match wins. For example,
        /// a DoNotDisturb PresenceStatus with a different PresenceStatusV2 falls through to the
        /// later PresenceStatusV2 checks. If no branch matches, newStatus keeps its old value,
        /// UpdateStatus is not called, and the old value is logged.
        /// </summary>
        public void ZoomNotificationReceived(IntPtr msg)
        { WriteLog(a.eg.뼨뼞()); 
            try { 
                isRunning = true; 
                // Reads the native string using the platform's default character set.
                string message = Marshal.PtrToStringAuto(msg); 
                WriteLog(a.eg.뼨뼬() + message); 
                notificationMessage = JsonConvert.DeserializeObject<ZoomNotificationMessasge>(message); 
                // The first element of data is turned back into text and parsed again. A null or
                // empty data array throws, and the catch below logs it while isRunning stays true.
                ZoomPresence presence = JsonConvert.DeserializeObject<ZoomPresence>(notificationMessage.data[0].ToString());
                if (presence.PresenceStatus == ZoomPresenceAvailability.Online) { 
                    newStatus = eg.뼆뼍(); 
                    UpdateStatus(); 
                } else if (presence.PresenceStatus == ZoomPresenceAvailability.Away) { 
                    newStatus = eg.뻽뼕(); 
                    UpdateStatus(); 
                } else if (presence.PresenceStatus == ZoomPresenceAvailability.IncomingCall) { 
                    newStatus = eg.뼆뻧();
                    UpdateStatus(); 
                }
                else if (presence.PresenceStatus == ZoomPresenceAvailability.DoNotDisturb && presence.PresenceStatusV2 == ZoomPresenceAvailabilityV2.DoNotDisturb) {
                        newStatus = eg.뼆뻵();
                        UpdateStatus(); 
                    }
                else if (presence.PresenceStatus == ZoomPresenceAvailability.InMeeting && presence.PresenceStatusV2 == ZoomPresenceAvailabilityV2.InMeeting) { 
                    newStatus = eg.뻶뽌();
                    UpdateStatus(); 
                }
                else if (presence.PresenceStatusV2 == ZoomPresenceAvailabilityV2.InCalendarEvent) { 
                    // Depends on previousStatus, not currentStatus. After eg.뼆뼆() or eg.뻶뽌() it
                    // maps to eg.뼆뼍(), and after four other statuses it keeps previousStatus.
                    // After eg.뼆뻧() nothing is updated.
                    if (previousStatus == eg.뼆뼆() || previousStatus == eg.뻶뽌()) { 
                        newStatus = eg.뼆뼍(); 
                        UpdateStatus();
                    }
                    else if (previousStatus == eg.뼆뼍() || previousStatus == eg.뻽뼕() || previousStatus == eg.뼆뻵() || previousStatus == eg.뻽뽈()) { 
                        newStatus = previousStatus; 
                        UpdateStatus(); 
                    } 
                }
                else if (presence.PresenceStatus == ZoomPresenceAvailability.Offline && presence.PresenceStatusV2 == ZoomPresenceAvailabilityV2.Offline) { 
                    newStatus = eg.뼆뼆(); 
                    UpdateStatus(); 
                }
                else if (presence.PresenceStatus == ZoomPresenceAvailability.Unknown) { 
                    newStatus = eg.뼆뼆(); 
                    UpdateStatus();
                }
                else if (presence.PresenceStatusV2 == ZoomPresenceAvailabilityV2.Busy) { 
                    newStatus = eg.뻽뽈(); 
                    UpdateStatus(); 
                }
                else if (presence.PresenceStatusV2 == ZoomPresenceAvailabilityV2.OutOfOffice) { 
                    newStatus = eg.뼆뼆(); 
                    UpdateStatus(); 
                }
                WriteLog(a.eg.뼨뽒() + newStatus);
            } catch (Exception ex) {
                WriteLog(a.eg.뼨뼀() + ex.Message);
            }
            WriteLog(a.eg.뼨뼭()); 
        }
        /// <summary>
        /// Runs whenever it is called, not only on a change. While the process is closed, every
        /// call forces the eg.뼆뼆() status and calls Resume again. Any exception is swallowed.
        /// </summary>
        internal void CheckClientProcess() 
        { 
            try 
            { 
                // Keeps the notification wrapper reachable at least until this point in each poll.
                GC.KeepAlive(zoomMonitor);
                if (Utils.IsProcessOpen(eg.뼳뼝())) 
                {
                    isRunning = true; 
                } 
                else 
                { 
                    isRunning = false; 
                    currentStatus = eg.뼆뼆(); 
                    newStatus = eg.뼆뼆(); 
                    IsPriority = false; 
                    // Assigned after currentStatus so both fields hold the same value, which
                    // leaves UpdateStatus seeing no change if eg.뼆뼆() arrives next.
                    previousStatus = currentStatus; 
                    Resume(); 
                } 
            } 
            catch { } 
        }
        /// <summary>
        /// Starts at -1 until another code path selects a device slot.
        /// </summary>
        internal int selectedDeviceIndex = -1;
        /// <summary>
        /// Each of these arrays has one row per device slot (MAX_NUM_RADIO_BUTTONS rows), and every
        /// inner array is null until it is assigned.
        /// </summary>
        internal string[][] savedDeviceOptions = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][]; 
        internal string[][] editedDeviceOptions = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] deviceLightOptions = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] deviceSoundOptions = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] deviceFlashOptions = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] deviceVolumeOptions = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] deviceRepeatOptions = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] deviceStatusOptions = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        string[] modeOptions = new string[] { eg.뼆뼜(), eg.뻱(), eg.뼆뼋(), eg.뼆뽄(), eg.뼆뼞(), eg.뻽뽃() };
        /// <summary>
        /// Same as modeOptions with eg.뻷() inserted as the second entry.
        /// </summary>
        string[] extendedModeOptions = new string[] { eg.뼆뼜(), eg.뻷(), eg.뻱(), eg.뼆뼋(), eg.뼆뽄(), eg.뼆뼞(), eg.뻽뽃() };
        string[] patternOptions = new string[] { eg.뻽뼡(), eg.뻽뽞(), eg.뻽뻥() };
        string[] speedOptions = new string[] { eg.뻽뼶(), eg.뻽뽍(), eg.뻽뽙(), eg.뻽뼏() };
        string[] colorOptions = new string[] { eg.뻽뼗(), eg.뻽뼊(), eg.뻽뽆(), eg.뻽뽎(), eg.뻽뻬(), eg.뻽뻴(), eg.뻽뼹(), eg.뻽뼮(), eg.뻽뼰(), eg.뻽뼧(), eg.뻽뽠() };
        /// <summary>
        /// Same as colorOptions with four extra entries inserted before the final eg.뻽뽠().
        /// alternateColorOptions also ends with eg.뻽뽠().
        /// </summary>
        string[] extendedColorOptions = new string[] { eg.뻽뼗(), eg.뻽뼊(), eg.뻽뽆(), eg.뻽뽎(), eg.뻽뻬(), eg.뻽뻴(), eg.뻽뼹(), eg.뻽뼮(), eg.뻽뼰(), eg.뻽뼧(), eg.뻽뻪(), eg.뻽뽑(), eg.뻽뻨(), eg.뻽뻫(), eg.뻽뽠() };
        string[] alternateColorOptions = new string[] { eg.뼃(), eg.뻽뻩(), eg.뻽뼺(), eg.뻽뼐(), eg.뻽뽋(), eg.뻽뽀(), eg.뻽뼿(), eg.뻽뼲(), eg.뻽뼵(), eg.뻽뼟(), eg.뻽뻦(), eg.뻽뻤(), eg.뻽뼛(), eg.뻽뼣(), eg.뻽뽠() };
        string[] toneOptions = new string[] { eg.뻽뻯(), eg.뻽뻣(), eg.뻽뼫(), eg.뻽뻼(), eg.뻽뼝() };
        string[] volumeOptions = new string[] { eg.뽓뼄(), eg.뽓뼎() };
        string[] repeatOptions = new string[] { eg.뻽뻳(), eg.뻽뽜(), eg.뻽뻺() };
        string[] switchOptions = new string[] { eg.뼯(), eg.뻽뼂() };
        /// <summary>
        /// Lists six of the seven statuses that UpdateStatus accepts. eg.뼆뼆() is not among them.
        /// </summary>
        string[] statusOptions = new string[] { eg.뼆뻧(), eg.뼆뼍(), eg.뻽뼕(), eg.뻽뽈(), eg.뻶뽌(), eg.뼆뻵() };
        /// <summary>
        /// All three status fields start at eg.뼆뼆(). Only currentStatus is visible outside this
        /// class.
        /// </summary>
        string previousStatus = eg.뼆뼆();
        internal string currentStatus = eg.뼆뼆();
        string newStatus = eg.뼆뼆();
    }
}
