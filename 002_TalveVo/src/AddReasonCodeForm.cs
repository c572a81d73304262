using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The window in which a Not Ready reason code is typed and added to the reason codes window's list
    /// (ReasonCodesForm.AddReasonCode), which the first commit opens (ReasonCodesForm's add handler) and declares
    /// nowhere. The main window keeps one (addReasonCodeForm) and the reason codes window opens a new one each time.
    /// </summary>
    public class AddReasonCodeForm : Form
    {
        private readonly MainConfigureForm mainConfigureForm;
        internal TextBox txtReasonCode;
        internal Button btnAddReasonCode;

        public AddReasonCodeForm(MainConfigureForm mainConfigureForm)
        {
            this.mainConfigureForm = mainConfigureForm;
            this.txtReasonCode = new TextBox { Name = "txtReasonCode", Width = 240 };
            this.btnAddReasonCode = new Button { Name = "btnAddReasonCode", AutoSize = true };
            this.btnAddReasonCode.Text = Localization.GetLocalizedString(this.btnAddReasonCode.Name);
            this.btnAddReasonCode.Click += new EventHandler(btnAddReasonCode_Click);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.Add(this.txtReasonCode);
            panel.Controls.Add(this.btnAddReasonCode);
            this.Controls.Add(panel);
            this.Name = "AddReasonCodeForm";
            this.Text = Localization.GetLocalizedString(this.Name);
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnAddReasonCode;
        }

        private void btnAddReasonCode_Click(object sender, EventArgs e)
        {
            mainConfigureForm.reasonCodesForm.AddReasonCode(txtReasonCode.Text);
            Close();
        }
    }
}
