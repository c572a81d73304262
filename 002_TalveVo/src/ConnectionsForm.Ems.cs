using System;

namespace TalveVo
{
    /// <summary>
    /// The connections window's EMS connect, declared nowhere in this version; written after its twin in
    /// ConnectionsForm.SaveAndClose.cs (another product's form), on this window's EMS connection: the platform address, web user,
    /// password, client id and secret of its rows 5 to 9 (ConnectionsForm.ProtocolPanel.cs, ConnectionsForm.Constructor.cs).
    /// </summary>
    public partial class ConnectionsForm
    {
        /// <summary>
        /// Returns false without contacting the service when any of the five fields is empty.
        /// </summary>
        public bool ConnectToEmsPlatformServices()
        {
            emsPlatformServicesUrl = Convert.ToString(emsConfigGrid.Rows[5].Cells[1].Value);
            emsWebUserName = Convert.ToString(emsConfigGrid.Rows[6].Cells[1].Value);
            emsWebUserPassword = Convert.ToString(emsConfigGrid.Rows[7].Cells[1].Value);
            emsClientId = Convert.ToString(emsConfigGrid.Rows[8].Cells[1].Value);
            emsClientSecret = Convert.ToString(emsConfigGrid.Rows[9].Cells[1].Value);
            if
            (
              (string.IsNullOrEmpty(emsPlatformServicesUrl) ||
               string.IsNullOrEmpty(emsWebUserName) ||
               string.IsNullOrEmpty(emsWebUserPassword) ||
               string.IsNullOrEmpty(emsClientId) ||
               string.IsNullOrEmpty(emsClientSecret)
            ))
            {
                return false;
            }
            else
            {
                return this.mainConfigureForm.emsApp.ConnectToEmsPlatformServices(emsPlatformServicesUrl, emsWebUserName, emsWebUserPassword, emsClientId, emsClientSecret);
            }
        }
    }
}
