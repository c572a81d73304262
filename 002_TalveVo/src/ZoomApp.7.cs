using System;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Web.UI;
using System.Windows.Forms;
using Clifton.Core.Pipes;
using CommunicatorLib;
using genesyslib;
using Microsoft.Lync.Model.Conversation;
using Newtonsoft.Json;
using PureCloudPlatform.Client.V2.Client;
using PureCloudPlatform.Client.V2.Model;
using TalveVo.Properties;
using Websocket.Client;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Picks the state shown on the device whose index is 뽂뽃. The order of the checks is the
        /// priority order. An exact match on a.eg.뻽뽖() with 뽂뼒 set always shows 뽂뻬 directly.
        /// Otherwise, when 뼓뻡 contains a.eg.뻽뽖(), the first enabled entry in the fixed list below
        /// wins over 뽂뻬. If none of the three top-level conditions hold, the method returns without
        /// touching the device, so 뼓뽘 keeps whatever value it had.
        /// </summary>
        internal void 뼽()
        {
            // A negative 뽂뽃 means there is nothing to index, so the method leaves before any array
            // access. Without this guard, a value such as -1 would throw on aoLorrenexDevices.
            if (뽂뽃 < 0)
                return;

            // The field is read once into a local, so every access below uses the same slot even
            // if 뽂뽃 is reassigned while this runs.
            var deviceIndex = 뽂뽃;
            // The Equals test has to come before the Contains tests below. Any value that passes
            // Equals would also reach the Contains branches, and would then be open to override by
            // other entries instead of always showing 뽂뻬.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Equals(a.eg.뻽뽖()) && 뽂뼒) {
                // Every branch that writes to the device sets 뼓뽘 to true first, then calls the
                // apply method. Keep that pairing when adding a branch.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
            } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪) {
                // With 뽂뼹 set, 뽂뻬 is applied and none of the entries below are consulted.
                if (뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
                } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    // Each entry passes its own mainConfigureForm value to its own device method,
                    // not 뽂뻬. The pairs in this chain have to stay matched one-to-one.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                } else {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
                }
            } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && !뽂뻪 && !뽂뻬.Equals(a.eg.뼆뼆())) {
                // Same override as above: 뽂뼹 shows 뽂뻬 and skips all entries.
                if (뽂뼹)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
                } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃) {
                    // As in the first pass, 뼓뽘 is set before the entry's apply method is called.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                } else {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
                }
            }
        }
    }
}
