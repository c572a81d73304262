/*
 * Keeps the form's shared state: one active flag per integration, its settings object and its app
 * object, plus the device list that backs the device combo box. Session lock and unlock events are
 * passed to deskSignApp. UpdateConfigBackupFile copies the per-user config file to a backup path.
 * RestoreConfigFileFromBackup deletes the live config, copies in the first backup that parses as
 * XML (exit backup first, then regular backup), and restarts the process. A background worker
 * waits on a per-process named event and then closes the form. Paint handlers give group boxes and
 * buttons custom borders and localized labels.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BroadViewClient;
using System.Diagnostics;
using DeskSign;
using Microsoft.Lync.Model;
using EmsPlatformServicesApi;
using BriaClientConnect;
using System.Drawing;
using System.Threading;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using RingCentral.Net;
using System.Xml;
using System.Configuration;
using System.Reflection;
using Newtonsoft.Json;
using System.Timers;

namespace TalveVo
{
    public partial class MainConfigureForm : System.Windows.Forms.Form
    {
        #region Properties and Variables

        /// <summary>
        /// Device controllers shared with other parts of the form; nothing here assigns them, so
        /// they stay null until set.
        /// </summary>
        internal Blynclight.BlynclightController blynclightController;
        internal DeskSignController deskSignController;

        /// <summary>
        /// Every per-integration flag starts false; each settings and app field below starts null
        /// or unassigned until the form fills it.
        /// </summary>
        internal bool bSfbActive = false;
        internal bool bSfhActive = false;
        internal bool bRngActive = false;
        internal bool bEmsActive = false;
        internal bool bExchgActive = false;
        internal bool bBsftActive = false;
        internal bool bCjabActive = false;
        internal bool bZoomActive = false;
        internal bool bCxcloudActive = false;
        internal bool bCfinActive = false;
        internal bool bBriaActive = false;
        internal bool bBVActive = false;
        internal bool bManualActive = false;
        internal bool bGenesysActive = false;
        internal bool bGenesysPremiumActive = false;
        internal bool bFlowActive = false;
        internal bool bSpaceConnectActive = false;
        internal bool bNamePlateActive = false;
        public FlowAppWrapper flowAppWrapper = null;
        internal bool bIvesActive = false;
        internal bool bTeamsActive = false;
        internal ConfigurationSettingsTeams configurationSettingsTeams = null;
        internal IvesApp ivesApp;
        internal TeamsApp teamsApp;
        internal bool bWbxTeamsActive = false;
        internal ConfigurationSettingsWebExTeams configurationSettingsWebExTeams = null;
        internal WebExTeamsApp webexteamsApp;
        internal bool bTeamsServerActive = false;
        internal ConfigurationSettingsTeamsServer configurationSettingsTeamsServer = null;
        internal TeamsServerApp teamsServerApp;
        internal bool bPureConnectActive = false;
        internal bool bUniteActive = false;
        internal bool bSlackActive = false;

        internal ConfigurationSettingsSfb configurationSettingsSfb = null;
        internal ConfigurationSettingsSfh configurationSettingsSfh = null;
        internal ConfigurationSettingsExchg configurationSettingsExchg = null;
        internal ConfigurationSettingsCjab configurationSettingsCjab = null;
        internal ConfigurationSettingsCfin configurationSettingsCfin = null;
        internal ConfigurationSettingsBria configurationSettingsBria = null;
        internal ConfigurationSettingsRng configurationSettingsRng = null;
        internal ConfigurationSettingsManual configurationSettingsManual = null;
        internal ConfigurationSettingsGenesys configurationSettingsGenesys = null;
        internal ConfigurationSettingsGenesysPremium configurationSettingsGenesysPremium = null;
        internal ConfigurationSettingsZoom configurationSettingsZoom = null;
        internal ConfigurationSettingsFlow configurationSettingsFlow = null;
        internal ConfigurationSettingsNamePlate configurationSettingsNamePlate = null;
        internal ConfigurationSettingsBroadView configurationSettingsBroadView = null;
        internal ConfigurationSettingsCxcloud configurationSettingsCxcloud = null;
        internal ConfigurationSettingsPhub configurationSettingsPhub = null;
        internal ConfigurationSettingsBsoft configurationSettingsBsoft = null;
        internal ConfigurationSettingsIves configurationSettingsIves = null;
        internal ConfigurationSettingsSlack configurationSettingsSlack = null;

        /// <summary>
        /// Indexed directly by cbxLorrenexDevicesList.SelectedIndex in btn_activate_Paint, so its
        /// element order must match the combo box items.
        /// </summary>
        public LorrenexDevices[] aoLorrenexDevices = null;

        internal SkypeForBusinessApp skypeApp;
        internal SkypeForHomeApp skypeApphome;
        internal RingCentralApp ringCentralApp;
        internal ExchangeApp exchangeApp;
        internal BroadsoftApp broadsoftApp;
        internal CiscoJabberApp ciscoJabberCommApp;
        internal BroadViewApp broadviewApp;
        internal ManualApp manualApp;
        internal ZoomApp zoomApp;
        internal CiscoFinesseApp ciscoFinesseApp;
        internal CxcloudApp cxcloudApp;
        internal PhubApp phubApp;
        internal BriaApp briaApp;
        internal EmsApp emsApp;
        internal FlowApp flowApp;
        internal SpaceConnectApp spaceConnectApp;
        internal SlackApp slackApp;
        internal ConfigurationSettingsPureConnect configurationSettingsPureConnect = null;
        internal ConfigurationSettingsUnite configurationSettingsUnite = null;
        internal PureConnectApp pureConnectApp;
        public TalveVoIvesInterface talveVoIvesInterface;
        internal UniteApp uniteApp;
        public SkypeAddIn skypeAddIn;
        internal PureConnectAddIn pureConnectAddIn;

        public UniteInterfaceAddIn uniteAddIn;

        private string sClipCallNumber;
        private string sClipCallName;
        private string sClipCallDirection;
        private string sClipCallState;
        private DockingStateListener dockingStateListener;

        /// <summary>
        /// Built once, when the field is initialized: the localized label, " - v", then
        /// ProductVersion from the executing assembly's file version info. For example, a label "X"
        /// and version 1.2.3 give "X - v1.2.3".
        /// </summary>
        string AppName = Localization.GetLocalizedString("RES_100_MESSAGE_LABEL") + " - " + "v" + System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion;
        private string sAppTitle;
        internal EventWaitHandle ewlogin = null;
        internal EventWaitHandle ewUnlock = null;

        private IntPtr _hookIDKeyboard;
        /// <summary>
        /// Starts as IntPtr.Zero, unlike the other hook handles, which keep the default value of
        /// their type.
        /// </summary>
        private IntPtr _hookID = IntPtr.Zero;
        private IntPtr m_hook;
        private IntPtr m_hookMouse;

        /// <summary>
        /// RestoreConfigFileFromBackup uses this as the file to delete and rewrite, and takes the
        /// backup folder from its directory, so it must be set before a restore runs.
        /// </summary>
        private string sConfigFilePath;
        internal string sLogFilePath;
        #endregion

        internal ECPhoneHome lorrenexHomeSettings;
        /// <summary>
        /// Null until a logon user is recorded.
        /// </summary>
        internal string sLogonUser=null;
        private string sLastStatus;

        #region MainConfigureForm Event and Methods

        private void SetTrayIcon()
        {
            notifyIcon.Icon = TalveVo.Properties.Resources.lorrenex_icon;
        }

        private void RefreshView()
        {
        }

        #region Session Lock Support
        /// <summary>
        /// Handles session switch notifications. Only lock and unlock reach the DeskSign calls; any
        /// other reason, such as a remote connect, only produces the two log calls around the
        /// branch.
        /// </summary>
        private void SystemEvents_SessionSwitch(object sender, Microsoft.Win32.SessionSwitchEventArgs e)
        {
            WriteToLog("");
            if (e.Reason == Microsoft.Win32.SessionSwitchReason.SessionLock)
            {
                Console.WriteLine("");
                WriteToLog("");
                DeskSignSessionLocked();
            }
            else if (e.Reason == Microsoft.Win32.SessionSwitchReason.SessionUnlock)
            {
                Console.WriteLine("");
                WriteToLog("");
                DeskSignSessionUnlocked();
            }
            WriteToLog("");
        }

        /// <summary>
        /// On lock, notifies deskSignApp through OnUsbArrivalEventConnectDesktopToCloudDetected.
        /// deskSignApp must be assigned first, because nothing here checks it for null or catches
        /// an exception.
        /// </summary>
        private void DeskSignSessionLocked()
        {
            deskSignApp.OnUsbArrivalEventConnectDesktopToCloudDetected();
        }

        /// <summary>
        /// On unlock, notifies deskSignApp through its unlock handler; the same non-null
        /// precondition applies.
        /// </summary>
        private void DeskSignSessionUnlocked()
        {
            deskSignApp.OnUnlockConnectDesktopToCloudDetected();
        }
        #endregion Session Lock Support

        #region Config Backup
        /// <summary>
        /// Backs up the per-user config. bUpdateFileOnAppExit picks which of the two backup path
        /// expressions is used, and RestoreConfigFileFromBackup looks for both of them. Every
        /// exception is swallowed, so a caller gets no sign that the backup was not written.
        /// </summary>
        public void UpdateConfigBackupFile(bool bUpdateFileOnAppExit = false)
        {
            try
            {
                // PerUserRoamingAndLocal resolves to the local per-user config file. FilePath
                // holds that path even before the file has been created on disk.
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                if (config == null)
                {
                    config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                }
                string sCurrentConfigFile = config.FilePath;
                string sConfigDir = Path.GetDirectoryName(sCurrentConfigFile);
                string sBackupFile = "";
                if (bUpdateFileOnAppExit)
                {
                    sBackupFile = sConfigDir + "";
                }
                else
                {
                    sBackupFile = sConfigDir + "";
                }
                // If the user config exists on disk, it is copied over any earlier backup. If not,
                // SaveAs writes the in-memory configuration to the backup path, so a backup exists
                // even before the first save.
                if (File.Exists(sCurrentConfigFile))
                {
                    File.Copy(sCurrentConfigFile, sBackupFile, true);
                }
                else
                {
                    config.SaveAs(sBackupFile);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the live config from a backup and restarts the app. Any exception ends the
        /// method silently, and then no restart happens.
        /// </summary>
        public void RestoreConfigFileFromBackup()
        {
            try
            {
                string sConfigDir = Path.GetDirectoryName(sConfigFilePath);
                string sBackupFile = sConfigDir + "";
                string sExitBackupFile = sConfigDir + "";
                if (File.Exists(sConfigFilePath))
                {
                    // The live file is deleted first. If neither backup is usable, the restarted
                    // app runs with no user config file, so the settings fall back to their
                    // defaults.
                    File.Delete(sConfigFilePath);
                }
                bool bRestored = false;
                // The exit backup is tried first; the regular backup is tried only when this path
                // does not restore a file.
                if (File.Exists(sExitBackupFile))
                {
                    bool bValidXml = true;
                    try
                    {
                        string sContent = File.ReadAllText(sExitBackupFile);
                        // Parsing the whole text with XmlDocument serves only as a well-formedness
                        // check. A load failure marks the backup invalid.
                        new XmlDocument().LoadXml(sContent);
                    }
                    catch (Exception)
                    {
                        bValidXml = false;
                    }
                    if (bValidXml)
                    {
                        File.Copy(sExitBackupFile, sConfigFilePath, true);
                        bRestored = true;
                    }
                    else
                    {
                        // An unparsable exit backup is deleted, so later restores do not try it
                        // again, and control falls through to the regular backup.
                        File.Delete(sExitBackupFile);
                    }
                }
                // Runs when the exit backup was missing or invalid. An invalid regular backup is
                // also deleted, which leaves no config file in place.
                if (!bRestored && File.Exists(sBackupFile))
                {
                    bool bValidXml = true;
                    try
                    {
                        string sContent = File.ReadAllText(sBackupFile);
                        new XmlDocument().LoadXml(sContent);
                    }
                    catch (Exception)
                    {
                        bValidXml = false;
                    }
                    if (bValidXml)
                    {
                        File.Copy(sBackupFile, sConfigFilePath, true);
                    }
                    else
                    {
                        File.Delete(sBackupFile);
                    }
                }
                // Application.Restart starts a new instance. The tray icon is then disposed so it
                // does not stay in the notification area after the hard kill, and Kill ends this
                // process even if closing was held up.
                Application.Restart();
                notifyIcon.Dispose();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch (Exception)
            {
            }
        }
        #endregion Config Backup

        #region Logout Wait Support
        /// <summary>
        /// Runs on the BackgroundWorker thread. The event name ends with this process id, so each
        /// running instance waits on its own event. With a name, the constructor opens an existing
        /// event of that name or creates one, unsignaled and manual-reset. WaitOne blocks this
        /// worker until another party sets the event.
        /// </summary>
        private void bwLogout_DoWork(object sender, DoWorkEventArgs e)
        {
            string sEventName = "" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            ewLogout = new EventWaitHandle(false, EventResetMode.ManualReset, sEventName);
            ewLogout.WaitOne();
        }

        /// <summary>
        /// Runs after WaitOne returns. BackgroundWorker raises this event on the thread that
        /// started the worker, which is usually the UI thread.
        /// </summary>
        private void bwLogout_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Set before Close so the form's closing logic sees it during this close.
            bWarnOnExit = true;
            Close();
        }
        #endregion Logout Wait Support

        #region Logging
        /// <summary>
        /// When bEnableDebugLogging is false, every call returns here. The many WriteToLog calls
        /// across the form then cost only this check.
        /// </summary>
        private void WriteToLog(string sLogText = "")
        {
            if (!bEnableDebugLogging)
            {
                return;
            }
            Logger.WriteToLog(sLogText);
        }
        #endregion Logging

        #region GroupBox Drawing
        /// <summary>
        /// The sender is cast with as, so a non-GroupBox sender becomes null and DrawGroupBox draws
        /// nothing. Text and border share one dark grey, RGB (66, 67, 68).
        /// </summary>
        private void groupBox_Paint(object sender, PaintEventArgs e)
        {
            GroupBox box = sender as GroupBox;
            DrawGroupBox(box, e.Graphics, Color.FromArgb(66, 67, 68), Color.FromArgb(66, 67, 68));
        }

        private void DrawGroupBox(GroupBox box, Graphics g, Color textColor, Color borderColor)
        {
            if (box != null)
            {
                Brush textBrush = new SolidBrush(textColor);
                Pen borderPen = new Pen(new SolidBrush(borderColor));
                SizeF strSize = g.MeasureString(box.Text, box.Font);
                // The frame starts half a caption height down, so the top border passes through
                // the middle of the caption. For example, a caption 14 pixels high gives rect.Y =
                // 7 and a height 8 pixels less than the client height. The -1 on width and height
                // keeps the right and bottom lines inside the client area.
                Rectangle rect = new Rectangle(box.ClientRectangle.X,
                                               box.ClientRectangle.Y + (int)(strSize.Height / 2),
                                               box.ClientRectangle.Width - 1,
                                               box.ClientRectangle.Height - (int)(strSize.Height / 2) - 1);

                // Clearing to white wipes out anything drawn before this handler, so only the text
                // and lines below remain.
                g.Clear(Color.White);

                // The caption starts 5 pixels past the box's left padding. The top border uses the
                // same offset to leave room for the caption.
                int textOffset = box.Padding.Left + 5;
                g.DrawString(box.Text, box.Font, textBrush, textOffset, 0);

                g.DrawLine(borderPen, rect.Location, new Point(rect.X, rect.Y + rect.Height));
                g.DrawLine(borderPen, new Point(rect.X + rect.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                g.DrawLine(borderPen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                // The top edge is drawn as two segments with a gap the width of the caption. For
                // example, Padding.Left 3 and a text width of 40 leave a gap from x = 8 to x = 48.
                g.DrawLine(borderPen, new Point(rect.X, rect.Y), new Point(rect.X + textOffset, rect.Y));
                g.DrawLine(borderPen, new Point(rect.X + textOffset + (int)strSize.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y));
            }
        }
        #endregion GroupBox Drawing

        #region [Restart] Button Event to Support
       /// <summary>
       /// Hovering inverts the restart button to white text on red; RestartButton_Leave restores
       /// red text on white.
       /// </summary>
       private void RestartButton_MouseEnter(object sender, EventArgs e)
        {
            btnRestart.BackColor = Color.FromArgb(220, 0, 0);
            btnRestart.ForeColor = Color.White;
        }
       private void RestartButton_Leave(object sender, EventArgs e)
        {
            btnRestart.ForeColor = Color.FromArgb(220, 0, 0);
            btnRestart.BackColor = Color.White;
        }
        #endregion [Restart] Button Event to Support
        #region [Detect] Button Event to Support
        /// <summary>
        /// Hovering sets white text on a red background for the detect button.
        /// </summary>
        private void DetectButton_MouseEnter(object sender, EventArgs e)
        {
            btnDetect.BackColor = Color.FromArgb(220, 0, 0);
            btnDetect.ForeColor = Color.White;
        }
        private void DetectButton_Leave(object sender, EventArgs e)
        {
            btnDetect.BackColor = Color.FromArgb(220, 0, 0);
            btnDetect.ForeColor = Color.White;
        }
        #endregion [Detect] Button Event to Support

       /// <summary>
       /// Sets ForeColor, which btn_detect_Paint reads when it creates its brush, so this handler
       /// controls the drawn label colour.
       /// </summary>
       private void btnDetectBtn_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Enabled == false)
            {
                b.ForeColor = Color.FromArgb(255, 255, 255);
            }
            else
            {
                b.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Text is cleared so the button's own painting shows no label; the localized label is
        /// drawn instead. Because the client rectangle is passed as the layout box, the text wraps
        /// there if it is too wide.
        /// </summary>
        private void btn_detect_Paint(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;
            SolidBrush drawBrush = new SolidBrush(b.ForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            b.Text = "";
            // Drawing into the client rectangle centers the text in the whole button.
            e.Graphics.DrawString(Localization.GetLocalizedString("RES_393_MESSAGE_LABEL"), b.Font, drawBrush, b.ClientRectangle, sf);
            drawBrush.Dispose();
            sf.Dispose();
        }


        /// <summary>
        /// A disabled restart button gets grey text, RGB (180, 180, 180); btnRestart_Paint draws
        /// its label with this ForeColor.
        /// </summary>
        private void btnRestart_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Enabled == false)
            {
                b.ForeColor = Color.FromArgb(180, 180, 180);
            }
            else
            {
                b.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Draws the localized restart label centered on the button; the brush and format are
        /// disposed after every paint.
        /// </summary>
        private void btnRestart_Paint(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;
            SolidBrush drawBrush = new SolidBrush(b.ForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            b.Text = "";
            e.Graphics.DrawString(Localization.GetLocalizedString("RES_300_MESSAGE_LABEL"), b.Font, drawBrush, b.ClientRectangle, sf);
            drawBrush.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// The grey or white ForeColor chosen here is the brush colour btn_activate_Paint uses.
        /// </summary>
        private void btn_activate_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Enabled == false)
            {
                b.ForeColor = Color.FromArgb(180, 180, 180);
            }
            else
            {
                b.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Draws the activate button label from the selected device. For example, a selected model
        /// "USB HUB 2" shows RES_383 and any other model shows RES_382.
        /// </summary>
        private void btn_activate_Paint(object sender, PaintEventArgs e)
        {

            object activateButton = sender as Button;
            SolidBrush drawBrush = new SolidBrush(((Button)sender).ForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // Get the device product name that was selected
            string deviceProductNameToDisplay = Localization.GetLocalizedString("RES_382_MESSAGE_LABEL");
            // With no selection, SelectedIndex is -1 and the default RES_382 label stays. A null
            // array, an index past its end or a null model throws; the empty catch keeps the
            // default in those cases.
            if (cbxLorrenexDevicesList.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[cbxLorrenexDevicesList.SelectedIndex].sDeviceModel.Contains("HUB"))
                    {
                        deviceProductNameToDisplay = Localization.GetLocalizedString("RES_383_MESSAGE_LABEL");
                    }
                    else
                    {
                        deviceProductNameToDisplay = Localization.GetLocalizedString("RES_382_MESSAGE_LABEL");
                    }
                }
                catch
                {

                }
            }
            // Text, Font and ClientRectangle are resolved at run time through dynamic dispatch on
            // the sender. A sender that is not a Button throws earlier, at the cast in the brush
            // line.
            dynamic dynActivateButton = activateButton;
            dynActivateButton.Text = "";
            // If the resource lookup returns an empty string, nothing is drawn and the button
            // shows no label.
            if (!string.IsNullOrEmpty(deviceProductNameToDisplay))
            {
                e.Graphics.DrawString(deviceProductNameToDisplay, dynActivateButton.Font, drawBrush, dynActivateButton.ClientRectangle, sf);
            }
            drawBrush.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// The grey or white ForeColor chosen here is the colour btnSign_Paint draws with.
        /// </summary>
        private void btnSign_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Enabled == false)
            {
                b.ForeColor = Color.FromArgb(180, 180, 180);
            }
            else
            {
                b.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Draws the localized sign label centered, in the same way as the other custom-painted
        /// buttons.
        /// </summary>
        private void btnSign_Paint(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;
            SolidBrush drawBrush = new SolidBrush(b.ForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            b.Text = "";
            e.Graphics.DrawString(Localization.GetLocalizedString("RES_322_MESSAGE_LABEL"), b.Font, drawBrush, b.ClientRectangle, sf);
            drawBrush.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// A disabled save button gets grey text and an enabled one gets white; the button's
        /// painting shows this colour.
        /// </summary>
        private void btnSave_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Enabled == false)
            {
                b.ForeColor = Color.FromArgb(180, 180, 180);
            }
            else
            {
                b.ForeColor = Color.White;
            }
        }

        #endregion  MainConfigureForm Event and Methods
    }
}
