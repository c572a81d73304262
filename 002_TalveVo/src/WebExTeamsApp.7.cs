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
        /// Picks the source that drives the device at index 뽕뼄 and pushes that status to it. The
        /// device's 뼓뻡 is compared with keys from a.eg. An exact match on 뻽뽉 sends this app's 뽂뼭
        /// directly. When 뼓뻡 holds 뻽뽉 alongside other keys, the first enabled integration whose key
        /// it also holds can decide instead. All branches are else-if, so the first passing
        /// condition wins and later ones are never evaluated. Reordering blocks changes which
        /// integration controls the light when several are enabled. When 뽕뼢 is false, none of the
        /// three outer conditions can pass and the device is left untouched.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // A negative 뽕뼄 ends the call before it is used to index aoLorrenexDevices, so nothing
            // is written to any device.
            if (뽕뼄 < 0)
            {
                return;
            }

            // Every branch indexes with this local copy. All reads and writes in one call
            // therefore reach the same device, even if the 뽕뼄 field is reassigned while this
            // method runs.
            int temp_device_login_queue_number = 뽕뼄;

            // The exact match on 뻽뽉 sends 뽂뼭 without consulting any integration. It also skips the
            // 뽂뻻 and a.eg.뼆뼆() checks that the other two branches apply, so here a 뽂뼭 equal to
            // a.eg.뼆뼆() is still sent.
            if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Equals(a.eg.뻽뽉()) && 뽕뼢)
            {


                // 뼓뽘 is set to true right before every device call in this method, fallbacks
                // included. Any path that sends a status therefore leaves it true, and a path that
                // sends nothing leaves it as it was.
                mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);


            }
            else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽉()) && 뽕뼢 && 뽂뻻)
            {

                // Inside the 뽂뻻 branch, a true 뽂뽕 gives this app's 뽂뼭 priority over every assigned
                // integration. The integration chain below is tried only when 뽂뽕 is false.
                if (뽂뽕)
                {


                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)//Microsoft Lync 
                {

                    // An integration is chosen only if its key is in 뼓뻡 and both of its config
                    // flags are true. Its own status value is then passed to that integration's
                    // own device method. If the key is present but either flag is false,
                    // evaluation moves on to the next block. For example, with both 뻽뽖 and 뻽뻱 in
                    // 뼓뻡 and both configs fully enabled, 뼳뼨.뽂뻬 is sent and 뼳뼪.뼭뻲 is not, because
                    // the 뻽뽖 block is tested first.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻧(mainConfigureForm.뼳뽂.뼬뽛);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)//Zoom
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼜(mainConfigureForm.뼳뼨.뽂뻬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)//Jabber
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼋(mainConfigureForm.뼳뽚.뼆뼞);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)//Avaya one-x
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻾(mainConfigureForm.뼳뽞.뽒뽅);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)//Teams
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼆(mainConfigureForm.뼳뼪.뼭뻲);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) //Cisco Jabber
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻽(mainConfigureForm.뼳뻢.뼀뼷);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) //RingCentral
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻿(mainConfigureForm.뼳뻥.뻡뽔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) //Vidyo
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽄(mainConfigureForm.뼳뼌.뻾뼆);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) //BroadView
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼙(mainConfigureForm.뼳뻻.뼥뼬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) //Bria
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼥(mainConfigureForm.뼳뼖.뼽뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) //Starleaf
                {

                    // This block and the later 뼆뻽 block are separate entries with different keys
                    // and different config objects (뼳뼩 and 뼳뼚). Both are checked, and this one
                    // takes precedence when both qualify.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻡(mainConfigureForm.뼳뼩.뻾뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) //Polycom Clearsea
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼽(mainConfigureForm.뼳뼦.뽒뼚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) //Skype For Business
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼍(mainConfigureForm.뼳뼻.뼬뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) //Zoom Lync
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽘(mainConfigureForm.뼳뽗.뼤뼦);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) //REST Api
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼞(mainConfigureForm.뼳뽁.뻽뽚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) //WebEx Teams 
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    // The 뻽뽛 entry and the later 뼆뼾 entry also use different keys and config
                    // objects (뼳뻹 and 뼳뼸). A device holding both keys gets 뼳뻹.뽓뼉 if that config is
                    // fully enabled, since it is tested first.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽐(mainConfigureForm.뼳뻹.뽓뼉);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮) //Genesys 
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼤(mainConfigureForm.뼳뼒.뼔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) //RingCentral Call Control
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻶(mainConfigureForm.뼳뼡.뽕뽋);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) //Saml
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓(mainConfigureForm.뼳뼈.뻽뻣);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) //Webex
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) //StarLeaf
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻵(mainConfigureForm.뼳뼚.뻶뽁);

                }
                else
                {

                    // No assigned integration had both flags set. The device still receives this
                    // app's 뽂뼭 rather than being left unchanged.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);

                }


            }
            else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽉()) && 뽕뼢 && !뽂뻻 && !뽂뼭.Equals(a.eg.뼆뼆()))
            {

                // This branch is reached only when 뽂뻻 is false and 뽂뼭 differs from a.eg.뼆뼆(). If
                // 뽂뻻 is false and 뽂뼭 equals a.eg.뼆뼆(), no branch matches, so 뼓뽘 is not written and
                // nothing is sent. As in the 뽂뻻 branch, a true 뽂뽕 makes this app's 뽂뼭 win
                // outright.
                if (뽂뽕)
                {


                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)//Microsoft Lync 
                {

                    // This is the first round. It uses the same key and flag pairs, in the same
                    // order, as the 뽂뻻 branch above.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻧(mainConfigureForm.뼳뽂.뼬뽛);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)//Zoom
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼜(mainConfigureForm.뼳뼨.뽂뻬);


                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)//Jabber
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼋(mainConfigureForm.뼳뽚.뼆뼞);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)//Avaya one-x
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻾(mainConfigureForm.뼳뽞.뽒뽅);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)//Teams
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼆(mainConfigureForm.뼳뼪.뼭뻲);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) //Cisco Jabber
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻽(mainConfigureForm.뼳뻢.뼀뼷);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) //RingCentral
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻿(mainConfigureForm.뼳뻥.뻡뽔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) //Vidyo
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽄(mainConfigureForm.뼳뼌.뻾뼆);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) //BroadView
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼙(mainConfigureForm.뼳뻻.뼥뼬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) //Bria
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼥(mainConfigureForm.뼳뼖.뼽뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) //Starleaf
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻡(mainConfigureForm.뼳뼩.뻾뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) //Polycom Clearsea
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼽(mainConfigureForm.뼳뼦.뽒뼚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) //Skype For Business
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼍(mainConfigureForm.뼳뼻.뼬뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) //Zoom Lync
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽘(mainConfigureForm.뼳뽗.뼤뼦);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) //REST Api
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼞(mainConfigureForm.뼳뽁.뻽뽚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) //WebEx Teams 
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽐(mainConfigureForm.뼳뻹.뽓뼉);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮) //Genesys 
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼤(mainConfigureForm.뼳뼒.뼔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) //RingCentral Call Control
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻶(mainConfigureForm.뼳뼡.뽕뽋);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) //Saml
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓(mainConfigureForm.뼳뼈.뻽뻣);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) //Webex
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻰(mainConfigureForm.뼳뼸.뼙뼜);


                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) //StarLeaf
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻵(mainConfigureForm.뼳뼚.뻶뽁);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)//Microsoft Lync 
                {

                    // This is the second round. Every integration is tried again with the same
                    // first flag but a different second flag, here 뼬뼃 instead of 뼬뽖. Because the
                    // whole first round comes before this one, an integration passing its first
                    // pair outranks any integration that passes only its second pair, whatever
                    // their positions within a round. An integration whose first flag is false is
                    // never chosen in either round.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    // The value sent is the same field as in the first round (뼬뽛 here). The second
                    // flag only widens when an integration may be chosen; it does not change what
                    // is sent.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻧(mainConfigureForm.뼳뽂.뼬뽛);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)//Zoom
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼜(mainConfigureForm.뼳뼨.뽂뻬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)//Jabber
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼋(mainConfigureForm.뼳뽚.뼆뼞);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)//Avaya one-x
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻾(mainConfigureForm.뼳뽞.뽒뽅);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)//Teams
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼆(mainConfigureForm.뼳뼪.뼭뻲);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇) //Cisco Jabber
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻽(mainConfigureForm.뼳뻢.뼀뼷);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸) //RingCentral
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻿(mainConfigureForm.뼳뻥.뻡뽔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡) //Vidyo
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽄(mainConfigureForm.뼳뼌.뻾뼆);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻) //BroadView
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼙(mainConfigureForm.뼳뻻.뼥뼬);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎) //Bria
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼥(mainConfigureForm.뼳뼖.뼽뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊) //Starleaf
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻡(mainConfigureForm.뼳뼩.뻾뼟);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡) //Polycom Clearsea
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼽(mainConfigureForm.뼳뼦.뽒뼚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦) //Skype For Business
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼍(mainConfigureForm.뼳뼻.뼬뼭);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠) //Zoom Lync
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽘(mainConfigureForm.뼳뽗.뼤뼦);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖) //REST Api
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼞(mainConfigureForm.뼳뽁.뻽뽚);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥) //WebEx Teams 
                {

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽐(mainConfigureForm.뼳뻹.뽓뼉);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇) //Genesys 
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼤(mainConfigureForm.뼳뼒.뼔);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) //RingCentral Call Control
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻶(mainConfigureForm.뼳뼡.뽕뽋);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟) //Saml
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓(mainConfigureForm.뼳뼈.뻽뻣);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞) //Webex
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻰(mainConfigureForm.뼳뼸.뼙뼜);

                }
                else if (mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚) //StarLeaf
                {
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;

                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뻵(mainConfigureForm.뼳뼚.뻶뽁);

                }
                else
                {

                    // Neither round found a qualifying integration, so the device falls back to
                    // this app's 뽂뼭. The branch condition already excludes a.eg.뼆뼆() here, so that
                    // value is never sent from this branch.
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[temp_device_login_queue_number].뽓(뽂뼭);

                }


            }



        }

    }
}
