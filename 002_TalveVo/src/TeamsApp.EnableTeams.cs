/*
 * Enabling Teams shows the Teams controls, resets presence on each found device whose
 * blynclightmode contains the Teams mode text, then shows the common controls.
 */
using System;
using System.Linq;
using System.Net.WebSockets;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;
using System.IO.Ports;
using DeskSign;
using System.Windows.Forms.VisualStyles;
using Newtonsoft.Json;
using EmsPlatformServicesApi;
using System.IO.Compression;

namespace TalveVo
{
    public partial class TeamsApp
    {
        public MainConfigureForm mainConfigureForm;
        void enableTeams()
        {
            showControls(Localize.strTeamsControls());
            // Only the first nDevicesfound entries of aoLorrenexDevices are scanned, so when it is
            // zero no device is reset.
            for (int i = 0; i < mainConfigureForm.nDevicesfound; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].blynclightmode.Contains(Localize.strTeamsEmbraTeams()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].resetPresence();
                }
            }
            showControls(Localize.strCommonControls());
        }
    }
}
