using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// Members of CiscoFinesseApp that its built pieces use and no first-commit file declares. Names
    /// in Hangul letters have no readable twin anywhere and keep their names. The page controls are made here
    /// and placed on the Cisco Finesse page by the main window (MainConfigureForm.Finesse.cs); the option lists
    /// whose items no file holds start empty.
    /// </summary>
    public partial class CiscoFinesseApp
    {
        // Finesse's own flags and state, read by every platform's light priority chain.
        internal bool isFinesseEnabled;
        internal bool isFinesseActive;
        internal bool hasPriority;
        internal string allReasonCodes = a.eg.뼾();
        /// <summary>Set by each state method and taken by ClearAlert: a new state waits in pendingAgentState.</summary>
        private bool 뻡뼹;
        /// <summary>Set once the page's grids and lists are filled (뽓), so EnableIntegration fills them once.</summary>
        private bool 뼍뼑;
        private string 뼍뽇;
        private int 뼽뻬;

        // One-shot flags: a set flag swallows the next change of its control.
        private bool 뼍뻣, 뼍뻨, 뼍뻫, 뼍뻭, 뼍뻮, 뼍뻸, 뼍뻼, 뼍뼁, 뼍뼂, 뼍뼔, 뼍뼕, 뼍뼝, 뼍뼢, 뼍뼷, 뼍뽈, 뼍뽊, 뼍뽌, 뼍뽑, 뼍뽟;

        // Wallboard and queue-alert settings (SaveWallboardSettings, SaveQueueAlertSettings).
        private string 뼽뽖, 뼽뽅, 뼽뼠, 뼽뻷, 뼽뻱, 뼽뼃, 뼽뼯, 뼽뽉, 뼽뽝, 뼽뼄, 뼽뼎, 뼍뼾, 뼍뻽, 뼍뼆, 뼍뽓, 뼍뻶;
        private bool 뼍뼘, 뼍뼚, 뼍뻥, 뼍뽙, 뼍뼫, 뼍뽋, 뼍뻦, 뼍뽆;
        private float 뼍뽔, 뼍뻹, 뼍뽞, 뼍뼶, 뼍뽜, 뼍뼿, 뼍뼛, 뼍뻬;
        private string 뼍뼈, 뼍뻺, 뼍뼖, 뼍뼉, 뼍뼡, 뼍뽍, 뼍뻳, 뼍뽀, 뼍뻤, 뼍뽎, 뼍뼩, 뼍뻢, 뼍뽃, 뼍뻲, 뼍뻩, 뼍뼲, 뼍뼣, 뼍뻴, 뼍뽏, 뼍뼪, 뼍뼏, 뼍뽠, 뼍뼺, 뼍뼵, 뼍뼗, 뼍뼹, 뼍뼸, 뼍뼼, 뼍뼱, 뼍뻯, 뼍뼐, 뼍뼟, 뼍뼊, 뼍뼮;
        private bool 뼽뽃, 뼽뼏, 뼽뽙, 뼽뽍;
        private string 뼽뼱, 뼽뼶;

        // Pulse colour, pulse thread and alert flags (CiscoFinesseApp.NamePlateAndAlerts.cs, .WallboardHttpServer.cs).
        private int 뽘뼊, 뽘뽆, 뽘뽎;
        private Thread pulsatingThread;
        private bool 뽘뼣, 뽘뼦, 뽘뼗;

        // Option lists whose items no file holds.
        private string[] 뼽뻺 = new string[0], 뼽뽋 = new string[0], 뼽뽀 = new string[0], 뼽뻳 = new string[0], 뼽뻯 = new string[0], 뼍뼍 = new string[0], 뼍뽘 = new string[0];

        // The page's controls that the handlers of CiscoFinesseApp.cs, .SettingsControls.cs, .AgentStateDictionaries.cs and .ThresholdRules.cs use.
        internal ComboBox 뼽뼘 = new ComboBox(), 뼽뼖 = new ComboBox(), 뼽뽔 = new ComboBox(), 뼽뼩 = new ComboBox(), 뼽뽏 = new ComboBox(), 뼽뼸 = new ComboBox(), 뼽뼚 = new ComboBox(), 뼽뼉 = new ComboBox(), 뼽뻹 = new ComboBox(), 뼽뻢 = new ComboBox(), 뼽뼪 = new ComboBox(), 뼽뼼 = new ComboBox(), 뼽뻪 = new ComboBox(), 뼽뽑 = new ComboBox(), 뼽뻨 = new ComboBox(), 뼽뻫 = new ComboBox(), 뼽뽟 = new ComboBox(), 뼽뽊 = new ComboBox(), 뼽뻸 = new ComboBox(), 뼽뼕 = new ComboBox(), 뼽뽈 = new ComboBox(), 뼽뼁 = new ComboBox(), 뼽뼷 = new ComboBox(), 뼽뽌 = new ComboBox(), 뼽뼂 = new ComboBox(), 뼽뼇 = new ComboBox(), 뼽뼔 = new ComboBox(), 뼽뻮 = new ComboBox(), 뼽뽆 = new ComboBox();
        internal ComboBox 뼍뼤 = new ComboBox(), 뼍뼓 = new ComboBox(), 뼍뻰 = new ComboBox(), 뼍뻵 = new ComboBox(), 뼍뻿 = new ComboBox(), 뼍뼋 = new ComboBox(), 뼍뼞 = new ComboBox(), 뼍뼬 = new ComboBox(), 뼍뽒 = new ComboBox(), 뼍뼀 = new ComboBox(), 뼍뽕 = new ComboBox(), 뼍뼦 = new ComboBox(), 뼍뼻 = new ComboBox(), 뼍뽗 = new ComboBox(), 뼍뻻 = new ComboBox(), 뼍뽚 = new ComboBox(), 뼍뼌 = new ComboBox(), 뼍뼒 = new ComboBox();
        internal CheckBox 뼽뼰 = new CheckBox(), 뼽뼧 = new CheckBox(), 뼽뽗 = new CheckBox(), 뼽뽁 = new CheckBox(), 뼽뻻 = new CheckBox(), 뼽뼨 = new CheckBox();
        internal TextBox 뼽뼢 = new TextBox(), 뼽뼑 = new TextBox(), 뼽뽇 = new TextBox(), 뼽뼴 = new TextBox(), 뼽뽚 = new TextBox(), 뼽뼌 = new TextBox(), 뼽뼒 = new TextBox(), 뼽뼈 = new TextBox();

        // The rule sets that the rule handlers of CiscoFinesseApp.Designer.cs show and keep.
        internal string set1FirstTriggerA, set1FirstOptionA1, set1FirstOptionA2, set1FirstOptionA3, set1FirstTriggerB, set1FirstOptionB1, set1FirstOptionB2, set1FirstOptionB3;
        internal string set1SecondTriggerA, set1SecondOptionA1, set1SecondOptionA2, set1SecondOptionA3, set1SecondTriggerB, set1SecondOptionB1, set1SecondOptionB2, set1SecondOptionB3;
        internal int set1FirstValueA, set1FirstValueB, set1SecondValueA, set1SecondValueB;
        internal string set1SelectedName;

        /// <summary>
        /// Finesse's log line: the listener and the state methods log through it, into the program's log.
        /// </summary>
        internal void logData(string text)
        {
            Logger.WriteToLog(text);
        }

        /// <summary>
        /// Shows the agent state on the lights. A state that a state method left in pendingAgentState
        /// (뻡뼹 set) becomes the current one; then every connected light follows currentAgentState
        /// through UpdateDeviceIndicator. The alert rules call it too when no rule triggers.
        /// </summary>
        internal void ClearAlert()
        {
            if (뻡뼹)
            {
                뻡뼹 = false;
                currentAgentState = pendingAgentState;
            }
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                UpdateDeviceIndicator(i);
            }
        }

        /// <summary>
        /// Ends an alert's light effect: the colour pulse (StartPulsingColor) stops, and the lights that
        /// follow Finesse stop flashing.
        /// </summary>
        internal void StopAlertFlash()
        {
            stopPulsating = true;
            WaitForPulseThread();
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()))
                {
                    mainConfigureForm.blynclightController.StopLightFlash(i);
                }
            }
        }
    }
}
