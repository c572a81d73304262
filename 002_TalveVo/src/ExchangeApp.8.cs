using System.Management;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Security.Permissions;

namespace TalveVo
{
    public partial class ExchangeApp
    {
        internal void DisableExchange() {
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
            mainConfigureForm.뻵뻪.Enabled = false;
            devDataView.Enabled = false;
            locDataView.Enabled = false;
            mainConfigureForm.뻵뻫.Enabled = false;
            mainConfigureForm.뻵뻴.Enabled = false;
            // Stopped before the flag is cleared, so no further tick runs while the integration is
            // being marked inactive.
            mainConfigureForm.뻵뻽.Stop();
            뼥뼑 = false;
            // Runs only after 뼥뼑 is false, so it sees the integration already inactive.
            UpdateDevices();
        }
    }
}
