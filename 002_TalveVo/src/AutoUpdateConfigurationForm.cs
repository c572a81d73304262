using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The automatic update settings window. No first-commit file declares it; the main window makes it
    /// (MainConfigureForm.Constructor.cs: `autoUpdateConfigurationForm = new AutoUpdateConfigurationForm(this)`) and
    /// nothing in the code shows it, so it has only what that line uses.
    /// </summary>
    public class AutoUpdateConfigurationForm : Form
    {
        internal MainConfigureForm mainConfigureForm;

        public AutoUpdateConfigurationForm(MainConfigureForm mainConfigureForm)
        {
            this.mainConfigureForm = mainConfigureForm;
        }
    }
}
