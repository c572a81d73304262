/*
 * A hidden window registers global Ctrl+Alt hotkeys from ConfigSettingsManual.Default and passes
 * key presses on to mainConfigureForm.manualApp. LoadHotKeys registers up to four hotkeys, each
 * under one of the fixed ids. WndProc picks up WM_HOTKEY messages and maps the id in wParam to
 * VolKeyExecute, which queues the action on the UI thread. Disposing the form calls UnloadHotKeys,
 * which releases every id. mainConfigureForm must be assigned before any registered hotkey fires.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using TalveVo.Properties;

namespace TalveVo
{
    public class HotKeyMonitor : Form
    {
        private IContainer components;
        public MainConfigureForm mainConfigureForm;

        //The ids used to register each hotkey
        internal const byte mic_mute_toggle = 101;
        /// <summary>
        /// Each id comes back as the wParam of WM_HOTKEY, and WndProc compares it against these
        /// constants.
        /// </summary>
        internal const byte vol_up = 102;
        internal const byte vol_down = 103;
        internal const byte mute = 104;
        internal const byte notavailable_working = 107;
        internal const byte meeting = 105;
        internal const byte phonecall = 106;
        internal const byte mic_mute_toggle_customize = 108;

        /// <summary>
        /// While this is false, Log returns at once and nothing reaches Logger.
        /// </summary>
        private bool enableLogging = false;

        public HotKeyMonitor()
        {
            InitializeComponent();

            Load += this.HotKeyMonitor_Load;
            // The Disposed handler is where hotkeys get unregistered, so disposing the form frees
            // them.
            this.Disposed += HotKeyMonitor_Disposed;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HotKeyMonitor_FormClosing);
        }

        private void HotKeyMonitor_Load(object sender, EventArgs e)
        {
            Console.WriteLine(System.Reflection.MethodBase.GetCurrentMethod());
        }

        private void Log(string v)
        {
            if (!this.enableLogging)
                return;

            Logger.WriteToLog(v);
        }

        /// <summary>
        /// Each enabled hotkey is Ctrl+Alt plus the ASCII byte of the first character of its
        /// setting. For example, "M" gives 77, which is Keys.M. An empty setting leaves the byte at
        /// 0, so only the modifiers are passed.
        /// </summary>
        internal void LoadHotKeys()
        {
            //the byte of the key setting
            byte hotkey1key_id = 0;
            byte hotkey2key_id = 0;
            byte hotkey3key_id = 0;
            byte hotkey4key_id = 0;
            byte mic_mute_toggle_customize_key_id = 0;
            byte notavailable_working_key_id = 0;
            byte meeting_key_id = 0;
            byte phonecall_key_id = 0;

            // Any exception skips the remaining hotkeys in this block and is swallowed, so later
            // hotkeys stay unregistered without notice.
            try
            {

                if (ConfigSettingsManual.Default.Hotkey1_Enabled) //If the hotkey isn't enabled, there is no need to get it
                {
                    string key_1 = ConfigSettingsManual.Default.Hotkey1_Char;
                    
                    if (!string.IsNullOrEmpty(key_1))
                        hotkey1key_id = System.Text.Encoding.ASCII.GetBytes(key_1)[0];

                    Keys modified_key = Keys.Control | Keys.Alt | (Keys)hotkey1key_id;

                    WindowsShell.RegisterHotKey(this, modified_key, mic_mute_toggle);
                }

                if (ConfigSettingsManual.Default.Hotkey2_Enabled)
                {
                    string key_2 = ConfigSettingsManual.Default.Hotkey2_Char;

                    if (!string.IsNullOrEmpty(key_2))
                        hotkey2key_id = System.Text.Encoding.ASCII.GetBytes(key_2)[0];

                    Keys modified_key = Keys.Control | Keys.Alt | (Keys)hotkey2key_id;
                    WindowsShell.RegisterHotKey(this, modified_key, vol_up);
                }

                if (ConfigSettingsManual.Default.Hotkey3_Enabled)
                {
                    string key_3 = ConfigSettingsManual.Default.Hotkey3_Char;

                    if (!string.IsNullOrEmpty(key_3))
                        hotkey3key_id = System.Text.Encoding.ASCII.GetBytes(key_3)[0];

                    Keys modified_key = Keys.Control | Keys.Alt | (Keys)hotkey3key_id;
                    WindowsShell.RegisterHotKey(this, modified_key, vol_down);
                }

                if (ConfigSettingsManual.Default.Hotkey4_Enabled)
                {
                    string key_4 = ConfigSettingsManual.Default.Hotkey4_Char;

                    if (!string.IsNullOrEmpty(key_4))
                        hotkey4key_id = System.Text.Encoding.ASCII.GetBytes(key_4)[0];

                    Keys modified_key = Keys.Control | Keys.Alt | (Keys)hotkey4key_id;
                    WindowsShell.RegisterHotKey(this, modified_key, mute);
                }

            }
            catch (Exception)
            {
            }
        }

        private void HotKeyMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            Console.WriteLine(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Unregisters all eight ids, including ones this class never registers, so it can be
        /// called whatever LoadHotKeys managed to do.
        /// </summary>
        internal void UnloadHotKeys()
        {
            //remove all hotkeys created
            WindowsShell.UnregisterHotKey(this, mic_mute_toggle);
            WindowsShell.UnregisterHotKey(this, vol_up);
            WindowsShell.UnregisterHotKey(this, vol_down);
            WindowsShell.UnregisterHotKey(this, mute);
            WindowsShell.UnregisterHotKey(this, notavailable_working);
            WindowsShell.UnregisterHotKey(this, meeting);
            WindowsShell.UnregisterHotKey(this, phonecall);
            WindowsShell.UnregisterHotKey(this, mic_mute_toggle_customize);

        }

        private void HotKeyMonitor_Disposed(Object sender, EventArgs e)
        {
            Console.WriteLine(System.Reflection.MethodBase.GetCurrentMethod());
            UnloadHotKeys();
        }

        /// <summary>
        /// The base handler runs first. Then, for example, a press of Ctrl+Alt plus the Hotkey2
        /// character arrives with wParam 102 and is routed as vol_up. Messages with other ids fall
        /// through untouched.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Volume and microphone ids are exclusive.
            base.WndProc(ref m);

            if (m.Msg == WindowsShell.WM_HOTKEY)
            {
                //Retrieve the value of the message
                int key_id = m.WParam.ToInt32();

                if (key_id == mic_mute_toggle)
                {
                    VolKeyExecute(mic_mute_toggle);
                }
                else if (key_id == vol_up)
                {
                    VolKeyExecute(vol_up);
                }
                else if (key_id == vol_down)
                {
                    VolKeyExecute(vol_down);
                }
                else if (key_id == mute)
                {
                    VolKeyExecute(mute);
                }
            }
        }

        /// <summary>
        /// BeginInvoke posts the call to this form's thread and returns at once, so WndProc is not
        /// held up by the volume action. mainConfigureForm is read when the delegate runs, not when
        /// it is queued.
        /// </summary>
        private void VolKeyExecute(byte type)
        {
            MethodInvoker methodInvoker = delegate {
                mainConfigureForm.manualApp.VolKeyExecute(type);
            };
            this.BeginInvoke(methodInvoker);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A borderless, minimized 1×1 window with no taskbar entry stays out of sight while still
        /// owning the window handle that receives WM_HOTKEY.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotKeyMonitor));
            this.SuspendLayout();
            // 
            // HotKeyMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1, 1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HotKeyMonitor";
            this.ShowInTaskbar = false;
            this.Text = "TalveVoHotkeyMonitor";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.ResumeLayout(false);

        }
    }
}
