/*
 * Tracks IVES device state for the configure form. Disable_IVES_Buttons closes the interface,
 * turns the IVES controls off and clears isEnabled; the other handlers restamp the request-time
 * fields and re-enable every device whose name contains "[IVES". The connect, DND change, DND
 * override and system-state handlers each write deviceRequestTime and previousRequestTime and set
 * 뽓뻢 false before touching devices. isEnabled gates the DND change branch. The per-device jagged
 * arrays and option lists at the end hold settings text, and each option list is built from
 * Localization strings.
 */
using System;

namespace TalveVo
{
    public partial class IvesApp
    {
        internal int ivesDeviceIndex = -1;

        internal void Disable_IVES_Buttons()
        {
            // Close runs inside its own try, so a failure there is only written to the console and
            // the controls below are still disabled.
            try { mainConfigureForm.talveVoIvesInterface.Close(); }
            catch (Exception e) {Console.WriteLine(Localization.ErrorPrefix() + e.Message); }
            mainConfigureForm.Reset_IVES_Button.Enabled = false;
            mainConfigureForm.Delete_IVES_Button.Enabled = false;
            뽓뼪.Enabled = false; //IVES_Device_DataGridView
            뽓뼼.Enabled = false; //IVES_Call_Settings_DataGridView
            mainConfigureForm.Test_IVES_Button.Enabled = false;
            mainConfigureForm.Test_IVES_Button_Call_Settings.Enabled = false;
            // With isEnabled false, IVES_DND_Changed still restamps the times but skips the
            // red-light and device re-enable branch.
            isEnabled = false;
            Set_IVES_Device_History_To_False();
        }

        internal void Refresh_IVES_Devices()
        {
            Enable_All_Disabled_Call_Buttons();
            IVES_New_Device();
        }

        /// <summary>
        /// Same body as Refresh_IVES_Devices: re-enable matching devices, then IVES_New_Device,
        /// which only calls Set_IVES_Device_History_To_False.
        /// </summary>
        internal void Reset_IVES_Devices()
        {
            Enable_All_Disabled_Call_Buttons();
            IVES_New_Device();
        }

        internal void Connect_IVES_Device()
        {
            string directory;
            // 뽓뻹 and deviceRequestTime each get their own Localization.DateTime() call.
            directory = Localization.DateTime();
            뽓뻹 = directory;

            string timeDate;
            timeDate = Localization.DateTime();
            deviceRequestTime = timeDate;

            뽓뻢 = false;
            // previousRequestTime copies deviceRequestTime, so after a connect the two hold the
            // same value.
            previousRequestTime = deviceRequestTime;

            Enable_All_Disabled_Call_Buttons();
            Set_IVES_Device_History_To_False();
        }
        internal void IVES_DND_Changed()
        {
            string timeDate;
            timeDate = Localization.DateTime();
            deviceRequestTime = timeDate;
            // Here previousRequestTime takes a separate Localization.DateTime() call instead of
            // copying deviceRequestTime.
            previousRequestTime = Localization.DateTime();
            뽓뻢 = false;

            if (isEnabled)
            {
                // Red light is forced only when neither flag is set. For example, requested true
                // and overridden false skips ForceRedLight and just clears requested. Either way
                // both flags are false after this block.
                if (!mainConfigureForm.ivesDndRequested && !mainConfigureForm.ivesDndOverridden)
                {
                    mainConfigureForm.talveVoIvesInterface.ForceRedLight(); //force device to go to red light
                }
                if (mainConfigureForm.ivesDndRequested)
                {
                    mainConfigureForm.ivesDndRequested = false;
                }
                if (mainConfigureForm.ivesDndOverridden)
                {
                    mainConfigureForm.ivesDndOverridden = false;
                }
                Enable_All_Disabled_IVES_Devices();
            }
        }

        internal void IVES_DND_Override_Changed()
        {
            string timeDate;
            timeDate = Localization.DateTime();
            deviceRequestTime = timeDate;
            뽓뻢 = false;
            previousRequestTime = deviceRequestTime;

            Enable_All_Disabled_Call_Buttons();
            Set_IVES_Device_History_To_False();
        }

        internal void IVES_System_State_Changed()
        {
            string timeDate;
            timeDate = Localization.DateTime();
            deviceRequestTime = timeDate;
            previousRequestTime = Localization.DateTime();
            뽓뻢 = false;
            // Sets the state unavailable before re-enabling devices, where the connect and
            // override paths re-enable call buttons instead.
            Set_IVES_State_Unavailable();
            Enable_All_Disabled_IVES_Devices();
        }
        internal void IVES_New_Device()
        {
            Set_IVES_Device_History_To_False();
        }

        internal void Enable_All_Disabled_Call_Buttons()
        {
            // Scans every slot below MaxDevices and dereferences each aoLorrenexDevices entry, so
            // every slot must hold an object.
            for (int i = 0; i < MainConfigureForm.MaxDevices; i++)
            {
                // IsNullOrEmpty is checked first because Contains on a null name would throw. The
                // match is ordinal and case-sensitive, so "[ives" is not picked up.
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].deviceName) && mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains("[IVES"))
                {
                    // Each flag is set just before its matching call: buttonStatusEnabled before
                    // RecognizeButtonStatus, and deviceRecognitionEnabled before
                    // ActivateDeviceRecognition.
                    mainConfigureForm.aoLorrenexDevices[i].buttonStatusEnabled = true;
                    mainConfigureForm.aoLorrenexDevices[i].RecognizeButtonStatus();
                    mainConfigureForm.aoLorrenexDevices[i].deviceRecognitionEnabled = true;
                    mainConfigureForm.aoLorrenexDevices[i].ActivateDeviceRecognition();
                }
            }
        }

        internal void Clear_Device_Communications()
        {
            for (int i = 0; i < MainConfigureForm.MaxDevices; i++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].deviceName) && mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains("[IVES"))
                {
                    // Only signals the event for matching devices; nothing here waits on it or
                    // resets it.
                    mainConfigureForm.aoLorrenexDevices[i].clearCommunicationsEvent.Set();
                }
            }
        }
        internal void Enable_Custom_Call_Settings()
        {
            // Enabling needs customCallSettingsAllowed, while Disable_Custom_Call_Settings turns
            // 뽓뼼 off with no check.
            if (mainConfigureForm.customCallSettingsAllowed)
            {
                뽓뼼.Enabled = true;
            }
        }

        internal void Disable_Custom_Call_Settings()
        {
            뽓뼼.Enabled = false;
        }

        /// <summary>
        /// One slot per device index; the inner arrays stay null until they are assigned.
        /// </summary>
        private string[][] checkStatusSettings = new string[(int)MainConfigureForm.MaxDevices][];
        private string[][] statusSettings = new string[(int)MainConfigureForm.MaxDevices][];
        internal string[][] availableSettings = new string[(int)MainConfigureForm.MaxDevices][];
        private string[] statusOptions = new String[] { Localization.Option(), Localization.StatusActive(), Localization.Auto(), Localization.Green(), Localization.slowPulse(), Localization.Silent() };
        /// <summary>
        /// statusOptions with BlinkingRed inserted at index 1, giving 7 entries against 6, so every
        /// later option sits one index higher.
        /// </summary>
        private string[] blinkingStatusOptions = new String[] { Localization.Option(), Localization.BlinkingRed(), Localization.StatusActive(), Localization.Auto(), Localization.Green(), Localization.slowPulse(), Localization.Silent() };
        private string[] lightModeOptions = new String[] { Localization.Halogen(), Localization.GreenlightSlow(), Localization.GreenlightBright() };
        private string[] colorOptions = new String[] { Localization.Greenlight(), Localization.Amber(), Localization.Red(), Localization.Blue(), Localization.White() };
        private string[] languageOptions = new String[] { Localization.ShowEn(), Localization.ShowDe(), Localization.ShowFr(), Localization.ShowEs(), Localization.ShowIt(), Localization.ShowNl(), Localization.ShowPl(), Localization.ShowPt(), Localization.ShowNo(), Localization.ShowDk(), Localization.ShowNone() };
        /// <summary>
        /// languageOptions plus Se, Fi, Gr and Other inserted before None, giving 15 entries
        /// against 11; None is last in both.
        /// </summary>
        private string[] extendedLanguageOptions = new String[] { Localization.ShowEn(), Localization.ShowDe(), Localization.ShowFr(), Localization.ShowEs(), Localization.ShowIt(), Localization.ShowNl(), Localization.ShowPl(), Localization.ShowPt(), Localization.ShowNo(), Localization.ShowDk(), Localization.ShowSe(), Localization.ShowFi(), Localization.ShowGr(), Localization.ShowOther(), Localization.ShowNone()};
        /// <summary>
        /// 15 entries with None last. moreSoundOptions and extraSoundOptions add 5 and 3 more, and
        /// neither has a None entry.
        /// </summary>
        private string[] soundOptions = new String[] { Localization.All(), Localization.AmSignag(), Localization.Bogo(), Localization.Bytal(), Localization.CircleOfLife(), Localization.Egypt(), Localization.ElectronicAlert(), Localization.ElectronicAlert2(), Localization.ElectronicAlert3(), Localization.ElectronicAlert4(), Localization.Fing_lintones(), Localization.FloorIsRadioactiva(), Localization.FreshNoise(), Localization.Happy(), Localization.ShowNone() };
        private string[] moreSoundOptions = new String[] { Localization.Kuar(), Localization.LaBamba(), Localization.LaCucaracha(), Localization.LagananMarijosalon(), Localization.LeAt() };
        private string[] extraSoundOptions = new String[] { Localization.Looney(), Localization.Magicsound(), Localization.Marianne() };
        private string[] offShowOptions = new String[] { Localization.Off(), Localization.Show() };
        private string[] blinkPatternOptions = new String[] { Localization.FirstBlink(), Localization.FirstBlinkChime(), Localization.LongBright(), Localization.ShortBright(), Localization.CustomBlink() };
        internal string[][] incomingCallSettings = new string[(int)MainConfigureForm.MaxDevices][];
        internal string[][] onCallSettings = new string[(int)MainConfigureForm.MaxDevices][];
        /// <summary>
        /// Both time fields start from Localization.DateTime() when the object is constructed, as
        /// two separate calls.
        /// </summary>
        internal string deviceRequestTime = Localization.DateTime();
        private string previousRequestTime = Localization.DateTime();
        internal string ivesValue4 = Localization.Null();
        internal string ivesValue5 = Localization.Null();
    }
}
