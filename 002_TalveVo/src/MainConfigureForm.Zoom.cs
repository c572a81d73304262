using a;
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace TalveVo
{
    public partial class ZoomApp
    {
        internal void Disable() 
        { 
            mainConfigureForm.뻿뻼.Stop();
            mainConfigureForm.뻿뻤.Enabled = false; 
            mainConfigureForm.뻿뼊.Enabled = false;
            뽂뼮.Enabled = false; 
            뽂뼰.Enabled = false; 
            mainConfigureForm.뻿뽀.Enabled = false; 
            mainConfigureForm.뻿뻦.Enabled = false; 
            뽂뼒 = false;
            뻧(); 
        }
        internal void Initialize() 
        { ResetDevices();
            Refresh(); 
        }
        internal void Reinitialize() 
        { ResetDevices();
            Refresh(); 
        }
        /// <summary>
        /// Unlike ClearStatus, this wraps the reset in log lines.
        /// </summary>
        internal void ResetToOffline() 
        {
            this.뼾(a.eg.뽓뻭());
            currentStatus = eg.뼆뼆(); 
            previousStatus = eg.뼆뼆(); 
            뽂뼹 = false; 
            ResetDevices();
            뻧();
            this.뼾(a.eg.뽓뽟());
        }
        /// <summary>
        /// Devices are only refreshed when the enabled flag is set; otherwise only the fields are
        /// cleared.
        /// </summary>
        internal void ResetAndUpdate() 
        {
            this.뼾(a.eg.뽓뽊());
            currentStatus = eg.뼆뼆(); 
            previousStatus = eg.뼆뼆(); 
            뽂뼹 = false; 
            if (뽂뼒) 
                { UpdateStatus(); 
            }
            this.뼾(a.eg.뽓뻸());
        }
        internal void ClearStatus() 
        { 
            currentStatus = eg.뼆뼆(); 
            previousStatus = eg.뼆뼆(); 
            뽂뼹 = false; 
            ResetDevices();
            뻧(); 
        }
        /// <summary>
        /// With the previous status already cleared, UpdateStatus only signals when newStatus
        /// differs from offline.
        /// </summary>
        internal void ClearAndUpdate() 
        { 
            currentStatus = eg.뼆뼆(); 
            previousStatus = eg.뼆뼆(); 
            뽂뼹 = false;
            UpdateStatus(); 
        }
        internal void Refresh() 
        { 뻧(); 
        }
        /// <summary>
        /// Acts only on devices whose assignment string contains this client's tag; an empty
        /// assignment skips the device.
        /// </summary>
        internal void ResetDevices() 
        { 
            for (int i = 0; i < TalveVo.MainConfigureForm.뼳뽃; i++) 
            { if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡) 
                    && mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(eg.뻽뽖())) 
                    { 
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼍 = true; 
                    mainConfigureForm.aoLorrenexDevices[i].뻽();
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼙 = true; 
                    mainConfigureForm.aoLorrenexDevices[i].뽓();
                    }
            } 
        }
        /// <summary>
        /// Signals the wait handle of each assigned device without changing its state.
        /// </summary>
        internal void SignalDevices() 
        { 
            for (int i = 0; i < TalveVo.MainConfigureForm.뼳뽃; i++) 
            { 
            if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡) 
                    && mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(eg.뻽뽖())) 
                    { mainConfigureForm.aoLorrenexDevices[i].뼓뼭.Set(); 
                    }
            } 
        }
        /// <summary>
        /// Maps newStatus onto currentStatus and pushes a change to the devices only when the value
        /// differs from the previous one, so repeated notifications do not re-signal. Nothing is
        /// applied while the client is not flagged as running, and an empty newStatus is ignored.
        /// </summary>
        internal void UpdateStatus() 
        { 
            this.뼾(a.eg.뼨뼳()); 
            try 
            { 
                if (!뽂뼧) 
                    { 
                        뻧(); 
                    } 
                if (뽂뼧 && !String.IsNullOrEmpty(newStatus)) 
                    { 
                        if (newStatus.Equals(eg.뼆뼍())) 
                            { 
                            previousStatus = currentStatus; 
                            currentStatus = eg.뼆뼍(); 
                            // This flag is true only for busy, do not disturb, in meeting and
                            // incoming call, and false for available, away and offline.
                            뽂뼹 = false; 
                            if (!previousStatus.Equals(currentStatus)) 
                                {
                                    뻡(); 
                                }
                            } 
                        else if (newStatus.Equals(eg.뻽뼕())) 
                            { 
                                previousStatus = currentStatus;
                                currentStatus = eg.뻽뼕(); 
                                뽂뼹 = false; 
                                if (!previousStatus.Equals(currentStatus)) 
                                { 
                                    뻡(); 
                                }
                            } 
                        else if (newStatus.Equals(eg.뻽뽈())) 
                            { 
                                previousStatus = currentStatus;
                                currentStatus = eg.뻽뽈(); 
                                뽂뼹 = true; 
                                if (!previousStatus.Equals(currentStatus))
                                { 
                                    뻡(); 
                                }
                            } 
                        else if (newStatus.Equals(eg.뼆뻵())) 
                            { 
                                previousStatus = currentStatus; 
                                currentStatus = eg.뼆뻵();
                                뽂뼹 = true; 
                                if (!previousStatus.Equals(currentStatus)) 
                                { 
                                    뻡(); 
                                }
                            } 
                        else if (newStatus.Equals(eg.뻶뽌())) 
                            { 
                                previousStatus = currentStatus; 
                                currentStatus = eg.뻶뽌(); 
                                뽂뼹 = true; 
                                if (!previousStatus.Equals(currentStatus)) 
                                { 
                                    뻡();
                                }
                            } 
                        else if (newStatus.Equals(eg.뼆뻧())) 
                            { 
                                previousStatus = currentStatus; 
                                currentStatus = eg.뼆뻧();
                                뽂뼹 = true; 
                                if (!previousStatus.Equals(currentStatus))
                                { 
                                    뻡();
                                }
                            } 
                        else if (newStatus.Equals(eg.뼆뼆())) 
                            { 
                                previousStatus = currentStatus; 
                                currentStatus = eg.뼆뼆(); 
                                뽂뼹 = false; 
                                if (!previousStatus.Equals(currentStatus)) 
                                {
                                    뻡(); 
                                }
                            }
                    } 
            } 
            catch (Exception e) 
            {
                Console.WriteLine(e.Message); 
                this.뼾(a.eg.뼨뻰() + e.Message);
            }
            this.뼾(a.eg.뼨뻵()); 
        }
        /// <summary>
        /// The delegate is created and registered once only; later calls just repeat the two
        /// follow-up calls. A failure clears the running flag so UpdateStatus stops applying
        /// statuses.
        /// </summary>
        private void RegisterNotifications() 
        { 
            this.뼾(a.eg.뼨뻿()); 
            try 
            { 
                if (뽂뻫 == null) 
                    { 
                        뽂뻫 = new 뼾.뽓.dm(ZoomNotificationReceived); 
                        global::뼾.뽓.뼾(뽂뻫); 
                        this.뼾(a.eg.뼨뼜()); 
                    } 
                global::뼾.뽓.뻽(); 
                global::뼾.뽓.뼆(); 
            } 
            catch (Exception e) 
            { 
                뽂뼧 = false;
                this.뼾(a.eg.뼨뼋() + e.Message); 
            }
            this.뼾(a.eg.뼨뽄()); 
        }
        /// <summary>
        /// Errors on unregistering are ignored, and the running flag stays set if the call throws.
        /// </summary>
        internal void Unregister() 
        {
            try 
            { 
                global::뼾.뽓.eo(); 
                뽂뼧 = false; 
            } 
            catch (Exception) 
            { 
            } 
        }
        /// <summary>
        /// Runs on each notification from the client. Setting the running flag first lets
        /// UpdateStatus act, and every branch stores a candidate in newStatus before calling
        /// UpdateStatus. Any parse or marshal failure is logged and leaves the state as it was.
        /// </summary>
        public void ZoomNotificationReceived(IntPtr msg)
        { this.뼾(a.eg.뼨뼞()); 
            try { 
                뽂뼧 = true; 
                string message = Marshal.PtrToStringAuto(msg); 
                this.뼾(a.eg.뼨뼬() + message); 
                뽂뻣 = JsonConvert.DeserializeObject<ZoomNotificationMessasge>(message); 
                // Only the first element of data is read; an empty or missing array throws and
                // lands in the catch.
                ZoomPresence presence = JsonConvert.DeserializeObject<ZoomPresence>(뽂뻣.data[0].ToString());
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
                else if (presence.PresenceStatus == ZoomPresenceAvailability.None) { 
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
                // After an unmatched presence this logs the last newStatus, not a fresh one.
                this.뼾(a.eg.뼨뽒() + newStatus);
            } catch (Exception ex) {
                this.뼾(a.eg.뼨뼀() + ex.Message);
            }
            this.뼾(a.eg.뼨뼭()); 
        }
        /// <summary>
        /// Polled check. When the client process is gone the status is forced to offline and pushed
        /// out, whatever the last notification said.
        /// </summary>
        internal void CheckClientProcess() 
        { 
            try 
            { 
                // Keeps the callback delegate reachable so the collector does not free it while
                // native code can still call it.
                GC.KeepAlive(뽂뻫);
                if (Utils.IsProcessOpen(eg.뼳뼝())) 
                {
                    뽂뼧 = true; 
                } 
                else 
                { 
                    뽂뼧 = false; 
                    currentStatus = eg.뼆뼆(); 
                    newStatus = eg.뼆뼆(); 
                    뽂뼹 = false; 
                    // previousStatus is set equal to currentStatus, so a later real notification
                    // is compared against offline.
                    previousStatus = currentStatus; 
                    뻡(); 
                } 
            } 
            catch { } 
        }
        /// <summary>
        /// -1 means no device is selected.
        /// </summary>
        internal int selectedDeviceIndex = -1;
        /// <summary>
        /// Each array holds one entry per device slot, sized by the same count the device loops
        /// use.
        /// </summary>
        string[][] savedDeviceOptions = new string[MainConfigureForm.뼳뽃][]; 
        string[][] editedDeviceOptions = new string[MainConfigureForm.뼳뽃][];
        internal string[][] deviceLightOptions = new string[MainConfigureForm.뼳뽃][];
        internal string[][] deviceSoundOptions = new string[MainConfigureForm.뼳뽃][];
        internal string[][] deviceFlashOptions = new string[MainConfigureForm.뼳뽃][];
        internal string[][] deviceVolumeOptions = new string[MainConfigureForm.뼳뽃][];
        internal string[][] deviceRepeatOptions = new string[MainConfigureForm.뼳뽃][];
        internal string[][] deviceStatusOptions = new string[MainConfigureForm.뼳뽃][];
        string[] modeOptions = new string[] { eg.뼆뼜(), eg.뻱(), eg.뼆뼋(), eg.뼆뽄(), eg.뼆뼞(), eg.뻽뽃() };
        string[] extendedModeOptions = new string[] { eg.뼆뼜(), eg.뻷(), eg.뻱(), eg.뼆뼋(), eg.뼆뽄(), eg.뼆뼞(), eg.뻽뽃() };
        string[] patternOptions = new string[] { eg.뻽뼡(), eg.뻽뽞(), eg.뻽뻥() };
        string[] speedOptions = new string[] { eg.뻽뼶(), eg.뻽뽍(), eg.뻽뽙(), eg.뻽뼏() };
        string[] colorOptions = new string[] { eg.뻽뼗(), eg.뻽뼊(), eg.뻽뽆(), eg.뻽뽎(), eg.뻽뻬(), eg.뻽뻴(), eg.뻽뼹(), eg.뻽뼮(), eg.뻽뼰(), eg.뻽뼧(), eg.뻽뽠() };
        string[] extendedColorOptions = new string[] { eg.뻽뼗(), eg.뻽뼊(), eg.뻽뽆(), eg.뻽뽎(), eg.뻽뻬(), eg.뻽뻴(), eg.뻽뼹(), eg.뻽뼮(), eg.뻽뼰(), eg.뻽뼧(), eg.뻽뻪(), eg.뻽뽑(), eg.뻽뻨(), eg.뻽뻫(), eg.뻽뽠() };
        string[] alternateColorOptions = new string[] { eg.뼃(), eg.뻽뻩(), eg.뻽뼺(), eg.뻽뼐(), eg.뻽뽋(), eg.뻽뽀(), eg.뻽뼿(), eg.뻽뼲(), eg.뻽뼵(), eg.뻽뼟(), eg.뻽뻦(), eg.뻽뻤(), eg.뻽뼛(), eg.뻽뼣(), eg.뻽뽠() };
        string[] toneOptions = new string[] { eg.뻽뻯(), eg.뻽뻣(), eg.뻽뼫(), eg.뻽뻼(), eg.뻽뼝() };
        string[] volumeOptions = new string[] { eg.뽓뼄(), eg.뽓뼎() };
        string[] repeatOptions = new string[] { eg.뻽뻳(), eg.뻽뽜(), eg.뻽뻺() };
        string[] switchOptions = new string[] { eg.뼯(), eg.뻽뼂() };
        /// <summary>
        /// Offline is left out of this list.
        /// </summary>
        string[] statusOptions = new string[] { eg.뼆뻧(), eg.뼆뼍(), eg.뻽뼕(), eg.뻽뽈(), eg.뻶뽌(), eg.뼆뻵() };
        /// <summary>
        /// All three status fields start as offline, so the first notification compares against
        /// offline.
        /// </summary>
        string previousStatus = eg.뼆뼆();
        internal string currentStatus = eg.뼆뼆();
        string newStatus = eg.뼆뼆();
    }
}
