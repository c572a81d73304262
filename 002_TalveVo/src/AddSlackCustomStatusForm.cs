using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The window in which a custom Slack status is typed and added to the custom status window's list
    /// (SlackCustomStatusForm.AddListData), which the first commit opens (SlackCustomStatusForm's add button) and
    /// declares nowhere. The main window keeps one (addSlackCustomStatusForm); the custom status window opens a new
    /// one once it has been closed.
    /// </summary>
    public class AddSlackCustomStatusForm : Form
    {
        private readonly MainConfigureForm mainConfigureForm;
        internal TextBox txtCustomStatus;
        internal Button btnAddCustomStatus;

        public AddSlackCustomStatusForm(MainConfigureForm mainConfigureForm)
        {
            this.mainConfigureForm = mainConfigureForm;
            this.txtCustomStatus = new TextBox { Name = "txtCustomStatus", Width = 240 };
            this.btnAddCustomStatus = new Button { Name = "btnAddCustomStatus", AutoSize = true };
            this.btnAddCustomStatus.Text = Localization.GetLocalizedString(this.btnAddCustomStatus.Name);
            this.btnAddCustomStatus.Click += new EventHandler(btnAddCustomStatus_Click);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.Add(this.txtCustomStatus);
            panel.Controls.Add(this.btnAddCustomStatus);
            this.Controls.Add(panel);
            this.Name = "AddSlackCustomStatusForm";
            this.Text = Localization.GetLocalizedString(this.Name);
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnAddCustomStatus;
        }

        private void btnAddCustomStatus_Click(object sender, EventArgs e)
        {
            mainConfigureForm.slackCustomStatusForm.AddListData(txtCustomStatus.Text);
            Close();
        }
    }
}
