using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of SpaceConnect: the Space Connect page's controls that SpaceConnectApp uses
    /// and the first commit declares nowhere, their place on the page, the page's choice, the activation button, and
    /// whether SpaceConnect is on for the platforms that send it their status (Skype for Business).
    /// </summary>
    public partial class MainConfigureForm
    {
        // The page's captions (localized by SpaceConnectApp.LoadSettings): 뼜뽍 shows with an activated account, 뼜뻲 and
        // 뼜뻯 with none; 뼜뼶 shows with an activated account, 뼜뼫 (the API key) with none.
        internal Label 뼜뽍;
        internal Label 뼜뻲;
        internal Label 뼜뻯;
        internal Label 뼜뼶;
        internal TextBox 뼜뼫;

        // The page's pictures (the views' images): 뼜뽠 (enter the API key) and 뼜뻺 (no API key) show with no account.
        internal PictureBox 뼜뽃;
        internal PictureBox 뼜뼏;
        internal PictureBox 뼜뽙;
        internal PictureBox 뼜뼱;
        internal PictureBox 뼜뽠;
        internal PictureBox 뼜뻺;

        // Activates the account with the key typed in 뼜뼫 (SpaceConnectApp.ActivateAccount).
        internal Button buttonSpaceConnectActivate;

        /// <summary>
        /// Creates the Space Connect page's controls and puts them on the page.
        /// </summary>
        private void InitializeSpaceConnectComponent()
        {
            this.뼜뽍 = new Label { Name = "뼜뽍", Text = "뼜뽍", AutoSize = true };
            this.뼜뻲 = new Label { Name = "뼜뻲", Text = "뼜뻲", AutoSize = true };
            this.뼜뻯 = new Label { Name = "뼜뻯", Text = "뼜뻯", AutoSize = true };
            this.뼜뼶 = new Label { Name = "뼜뼶", Text = "뼜뼶", AutoSize = true };
            this.뼜뼫 = new TextBox { Name = "뼜뼫", Width = 300 };
            this.buttonSpaceConnectActivate = new Button { Name = "buttonSpaceConnectActivate", Text = "buttonSpaceConnectActivate", AutoSize = true };
            this.buttonSpaceConnectActivate.Click += SpaceConnectActivateClicked;
            this.뼜뽃 = new PictureBox { Name = "뼜뽃", SizeMode = PictureBoxSizeMode.AutoSize };
            this.뼜뼏 = new PictureBox { Name = "뼜뼏", SizeMode = PictureBoxSizeMode.AutoSize };
            this.뼜뽙 = new PictureBox { Name = "뼜뽙", SizeMode = PictureBoxSizeMode.AutoSize };
            this.뼜뼱 = new PictureBox { Name = "뼜뼱", SizeMode = PictureBoxSizeMode.AutoSize };
            this.뼜뽠 = new PictureBox { Name = "뼜뽠", SizeMode = PictureBoxSizeMode.AutoSize };
            this.뼜뻺 = new PictureBox { Name = "뼜뻺", SizeMode = PictureBoxSizeMode.AutoSize };
            Control pagePanel = this.tabControlGeneral.TabPages[SPACECONNECT_APP].Controls[0];
            pagePanel.Controls.Add(this.뼜뽃);
            pagePanel.Controls.Add(this.뼜뽍);
            pagePanel.Controls.Add(this.뼜뼶);
            pagePanel.Controls.Add(this.뼜뻲);
            pagePanel.Controls.Add(this.뼜뽠);
            pagePanel.Controls.Add(this.뼜뼫);
            pagePanel.Controls.Add(this.buttonSpaceConnectActivate);
            pagePanel.Controls.Add(this.뼜뻯);
            pagePanel.Controls.Add(this.뼜뻺);
            pagePanel.Controls.Add(this.뼜뼏);
            pagePanel.Controls.Add(this.뼜뽙);
            pagePanel.Controls.Add(this.뼜뼱);
        }

        /// <summary>
        /// Choosing the Space Connect page (or finding it chosen at start) shows SpaceConnectApp's view for its account
        /// (activated, not activated, connection error); bSpaceConnectActive tells whether the page is the chosen one.
        /// </summary>
        private void SpaceConnectPlatformChosen(string platformName)
        {
            if (platformName == SPACECONNECT_APP && !bSpaceConnectActive)
            {
                bSpaceConnectActive = true;
                spaceConnectApp.UpdateView();
            }
            else if (platformName != SPACECONNECT_APP && bSpaceConnectActive)
            {
                bSpaceConnectActive = false;
            }
        }

        /// <summary>
        /// The page's activation button: activates the SpaceConnect account with the API key typed on the page.
        /// </summary>
        private void SpaceConnectActivateClicked(object sender, EventArgs e)
        {
            spaceConnectApp.ActivateAccount(뼜뼫.Text);
        }

        /// <summary>
        /// Whether SpaceConnect is on: chosen in the connections window and licensed. The platforms send SpaceConnect
        /// their status only then (Skype for Business's `mainConfigureForm.뼍()`).
        /// </summary>
        internal bool HasSpaceConnect()
        {
            return LicenseHelper.CheckIfValidSpaceConnectFeatureIsAvailable() && connectionsForm.isSpaceConnectSelected();
        }
    }
}
