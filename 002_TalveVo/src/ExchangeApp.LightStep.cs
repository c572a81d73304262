using System;

namespace TalveVo
{
    public partial class ExchangeApp
    {
        /* Status checks for all of the status devices */
        internal void ApplyStatusToDevices()
        {
            // Each device goes through at most one of three branches: exact name match, meeting,
            // or busy without a meeting. After the loop, one status is picked for the broadcaster.
            // deviceCount bounds the loop rather than the array length, so it must not exceed the
            // length of aoLorrenexDevices. With a count of zero, the loop is skipped and only the
            // broadcaster part runs. An app added to this scheme needs an entry in six chains:
            // three per-device chains and three broadcaster chains. Its position in each chain
            // sets its precedence.
            for (int k = 0; k < mainConfigureForm.deviceCount; k++)
            {
                // This exact-name test has to come before the two Contains branches below, because
                // any name equal to the device family name also contains it. A device whose name
                // is exactly the family name always gets exchangeStatus while exchange is enabled.
                // That holds in or out of a meeting, and even when the status is Free. No chat,
                // meeting or phone app is ever applied to it.
                if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Equals(TextResources.Names.DeviceFamily()) && isExchangeEnabled)
                {
                    // NeedsUpdate is raised only on devices that are given a status here. Devices
                    // that no branch matches are not touched at all, so their flag and last status
                    // stay as they were.
                    mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                    mainConfigureForm.aoLorrenexDevices[k].SetExchangeStatus(exchangeStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.DeviceFamily()) && isExchangeEnabled && isInMeeting)
                {
                    // In a meeting, exchangeTakesPriority skips every app and the calendar status
                    // is shown. Otherwise only apps marked IsPriority can replace it. An app that
                    // is merely IsActive never wins during a meeting, unlike in the out-of-meeting
                    // branch.
                    if (exchangeTakesPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetExchangeStatus(exchangeStatus);
                    }
                    /* if this is a microsoft product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.MicrosoftEdition()) && mainConfigureForm.microsoftApp.IsEnabled && mainConfigureForm.microsoftApp.IsPriority)
                    {
                        // Every test in this chain needs two things. The device name must contain
                        // that app's edition string, and the app must be enabled and priority.
                        // Only the first passing test applies. When a name contains more than one
                        // edition string, the order of this chain decides which app's status the
                        // light shows. Each setter is paired with its own app's Status, so the
                        // edition test, the app and the setter must name the same app.
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetMicrosoftStatus(mainConfigureForm.microsoftApp.Status);
                    }
                    /* if this is a webex product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.WebexEdition()) && mainConfigureForm.webexApp.IsEnabled && mainConfigureForm.webexApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetWebexStatus(mainConfigureForm.webexApp.Status);
                    }
                    /* if it's a jabber product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.JabberEdition()) && mainConfigureForm.jabberApp.IsEnabled && mainConfigureForm.jabberApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetJabberStatus(mainConfigureForm.jabberApp.Status);
                    }
                    /* if it's a slack product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.SlackEdition()) && mainConfigureForm.slackApp.IsEnabled && mainConfigureForm.slackApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetSlackStatus(mainConfigureForm.slackApp.Status);
                    }
                    /* if it's a viber product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ViberEdition()) && mainConfigureForm.viberApp.IsEnabled && mainConfigureForm.viberApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetViberStatus(mainConfigureForm.viberApp.Status);
                    }
                    /* if it's a blackboard product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.BlackboardEdition()) && mainConfigureForm.blackboardApp.IsEnabled && mainConfigureForm.blackboardApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetBlackboardStatus(mainConfigureForm.blackboardApp.Status);
                    }
                    /* if it's a broadworks product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.BroadWorksEdition()) && mainConfigureForm.broadWorksApp.IsEnabled && mainConfigureForm.broadWorksApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetBroadWorksStatus(mainConfigureForm.broadWorksApp.Status);
                    }
                    /* if it's a webrtc product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.WebRtcEdition()) && mainConfigureForm.webRtcApp.IsEnabled && mainConfigureForm.webRtcApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetWebRtcStatus(mainConfigureForm.webRtcApp.Status);
                    }
                    /* if it's a zoom product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ZoomEdition()) && mainConfigureForm.zoomApp.IsEnabled && mainConfigureForm.zoomApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetZoomStatus(mainConfigureForm.zoomApp.Status);
                    }
                    /* if it's a cisco product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.CiscoEdition()) && mainConfigureForm.ciscoApp.IsEnabled && mainConfigureForm.ciscoApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetCiscoStatus(mainConfigureForm.ciscoApp.Status);
                    }
                    /* if it's a generic status product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GenericStatusEdition()) && mainConfigureForm.genericStatusApp.IsEnabled && mainConfigureForm.genericStatusApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGenericStatus(mainConfigureForm.genericStatusApp.Status);
                    }
                    /* if it's a signal product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.SignalEdition()) && mainConfigureForm.signalApp.IsEnabled && mainConfigureForm.signalApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetSignalStatus(mainConfigureForm.signalApp.Status);
                    }
                    /* if it's a genesys product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GenesysEdition()) && mainConfigureForm.genesysApp.IsEnabled && mainConfigureForm.genesysApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGenesysStatus(mainConfigureForm.genesysApp.Status);
                    }
                    /* if it's a microsoft teams product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.TeamsEdition()) && mainConfigureForm.teamsApp.IsEnabled && mainConfigureForm.teamsApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetTeamsStatus(mainConfigureForm.teamsApp.Status);
                    }
                    /* if it's a Yealink Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.YealinkEdition()) && mainConfigureForm.yealinkApp.IsEnabled && mainConfigureForm.yealinkApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetYealinkStatus(mainConfigureForm.yealinkApp.Status);
                    }
                    /* if it's a Gotomeeting Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GoToMeetingEdition()) && mainConfigureForm.goToMeetingApp.IsEnabled && mainConfigureForm.goToMeetingApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGoToMeetingStatus(mainConfigureForm.goToMeetingApp.Status);
                    }
                    /* if it's a Goto Connect Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GoToConnectEdition()) && mainConfigureForm.goToConnectApp.IsEnabled && mainConfigureForm.goToConnectApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGoToConnectStatus(mainConfigureForm.goToConnectApp.Status);
                    }
                    /* if it's a contacts product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ContactsEdition()) && mainConfigureForm.contactsApp.IsEnabled && mainConfigureForm.contactsApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetContactsStatus(mainConfigureForm.contactsApp.Status);
                    }
                    /* if it's an Avaya product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.AvayaEdition()) && mainConfigureForm.avayaApp.IsEnabled && mainConfigureForm.avayaApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetAvayaStatus(mainConfigureForm.avayaApp.Status);
                    }
                    /* if it's a Discord product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.DiscordEdition()) && mainConfigureForm.discordApp.IsEnabled && mainConfigureForm.discordApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetDiscordStatus(mainConfigureForm.discordApp.Status);
                    }
                    else
                    {
                        // This is reached when no edition string in the name has an enabled
                        // priority app. The light then falls back to the calendar status, so every
                        // device entering the meeting branch is given some status.
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetExchangeStatus(exchangeStatus);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.DeviceFamily()) && isExchangeEnabled && !isInMeeting && !exchangeStatus.Equals(TextResources.Names.FreeStatus()))
                {
                    // This branch runs only when there is no meeting and the calendar status is
                    // not Free. When the status is Free outside a meeting, devices whose names
                    // merely contain the family name match no branch. They keep their previous
                    // status and NeedsUpdate flag, and no app status is applied to them either.
                    // The && order means exchangeStatus.Equals is reached only for such devices
                    // while exchange is enabled and no meeting is on.
                    if (exchangeTakesPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetExchangeStatus(exchangeStatus);
                    }
                    /* if this is a microsoft product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.MicrosoftEdition()) && mainConfigureForm.microsoftApp.IsEnabled && mainConfigureForm.microsoftApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetMicrosoftStatus(mainConfigureForm.microsoftApp.Status);
                    }
                    /* if this is a webex product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.WebexEdition()) && mainConfigureForm.webexApp.IsEnabled && mainConfigureForm.webexApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetWebexStatus(mainConfigureForm.webexApp.Status);
                    }
                    /* if it's a jabber product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.JabberEdition()) && mainConfigureForm.jabberApp.IsEnabled && mainConfigureForm.jabberApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetJabberStatus(mainConfigureForm.jabberApp.Status);
                    }
                    /* if it's a slack product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.SlackEdition()) && mainConfigureForm.slackApp.IsEnabled && mainConfigureForm.slackApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetSlackStatus(mainConfigureForm.slackApp.Status);
                    }
                    /* if it's a viber product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ViberEdition()) && mainConfigureForm.viberApp.IsEnabled && mainConfigureForm.viberApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetViberStatus(mainConfigureForm.viberApp.Status);
                    }
                    /* if it's a blackboard product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.BlackboardEdition()) && mainConfigureForm.blackboardApp.IsEnabled && mainConfigureForm.blackboardApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetBlackboardStatus(mainConfigureForm.blackboardApp.Status);
                    }
                    /* if it's a broadworks product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.BroadWorksEdition()) && mainConfigureForm.broadWorksApp.IsEnabled && mainConfigureForm.broadWorksApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetBroadWorksStatus(mainConfigureForm.broadWorksApp.Status);
                    }
                    /* if it's a webrtc product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.WebRtcEdition()) && mainConfigureForm.webRtcApp.IsEnabled && mainConfigureForm.webRtcApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetWebRtcStatus(mainConfigureForm.webRtcApp.Status);
                    }
                    /* if it's a zoom product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ZoomEdition()) && mainConfigureForm.zoomApp.IsEnabled && mainConfigureForm.zoomApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetZoomStatus(mainConfigureForm.zoomApp.Status);
                    }
                    /* if it's a cisco product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.CiscoEdition()) && mainConfigureForm.ciscoApp.IsEnabled && mainConfigureForm.ciscoApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetCiscoStatus(mainConfigureForm.ciscoApp.Status);
                    }
                    /* if it's a generic status product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GenericStatusEdition()) && mainConfigureForm.genericStatusApp.IsEnabled && mainConfigureForm.genericStatusApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGenericStatus(mainConfigureForm.genericStatusApp.Status);
                    }
                    /* if it's a signal product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.SignalEdition()) && mainConfigureForm.signalApp.IsEnabled && mainConfigureForm.signalApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetSignalStatus(mainConfigureForm.signalApp.Status);
                    }
                    /* if it's a genesys product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GenesysEdition()) && mainConfigureForm.genesysApp.IsEnabled && mainConfigureForm.genesysApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGenesysStatus(mainConfigureForm.genesysApp.Status);
                    }
                    /* if it's a microsoft teams product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.TeamsEdition()) && mainConfigureForm.teamsApp.IsEnabled && mainConfigureForm.teamsApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetTeamsStatus(mainConfigureForm.teamsApp.Status);
                    }
                    /* if it's a Yealink Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.YealinkEdition()) && mainConfigureForm.yealinkApp.IsEnabled && mainConfigureForm.yealinkApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetYealinkStatus(mainConfigureForm.yealinkApp.Status);
                    }
                    /* if it's a Gotomeeting Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GoToMeetingEdition()) && mainConfigureForm.goToMeetingApp.IsEnabled && mainConfigureForm.goToMeetingApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGoToMeetingStatus(mainConfigureForm.goToMeetingApp.Status);
                    }
                    /* if it's a Goto Connect Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GoToConnectEdition()) && mainConfigureForm.goToConnectApp.IsEnabled && mainConfigureForm.goToConnectApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGoToConnectStatus(mainConfigureForm.goToConnectApp.Status);
                    }
                    /* if it's a contacts product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ContactsEdition()) && mainConfigureForm.contactsApp.IsEnabled && mainConfigureForm.contactsApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetContactsStatus(mainConfigureForm.contactsApp.Status);
                    }
                    /* if it's an Avaya product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.AvayaEdition()) && mainConfigureForm.avayaApp.IsEnabled && mainConfigureForm.avayaApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetAvayaStatus(mainConfigureForm.avayaApp.Status);
                    }
                    /* if it's a Discord product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.DiscordEdition()) && mainConfigureForm.discordApp.IsEnabled && mainConfigureForm.discordApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetDiscordStatus(mainConfigureForm.discordApp.Status);
                    }
                    /* if it's a microsoft product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.MicrosoftEdition()) && mainConfigureForm.microsoftApp.IsEnabled && mainConfigureForm.microsoftApp.IsActive)
                    {
                        // From here on, the same apps are tested a second time in the same order,
                        // with IsActive in place of IsPriority. This pass runs only after every
                        // priority test has failed, so a priority app anywhere in the list beats
                        // an active app listed earlier. For example, take a device whose name
                        // contains both the Webex and Discord edition strings. webexApp is enabled
                        // and active but not priority, and discordApp is enabled and priority.
                        // That light gets discordApp.Status. This second pass exists only outside
                        // meetings.
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetMicrosoftStatus(mainConfigureForm.microsoftApp.Status);
                    }
                    /* if it's a webex product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.WebexEdition()) && mainConfigureForm.webexApp.IsEnabled && mainConfigureForm.webexApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetWebexStatus(mainConfigureForm.webexApp.Status);
                    }
                    /* if it's a jabber product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.JabberEdition()) && mainConfigureForm.jabberApp.IsEnabled && mainConfigureForm.jabberApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetJabberStatus(mainConfigureForm.jabberApp.Status);
                    }
                    /* if it's a slack product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.SlackEdition()) && mainConfigureForm.slackApp.IsEnabled && mainConfigureForm.slackApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetSlackStatus(mainConfigureForm.slackApp.Status);
                    }
                    /* if it's a viber product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ViberEdition()) && mainConfigureForm.viberApp.IsEnabled && mainConfigureForm.viberApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetViberStatus(mainConfigureForm.viberApp.Status);
                    }
                    /* if it's a blackboard product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.BlackboardEdition()) && mainConfigureForm.blackboardApp.IsEnabled && mainConfigureForm.blackboardApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetBlackboardStatus(mainConfigureForm.blackboardApp.Status);
                    }
                    /* if it's a broadworks product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.BroadWorksEdition()) && mainConfigureForm.broadWorksApp.IsEnabled && mainConfigureForm.broadWorksApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetBroadWorksStatus(mainConfigureForm.broadWorksApp.Status);
                    }
                    /* if it's a webrtc product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.WebRtcEdition()) && mainConfigureForm.webRtcApp.IsEnabled && mainConfigureForm.webRtcApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetWebRtcStatus(mainConfigureForm.webRtcApp.Status);
                    }
                    /* if it's a zoom product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ZoomEdition()) && mainConfigureForm.zoomApp.IsEnabled && mainConfigureForm.zoomApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetZoomStatus(mainConfigureForm.zoomApp.Status);
                    }
                    /* if it's a cisco product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.CiscoEdition()) && mainConfigureForm.ciscoApp.IsEnabled && mainConfigureForm.ciscoApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetCiscoStatus(mainConfigureForm.ciscoApp.Status);
                    }
                    /* if it's a generic status product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GenericStatusEdition()) && mainConfigureForm.genericStatusApp.IsEnabled && mainConfigureForm.genericStatusApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGenericStatus(mainConfigureForm.genericStatusApp.Status);
                    }
                    /* if it's a signal product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.SignalEdition()) && mainConfigureForm.signalApp.IsEnabled && mainConfigureForm.signalApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetSignalStatus(mainConfigureForm.signalApp.Status);
                    }
                    /* if it's a genesys product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GenesysEdition()) && mainConfigureForm.genesysApp.IsEnabled && mainConfigureForm.genesysApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGenesysStatus(mainConfigureForm.genesysApp.Status);
                    }
                    /* if it's a microsoft teams product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.TeamsEdition()) && mainConfigureForm.teamsApp.IsEnabled && mainConfigureForm.teamsApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetTeamsStatus(mainConfigureForm.teamsApp.Status);
                    }
                    /* if it's a Yealink Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.YealinkEdition()) && mainConfigureForm.yealinkApp.IsEnabled && mainConfigureForm.yealinkApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetYealinkStatus(mainConfigureForm.yealinkApp.Status);
                    }
                    /* if it's a Gotomeeting Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GoToMeetingEdition()) && mainConfigureForm.goToMeetingApp.IsEnabled && mainConfigureForm.goToMeetingApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGoToMeetingStatus(mainConfigureForm.goToMeetingApp.Status);
                    }
                    /* if it's a Goto Connect Product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.GoToConnectEdition()) && mainConfigureForm.goToConnectApp.IsEnabled && mainConfigureForm.goToConnectApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetGoToConnectStatus(mainConfigureForm.goToConnectApp.Status);
                    }
                    /* if it's a contacts product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.ContactsEdition()) && mainConfigureForm.contactsApp.IsEnabled && mainConfigureForm.contactsApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetContactsStatus(mainConfigureForm.contactsApp.Status);
                    }
                    /* if it's an Avaya product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.AvayaEdition()) && mainConfigureForm.avayaApp.IsEnabled && mainConfigureForm.avayaApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetAvayaStatus(mainConfigureForm.avayaApp.Status);
                    }
                    /* if it's a Discord product and it's subscribed */
                    else if (mainConfigureForm.aoLorrenexDevices[k].DeviceName.Contains(TextResources.Names.DiscordEdition()) && mainConfigureForm.discordApp.IsEnabled && mainConfigureForm.discordApp.IsActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetDiscordStatus(mainConfigureForm.discordApp.Status);
                    }
                    else
                    {
                        // This is reached when no edition string in the name has an enabled app
                        // that is priority or active. The light falls back to the calendar status,
                        // so every device entering this branch is given some status.
                        mainConfigureForm.aoLorrenexDevices[k].NeedsUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[k].SetExchangeStatus(exchangeStatus);
                    }
                }
            }
            // The broadcaster's choice never looks at device names. The first app that is enabled
            // and priority wins, so the broadcast can differ from what a given light shows. For
            // example, say a device's name contains only the Zoom edition string, and both
            // microsoftApp and zoomApp are enabled and priority. In a meeting, that light shows
            // zoomApp.Status, but the broadcaster gets microsoftApp.Status because Microsoft is
            // tested first.
            if (isExchangeEnabled && isInMeeting)
            {
                // exchangeTakesPriority is the same switch used for the devices. When set, the
                // broadcaster gets the calendar status whatever the apps report.
                if (exchangeTakesPriority)
                {
                    // This is the same calendar value written to the devices in this branch, so
                    // the broadcaster and the lights agree whenever exchange takes priority.
                    mainConfigureForm.statusBroadcaster.Status = exchangeStatus;
                }
                /* if this is a microsoft product and it's subscribed */
                else if (mainConfigureForm.microsoftApp.IsEnabled && mainConfigureForm.microsoftApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.microsoftApp.Status;
                }
                /* if this is a webex product and it's subscribed */
                else if (mainConfigureForm.webexApp.IsEnabled && mainConfigureForm.webexApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.webexApp.Status;
                }
                /* if it's a jabber product and it's subscribed */
                else if (mainConfigureForm.jabberApp.IsEnabled && mainConfigureForm.jabberApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.jabberApp.Status;
                }
                /* if it's a slack product and it's subscribed */
                else if (mainConfigureForm.slackApp.IsEnabled && mainConfigureForm.slackApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.slackApp.Status;
                }
                /* if it's a viber product and it's subscribed */
                else if (mainConfigureForm.viberApp.IsEnabled && mainConfigureForm.viberApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.viberApp.Status;
                }
                /* if it's a Mastodon product and it's subscribed */
                else if (mainConfigureForm.mastodonApp.IsEnabled && mainConfigureForm.mastodonApp.IsPriority)
                {
                    // mastodonApp is tested here, between viberApp and blackboardApp, but none of
                    // the per-device chains test it. Its status can therefore reach the
                    // broadcaster while no light shows it. It also takes precedence over every app
                    // listed after it in this chain.
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.mastodonApp.Status;
                }
                /* if it's a blackboard product and it's subscribed */
                else if (mainConfigureForm.blackboardApp.IsEnabled && mainConfigureForm.blackboardApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.blackboardApp.Status;
                }
                /* if it's a broadworks product and it's subscribed */
                else if (mainConfigureForm.broadWorksApp.IsEnabled && mainConfigureForm.broadWorksApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.broadWorksApp.Status;
                }
                /* if it's a webrtc product and it's subscribed */
                else if (mainConfigureForm.webRtcApp.IsEnabled && mainConfigureForm.webRtcApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.webRtcApp.Status;
                }
                /* if it's a zoom product and it's subscribed */
                else if (mainConfigureForm.zoomApp.IsEnabled && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.zoomApp.Status;
                }
                /* if it's a cisco product and it's subscribed */
                else if (mainConfigureForm.ciscoApp.IsEnabled && mainConfigureForm.ciscoApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.ciscoApp.Status;
                }
                /* if it's a generic status product and it's subscribed */
                else if (mainConfigureForm.genericStatusApp.IsEnabled && mainConfigureForm.genericStatusApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.genericStatusApp.Status;
                }
                /* if it's a signal product and it's subscribed */
                else if (mainConfigureForm.signalApp.IsEnabled && mainConfigureForm.signalApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.signalApp.Status;
                }
                /* if it's a genesys product and it's subscribed */
                else if (mainConfigureForm.genesysApp.IsEnabled && mainConfigureForm.genesysApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.genesysApp.Status;
                }
                /* if it's a microsoft teams product and it's subscribed */
                else if (mainConfigureForm.teamsApp.IsEnabled && mainConfigureForm.teamsApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.teamsApp.Status;
                }
                /* if it's a Yealink Product and it's subscribed */
                else if (mainConfigureForm.yealinkApp.IsEnabled && mainConfigureForm.yealinkApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.yealinkApp.Status;
                }
                /* if it's a Gotomeeting Product and it's subscribed */
                else if (mainConfigureForm.goToMeetingApp.IsEnabled && mainConfigureForm.goToMeetingApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.goToMeetingApp.Status;
                }
                /* if it's a Goto Connect Product and it's subscribed */
                else if (mainConfigureForm.goToConnectApp.IsEnabled && mainConfigureForm.goToConnectApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.goToConnectApp.Status;
                }
                /* if it's a contacts product and it's subscribed */
                else if (mainConfigureForm.contactsApp.IsEnabled && mainConfigureForm.contactsApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.contactsApp.Status;
                }
                /* if it's an Avaya product and it's subscribed */
                else if (mainConfigureForm.avayaApp.IsEnabled && mainConfigureForm.avayaApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.avayaApp.Status;
                }
                /* if it's a Discord product and it's subscribed */
                else if (mainConfigureForm.discordApp.IsEnabled && mainConfigureForm.discordApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.discordApp.Status;
                }
                else
                {
                    // No app is enabled and priority, so the broadcaster gets the calendar status.
                    mainConfigureForm.statusBroadcaster.Status = exchangeStatus;
                }
            }
            else if (isExchangeEnabled && !isInMeeting && !exchangeStatus.Equals(TextResources.Names.FreeStatus()))
            {
                // This mirrors the device condition. With no meeting and a Free calendar status,
                // nothing is assigned here, and the earlier Status stays in place.
                if (exchangeTakesPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = exchangeStatus;
                }
                /* if it's a microsoft product and it's subscribed */
                else if (mainConfigureForm.microsoftApp.IsEnabled && mainConfigureForm.microsoftApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.microsoftApp.Status;
                }
                /* if it's a webex product and it's subscribed */
                else if (mainConfigureForm.webexApp.IsEnabled && mainConfigureForm.webexApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.webexApp.Status;
                }
                /* if it's a jabber product and it's subscribed */
                else if (mainConfigureForm.jabberApp.IsEnabled && mainConfigureForm.jabberApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.jabberApp.Status;
                }
                /* if it's a slack product and it's subscribed */
                else if (mainConfigureForm.slackApp.IsEnabled && mainConfigureForm.slackApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.slackApp.Status;
                }
                /* if it's a viber product and it's subscribed */
                else if (mainConfigureForm.viberApp.IsEnabled && mainConfigureForm.viberApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.viberApp.Status;
                }
                /* if it's a Mastodon product and it's subscribed */
                else if (mainConfigureForm.mastodonApp.IsEnabled && mainConfigureForm.mastodonApp.IsPriority)
                {
                    // As in the meeting chain, mastodonApp sits between viberApp and blackboardApp
                    // here. The per-device chains have no matching test.
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.mastodonApp.Status;
                }
                /* if it's a blackboard product and it's subscribed */
                else if (mainConfigureForm.blackboardApp.IsEnabled && mainConfigureForm.blackboardApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.blackboardApp.Status;
                }
                /* if it's a broadworks product and it's subscribed */
                else if (mainConfigureForm.broadWorksApp.IsEnabled && mainConfigureForm.broadWorksApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.broadWorksApp.Status;
                }
                /* if it's a webrtc product and it's subscribed */
                else if (mainConfigureForm.webRtcApp.IsEnabled && mainConfigureForm.webRtcApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.webRtcApp.Status;
                }
                /* if it's a zoom product and it's subscribed */
                else if (mainConfigureForm.zoomApp.IsEnabled && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.zoomApp.Status;
                }
                /* if it's a cisco product and it's subscribed */
                else if (mainConfigureForm.ciscoApp.IsEnabled && mainConfigureForm.ciscoApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.ciscoApp.Status;
                }
                /* if it's a generic status product and it's subscribed */
                else if (mainConfigureForm.genericStatusApp.IsEnabled && mainConfigureForm.genericStatusApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.genericStatusApp.Status;
                }
                /* if it's a Signal product and it's subscribed */
                else if (mainConfigureForm.signalApp.IsEnabled && mainConfigureForm.signalApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.signalApp.Status;
                }
                /* if it's a genesys product and it's subscribed */
                else if (mainConfigureForm.genesysApp.IsEnabled && mainConfigureForm.genesysApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.genesysApp.Status;
                }
                /* if it's a microsoft teams product and it's subscribed */
                else if (mainConfigureForm.teamsApp.IsEnabled && mainConfigureForm.teamsApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.teamsApp.Status;
                }
                /* if it's a Yealink Product and it's subscribed */
                else if (mainConfigureForm.yealinkApp.IsEnabled && mainConfigureForm.yealinkApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.yealinkApp.Status;
                }
                /* if it's a Gotomeeting Product and it's subscribed */
                else if (mainConfigureForm.goToMeetingApp.IsEnabled && mainConfigureForm.goToMeetingApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.goToMeetingApp.Status;
                }
                /* if it's a Goto Connect Product and it's subscribed */
                else if (mainConfigureForm.goToConnectApp.IsEnabled && mainConfigureForm.goToConnectApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.goToConnectApp.Status;
                }
                /* if it's a contacts product and it's subscribed */
                else if (mainConfigureForm.contactsApp.IsEnabled && mainConfigureForm.contactsApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.contactsApp.Status;
                }
                /* if it's an Avaya product and it's subscribed */
                else if (mainConfigureForm.avayaApp.IsEnabled && mainConfigureForm.avayaApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.avayaApp.Status;
                }
                /* if it's a Discord product and it's subscribed */
                else if (mainConfigureForm.discordApp.IsEnabled && mainConfigureForm.discordApp.IsPriority)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.discordApp.Status;
                }
                /* if it's a microsoft product and it's subscribed */
                else if (mainConfigureForm.microsoftApp.IsEnabled && mainConfigureForm.microsoftApp.IsActive)
                {
                    // The second pass uses IsActive, in the same order as the priority pass and
                    // again including mastodonApp. It is tried only when no app is enabled and
                    // priority.
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.microsoftApp.Status;
                }
                /* if it's a webex product and it's subscribed */
                else if (mainConfigureForm.webexApp.IsEnabled && mainConfigureForm.webexApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.webexApp.Status;
                }
                /* if it's a jabber product and it's subscribed */
                else if (mainConfigureForm.jabberApp.IsEnabled && mainConfigureForm.jabberApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.jabberApp.Status;
                }
                /* if it's a slack product and it's subscribed */
                else if (mainConfigureForm.slackApp.IsEnabled && mainConfigureForm.slackApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.slackApp.Status;
                }
                /* if it's a viber product and it's subscribed */
                else if (mainConfigureForm.viberApp.IsEnabled && mainConfigureForm.viberApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.viberApp.Status;
                }
                /* if it's a Mastodon product and it's subscribed */
                else if (mainConfigureForm.mastodonApp.IsEnabled && mainConfigureForm.mastodonApp.IsActive)
                {
                    // mastodonApp's active test has no per-device counterpart either.
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.mastodonApp.Status;
                }
                /* if it's a blackboard product and it's subscribed */
                else if (mainConfigureForm.blackboardApp.IsEnabled && mainConfigureForm.blackboardApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.blackboardApp.Status;
                }
                /* if it's a broadworks product and it's subscribed */
                else if (mainConfigureForm.broadWorksApp.IsEnabled && mainConfigureForm.broadWorksApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.broadWorksApp.Status;
                }
                /* if it's a webrtc product and it's subscribed */
                else if (mainConfigureForm.webRtcApp.IsEnabled && mainConfigureForm.webRtcApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.webRtcApp.Status;
                }
                /* if it's a zoom product and it's subscribed */
                else if (mainConfigureForm.zoomApp.IsEnabled && mainConfigureForm.zoomApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.zoomApp.Status;
                }
                /* if it's a cisco product and it's subscribed */
                else if (mainConfigureForm.ciscoApp.IsEnabled && mainConfigureForm.ciscoApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.ciscoApp.Status;
                }
                /* if it's a generic status product and it's subscribed */
                else if (mainConfigureForm.genericStatusApp.IsEnabled && mainConfigureForm.genericStatusApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.genericStatusApp.Status;
                }
                /* if it's a Signal product and it's subscribed */
                else if (mainConfigureForm.signalApp.IsEnabled && mainConfigureForm.signalApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.signalApp.Status;
                }
                /* if it's a genesys product and it's subscribed */
                else if (mainConfigureForm.genesysApp.IsEnabled && mainConfigureForm.genesysApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.genesysApp.Status;
                }
                /* if it's a microsoft teams product and it's subscribed */
                else if (mainConfigureForm.teamsApp.IsEnabled && mainConfigureForm.teamsApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.teamsApp.Status;
                }
                /* if it's a Yealink Product and it's subscribed */
                else if (mainConfigureForm.yealinkApp.IsEnabled && mainConfigureForm.yealinkApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.yealinkApp.Status;
                }
                /* if it's a Gotomeeting Product and it's subscribed */
                else if (mainConfigureForm.goToMeetingApp.IsEnabled && mainConfigureForm.goToMeetingApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.goToMeetingApp.Status;
                }
                /* if it's a Goto Connect Product and it's subscribed */
                else if (mainConfigureForm.goToConnectApp.IsEnabled && mainConfigureForm.goToConnectApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.goToConnectApp.Status;
                }
                /* if it's a contacts product and it's subscribed */
                else if (mainConfigureForm.contactsApp.IsEnabled && mainConfigureForm.contactsApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.contactsApp.Status;
                }
                /* if it's an Avaya product and it's subscribed */
                else if (mainConfigureForm.avayaApp.IsEnabled && mainConfigureForm.avayaApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.avayaApp.Status;
                }
                /* if it's a Discord product and it's subscribed */
                else if (mainConfigureForm.discordApp.IsEnabled && mainConfigureForm.discordApp.IsActive)
                {
                    mainConfigureForm.statusBroadcaster.Status = mainConfigureForm.discordApp.Status;
                }
                else
                {
                    // No app is enabled and either priority or active, so the broadcaster gets the
                    // calendar status.
                    mainConfigureForm.statusBroadcaster.Status = exchangeStatus;
                }
            }
            // Broadcast is called whenever the broadcaster is enabled, even when neither branch
            // above assigned Status in this call. That happens when exchange is disabled, or when
            // there is no meeting and the status is Free. In those cases the broadcaster sends
            // whatever Status it held from an earlier call.
            if (mainConfigureForm.statusBroadcaster.IsEnabled)
            {
                mainConfigureForm.statusBroadcaster.Broadcast();
            }
        }
    }
}
