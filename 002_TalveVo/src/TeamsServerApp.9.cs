using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Timers;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using BriaClientConnect;
using System.Management;
using MetroFramework.Forms;


namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Recomputes every light's status, then the single overall proposal, on each call. A light
        /// is touched only when its name contains the Teams tag and Teams is connected. Every other
        /// light keeps its previous status and Verified flag, because this method only ever sets
        /// Verified to true and never clears it. For a given light, a connector counts only if the
        /// light's name contains that connector's tag, the connector is connected, and it reports a
        /// priority status (or, in secondary mode, a fallback status).
        /// </summary>
        internal void UpdateDeviceStatuses()
        {
            // The start message is logged before any light or connector is read, so a pass that
            // fails while reading them still leaves a trace.
            this.WriteLog(TextResources.Default.UpdateStartedMessage());
            // deviceCount, not the array's length, bounds the loop, so it must not exceed the
            // number of entries in aoLorrenexDevices or the indexer throws. With a count of zero
            // no light is updated, but the proposal below is still computed.
            for (int index = 0; index < mainConfigureForm.deviceCount; ++index)
            {
                // The exact match on the Teams tag must be tested before the Contains branches.
                // Such a name also contains the tag and would otherwise be sent through the
                // connector chains. A light matched here always shows Teams' status once Teams is
                // connected, whatever teamsPrimary, teamsOverride or the unknown status say, and
                // no connector is consulted for it. string.Equals and string.Contains compare
                // ordinally here, so case must match exactly, and a null DeviceName throws.
                if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Equals(TextResources.Default.TeamsTag()) && this.teamsConnected)
                {
                    mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                    // The Teams status goes to this light as it stands, with no check for the
                    // unknown status.
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(this.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.TeamsTag()) && this.teamsConnected && this.teamsPrimary)
                {
                    // In primary mode, teamsOverride puts Teams above every connector. Otherwise
                    // connectors are tried in numeric order, 01 to 21, and only a priority status
                    // counts. A connector with only a fallback status never reaches the light in
                    // this mode. Contains is a substring test, so a name holding several connector
                    // tags takes the first one in this order whose connector qualifies. A
                    // connected connector that no light names affects no light. Unlike the
                    // secondary branch, nothing filters out Teams' unknown status.
                    if (this.teamsOverride)
                    {
                        // The override wins before any connector tag is examined, so a light named
                        // for a connector with a priority status still shows Teams.
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(this.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag01()) && mainConfigureForm.connector01.IsConnected && mainConfigureForm.connector01.HasPriorityStatus)
                    {
                        // Each arm pairs one tag, one connector field and the setter with the same
                        // number, and all three must change together. Otherwise a light would take
                        // a status from a connector its name does not carry, or pass it through
                        // the wrong setter. Verified is set on every arm, so any light this method
                        // reaches ends up verified whichever source it shows.
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector01Status(mainConfigureForm.connector01.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag02()) && mainConfigureForm.connector02.IsConnected && mainConfigureForm.connector02.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector02Status(mainConfigureForm.connector02.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag03()) && mainConfigureForm.connector03.IsConnected && mainConfigureForm.connector03.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector03Status(mainConfigureForm.connector03.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag04()) && mainConfigureForm.connector04.IsConnected && mainConfigureForm.connector04.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector04Status(mainConfigureForm.connector04.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag05()) && mainConfigureForm.connector05.IsConnected && mainConfigureForm.connector05.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector05Status(mainConfigureForm.connector05.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag06()) && mainConfigureForm.connector06.IsConnected && mainConfigureForm.connector06.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector06Status(mainConfigureForm.connector06.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag07()) && mainConfigureForm.connector07.IsConnected && mainConfigureForm.connector07.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector07Status(mainConfigureForm.connector07.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag08()) && mainConfigureForm.connector08.IsConnected && mainConfigureForm.connector08.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector08Status(mainConfigureForm.connector08.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag09()) && mainConfigureForm.connector09.IsConnected && mainConfigureForm.connector09.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector09Status(mainConfigureForm.connector09.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag10()) && mainConfigureForm.connector10.IsConnected && mainConfigureForm.connector10.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector10Status(mainConfigureForm.connector10.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag11()) && mainConfigureForm.connector11.IsConnected && mainConfigureForm.connector11.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector11Status(mainConfigureForm.connector11.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag12()) && mainConfigureForm.connector12.IsConnected && mainConfigureForm.connector12.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector12Status(mainConfigureForm.connector12.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag13()) && mainConfigureForm.connector13.IsConnected && mainConfigureForm.connector13.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector13Status(mainConfigureForm.connector13.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag14()) && mainConfigureForm.connector14.IsConnected && mainConfigureForm.connector14.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector14Status(mainConfigureForm.connector14.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag15()) && mainConfigureForm.connector15.IsConnected && mainConfigureForm.connector15.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector15Status(mainConfigureForm.connector15.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag16()) && mainConfigureForm.connector16.IsConnected && mainConfigureForm.connector16.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector16Status(mainConfigureForm.connector16.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag17()) && mainConfigureForm.connector17.IsConnected && mainConfigureForm.connector17.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector17Status(mainConfigureForm.connector17.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag18()) && mainConfigureForm.connector18.IsConnected && mainConfigureForm.connector18.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector18Status(mainConfigureForm.connector18.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag19()) && mainConfigureForm.connector19.IsConnected && mainConfigureForm.connector19.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector19Status(mainConfigureForm.connector19.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag20()) && mainConfigureForm.connector20.IsConnected && mainConfigureForm.connector20.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector20Status(mainConfigureForm.connector20.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag21()) && mainConfigureForm.connector21.IsConnected && mainConfigureForm.connector21.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector21Status(mainConfigureForm.connector21.Status);
                    }
                    else
                    {
                        // No connector named in this light qualified, so Teams' status is shown.
                        // In primary mode this can be the unknown status.
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(this.teamsStatus);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.TeamsTag()) && this.teamsConnected && !this.teamsPrimary && !this.teamsStatus.Equals(TextResources.Default.TeamsUnknownStatus()))
                {
                    // Secondary mode is entered only when Teams' status is known. With the unknown
                    // status this light keeps whatever it showed and is not re-verified. The
                    // condition calls Equals on teamsStatus, so teamsStatus must not be null once
                    // Teams is connected and not primary. Short-circuiting means it is not
                    // dereferenced in the other cases. The override and the priority pass match
                    // the primary branch, and a fallback pass over the same connectors follows
                    // before Teams is used.
                    if (this.teamsOverride)
                    {
                        // In secondary mode the override skips both connector passes, so even a
                        // connector's fallback status cannot reach this light.
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(this.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag01()) && mainConfigureForm.connector01.IsConnected && mainConfigureForm.connector01.HasPriorityStatus)
                    {
                        // Without the override, Teams' known status reaches this light only when
                        // no connector named in it has either kind of status.
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector01Status(mainConfigureForm.connector01.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag02()) && mainConfigureForm.connector02.IsConnected && mainConfigureForm.connector02.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector02Status(mainConfigureForm.connector02.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag03()) && mainConfigureForm.connector03.IsConnected && mainConfigureForm.connector03.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector03Status(mainConfigureForm.connector03.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag04()) && mainConfigureForm.connector04.IsConnected && mainConfigureForm.connector04.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector04Status(mainConfigureForm.connector04.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag05()) && mainConfigureForm.connector05.IsConnected && mainConfigureForm.connector05.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector05Status(mainConfigureForm.connector05.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag06()) && mainConfigureForm.connector06.IsConnected && mainConfigureForm.connector06.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector06Status(mainConfigureForm.connector06.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag07()) && mainConfigureForm.connector07.IsConnected && mainConfigureForm.connector07.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector07Status(mainConfigureForm.connector07.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag08()) && mainConfigureForm.connector08.IsConnected && mainConfigureForm.connector08.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector08Status(mainConfigureForm.connector08.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag09()) && mainConfigureForm.connector09.IsConnected && mainConfigureForm.connector09.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector09Status(mainConfigureForm.connector09.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag10()) && mainConfigureForm.connector10.IsConnected && mainConfigureForm.connector10.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector10Status(mainConfigureForm.connector10.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag11()) && mainConfigureForm.connector11.IsConnected && mainConfigureForm.connector11.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector11Status(mainConfigureForm.connector11.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag12()) && mainConfigureForm.connector12.IsConnected && mainConfigureForm.connector12.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector12Status(mainConfigureForm.connector12.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag13()) && mainConfigureForm.connector13.IsConnected && mainConfigureForm.connector13.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector13Status(mainConfigureForm.connector13.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag14()) && mainConfigureForm.connector14.IsConnected && mainConfigureForm.connector14.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector14Status(mainConfigureForm.connector14.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag15()) && mainConfigureForm.connector15.IsConnected && mainConfigureForm.connector15.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector15Status(mainConfigureForm.connector15.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag16()) && mainConfigureForm.connector16.IsConnected && mainConfigureForm.connector16.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector16Status(mainConfigureForm.connector16.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag17()) && mainConfigureForm.connector17.IsConnected && mainConfigureForm.connector17.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector17Status(mainConfigureForm.connector17.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag18()) && mainConfigureForm.connector18.IsConnected && mainConfigureForm.connector18.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector18Status(mainConfigureForm.connector18.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag19()) && mainConfigureForm.connector19.IsConnected && mainConfigureForm.connector19.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector19Status(mainConfigureForm.connector19.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag20()) && mainConfigureForm.connector20.IsConnected && mainConfigureForm.connector20.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector20Status(mainConfigureForm.connector20.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag21()) && mainConfigureForm.connector21.IsConnected && mainConfigureForm.connector21.HasPriorityStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector21Status(mainConfigureForm.connector21.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag01()) && mainConfigureForm.connector01.IsConnected && mainConfigureForm.connector01.HasFallbackStatus)
                    {
                        // The fallback pass is reached only when no connector named in this light
                        // had a priority status. It walks the same numeric order again, so a
                        // priority status always outranks a fallback status whatever their
                        // numbers. For example, connector 21 with a priority status beats
                        // connector 01 with only a fallback one.
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector01Status(mainConfigureForm.connector01.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag02()) && mainConfigureForm.connector02.IsConnected && mainConfigureForm.connector02.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector02Status(mainConfigureForm.connector02.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag03()) && mainConfigureForm.connector03.IsConnected && mainConfigureForm.connector03.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector03Status(mainConfigureForm.connector03.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag04()) && mainConfigureForm.connector04.IsConnected && mainConfigureForm.connector04.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector04Status(mainConfigureForm.connector04.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag05()) && mainConfigureForm.connector05.IsConnected && mainConfigureForm.connector05.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector05Status(mainConfigureForm.connector05.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag06()) && mainConfigureForm.connector06.IsConnected && mainConfigureForm.connector06.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector06Status(mainConfigureForm.connector06.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag07()) && mainConfigureForm.connector07.IsConnected && mainConfigureForm.connector07.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector07Status(mainConfigureForm.connector07.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag08()) && mainConfigureForm.connector08.IsConnected && mainConfigureForm.connector08.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector08Status(mainConfigureForm.connector08.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag09()) && mainConfigureForm.connector09.IsConnected && mainConfigureForm.connector09.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector09Status(mainConfigureForm.connector09.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag10()) && mainConfigureForm.connector10.IsConnected && mainConfigureForm.connector10.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector10Status(mainConfigureForm.connector10.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag11()) && mainConfigureForm.connector11.IsConnected && mainConfigureForm.connector11.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector11Status(mainConfigureForm.connector11.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag12()) && mainConfigureForm.connector12.IsConnected && mainConfigureForm.connector12.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector12Status(mainConfigureForm.connector12.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag13()) && mainConfigureForm.connector13.IsConnected && mainConfigureForm.connector13.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector13Status(mainConfigureForm.connector13.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag14()) && mainConfigureForm.connector14.IsConnected && mainConfigureForm.connector14.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector14Status(mainConfigureForm.connector14.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag15()) && mainConfigureForm.connector15.IsConnected && mainConfigureForm.connector15.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector15Status(mainConfigureForm.connector15.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag16()) && mainConfigureForm.connector16.IsConnected && mainConfigureForm.connector16.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector16Status(mainConfigureForm.connector16.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag17()) && mainConfigureForm.connector17.IsConnected && mainConfigureForm.connector17.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector17Status(mainConfigureForm.connector17.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag18()) && mainConfigureForm.connector18.IsConnected && mainConfigureForm.connector18.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector18Status(mainConfigureForm.connector18.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag19()) && mainConfigureForm.connector19.IsConnected && mainConfigureForm.connector19.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector19Status(mainConfigureForm.connector19.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag20()) && mainConfigureForm.connector20.IsConnected && mainConfigureForm.connector20.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector20Status(mainConfigureForm.connector20.Status);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(TextResources.Default.ConnectorTag21()) && mainConfigureForm.connector21.IsConnected && mainConfigureForm.connector21.HasFallbackStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetConnector21Status(mainConfigureForm.connector21.Status);
                    }
                    else
                    {
                        // This is the last resort. Teams' status, known here because of the branch
                        // condition, is shown only when no connector named in this light has a
                        // priority or a fallback status.
                        mainConfigureForm.aoLorrenexDevices[index].Verified = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(this.teamsStatus);
                    }
                }
            }
            // The proposal is worked out from the connectors alone and ignores the lights' names.
            // It therefore considers connectors that no light names, and it can differ from what
            // every light shows. It needs no device, so it runs even when deviceCount is zero. If
            // Teams is not connected, neither branch runs and this method assigns nothing to
            // ProposedStatus. For example, with Teams connected, not primary and reporting the
            // unknown status, no light is updated and nothing is proposed, yet the readiness check
            // below still runs.
            if (this.teamsConnected && this.teamsPrimary)
            {
                // The overall order is 01, 12, 19, 13, 14, 15, 16, 09, 02, 03, 08, 17, 04, 05, 06,
                // 07, 18, 10, 11, 20, 21. This is not the numeric order the per-light chains above
                // use. For example, if connectors 02 and 12 are both connected and both hold a
                // priority status, a light whose name contains both tags shows connector 02's
                // status, while the proposal takes connector 12's. Reordering this list changes
                // only the proposal, never what an individual light shows. The secondary branch
                // below repeats the same order in both of its passes, so change all three lists
                // together. In primary mode only priority statuses count here. A connector holding
                // only a fallback status never sets the proposal; Teams' status is proposed
                // instead, even when it is the unknown status.
                if (this.teamsOverride)
                    mainConfigureForm.statusArbiter.ProposedStatus = this.teamsStatus;
                else if (mainConfigureForm.connector01.IsConnected && mainConfigureForm.connector01.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector01.Status;
                else if (mainConfigureForm.connector12.IsConnected && mainConfigureForm.connector12.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector12.Status;
                else if (mainConfigureForm.connector19.IsConnected && mainConfigureForm.connector19.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector19.Status;
                else if (mainConfigureForm.connector13.IsConnected && mainConfigureForm.connector13.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector13.Status;
                else if (mainConfigureForm.connector14.IsConnected && mainConfigureForm.connector14.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector14.Status;
                else if (mainConfigureForm.connector15.IsConnected && mainConfigureForm.connector15.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector15.Status;
                else if (mainConfigureForm.connector16.IsConnected && mainConfigureForm.connector16.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector16.Status;
                else if (mainConfigureForm.connector09.IsConnected && mainConfigureForm.connector09.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector09.Status;
                else if (mainConfigureForm.connector02.IsConnected && mainConfigureForm.connector02.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector02.Status;
                else if (mainConfigureForm.connector03.IsConnected && mainConfigureForm.connector03.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector03.Status;
                else if (mainConfigureForm.connector08.IsConnected && mainConfigureForm.connector08.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector08.Status;
                else if (mainConfigureForm.connector17.IsConnected && mainConfigureForm.connector17.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector17.Status;
                else if (mainConfigureForm.connector04.IsConnected && mainConfigureForm.connector04.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector04.Status;
                else if (mainConfigureForm.connector05.IsConnected && mainConfigureForm.connector05.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector05.Status;
                else if (mainConfigureForm.connector06.IsConnected && mainConfigureForm.connector06.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector06.Status;
                else if (mainConfigureForm.connector07.IsConnected && mainConfigureForm.connector07.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector07.Status;
                else if (mainConfigureForm.connector18.IsConnected && mainConfigureForm.connector18.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector18.Status;
                else if (mainConfigureForm.connector10.IsConnected && mainConfigureForm.connector10.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector10.Status;
                else if (mainConfigureForm.connector11.IsConnected && mainConfigureForm.connector11.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector11.Status;
                else if (mainConfigureForm.connector20.IsConnected && mainConfigureForm.connector20.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector20.Status;
                else if (mainConfigureForm.connector21.IsConnected && mainConfigureForm.connector21.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector21.Status;
                else
                    mainConfigureForm.statusArbiter.ProposedStatus = this.teamsStatus;
            }
            else if (this.teamsConnected && !this.teamsPrimary && !this.teamsStatus.Equals(TextResources.Default.TeamsUnknownStatus()))
            {
                // Secondary mode is reached only while Teams reports a known status. With the
                // unknown status nothing is proposed here, and teamsOverride is not honoured
                // either. The chain makes two full passes in the same order as the primary chain:
                // every connector's priority status first, then every connector's fallback status,
                // and Teams last. Position never lets a fallback beat a priority, so connector 21
                // with a priority status wins over connector 01 with only a fallback one. A
                // connector reporting both kinds is taken in the first pass.
                if (this.teamsOverride)
                    mainConfigureForm.statusArbiter.ProposedStatus = this.teamsStatus;
                else if (mainConfigureForm.connector01.IsConnected && mainConfigureForm.connector01.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector01.Status;
                else if (mainConfigureForm.connector12.IsConnected && mainConfigureForm.connector12.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector12.Status;
                else if (mainConfigureForm.connector19.IsConnected && mainConfigureForm.connector19.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector19.Status;
                else if (mainConfigureForm.connector13.IsConnected && mainConfigureForm.connector13.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector13.Status;
                else if (mainConfigureForm.connector14.IsConnected && mainConfigureForm.connector14.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector14.Status;
                else if (mainConfigureForm.connector15.IsConnected && mainConfigureForm.connector15.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector15.Status;
                else if (mainConfigureForm.connector16.IsConnected && mainConfigureForm.connector16.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector16.Status;
                else if (mainConfigureForm.connector09.IsConnected && mainConfigureForm.connector09.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector09.Status;
                else if (mainConfigureForm.connector02.IsConnected && mainConfigureForm.connector02.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector02.Status;
                else if (mainConfigureForm.connector03.IsConnected && mainConfigureForm.connector03.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector03.Status;
                else if (mainConfigureForm.connector08.IsConnected && mainConfigureForm.connector08.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector08.Status;
                else if (mainConfigureForm.connector17.IsConnected && mainConfigureForm.connector17.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector17.Status;
                else if (mainConfigureForm.connector04.IsConnected && mainConfigureForm.connector04.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector04.Status;
                else if (mainConfigureForm.connector05.IsConnected && mainConfigureForm.connector05.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector05.Status;
                else if (mainConfigureForm.connector06.IsConnected && mainConfigureForm.connector06.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector06.Status;
                else if (mainConfigureForm.connector07.IsConnected && mainConfigureForm.connector07.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector07.Status;
                else if (mainConfigureForm.connector18.IsConnected && mainConfigureForm.connector18.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector18.Status;
                else if (mainConfigureForm.connector10.IsConnected && mainConfigureForm.connector10.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector10.Status;
                else if (mainConfigureForm.connector11.IsConnected && mainConfigureForm.connector11.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector11.Status;
                else if (mainConfigureForm.connector20.IsConnected && mainConfigureForm.connector20.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector20.Status;
                else if (mainConfigureForm.connector21.IsConnected && mainConfigureForm.connector21.HasPriorityStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector21.Status;
                else if (mainConfigureForm.connector01.IsConnected && mainConfigureForm.connector01.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector01.Status;
                else if (mainConfigureForm.connector12.IsConnected && mainConfigureForm.connector12.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector12.Status;
                else if (mainConfigureForm.connector19.IsConnected && mainConfigureForm.connector19.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector19.Status;
                else if (mainConfigureForm.connector13.IsConnected && mainConfigureForm.connector13.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector13.Status;
                else if (mainConfigureForm.connector14.IsConnected && mainConfigureForm.connector14.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector14.Status;
                else if (mainConfigureForm.connector15.IsConnected && mainConfigureForm.connector15.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector15.Status;
                else if (mainConfigureForm.connector16.IsConnected && mainConfigureForm.connector16.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector16.Status;
                else if (mainConfigureForm.connector09.IsConnected && mainConfigureForm.connector09.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector09.Status;
                else if (mainConfigureForm.connector02.IsConnected && mainConfigureForm.connector02.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector02.Status;
                else if (mainConfigureForm.connector03.IsConnected && mainConfigureForm.connector03.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector03.Status;
                else if (mainConfigureForm.connector08.IsConnected && mainConfigureForm.connector08.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector08.Status;
                else if (mainConfigureForm.connector17.IsConnected && mainConfigureForm.connector17.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector17.Status;
                else if (mainConfigureForm.connector04.IsConnected && mainConfigureForm.connector04.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector04.Status;
                else if (mainConfigureForm.connector05.IsConnected && mainConfigureForm.connector05.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector05.Status;
                else if (mainConfigureForm.connector06.IsConnected && mainConfigureForm.connector06.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector06.Status;
                else if (mainConfigureForm.connector07.IsConnected && mainConfigureForm.connector07.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector07.Status;
                else if (mainConfigureForm.connector18.IsConnected && mainConfigureForm.connector18.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector18.Status;
                else if (mainConfigureForm.connector10.IsConnected && mainConfigureForm.connector10.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector10.Status;
                else if (mainConfigureForm.connector11.IsConnected && mainConfigureForm.connector11.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector11.Status;
                else if (mainConfigureForm.connector20.IsConnected && mainConfigureForm.connector20.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector20.Status;
                else if (mainConfigureForm.connector21.IsConnected && mainConfigureForm.connector21.HasFallbackStatus)
                    mainConfigureForm.statusArbiter.ProposedStatus = mainConfigureForm.connector21.Status;
                else
                    mainConfigureForm.statusArbiter.ProposedStatus = this.teamsStatus;
            }
            // Readiness is checked after both branches, whether or not either of them assigned a
            // proposal on this pass. statusArbiter alone decides whether anything is applied.
            // Because the loop above finishes first, this runs only after every light has been
            // given its status. Any early return added inside either branch would also skip this
            // step.
            if (mainConfigureForm.statusArbiter.ProposedStatusReady)
                mainConfigureForm.statusArbiter.ApplyProposedStatus();
            // The finish message is written whether or not a proposal was applied. An exception
            // thrown in the loop or while proposing skips it, so a start message without a
            // matching finish marks a pass that did not complete.
            this.WriteLog(TextResources.Default.UpdateFinishedMessage());
        }
    }
}
