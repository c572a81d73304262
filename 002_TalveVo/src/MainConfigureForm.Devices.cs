using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the devices window, the hot keys, the pair buttons' hints and the docking
    /// handler: the controls' hookups a designer file would hold, and the members these pieces read
    /// that no file declares.
    /// </summary>
    public partial class MainConfigureForm
    {
        /// <summary>
        /// The docking states OnDockingStateChanged compares the listener's state with (MainConfigureForm.DockingAndTooltips.cs);
        /// declared nowhere, no twin: hidden strings, each gives its own name, a token (PLAN rules 4, 5).
        /// </summary>
        private string 뻰뻻 = nameof(뻰뻻);
        private string 뻰뼨 = nameof(뻰뼨);

        /// <summary>
        /// The light being identified and the thread that flashes it (MainConfigureForm.HotkeysAndBooking.cs IdentifyDevice);
        /// declared in no first-commit file.
        /// </summary>
        private int identifyDeviceIndex;
        private System.Threading.Thread identifyThread;

        private void InitializeDevicesComponent()
        {
            this.toolStripMenuItemDevices = new ToolStripMenuItem();
            this.toolStripMenuItemDevices.Name = "toolStripMenuItemDevices";
            this.toolStripMenuItemDevices.Text = "toolStripMenuItemDevices";
            this.toolStripMenuItemDevices.Click += new EventHandler(this.toolStripMenuItemDevices_Click);
            this.contextMenuStripMain.Items.Insert(this.contextMenuStripMain.Items.IndexOf(this.toolStripMenuItemConnections), this.toolStripMenuItemDevices);
            this.zoomButton3.MouseHover += new EventHandler(this.ShowConnectTooltip8);
            this.statusControl5.MouseHover += new EventHandler(this.ShowConnectTooltip13);
            this.textBoxHotKey1.TextChanged += new EventHandler(this.Hotkey1CharTextChanged);
            this.textBoxHotKey2.TextChanged += new EventHandler(this.Hotkey2CharTextChanged);
            this.textBoxHotKey3.TextChanged += new EventHandler(this.Hotkey3CharTextChanged);
            this.textBoxHotKey4.TextChanged += new EventHandler(this.Hotkey4CharTextChanged);
        }

        /// <summary>
        /// The tray menu's Devices (the first commit's toolStripMenuItemDevices): the devices window, modal, centred on this one; a disposed one is made
        /// again (MainConfigureForm.LinkCheckBoxes.cs UpdatePanes, in the built window's names).
        /// </summary>
        private void toolStripMenuItemDevices_Click(object sender, EventArgs e)
        {
            if (devicesForm == null || devicesForm.IsDisposed)
            {
                devicesForm = new DevicesForm();
                devicesForm.mainForm = this;
            }
            devicesForm.StartPosition = FormStartPosition.Manual;
            devicesForm.Location = new Point(Location.X + (Width - devicesForm.Width) / 2, Location.Y + (Height - devicesForm.Height) / 2);
            devicesForm.BringToFront();
            devicesForm.ShowDialog();
        }
    }
}
