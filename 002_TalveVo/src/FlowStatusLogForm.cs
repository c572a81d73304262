using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// Flow's status log window. The first commit makes it with the main window (MainConfigureForm.Constructor.cs) and opens it
    /// from the status log handler of another version of the window (MainConfigureForm.HotkeysAndBooking.cs, not built); its class and
    /// layout are in no file. Only the member the built window sets is here.
    /// </summary>
    public class FlowStatusLogForm : Form
    {
        internal MainConfigureForm mainForm;
    }
}
