/*
 * Chooses, on each call, one status value and one device method for the entry of
 * mainConfigureForm.aoLorrenexDevices picked by selectedDeviceIndex. Nothing is kept between
 * calls: the method reads selectedDeviceIndex, 뽕뼢, 뽂뻻, 뽂뽕 and 뽂뼭 from this WebExTeamsApp, plus the
 * paired flags and status fields of the integration objects on mainConfigureForm, so all of them
 * must be current before it runs. The only field it sets directly is the device's StatusChanged.
 * Control goes through three exclusive outer branches: an exact key match, a single priority round
 * over 21 integrations when 뽂뻻 is true, and two rounds over the same 21 when it is false. Each
 * round ends in a fallback to this app's own 뽂뼭.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BriaClientConnect;
using WebExTeamsClient;
using System.Text.Json;
using WebExTeamsClientLib;


namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        /// <summary>
        /// Picks the source that drives the device at index selectedDeviceIndex and pushes that status to it. The
        /// device's activeClients is compared with keys from a.eg. An exact match on 뻽뽉 sends this app's 뽂뼭
        /// directly. When activeClients holds 뻽뽉 alongside other keys, the first enabled integration whose key
        /// it also holds can decide instead. All branches are else-if, so the first passing
        /// condition wins and later ones are never evaluated. Reordering blocks changes which
        /// integration controls the light when several are enabled. When 뽕뼢 is false, none of the
        /// three outer conditions can pass and the device is left untouched.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // A negative selectedDeviceIndex ends the call before it is used to index aoLorrenexDevices, so nothing
            // is written to any device.
            if (selectedDeviceIndex < 0)
            {
                // Negative values are the only ones rejected here. The index is never compared
                // with the length of aoLorrenexDevices, so callers must keep it below that length,
                // or the indexing below throws.
                return;
            }

            // Every branch indexes with this local copy. All reads and writes in one call
            // therefore reach the same device, even if the selectedDeviceIndex field is reassigned while this
            // method runs.
            int temp_device_login_queue_number = selectedDeviceIndex;

            // Equals needs activeClients to be exactly the 뻽뽉 key, not just to contain it. A
            // device tied only to this app therefore takes this branch whatever 뽂뻻 and 뽂뽕 are. The
            // left operand is evaluated first, so a null activeClients throws here even when 뽕뼢 is
            // false.
            if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Equals(a.eg.뻽뽉()) && 뽕뼢)
            {


                // StatusChanged is set to true right before every device call in this method, fallbacks
                // included. Any path that sends a status therefore leaves it true, and a path that
                // sends nothing leaves it as it was.
                mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                // No integration is consulted on this path. Even with every flag of some
                // integration set, the exact match means this app's 뽂뼭 is what gets passed,
                // through 뽓.
                mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);


            }
            else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽉()) && 뽕뼢 && 뽂뻻)
            {

                // With 뽂뽕 true, the chain below is skipped and none of its Contains calls or flags
                // is read. For example, a device holding 뻽뽉 and 뻽뼔, with skypeApp.sfbActive and
                // AlarmOn both true, still gets 뽂뼭 here and not skypeApp.뼬뽛.
                if (뽂뽕)
                {


                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    // The call and argument are the same as on the exact-match path; only the
                    // route that led here differs.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)//Microsoft Lync 
                {

                    // An integration is chosen only if its key is in activeClients and both of its config
                    // flags are true. Its own status value is then passed to that integration's
                    // own device method. If the key is present but either flag is false,
                    // evaluation moves on to the next block. For example, with both 뻽뽖 and 뻽뻱 in
                    // activeClients and both configs fully enabled, zoomApp.뽂뻬 is sent and teamsServerApp.뼭뻲 is not, because
                    // the 뻽뽖 block is tested first.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    // Each integration uses a device method of its own, and the value passed
                    // always comes from the same object whose two flags were just tested. Here
                    // that object is skypeApp, its field is 뼬뽛 and the method is 뻧.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻧(mainConfigureForm.skypeApp.뼬뽛);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)//Zoom
                {

                    // Reached only when the device holds 뻽뽖 and the 뻽뼔 block failed, either
                    // because 뻽뼔 is absent or because skypeApp.sfbActive or AlarmOn is false.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼜(mainConfigureForm.zoomApp.뽂뻬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)//Jabber
                {

                    // The two flags here are bsPresenceIntegration and inMeeting. This branch has
                    // only one round, so a cxcloudApp with inMeeting false is passed over, and its
                    // 뼆뼞 value is not sent on this call.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼋(mainConfigureForm.cxcloudApp.뼆뼞);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)//Avaya one-x
                {

                    // Contains is evaluated first, so slackApp.isLoggedIn and hasPriority are not
                    // read at all when 뻽뼯 is missing from activeClients. The value sent is
                    // slackApp.뽒뽅, through 뻾.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻾(mainConfigureForm.slackApp.뽒뽅);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)//Teams
                {

                    // This needs teamsConnected and teamsOverride. A connected teamsServerApp
                    // without teamsOverride falls past this block, and nothing later in this
                    // branch tries teamsServerApp again.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼆(mainConfigureForm.teamsServerApp.뼭뻲);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) //Cisco Jabber
                {

                    // teamsApp qualifies only with both Enabled and OnCall true. Its 뼀뼷 value then
                    // goes through 뻽, which is a device method and a different member from the
                    // a.eg keys of the same spelling prefix.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻽(mainConfigureForm.teamsApp.뼀뼷);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) //RingCentral
                {

                    // pureConnectApp needs bPureConnectConnected and 뻡뽏; its 뻡뽔 value is what the
                    // device receives through 뻿.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻿(mainConfigureForm.pureConnectApp.뻡뽔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) //Vidyo
                {

                    // phubApp needs isEnabled and hasPriority. Several integrations use the flag
                    // pair isEnabled/hasPriority, but each reads its own object, so one being set
                    // says nothing about another.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽄(mainConfigureForm.phubApp.뻾뼆);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) //BroadView
                {

                    // ciscoJabberCommApp needs 뼙뽈 and 뼥뽒, and its 뼥뼬 value goes through 뼙.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) //Bria
                {

                    // ciscoFinesseApp is tested after ciscoJabberCommApp. When a device holds both
                    // 뻽뼅 and 뻽뼄 and both objects qualify, ciscoJabberCommApp.뼥뼬 is sent and
                    // ciscoFinesseApp.뼽뼟 is not.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) //Starleaf
                {

                    // This block and the later 뼆뻽 block are separate entries with different keys
                    // and different config objects (flowApp and genesysPremiumApp). Both are checked, and this one
                    // takes precedence when both qualify.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻡(mainConfigureForm.flowApp.뻾뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) //Polycom Clearsea
                {

                    // skypeApphome needs m_bEnabled and hasPriority. Its 뽒뼚 value goes through 뼽.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼽(mainConfigureForm.skypeApphome.뽒뼚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) //Skype For Business
                {

                    // ringCentralApp needs 뼞뼔 and 뼬뽂, and it passes 뼬뼭 through 뼍.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼍(mainConfigureForm.ringCentralApp.뼬뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) //Zoom Lync
                {

                    // exchangeApp needs 뼥뼑 and 뼤뽗. Its value 뼤뼦 goes through 뽘.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽘(mainConfigureForm.exchangeApp.뼤뼦);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX) //REST Api
                {

                    // broadsoftApp needs 뼅 and broadsoftPBX, and passes 뻽뽚 through 뼞. Fourteen
                    // blocks come before this one in the round, so it is chosen only if none of
                    // those qualified.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼞(mainConfigureForm.broadsoftApp.뻽뽚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) //WebEx Teams 
                {

                    // ivesApp needs isEnabled and 뽓뻢 to be tested at all, and the chosen value is
                    // 뽓뼉.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    // The 뻽뽛 entry and the later 뼆뼾 entry also use different keys and config
                    // objects (ivesApp and genesysApp). A device holding both keys gets ivesApp.뽓뼉 if that config is
                    // fully enabled, since it is tested first.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽐(mainConfigureForm.ivesApp.뽓뼉);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮) //Genesys 
                {
                    // briaApp needs 뼶 and 뻮, and sends 뼔 through 뼤.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼤(mainConfigureForm.briaApp.뼔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) //RingCentral Call Control
                {
                    // mainConfigureForm.뼳뼡 must have both 뽕뼻 and 뽕뼲 true; its 뽕뽋 value then goes
                    // through 뻶.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻶(mainConfigureForm.뼳뼡.뽕뽋);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) //Saml
                {
                    // broadviewApp needs bIsConnectedToBroadView and 뻽뼼, and sends 뻽뻣 through 뼓.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓(mainConfigureForm.broadviewApp.뻽뻣);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) //Webex
                {
                    // genesysApp needs bGenesysLoggedIn and bAutomatedPresence, and passes 뼙뼜
                    // through 뻰.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) //StarLeaf
                {
                    // genesysPremiumApp is the last of the 21 blocks in this round, so it wins
                    // only when every earlier integration the device holds has failed its flags.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);

                }
                else
                {

                    // Reached when no integration qualified in this branch's single round. That
                    // includes a device whose other keys match none of the 21 blocks. Every path
                    // inside the 뽂뻻 branch therefore ends in exactly one device call, with
                    // StatusChanged set.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);

                }


            }
            else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽉()) && 뽕뼢 && !뽂뻻 && !뽂뼭.Equals(a.eg.뼆뼆()))
            {

                // This branch is reached only when 뽂뻻 is false and 뽂뼭 differs from a.eg.뼆뼆(). If
                // 뽂뻻 is false and 뽂뼭 equals a.eg.뼆뼆(), no branch matches, so StatusChanged is not written and
                // nothing is sent. As in the 뽂뻻 branch, a true 뽂뽕 makes this app's 뽂뼭 win
                // outright.
                if (뽂뽕)
                {


                    // Here 뽂뼭 is already known to differ from a.eg.뼆뼆(), because the outer
                    // condition tested it before this block was entered.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)//Microsoft Lync 
                {

                    // The first round of this branch repeats the 뽂뻻 branch block for block: the
                    // same keys, the same flag pairs, the same order and the same device methods.
                    // Only the second round that follows is new.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻧(mainConfigureForm.skypeApp.뼬뽛);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)//Zoom
                {

                    // As in the 뽂뻻 branch, zoomApp is tried here only after skypeApp has failed.
                    // The flag pair is still isMonitoring with IsPriority.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼜(mainConfigureForm.zoomApp.뽂뻬);


                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)//Jabber
                {

                    // Unlike the 뽂뻻 branch, a cxcloudApp with inMeeting false is not lost here. It
                    // gets a second chance through confluenceSetup, but only after every other
                    // first-round block has failed.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼋(mainConfigureForm.cxcloudApp.뼆뼞);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)//Avaya one-x
                {

                    // slackApp keeps its first-round pair, isLoggedIn with hasPriority; isPrimary
                    // is tried only in the second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻾(mainConfigureForm.slackApp.뽒뽅);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)//Teams
                {

                    // teamsServerApp needs teamsConnected and teamsOverride in this round;
                    // teamsPrimary is used only in the second.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼆(mainConfigureForm.teamsServerApp.뼭뻲);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) //Cisco Jabber
                {

                    // teamsApp needs Enabled and OnCall here; its second-round flag is 뼀뽇.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻽(mainConfigureForm.teamsApp.뼀뼷);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) //RingCentral
                {

                    // pureConnectApp needs 뻡뽏 in this round and 뻡뼸 in the next.
                    // bPureConnectConnected is required in both.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻿(mainConfigureForm.pureConnectApp.뻡뽔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) //Vidyo
                {

                    // phubApp uses hasPriority here and isOnCall in the second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽄(mainConfigureForm.phubApp.뻾뼆);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) //BroadView
                {

                    // ciscoJabberCommApp uses 뼥뽒 here and 뼥뼻 in the second round, with 뼙뽈 needed
                    // for both.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) //Bria
                {

                    // ciscoFinesseApp uses hasPriority here and isFinesseActive in the second
                    // round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) //Starleaf
                {

                    // flowApp uses hasPriority here and isBusy in the second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻡(mainConfigureForm.flowApp.뻾뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) //Polycom Clearsea
                {

                    // skypeApphome uses hasPriority here and inConference in the second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼽(mainConfigureForm.skypeApphome.뽒뼚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) //Skype For Business
                {

                    // ringCentralApp uses 뼬뽂 here and 뼬뼦 later.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼍(mainConfigureForm.ringCentralApp.뼬뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) //Zoom Lync
                {

                    // exchangeApp uses 뼤뽗 here and 뼤뽠 later, with 뼥뼑 as the shared first flag.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽘(mainConfigureForm.exchangeApp.뼤뼦);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX) //REST Api
                {

                    // broadsoftApp uses broadsoftPBX here and cloudConnet in the second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼞(mainConfigureForm.broadsoftApp.뻽뽚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) //WebEx Teams 
                {

                    // ivesApp uses 뽓뻢 here and 뽓뻥 in the second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽐(mainConfigureForm.ivesApp.뽓뼉);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮) //Genesys 
                {
                    // briaApp uses 뻮 here and 뽇 in the second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼤(mainConfigureForm.briaApp.뼔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) //RingCentral Call Control
                {
                    // 뼳뼡 uses 뽕뼲 here and 뽕뻤 in the second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻶(mainConfigureForm.뼳뼡.뽕뽋);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) //Saml
                {
                    // broadviewApp uses 뻽뼼 here and 뻽뽟 later.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓(mainConfigureForm.broadviewApp.뻽뻣);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) //Webex
                {
                    // genesysApp uses bAutomatedPresence here and bGenesysSettingsChanged in the
                    // second round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻰(mainConfigureForm.genesysApp.뼙뼜);


                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) //StarLeaf
                {
                    // This is the last first-round block. Once it fails, every integration the
                    // device holds is tested again with its alternate flag.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)//Microsoft Lync 
                {

                    // This is the second round. Every integration is tried again with the same
                    // first flag but a different second flag, here platformStatusState instead of AlarmOn. Because the
                    // whole first round comes before this one, an integration passing its first
                    // pair outranks any integration that passes only its second pair, whatever
                    // their positions within a round. An integration whose first flag is false is
                    // never chosen in either round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    // Worked example: activeClients holds 뻽뽉, 뻽뼔 and 뻽뽖. skypeApp.sfbActive is
                    // true, AlarmOn false and platformStatusState true. zoomApp.isMonitoring is
                    // true, IsPriority false and zoomActive true. Both fail round one. In round
                    // two skypeApp is tested first, so skypeApp.뼬뽛 is sent through 뻧. With the
                    // same flags under 뽂뻻 true, the device would instead get 뽂뼭 from the fallback.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻧(mainConfigureForm.skypeApp.뼬뽛);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)//Zoom
                {

                    // zoomApp's alternate flag is zoomActive. It is reached only if skypeApp
                    // failed both of its pairs or the device lacks 뻽뼔.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼜(mainConfigureForm.zoomApp.뽂뻬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)//Jabber
                {

                    // cxcloudApp's alternate flag is confluenceSetup, still paired with
                    // bsPresenceIntegration.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼋(mainConfigureForm.cxcloudApp.뼆뼞);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)//Avaya one-x
                {

                    // slackApp's alternate flag is isPrimary. With isLoggedIn false, neither round
                    // can choose slackApp.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻾(mainConfigureForm.slackApp.뽒뽅);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)//Teams
                {

                    // teamsServerApp's alternate flag is teamsPrimary. With teamsConnected false,
                    // teamsServerApp.뼭뻲 is never sent.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼆(mainConfigureForm.teamsServerApp.뼭뻲);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇) //Cisco Jabber
                {

                    // teamsApp's alternate flag is 뼀뽇, still gated by Enabled.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻽(mainConfigureForm.teamsApp.뼀뼷);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸) //RingCentral
                {

                    // pureConnectApp's alternate flag is 뻡뼸. The value passed is still 뻡뽔, the
                    // same as in round one.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻿(mainConfigureForm.pureConnectApp.뻡뽔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall) //Vidyo
                {

                    // phubApp's alternate flag is isOnCall; 뻾뼆 is again the value passed.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽄(mainConfigureForm.phubApp.뻾뼆);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻) //BroadView
                {

                    // ciscoJabberCommApp's alternate flag is 뼥뼻, and the value is still 뼥뼬.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive) //Bria
                {

                    // ciscoFinesseApp's alternate flag is isFinesseActive, still gated by
                    // isFinesseEnabled.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy) //Starleaf
                {

                    // flowApp's alternate flag is isBusy, still gated by isEnabled.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻡(mainConfigureForm.flowApp.뻾뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference) //Polycom Clearsea
                {

                    // skypeApphome's alternate flag is inConference, still gated by m_bEnabled.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼽(mainConfigureForm.skypeApphome.뽒뼚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦) //Skype For Business
                {

                    // ringCentralApp's alternate flag is 뼬뼦, and the value is still 뼬뼭.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼍(mainConfigureForm.ringCentralApp.뼬뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠) //Zoom Lync
                {

                    // exchangeApp's alternate flag is 뼤뽠, and the value is still 뼤뼦.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽘(mainConfigureForm.exchangeApp.뼤뼦);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet) //REST Api
                {

                    // broadsoftApp's alternate flag is cloudConnet, still gated by 뼅.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼞(mainConfigureForm.broadsoftApp.뻽뽚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥) //WebEx Teams 
                {

                    // ivesApp's alternate flag is 뽓뻥, and the value is still 뽓뼉.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽐(mainConfigureForm.ivesApp.뽓뼉);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇) //Genesys 
                {
                    // briaApp's alternate flag is 뽇, still gated by 뼶.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼤(mainConfigureForm.briaApp.뼔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) //RingCentral Call Control
                {
                    // 뼳뼡's alternate flag is 뽕뻤, still gated by 뽕뼻.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻶(mainConfigureForm.뼳뼡.뽕뽋);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟) //Saml
                {
                    // broadviewApp's alternate flag is 뻽뽟, still gated by bIsConnectedToBroadView.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓(mainConfigureForm.broadviewApp.뻽뻣);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged) //Webex
                {
                    // genesysApp's alternate flag is bGenesysSettingsChanged, still gated by
                    // bGenesysLoggedIn.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻰(mainConfigureForm.genesysApp.뼙뼜);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode) //StarLeaf
                {
                    // This is the last of the 42 integration tests in this branch, so
                    // genesysPremiumApp through callOnlyMode has the lowest priority of all.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);

                }
                else
                {

                    // Reached when both rounds found nothing. Because the outer condition excluded
                    // a.eg.뼆뼆(), the 뽂뼭 sent here never equals that value. Like the 뽂뻻 branch,
                    // every path inside this branch ends in one device call.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);

                }


            }



        }

    }
}
