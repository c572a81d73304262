/*
 * Disables the device list, the three exchange buttons and both data views, stops 뻵뻽 and clears 뼥뼑
 * before calling UpdateDevices.
 */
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
            mainConfigureForm.exchangeButton1.Enabled = false;
            devDataView.Enabled = false;
            locDataView.Enabled = false;
            mainConfigureForm.exchangeButton2.Enabled = false;
            mainConfigureForm.exchangeButton3.Enabled = false;
            mainConfigureForm.뻵뻽.Stop();
            뼥뼑 = false;
            // UpdateDevices runs last, after every control is disabled and 뼥뼑 is false.
            UpdateDevices();
        }
    }
}
