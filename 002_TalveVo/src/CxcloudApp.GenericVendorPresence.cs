using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using Clifton.Core.Pipes;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Management;
using System.ServiceModel.Channels;
using Websocket.Client;

namespace TalveVo
{
    public partial class CxcloudApp
    {
        /// <summary>
        /// Picks, for every connected light, which app's presence it shows, then sets the overall
        /// presence in generalIntegration and refreshes the icon if needed. Branch order sets
        /// priority: the first branch that matches wins, so moving a branch changes which app a
        /// light follows when several apps apply at once.
        /// </summary>
        internal void UpdateVendorPresence() //MECH/PLT/LC Integration
        {
            // Walks the first deviceCount entries of aoLorrenexDevices, so deviceCount must not
            // exceed that array's length. With zero devices no light is touched, but the overall
            // presence below is still set.
            for (int i = 0; i < mainConfigureForm.deviceCount; i++)
            {
                // This is an exact match on the whole device name, checked before the Contains
                // tests below. A light named exactly MechName never enters the vendor ranking. It
                // always gets presenceFound, whatever confluenceSetup is and even when
                // presenceFound is the unknown status.
                if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Equals(Globals.Strings.MechName()) && bsPresenceIntegration)   // if BsPresenceIntegration = true for MS/Lync
                {
                    // Every branch that reaches a light sets broadSoftControl to true before
                    // pushing a status. No matching branch leaves it false, and a light that
                    // matches no branch keeps whatever value it had.
                    mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                    mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(presenceFound);   // set statusfound equal to presence status
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.MechName()) && bsPresenceIntegration && confluenceSetup)   // if any Vendor setup & Confluence sensor setup
                {
                    // Being in a meeting outranks every app icon. The light then shows
                    // presenceFound even when a vendor icon has been found.
                    if (inMeeting)   // if in a meeting
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(presenceFound);   // set statusfound equal to presence status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.CiscoName()) && mainConfigureForm.cisco.deviceSetup && mainConfigureForm.cisco.iconFound)   // if Cisco DeviceSetup & IconFound exists
                    {
                        // A light only follows a vendor when its name contains both MechName and
                        // that vendor's name, and that vendor is both set up and has its icon
                        // found. Set up without a found icon falls through to the next branch.
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetCiscoStatus(mainConfigureForm.cisco.presenceFound);   // set Cisco statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.BroadsoftName()) && mainConfigureForm.broadsoft.deviceSetup && mainConfigureForm.broadsoft.iconFound)   // if Broadsoft DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetBroadsoftStatus(mainConfigureForm.broadsoft.presenceFound);   // set Broadsoft statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.EightByEightName()) && mainConfigureForm.eightByEight.deviceSetup && mainConfigureForm.eightByEight.iconFound)   // if 8x8 DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetEightByEightStatus(mainConfigureForm.eightByEight.presenceFound);   // set 8x8 statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ZoomName()) && mainConfigureForm.zoom.deviceSetup && mainConfigureForm.zoom.iconFound)   // if Zoom DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoom.presenceFound);   // set Zoom statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ShoreTelName()) && mainConfigureForm.shoreTel.deviceSetup && mainConfigureForm.shoreTel.iconFound)   // if ShoreTel DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetShoreTelStatus(mainConfigureForm.shoreTel.presenceFound);   // set ShoreTel statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.GoToMeetingName()) && mainConfigureForm.goToMeeting.deviceSetup && mainConfigureForm.goToMeeting.iconFound)   // if GoToMeetings DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetGoToMeetingStatus(mainConfigureForm.goToMeeting.presenceFound);   // set GoToMeetings statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.FuzeMeetingName()) && mainConfigureForm.fuzeMeeting.deviceSetup && mainConfigureForm.fuzeMeeting.iconFound)   // if FuzeMeeting DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetFuzeMeetingStatus(mainConfigureForm.fuzeMeeting.presenceFound);   // set FuzeMeeting statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.RingCentralName()) && mainConfigureForm.ringCentral.deviceSetup && mainConfigureForm.ringCentral.iconFound)   // if RingCentral DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentral.presenceFound);   // set RingCentral statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.TeamsName()) && mainConfigureForm.teams.deviceSetup && mainConfigureForm.teams.iconFound)   // if Teams DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teams.presenceFound);   // set Teams statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ZenofficeName()) && mainConfigureForm.zenoffice.deviceSetup && mainConfigureForm.zenoffice.iconFound)   // if Zenoffice DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetZenofficeStatus(mainConfigureForm.zenoffice.presenceFound);   // set Zenoffice statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.PexipName()) && mainConfigureForm.pexip.deviceSetup && mainConfigureForm.pexip.iconFound)   // if Pexip DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetPexipStatus(mainConfigureForm.pexip.presenceFound);   // set Pexip statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.FuzeName()) && mainConfigureForm.fuze.deviceSetup && mainConfigureForm.fuze.iconFound)   // if Fuze DeviceSetup & IconFound exists
                    {
                        // Names are tested with Contains in this fixed order. A name that matches
                        // two vendor names goes to whichever one comes first in this list and is
                        // set up with its icon found.
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetFuzeStatus(mainConfigureForm.fuze.presenceFound);   // set Fuze statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.BluejeansName()) && mainConfigureForm.bluejeans.deviceSetup && mainConfigureForm.bluejeans.iconFound)   // if Bluejeans DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetBluejeansStatus(mainConfigureForm.bluejeans.presenceFound);   // set Bluejeans statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.DialpadName()) && mainConfigureForm.dialpad.deviceSetup && mainConfigureForm.dialpad.iconFound)   // if Dialpad DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetDialpadStatus(mainConfigureForm.dialpad.presenceFound);   // set Dialpad statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.VidyoName()) && mainConfigureForm.vidyo.deviceSetup && mainConfigureForm.vidyo.iconFound)   // if Vidyocafree DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetVidyoStatus(mainConfigureForm.vidyo.presenceFound);   // set Vidyocafree statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.LiveminutesName()) && mainConfigureForm.liveminutes.deviceSetup && mainConfigureForm.liveminutes.iconFound)   // if Liveminutes DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetLiveminutesStatus(mainConfigureForm.liveminutes.presenceFound);   // set Liveminutes statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.WherebyName()) && mainConfigureForm.whereby.deviceSetup && mainConfigureForm.whereby.iconFound)   // if Whereby DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetWherebyStatus(mainConfigureForm.whereby.presenceFound);   // set Whereby statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.RingCentralPhoneName()) && mainConfigureForm.ringCentralPhone.deviceSetup && mainConfigureForm.ringCentralPhone.iconFound)   // if RingCentral DeviceSetup & IconFound exists
                    {
                        // This is a separate vendor entry from ringCentral above, with its own
                        // setter. Because ringCentral is tested first, it takes a light whose name
                        // matches both and whose ringCentral entry qualifies.
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralPhoneStatus(mainConfigureForm.ringCentralPhone.presenceFound);   // set RingCentral statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.LoopupName()) && mainConfigureForm.loopup.deviceSetup && mainConfigureForm.loopup.iconFound)   // if Loopupextron DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetLoopupStatus(mainConfigureForm.loopup.presenceFound);   // set Loopupextron statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.JitsiName()) && mainConfigureForm.jitsi.deviceSetup && mainConfigureForm.jitsi.iconFound)   // if Jitsi DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetJitsiStatus(mainConfigureForm.jitsi.presenceFound);   // set Jitsi statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.GenericVendorName()) && mainConfigureForm.genericVendor.deviceSetup && mainConfigureForm.genericVendor.iconFound)   // if Genericvendor DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetGenericVendorStatus(mainConfigureForm.genericVendor.presenceFound);   // set Genericvendor statusfound equal to found status
                    }
                    else   // else if 3 Series DeviceSetup
                    {
                        // Reached when in this confluence branch no vendor matched. It covers
                        // lights with no vendor in their name and vendors without a found icon;
                        // these show presenceFound. This branch has no dupNameFound tier, unlike
                        // the one below.
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(presenceFound);   // set statusfound equal to presence status
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.MechName()) && bsPresenceIntegration && !confluenceSetup && !presenceFound.Equals(Globals.Strings.UnknownStatus()))   // if MECH DeviceSetup without Confluence sensor
                {
                    // This path only runs when presenceFound is not the unknown status. With
                    // confluenceSetup false and an unknown status, a MechName-containing light is
                    // left exactly as it was on the last call.
                    if (inMeeting)   // if in a meeting
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(presenceFound);   // set statusfound equal to presence status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.CiscoName()) && mainConfigureForm.cisco.deviceSetup && mainConfigureForm.cisco.iconFound)   // if Cisco DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetCiscoStatus(mainConfigureForm.cisco.presenceFound);   // set Cisco statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.BroadsoftName()) && mainConfigureForm.broadsoft.deviceSetup && mainConfigureForm.broadsoft.iconFound)   // if Broadsoft DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetBroadsoftStatus(mainConfigureForm.broadsoft.presenceFound);   // set Broadsoft statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.EightByEightName()) && mainConfigureForm.eightByEight.deviceSetup && mainConfigureForm.eightByEight.iconFound)   // if 8x8 DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetEightByEightStatus(mainConfigureForm.eightByEight.presenceFound);   // set 8x8 statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ZoomName()) && mainConfigureForm.zoom.deviceSetup && mainConfigureForm.zoom.iconFound)   // if Zoom DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoom.presenceFound);   // set Zoom statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ShoreTelName()) && mainConfigureForm.shoreTel.deviceSetup && mainConfigureForm.shoreTel.iconFound)   // if ShoreTel DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetShoreTelStatus(mainConfigureForm.shoreTel.presenceFound);   // set ShoreTel statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.GoToMeetingName()) && mainConfigureForm.goToMeeting.deviceSetup && mainConfigureForm.goToMeeting.iconFound)   // if GoToMeetings DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetGoToMeetingStatus(mainConfigureForm.goToMeeting.presenceFound);   // set GoToMeetings statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.FuzeMeetingName()) && mainConfigureForm.fuzeMeeting.deviceSetup && mainConfigureForm.fuzeMeeting.iconFound)   // if FuzeMeeting DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetFuzeMeetingStatus(mainConfigureForm.fuzeMeeting.presenceFound);   // set FuzeMeeting statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.RingCentralName()) && mainConfigureForm.ringCentral.deviceSetup && mainConfigureForm.ringCentral.iconFound)   // if RingCentral DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentral.presenceFound);   // set RingCentral statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.TeamsName()) && mainConfigureForm.teams.deviceSetup && mainConfigureForm.teams.iconFound)   // if Teams DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teams.presenceFound);   // set Teams statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ZenofficeName()) && mainConfigureForm.zenoffice.deviceSetup && mainConfigureForm.zenoffice.iconFound)   // if Zenoffice DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetZenofficeStatus(mainConfigureForm.zenoffice.presenceFound);   // set Zenoffice statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.PexipName()) && mainConfigureForm.pexip.deviceSetup && mainConfigureForm.pexip.iconFound)   // if Pexip DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetPexipStatus(mainConfigureForm.pexip.presenceFound);   // set Pexip statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.FuzeName()) && mainConfigureForm.fuze.deviceSetup && mainConfigureForm.fuze.iconFound)   // if Fuze DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetFuzeStatus(mainConfigureForm.fuze.presenceFound);   // set Fuze statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.BluejeansName()) && mainConfigureForm.bluejeans.deviceSetup && mainConfigureForm.bluejeans.iconFound)   // if Bluejeans DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetBluejeansStatus(mainConfigureForm.bluejeans.presenceFound);   // set Bluejeans statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.DialpadName()) && mainConfigureForm.dialpad.deviceSetup && mainConfigureForm.dialpad.iconFound)   // if Dialpad DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetDialpadStatus(mainConfigureForm.dialpad.presenceFound);   // set Dialpad statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.VidyoName()) && mainConfigureForm.vidyo.deviceSetup && mainConfigureForm.vidyo.iconFound)   // if Vidyocafree DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetVidyoStatus(mainConfigureForm.vidyo.presenceFound);   // set Vidyocafree statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.LiveminutesName()) && mainConfigureForm.liveminutes.deviceSetup && mainConfigureForm.liveminutes.iconFound)   // if Liveminutes DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetLiveminutesStatus(mainConfigureForm.liveminutes.presenceFound);   // set Liveminutes statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.WherebyName()) && mainConfigureForm.whereby.deviceSetup && mainConfigureForm.whereby.iconFound)   // if Whereby DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetWherebyStatus(mainConfigureForm.whereby.presenceFound);   // set Whereby statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.RingCentralPhoneName()) && mainConfigureForm.ringCentralPhone.deviceSetup && mainConfigureForm.ringCentralPhone.iconFound)   // if RingCentral DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralPhoneStatus(mainConfigureForm.ringCentralPhone.presenceFound);   // set RingCentral statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.LoopupName()) && mainConfigureForm.loopup.deviceSetup && mainConfigureForm.loopup.iconFound)   // if Loopupextron DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetLoopupStatus(mainConfigureForm.loopup.presenceFound);   // set Loopupextron statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.JitsiName()) && mainConfigureForm.jitsi.deviceSetup && mainConfigureForm.jitsi.iconFound)   // if Jitsi DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetJitsiStatus(mainConfigureForm.jitsi.presenceFound);   // set Jitsi statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.GenericVendorName()) && mainConfigureForm.genericVendor.deviceSetup && mainConfigureForm.genericVendor.iconFound)   // if Genericvendor DeviceSetup & IconFound exists
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetGenericVendorStatus(mainConfigureForm.genericVendor.presenceFound);   // set Genericvendor statusfound equal to found status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.CiscoName()) && mainConfigureForm.cisco.deviceSetup && mainConfigureForm.cisco.dupNameFound)   // if Cisco3Series/Snom & dupName exist
                    {
                        // Second tier. A vendor whose icon was not found can still claim the light
                        // when dupNameFound is set, but only after every vendor has been checked
                        // for a found icon. A found icon for any earlier-listed vendor therefore
                        // always wins over a dupName match.
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetCiscoStatus(mainConfigureForm.cisco.presenceFound);   // set Cisco statusfound equal status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.BroadsoftName()) && mainConfigureForm.broadsoft.deviceSetup && mainConfigureForm.broadsoft.dupNameFound)   // if Broadsoft3Series/Broadsoft & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetBroadsoftStatus(mainConfigureForm.broadsoft.presenceFound);   // set Broadsoft statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.EightByEightName()) && mainConfigureForm.eightByEight.deviceSetup && mainConfigureForm.eightByEight.dupNameFound)   // if 8x8_3Series & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetEightByEightStatus(mainConfigureForm.eightByEight.presenceFound);   // set 8x8 statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ZoomName()) && mainConfigureForm.zoom.deviceSetup && mainConfigureForm.zoom.dupNameFound)   // if Zoom3Series/Zoom & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoom.presenceFound);   // set Zoom statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ShoreTelName()) && mainConfigureForm.shoreTel.deviceSetup && mainConfigureForm.shoreTel.dupNameFound)   // if ShoreTel3Series/ShoreTel & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetShoreTelStatus(mainConfigureForm.shoreTel.presenceFound);   // set ShoreTel statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.GoToMeetingName()) && mainConfigureForm.goToMeeting.deviceSetup && mainConfigureForm.goToMeeting.dupNameFound)   // if GotoMeetings3Series/GotoMeetings & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetGoToMeetingStatus(mainConfigureForm.goToMeeting.presenceFound);   // set GotoMeetings statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.FuzeMeetingName()) && mainConfigureForm.fuzeMeeting.deviceSetup && mainConfigureForm.fuzeMeeting.dupNameFound)   // if FuzeMeeting3Series/FuzeMeeting & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetFuzeMeetingStatus(mainConfigureForm.fuzeMeeting.presenceFound);   // set FuzeMeeting statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.RingCentralName()) && mainConfigureForm.ringCentral.deviceSetup && mainConfigureForm.ringCentral.dupNameFound)   // if RingCentral3Series/RingCentral & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentral.presenceFound);   // set RingCentral statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.TeamsName()) && mainConfigureForm.teams.deviceSetup && mainConfigureForm.teams.dupNameFound)   // if Teams3Series/Teams & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teams.presenceFound);   // set Teams statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.ZenofficeName()) && mainConfigureForm.zenoffice.deviceSetup && mainConfigureForm.zenoffice.dupNameFound)   // if Zenoffice3Series/Zenoffice & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetZenofficeStatus(mainConfigureForm.zenoffice.presenceFound);   // set Zenoffice statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.PexipName()) && mainConfigureForm.pexip.deviceSetup && mainConfigureForm.pexip.dupNameFound)   // if Pexip3Series/Pexip & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetPexipStatus(mainConfigureForm.pexip.presenceFound);   // set Pexip statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.FuzeName()) && mainConfigureForm.fuze.deviceSetup && mainConfigureForm.fuze.dupNameFound)   // if Fuze3Series/Fuze & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetFuzeStatus(mainConfigureForm.fuze.presenceFound);   // set Fuze statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.BluejeansName()) && mainConfigureForm.bluejeans.deviceSetup && mainConfigureForm.bluejeans.dupNameFound)   // if Bluejeans3Series/Bluejeans & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetBluejeansStatus(mainConfigureForm.bluejeans.presenceFound);   // set Bluejeans statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.DialpadName()) && mainConfigureForm.dialpad.deviceSetup && mainConfigureForm.dialpad.dupNameFound)   // if Dialpad3Series/Dialpad & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetDialpadStatus(mainConfigureForm.dialpad.presenceFound);   // set Dialpad statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.VidyoName()) && mainConfigureForm.vidyo.deviceSetup && mainConfigureForm.vidyo.dupNameFound)   // if Vidyocafree3Series/Vidyocafree & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetVidyoStatus(mainConfigureForm.vidyo.presenceFound);   // set Vidyocafree statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.LiveminutesName()) && mainConfigureForm.liveminutes.deviceSetup && mainConfigureForm.liveminutes.dupNameFound)   // if Liveminutes3Series/Liveminutes & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetLiveminutesStatus(mainConfigureForm.liveminutes.presenceFound);   // set Liveminutes statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.WherebyName()) && mainConfigureForm.whereby.deviceSetup && mainConfigureForm.whereby.dupNameFound)   // if Whereby3Series/Whereby & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetWherebyStatus(mainConfigureForm.whereby.presenceFound);   // set Whereby statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.RingCentralPhoneName()) && mainConfigureForm.ringCentralPhone.deviceSetup && mainConfigureForm.ringCentralPhone.dupNameFound)   // if RingCentral3Series/RingCentral & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralPhoneStatus(mainConfigureForm.ringCentralPhone.presenceFound);   // set RingCentral statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.LoopupName()) && mainConfigureForm.loopup.deviceSetup && mainConfigureForm.loopup.dupNameFound)   // if Loopupextron3Series/Loopupextron & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetLoopupStatus(mainConfigureForm.loopup.presenceFound);   // set Loopupextron statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.JitsiName()) && mainConfigureForm.jitsi.deviceSetup && mainConfigureForm.jitsi.dupNameFound)   // if Jitsi3Series/Jitsi & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetJitsiStatus(mainConfigureForm.jitsi.presenceFound);   // set Jitsi statusfound equal to status
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(Globals.Strings.GenericVendorName()) && mainConfigureForm.genericVendor.deviceSetup && mainConfigureForm.genericVendor.dupNameFound)   // if GenericVendor3Series/Genericvendor & dupName exist
                    {
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetGenericVendorStatus(mainConfigureForm.genericVendor.presenceFound);   // set Genericvendor statusfound equal to status
                    }
                    else   // else if MECH DeviceSetup
                    {
                        // This is the fallback when no icon or dupName match applies; the light
                        // shows presenceFound.
                        mainConfigureForm.aoLorrenexDevices[i].broadSoftControl = true;   // set to BroadSoft control
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(presenceFound);   // set statuseFound equal to presence status
                    }
                }
            }
            // The overall presence follows the same gates as the loop: integration on, and then
            // either confluence set up, or no confluence with a known status. If neither holds,
            // thisPresenceFound keeps its previous value.
            if (bsPresenceIntegration && confluenceSetup)  // if General Integration setup
            {
                // A meeting again takes priority over any app icon for the overall presence.
                if (inMeeting)  // if in a meeting
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = presenceFound;  // set thispresencefound to presencefound
                } else if (mainConfigureForm.cisco.deviceSetup && mainConfigureForm.cisco.iconFound)  // if Cisco DeviceSetup and IconFound exists
                {
                    // The vendor order here is not the order used for the lights above; cisco,
                    // bluejeans, loopup and dialpad come first here. When several apps have icons
                    // found, the overall presence can come from a different app than a given light
                    // shows. This chain is also not limited by device names: any set-up vendor
                    // with a found icon qualifies.
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.cisco.presenceFound;  // set thispresencefound to Cisco presencefound
                } else if (mainConfigureForm.bluejeans.deviceSetup && mainConfigureForm.bluejeans.iconFound)  // if Bluejeans DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.bluejeans.presenceFound;  // set thispresencefound to Bluejeans presencefound
                } else if (mainConfigureForm.loopup.deviceSetup && mainConfigureForm.loopup.iconFound)  // if Loopupextron DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.loopup.presenceFound;  // set thispresencefound to Loopupextron presencefound
                } else if (mainConfigureForm.dialpad.deviceSetup && mainConfigureForm.dialpad.iconFound)  // if Dialpad DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.dialpad.presenceFound;  // set thispresencefound to Dialpad presencefound
                } else if (mainConfigureForm.vidyo.deviceSetup && mainConfigureForm.vidyo.iconFound)  // if Vidyocafree DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.vidyo.presenceFound;  // set thispresencefound to Vidyocafree presencefound
                } else if (mainConfigureForm.liveminutes.deviceSetup && mainConfigureForm.liveminutes.iconFound)  // if Liveminutes DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.liveminutes.presenceFound;  // set thispresencefound to Liveminutes presencefound
                } else if (mainConfigureForm.whereby.deviceSetup && mainConfigureForm.whereby.iconFound)  // if Whereby DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.whereby.presenceFound;  // set thispresencefound to Whereby presencefound
                } else if (mainConfigureForm.broadsoft.deviceSetup && mainConfigureForm.broadsoft.iconFound)  // if Broadsoft DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.broadsoft.presenceFound;  // set thispresencefound to Broadsoft presencefound
                } else if (mainConfigureForm.ringCentralPhone.deviceSetup && mainConfigureForm.ringCentralPhone.iconFound)  // if RingCentral DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.ringCentralPhone.presenceFound;  // set thispresencefound to RingCentral presencefound
                } else if (mainConfigureForm.zoom.deviceSetup && mainConfigureForm.zoom.iconFound)  // if Zoom DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.zoom.presenceFound;  // set thispresencefound to Zoom presencefound
                } else if (mainConfigureForm.shoreTel.deviceSetup && mainConfigureForm.shoreTel.iconFound)  // if ShoreTel DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.shoreTel.presenceFound;  // set thispresencefound to ShoreTel presencefound
                } else if (mainConfigureForm.goToMeeting.deviceSetup && mainConfigureForm.goToMeeting.iconFound)  // if GoToMeetings DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.goToMeeting.presenceFound;  // set thispresencefound to GoToMeetings presencefound
                } else if (mainConfigureForm.fuzeMeeting.deviceSetup && mainConfigureForm.fuzeMeeting.iconFound)  // if FuzeMeeting DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.fuzeMeeting.presenceFound;  // set thispresencefound to FuzeMeeting presencefound
                } else if (mainConfigureForm.ringCentral.deviceSetup && mainConfigureForm.ringCentral.iconFound)  // if RingCentral DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.ringCentral.presenceFound;  // set thispresencefound to RingCentral presencefound
                } else if (mainConfigureForm.teams.deviceSetup && mainConfigureForm.teams.iconFound)  // if Teams DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.teams.presenceFound;  // set thispresencefound to Teams presencefound
                } else if (mainConfigureForm.zenoffice.deviceSetup && mainConfigureForm.zenoffice.iconFound)  // if Zenoffice DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.zenoffice.presenceFound;  // set thispresencefound to Zenoffice presencefound
                } else if (mainConfigureForm.pexip.deviceSetup && mainConfigureForm.pexip.iconFound)  // if Pexip DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.pexip.presenceFound;  // set thispresencefound to Pexip presencefound
                } else if (mainConfigureForm.eightByEight.deviceSetup && mainConfigureForm.eightByEight.iconFound)  // if 8x8 DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.eightByEight.presenceFound;  // set thispresencefound to 8x8 presencefound
                } else if (mainConfigureForm.fuze.deviceSetup && mainConfigureForm.fuze.iconFound)  // if Fuze DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.fuze.presenceFound;  // set thispresencefound to Fuze presencefound
                } else if (mainConfigureForm.jitsi.deviceSetup && mainConfigureForm.jitsi.iconFound)  // if Jitsi DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.jitsi.presenceFound;  // set thispresencefound to Jitsi presencefound
                } else if (mainConfigureForm.genericVendor.deviceSetup && mainConfigureForm.genericVendor.iconFound)  // if Genericvendor DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.genericVendor.presenceFound;  // set thispresencefound to Genericvendor presencefound
                } else  // else
                {
                    // No vendor in this branch has a found icon, so the overall presence falls
                    // back to presenceFound. This branch has no dupNameFound tier.
                    mainConfigureForm.generalIntegration.thisPresenceFound = presenceFound;  // set thispresencefound to presencefound
                }
            }
            else if (bsPresenceIntegration && !confluenceSetup && !presenceFound.Equals(Globals.Strings.UnknownStatus()))  // else if MECH/Lync Integration
            {
                if (inMeeting)  // if in a meeting
                {
                    // This is a meeting with no confluence; presenceFound still wins over every
                    // vendor.
                    mainConfigureForm.generalIntegration.thisPresenceFound = presenceFound;  // set thispresencefound to presencefound 
                } else if (mainConfigureForm.cisco.deviceSetup && mainConfigureForm.cisco.iconFound)  // if Cisco DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.cisco.presenceFound;   // set thispresencefound to Cisco presencefound
                } else if (mainConfigureForm.bluejeans.deviceSetup && mainConfigureForm.bluejeans.iconFound)  // if Bluejeans DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.bluejeans.presenceFound;  // set thispresencefound to Bluejeans presencefound
                } else if (mainConfigureForm.loopup.deviceSetup && mainConfigureForm.loopup.iconFound)  // if Loopupextron DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.loopup.presenceFound;  // set thispresencefound to Loopupextron presencefound
                } else if (mainConfigureForm.dialpad.deviceSetup && mainConfigureForm.dialpad.iconFound)  // if Dialpad DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.dialpad.presenceFound;  // set thispresencefound to Dialpad presencefound
                } else if (mainConfigureForm.vidyo.deviceSetup && mainConfigureForm.vidyo.iconFound)  // if Vidyocafree DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.vidyo.presenceFound;  // set thispresencefound to Vidyocafree presencefound
                } else if (mainConfigureForm.liveminutes.deviceSetup && mainConfigureForm.liveminutes.iconFound)  // if Liveminutes DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.liveminutes.presenceFound;  // set thispresencefound to Liveminutes presencefound
                } else if (mainConfigureForm.whereby.deviceSetup && mainConfigureForm.whereby.iconFound)  // if Whereby DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.whereby.presenceFound;  // set thispresencefound to Whereby presencefound
                } else if (mainConfigureForm.broadsoft.deviceSetup && mainConfigureForm.broadsoft.iconFound)  // if Broadsoft DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.broadsoft.presenceFound;  // set thispresencefound to Broadsoft presencefound
                } else if (mainConfigureForm.ringCentralPhone.deviceSetup && mainConfigureForm.ringCentralPhone.iconFound)  // if RingCentral DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.ringCentralPhone.presenceFound;  // set thispresencefound to RingCentral presencefound
                } else if (mainConfigureForm.zoom.deviceSetup && mainConfigureForm.zoom.iconFound)  // if Zoom DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.zoom.presenceFound;  // set thispresencefound to Zoom presencefound
                } else if (mainConfigureForm.shoreTel.deviceSetup && mainConfigureForm.shoreTel.iconFound)  // if ShoreTel DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.shoreTel.presenceFound;  // set thispresencefound to ShoreTel presencefound
                } else if (mainConfigureForm.goToMeeting.deviceSetup && mainConfigureForm.goToMeeting.iconFound)  // if GoToMeetings DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.goToMeeting.presenceFound;  // set thispresencefound to GoToMeetings presencefound
                } else if (mainConfigureForm.fuzeMeeting.deviceSetup && mainConfigureForm.fuzeMeeting.iconFound)  // if FuzeMeeting DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.fuzeMeeting.presenceFound;  // set thispresencefound to FuzeMeeting presencefound
                } else if (mainConfigureForm.ringCentral.deviceSetup && mainConfigureForm.ringCentral.iconFound)  // if RingCentral DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.ringCentral.presenceFound;  // set thispresencefound to RingCentral presencefound
                } else if (mainConfigureForm.teams.deviceSetup && mainConfigureForm.teams.iconFound)  // if Teams DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.teams.presenceFound;  // set thispresencefound to Teams presencefound
                } else if (mainConfigureForm.zenoffice.deviceSetup && mainConfigureForm.zenoffice.iconFound)  // if Zenoffice DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.zenoffice.presenceFound;  // set thispresencefound to Zenoffice presencefound
                } else if (mainConfigureForm.pexip.deviceSetup && mainConfigureForm.pexip.iconFound)  // if Pexip DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.pexip.presenceFound;  // set thispresencefound to Pexip presencefound
                } else if (mainConfigureForm.eightByEight.deviceSetup && mainConfigureForm.eightByEight.iconFound)  // if 8x8 DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.eightByEight.presenceFound;  // set thispresencefound to 8x8 presencefound
                } else if (mainConfigureForm.fuze.deviceSetup && mainConfigureForm.fuze.iconFound)  // if Fuze DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.fuze.presenceFound;  // set thispresencefound to Fuze presencefound
                } else if (mainConfigureForm.jitsi.deviceSetup && mainConfigureForm.jitsi.iconFound)  // if Jitsi DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.jitsi.presenceFound;  // set thispresencefound to Jitsi presencefound
                } else if (mainConfigureForm.genericVendor.deviceSetup && mainConfigureForm.genericVendor.iconFound)  // if Genericvendor DeviceSetup and IconFound exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.genericVendor.presenceFound;  // set thispresencefound to Genericvendor presencefound
                } else if (mainConfigureForm.cisco.deviceSetup && mainConfigureForm.cisco.dupNameFound)  // if Cisco3Series and DupName exists
                {
                    // Second tier, in the same order as the icon tier above it. A dupName match is
                    // only used once no vendor at all has a found icon.
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.cisco.presenceFound;   // set thispresencefound to Cisco presencefound
                } else if (mainConfigureForm.bluejeans.deviceSetup && mainConfigureForm.bluejeans.dupNameFound)  // if Bluejeans3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.bluejeans.presenceFound;  // set thispresencefound to Bluejeans presencefound
                } else if (mainConfigureForm.loopup.deviceSetup && mainConfigureForm.loopup.dupNameFound)  // if Loopupextron3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.loopup.presenceFound;  // set thispresencefound to Loopupextron presencefound
                } else if (mainConfigureForm.dialpad.deviceSetup && mainConfigureForm.dialpad.dupNameFound)  // if Dialpad3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.dialpad.presenceFound;  // set thispresencefound to Dialpad presencefound
                } else if (mainConfigureForm.vidyo.deviceSetup && mainConfigureForm.vidyo.dupNameFound)  // if Vidyocafree3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.vidyo.presenceFound;  // set thispresencefound to Vidyocafree presencefound
                } else if (mainConfigureForm.liveminutes.deviceSetup && mainConfigureForm.liveminutes.dupNameFound)  // if Liveminutes3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.liveminutes.presenceFound;  // set thispresencefound to Liveminutes presencefound
                } else if (mainConfigureForm.whereby.deviceSetup && mainConfigureForm.whereby.dupNameFound)  // if Whereby3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.whereby.presenceFound;  // set thispresencefound to Whereby presencefound
                } else if (mainConfigureForm.broadsoft.deviceSetup && mainConfigureForm.broadsoft.dupNameFound)  // if Broadsoft3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.broadsoft.presenceFound;  // set thispresencefound to Broadsoft presencefound
                } else if (mainConfigureForm.ringCentralPhone.deviceSetup && mainConfigureForm.ringCentralPhone.dupNameFound)  // if Ringcentral3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.ringCentralPhone.presenceFound;  // set thispresencefound to Ringcentral presencefound
                } else if (mainConfigureForm.zoom.deviceSetup && mainConfigureForm.zoom.dupNameFound)  // if Zoom3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.zoom.presenceFound;  // set thispresencefound to Zoom presencefound
                } else if (mainConfigureForm.shoreTel.deviceSetup && mainConfigureForm.shoreTel.dupNameFound)  // if ShoreTel3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.shoreTel.presenceFound;  // set thispresencefound to ShoreTel presencefound
                } else if (mainConfigureForm.goToMeeting.deviceSetup && mainConfigureForm.goToMeeting.dupNameFound)  // if GotoMeetings3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.goToMeeting.presenceFound;   // set thispresencefound to GoToMeetings presencefound
                } else if (mainConfigureForm.fuzeMeeting.deviceSetup && mainConfigureForm.fuzeMeeting.dupNameFound)  // if FuzeMeeting3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.fuzeMeeting.presenceFound;  // set thispresencefound to FuzeMeeting presencefound
                } else if (mainConfigureForm.ringCentral.deviceSetup && mainConfigureForm.ringCentral.dupNameFound)  // if RingCentral3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.ringCentral.presenceFound;  // set thispresencefound to RingCentral presencefound
                } else if (mainConfigureForm.teams.deviceSetup && mainConfigureForm.teams.dupNameFound)  // if Teams3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.teams.presenceFound;  // set thispresencefound to Teams presencefound
                } else if (mainConfigureForm.zenoffice.deviceSetup && mainConfigureForm.zenoffice.dupNameFound)  // if Zenoffice3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.zenoffice.presenceFound;  // set thispresencefound to Zenoffice presencefound
                } else if (mainConfigureForm.pexip.deviceSetup && mainConfigureForm.pexip.dupNameFound)  // if Pexip3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.pexip.presenceFound;  // set thispresencefound to Pexip presencefound
                } else if (mainConfigureForm.eightByEight.deviceSetup && mainConfigureForm.eightByEight.dupNameFound)  // if 8x83Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.eightByEight.presenceFound;  // set thispresencefound to 8x8 presencefound
                } else if (mainConfigureForm.fuze.deviceSetup && mainConfigureForm.fuze.dupNameFound)  // if Fuze3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.fuze.presenceFound;  // set thispresencefound to Fuze presencefound
                } else if (mainConfigureForm.jitsi.deviceSetup && mainConfigureForm.jitsi.dupNameFound)  // if Jitsi3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.jitsi.presenceFound;  // set thispresencefound to Jitsi presencefound
                } else if (mainConfigureForm.genericVendor.deviceSetup && mainConfigureForm.genericVendor.dupNameFound)  // if GenericVendor3Series and DupName exists
                {
                    mainConfigureForm.generalIntegration.thisPresenceFound = mainConfigureForm.genericVendor.presenceFound;  // set thispresencefound to Genericvendor presencefound
                } else  // else
                {
                    // No icon or dupName match applies, so the overall presence is presenceFound.
                    mainConfigureForm.generalIntegration.thisPresenceFound = presenceFound;   // set thispresencefound to presencefound
                }
            }
            // This runs on every call, whichever presence branch ran or none. The refresh depends
            // only on iconChanged, which this method reads but never sets.
            if (mainConfigureForm.generalIntegration.iconChanged)  // if IconChange occurred
            {
                mainConfigureForm.generalIntegration.SetDeviceIconFound();   // set DeviceIconFound
            }
        }
    }
}
