using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// Flow's status log window. The first commit makes it with the main window (MainConfigureForm.2.cs) and opens it
    /// from the status log handler of another version of the window (MainConfigureForm.29.cs, not built); its class and
    /// layout are in no file. Only the member the built window sets is here.
    /// </summary>
    public class FlowStatusLogForm : Form
    {
        internal MainConfigureForm mainForm;
    }
}
