using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The update display window. No first-commit file declares it; the main window makes it
    /// (MainConfigureForm.Constructor.cs: `updateDisplayForm = new UpdateDisplayForm(this)`) and nothing in the code
    /// shows it, so it has only what that line uses.
    /// </summary>
    public class UpdateDisplayForm : Form
    {
        internal MainConfigureForm mainConfigureForm;

        public UpdateDisplayForm(MainConfigureForm mainConfigureForm)
        {
            this.mainConfigureForm = mainConfigureForm;
        }
    }
}
