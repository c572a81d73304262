using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Text.Json;
using MetroFramework;
using FlaUI.UIA3;
using FlaUI.Core;
using FlaUI.Core.AutomationElements;
using FlaUI.Core.Conditions;
using FlaUI.Core.WindowsAPI;
using FlaUI.Core.Definitions;
using Microsoft.Lync.Model.Extensibility;
namespace TalveVo
{
    public partial class BriaApp
    {
        /// <summary>
        /// Sets colours for every attached device whose 뼓뻡 holds Const.PriDeviceProductIDOneX, then
        /// sets 뼳뼉.뼆뼰, then calls 뼳뼉.뼆 when 뼆뼧 is set. While 뼶 is false, no device and no 뼆뼰 is
        /// touched. Only the final 뼆뼧 check still runs in that case.
        /// </summary>
        internal void funBriaAppLEDState()
        {
            // Indexes aoLorrenexDevices from 0 to 뼳뼳 - 1, so 뼳뼳 must not exceed the array length
            // or the loop throws IndexOutOfRangeException. A 뼳뼳 of zero or less skips the loop,
            // and the indicator step below still runs. A null element or a null 뼓뻡 throws in the
            // first test and stops the loop before later devices are visited.
            for (int e = 0; e < mainConfigureForm.뼳뼳; e++)
            {
                // The exact match is tested first and with Equals, so such a device always gets 뼔
                // through 뼤, whatever 뽇, 뻮 or the DND comparison say. Only IDs that contain the
                // OneX ID without equalling it reach the model chains below. Contains is a
                // substring test. The inner model tests also use Contains, so a device gets a
                // model colour only when its ID contains both the OneX ID and that model's ID. A
                // device whose ID lacks the OneX ID is left unchanged.
                if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Equals(Const.PriDeviceProductIDOneX) && 뼶)
                {
                    // 뼓뽘 is set to true before the colour call in every branch. Any device that
                    // reaches a branch therefore ends with it true, even if the call after it
                    // throws.
                    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[e].뼤(뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDOneX) && 뼶 && 뽇)
                {
                    // 뻮 overrides every per-model setting. When it is set, the device gets 뼔
                    // exactly as in the exact-match branch.
                    if (뻮)
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼤(뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDTrio) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) // QQR-1175 Add SAS LED to the Bria app selection
                    {
                        // Each model test needs both flags on that model's settings object to be
                        // true. If either is false, the chain falls through to the next model and
                        // finally to the default at the end. The first match wins, so an ID that
                        // contains several model IDs takes the earliest one in this list.
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        // Each branch pairs one setter, one settings object and one colour
                        // property. The same three appear again in the second chain below and in
                        // both indicator chains. Adding or reordering a model means changing all
                        // four places in step, or devices and the wired indicator will disagree.
                        mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDTrioC) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) // QQR-1239 Add Trio C 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxB) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) // QQR-1240 Add Linx B
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxY)  && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) // QQR-1241 Add Linx Y
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxG)  && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) // QQR-1242 Add Linx G
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxR)  && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) // QQR-1243 Add Linx R
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxW)  && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) // QQR-1244 Add Linx W
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxO)  && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) // QQR-1245 Add Linx O
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxU)  && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹) // QQR-1246 Add Linx U
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxD)  && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) // QQR-1247 Add Linx D
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxP)  && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) // QQR-1248 Add Linx P
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxK)  && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) // QQR-1249 Add Linx K
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxN)  && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠) // QQR-1250 Add Linx N
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxF)  && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) // QQR-1251 Add Linx F
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxV)  && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) // QQR-1252 Add Linx V
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxJ) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) // QQR-1253 Add Linx J
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxH) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) // QQR-1254 Add Linx H
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxA) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) // QQR-1255 Add Linx A
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxL) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) // QQR-1256 Add Linx L
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDBCP10) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) // QQR-1272 Add BCP
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDBCPc) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) // QQR-1273 Add BCPc
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else
                    {
                        // No model matched with both flags on, so the device falls back to 뼔
                        // through 뼤, the same call the exact-match branch makes.
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼤(뼔);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDOneX) && 뼶 && !뽇 && !뼔.Equals(Const.Bria_DND_Current_State))
                {
                    // This chain runs only when 뽇 is false and 뼔 is not
                    // Const.Bria_DND_Current_State. If 뽇 is false and 뼔 equals that constant, no
                    // branch runs and the device keeps what it had. 뼔.Equals is reached only after
                    // the ID, 뼶 and 뽇 tests pass, so a null 뼔 throws only in that case.
                    if (뻮)
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼤(뼔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDTrio) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) // QQR-1175 Add SAS LED to the Bria app selection
                    {
                        // This first pass tests the same flag pairs as the chain above, for
                        // example 뼬뽙 with 뼬뽖. The alternate second flag (뼬뼃, 뽒뼡, 뻽뽟 and so on) is
                        // tried only in the second pass further down, after every first-pass test
                        // has failed. Both passes feed the same colour property for a model. For a
                        // given device, the pass that matches decides only whether it gets the
                        // model colour or the 뼔 default, not which colour it gets.
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDTrioC) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) // QQR-1239 Add Trio C 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxB) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) // QQR-1240 Add Linx B
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxY) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) // QQR-1241 Add Linx Y
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxG) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) // QQR-1242 Add Linx G
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxR) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) // QQR-1243 Add Linx R
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxW) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) // QQR-1244 Add Linx W
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxO) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) // QQR-1245 Add Linx O
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxU) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹) // QQR-1246 Add Linx U
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxD) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) // QQR-1247 Add Linx D
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxP) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) // QQR-1248 Add Linx P
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxK) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) // QQR-1249 Add Linx K
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxN) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠) // QQR-1250 Add Linx N
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxF) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) // QQR-1251 Add Linx F
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxV) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) // QQR-1252 Add Linx V
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxJ) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) // QQR-1253 Add Linx J
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxH) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) // QQR-1254 Add Linx H
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxA) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) // QQR-1255 Add Linx A
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxL) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) // QQR-1256 Add Linx L
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDBCP10) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) // QQR-1272 Add BCP 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDBCPc) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) // QQR-1273 Add BCPc
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDTrio) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃) // QQR-1176
                    {
                        // The second pass uses the same model IDs, the same first flag and the
                        // same colour, but the alternate second flag. A device of this model lands
                        // here only when its first-pass pair was not fully set. If neither pair is
                        // set, it goes to the default below.
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDTrioC) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡) // QQR-1239 Add Trio C 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxB) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟) // QQR-1240 Add Linx B
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxY) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦) // QQR-1241 Add Linx Y
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxG) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠) // QQR-1242 Add Linx G
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxR) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖) // QQR-1243 Add Linx R
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxW) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥) // QQR-1244 Add Linx W
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxO) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻) // QQR-1245 Add Linx O
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxU) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪) // QQR-1246 Add Linx U
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxD) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕) // QQR-1247 Add Linx D
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxP) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡) // QQR-1248 Add Linx P
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxK) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇) // QQR-1249 Add Linx K
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxN) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜) // QQR-1250 Add Linx N
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxF) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸) // QQR-1251 Add Linx F
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxV) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉) // QQR-1252 Add Linx V
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxJ) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻) // QQR-1253 Add Linx J
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxH) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) // QQR-1254 Add Linx H
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxA) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎) // QQR-1255 Add Linx A
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDLinxL) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊) // QQR-1256 Add Linx L
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDBCP10) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞) // QQR-1272 Add BCP 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(Const.PriDeviceProductIDBCPc) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚) // QQR-1273 Add BCPc 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                    }
                    else
                    {
                        // This is the same default as in the chain above, so a device with neither
                        // flag pair set gets 뼔.
                        mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[e].뼤(뼔);
                    }
                }
            }

            // 뼳뼉 has no product ID to test, so its colour comes from the first model in list order
            // whose flags are set, whether or not a device of that model is attached. For example,
            // if the pairs on both 뼳뼦 and 뼳뼈 are set, 뼆뼰 takes 뼳뼦.뽒뼚 even when only a device
            // matching Const.PriDeviceProductIDLinxB is plugged in. This block uses the same 뼶, 뽇
            // and DND conditions as the device loop, so with 뼶 false 뼆뼰 keeps its previous value.
            if (뼶 && 뽇)
            {
                // 뻮 takes precedence here as it does for the devices, and gives 뼔 directly.
                if (뻮)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼔;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) // QQR-1175 Add SAS LED to the Bria app selection
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) // QQR-1239 Add Trio C
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) // QQR-1240 Add Linx B   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) // QQR-1241 Add Linx Y   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) // QQR-1242 Add Linx G  
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) // QQR-1243 Add Linx R   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) // QQR-1244 Add Linx W  
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) // QQR-1245 Add Linx O   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹) // QQR-1246 Add Linx U   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) // QQR-1247 Add Linx D   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) // QQR-1248 Add Linx P   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) // QQR-1249 Add Linx K   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠) // QQR-1250 Add Linx N   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) // QQR-1251 Add Linx F   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) // QQR-1252 Add Linx V   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) // QQR-1253 Add Linx J   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) // QQR-1254 Add Linx H   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) // QQR-1255 Add Linx A   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) // QQR-1256 Add Linx L   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) // QQR-1272 Add Linx BCP   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) // QQR-1273 Add Linx BCPc   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else
                {
                    // No model has both flags set, so 뼆뼰 falls back to 뼔, the same default the
                    // devices get.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼔;
                }
            }
            else if (뼶 && !뽇 && !뼔.Equals(Const.Bria_DND_Current_State))
            {
                // This matches the condition of the second device chain. With 뽇 false and 뼔 equal
                // to Const.Bria_DND_Current_State, 뼆뼰 is not assigned and keeps its earlier value.
                if (뻮)
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼔;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) // QQR-1175 Add SAS LED to the Bria app selection
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) // QQR-1239 Add Trio C
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) // QQR-1240 Add Linx B   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) // QQR-1241 Add Linx Y   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) // QQR-1242 Add Linx G  
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) // QQR-1243 Add Linx R   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) // QQR-1244 Add Linx W  
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) // QQR-1245 Add Linx O   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹) // QQR-1246 Add Linx U   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) // QQR-1247 Add Linx D   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) // QQR-1248 Add Linx P   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) // QQR-1249 Add Linx K   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠) // QQR-1250 Add Linx N   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) // QQR-1251 Add Linx F   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) // QQR-1252 Add Linx V   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) // QQR-1253 Add Linx J   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) // QQR-1254 Add Linx H   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) // QQR-1255 Add Linx A   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) // QQR-1256 Add Linx L   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) // QQR-1272 Add Linx BCP   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) // QQR-1273 Add Linx BCPc   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃) // QQR-1176
                {
                    // This is the second pass with alternate flags. It is reached only when every
                    // first-pass test above has failed, so the pass order decides the colour when
                    // different models have different pairs set. For example, if 뼳뼈 has 뻽뼚 and 뻽뼼
                    // set and 뼳뽂 has 뼬뽙 and 뼬뼃 set but not 뼬뽖, the first pass already picks 뼳뼈.뻽뻣,
                    // even though 뼳뽂 is listed first here.
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
                }
                else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡) // QQR-1239 Add Trio C
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
                }
                else if (mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟) // QQR-1240 Add Linx B   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣;
                }
                else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦) // QQR-1241 Add Linx Y   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
                }
                else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠) // QQR-1242 Add Linx G  
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
                }
                else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖) // QQR-1243 Add Linx R   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
                }
                else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥) // QQR-1244 Add Linx W  
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
                }
                else if (mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻) // QQR-1245 Add Linx O   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
                }
                else if (mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪) // QQR-1246 Add Linx U   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
                }
                else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕) // QQR-1247 Add Linx D   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
                }
                else if (mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡) // QQR-1248 Add Linx P   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
                }
                else if (mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇) // QQR-1249 Add Linx K   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
                }
                else if (mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜) // QQR-1250 Add Linx N   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
                }
                else if (mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸) // QQR-1251 Add Linx F   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
                }
                else if (mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉) // QQR-1252 Add Linx V   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
                }
                else if (mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻) // QQR-1253 Add Linx J   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
                }
                else if (mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) // QQR-1254 Add Linx H   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
                }
                else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎) // QQR-1255 Add Linx A   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
                }
                else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊) // QQR-1256 Add Linx L   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
                }
                else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞) // QQR-1272 Add Linx BCP   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
                }
                else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚) // QQR-1273 Add Linx BCPc   
                {
                    mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
                }
                else
                {
                    // No flag pair in either pass is set, so 뼆뼰 gets 뼔.
                    mainConfigureForm.뼳뼉.뼆뼰 = 뼔;
                }
            }

            // This runs on every call and after the assignment above, so 뼆 sees the value just
            // chosen. When 뼶 is false, or the DND case skips the assignment, 뼆 still runs with the
            // 뼆뼰 left from an earlier call.
            if (mainConfigureForm.뼳뼉.뼆뼧)
            {
                mainConfigureForm.뼳뼉.뼆();
            }
        }
    }
}
