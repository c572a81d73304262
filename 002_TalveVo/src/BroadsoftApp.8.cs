using System;
using System.Linq;
using System.Windows.Forms;
using BriaClientConnect;
using MetroFramework.Forms;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        /// <summary>
        /// Sets the light at position e in aoLorrenexDevices from the softphone status or from
        /// another app's configured colour. Every branch that touches the device sets 뼓뽘 to true
        /// just before the apply call. If none of the three outer conditions hold, the method
        /// returns without setting 뼓뽘 and leaves the device as it was. Returning at the first match
        /// makes order the precedence: a device listing several apps in 뼓뻡 gets the earliest one
        /// that passes.
        /// </summary>
        internal void ApplyDeviceStatus(int e)
        {
            // A negative index means no device was found, so nothing is updated. The method does
            // not check the upper bound, so callers must pass an index that exists in
            // aoLorrenexDevices.
            if (e < 0) return;
            int i = e;
            // The exact-match case goes first: when the device's 뼓뻡 equals a.eg.뻽뼴() outright, it
            // always shows the softphone's own status 뻽뽚, whatever the other apps are doing. Both
            // later blocks only test Contains, so a device that lists more than this one token
            // skips this block.
            if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻽뼴())) && (뼅))
            {
                // 뼓뽘 is set before the colour is applied, on every path that updates the device.
                mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[i].뼞(뻽뽚);
                return;
            }
            // This second block handles the case where 뻽뼖 is true. Like every block, it needs 뼅,
            // which is only set by OnConnected, so nothing is lit before the softphone has
            // connected.
            if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴())) && (뼅) && (뻽뼖))
            {
                // When 뻽뼒 holds, the softphone status wins over every other app's colour, so the
                // list below is never consulted.
                if (뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뼞(뻽뽚);
                    return;
                }
                else
                {
                    // Each test needs three things: the device's 뼓뻡 contains that app's token, and
                    // both flags on that app's settings group are set. The group's own value is
                    // then passed to the matching apply method. Moving a test up or down changes
                    // which colour wins when a device lists several apps.
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅())) && (mainConfigureForm.뼳뻻.뼙뽈) && (mainConfigureForm.뼳뻻.뼥뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛())) && (mainConfigureForm.뼳뻹.뽓뻡) && (mainConfigureForm.뼳뻹.뽓뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖())) && (mainConfigureForm.뼳뼨.뽂뼒) && (mainConfigureForm.뼳뼨.뽂뼹))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅())) && (mainConfigureForm.뼳뽚.뻽뼕) && (mainConfigureForm.뼳뽚.뼆뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎())) && (mainConfigureForm.뼳뼩.뻾뼻) && (mainConfigureForm.뼳뼩.뻾뼛))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄())) && (mainConfigureForm.뼳뼖.뻡뻴) && (mainConfigureForm.뼳뼖.뼽뻤))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔())) && (mainConfigureForm.뼳뽂.뼬뽙) && (mainConfigureForm.뼳뽂.뼬뽖))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑())) && (mainConfigureForm.뼳뼻.뼞뼔) && (mainConfigureForm.뼳뼻.뼬뽂))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮())) && (mainConfigureForm.뼳뼦.뽒뼾) && (mainConfigureForm.뼳뼦.뽒뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇())) && (mainConfigureForm.뼳뽗.뼥뼑) && (mainConfigureForm.뼳뽗.뼤뽗))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠())) && (mainConfigureForm.뼳뼌.뻶뼮) && (mainConfigureForm.뼳뼌.뻾뻶))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷())) && (mainConfigureForm.뼳뻢.뼀뻢) && (mainConfigureForm.뼳뻢.뼀뽌))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱())) && (mainConfigureForm.뼳뼪.뼭뻾) && (mainConfigureForm.뼳뼪.뼭뽠))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃())) && (mainConfigureForm.뼳뻥.뻡뼘) && (mainConfigureForm.뼳뻥.뻡뽏))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯())) && (mainConfigureForm.뼳뽞.뽒뼱) && (mainConfigureForm.뼳뽞.뽒뻷))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉())) && (mainConfigureForm.뼳뼼.뽕뼢) && (mainConfigureForm.뼳뼼.뽂뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝())) && (mainConfigureForm.뼳뼡.뽕뼻) && (mainConfigureForm.뼳뼡.뽕뼲))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲())) && (mainConfigureForm.뼳뼒.뼶) && (mainConfigureForm.뼳뼒.뻮))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢())) && (mainConfigureForm.뼳뼈.뻽뼚) && (mainConfigureForm.뼳뼈.뻽뻼))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾())) && (mainConfigureForm.뼳뼸.뼙뻵) && (mainConfigureForm.뼳뼸.뼙뽄))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽())) && (mainConfigureForm.뼳뼚.뻶뼻) && (mainConfigureForm.뼳뼚.뻶뼨))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                        return;
                    }
                    // No listed app qualified, so the device goes back to the softphone's own
                    // status instead of keeping an earlier colour.
                    mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뼞(뻽뽚);
                    return;
                }
            }
            // This third block handles the case where 뻽뼖 is false. It also requires 뻽뽚 to differ
            // from a.eg.뼆뼆(). When 뻽뽚 equals that value, the method falls through and returns
            // without changing the light or 뼓뽘.
            if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴())) && (뼅) && !(뻽뼖) && !(뻽뽚.Equals(a.eg.뼆뼆())))
            {
                // The same rule holds as in the block above: 뻽뼒 keeps the light on the softphone
                // status.
                if (뻽뼒)
                {
                    mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뼞(뻽뽚);
                    return;
                }
                else
                {
                    // This list runs the same app order twice. This first pass tests each group's
                    // first flag together with one second flag, for example 뼥뽒 for 뼳뻻.
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅())) && (mainConfigureForm.뼳뻻.뼙뽈) && (mainConfigureForm.뼳뻻.뼥뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛())) && (mainConfigureForm.뼳뻹.뽓뻡) && (mainConfigureForm.뼳뻹.뽓뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖())) && (mainConfigureForm.뼳뼨.뽂뼒) && (mainConfigureForm.뼳뼨.뽂뼹))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅())) && (mainConfigureForm.뼳뽚.뻽뼕) && (mainConfigureForm.뼳뽚.뼆뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎())) && (mainConfigureForm.뼳뼩.뻾뼻) && (mainConfigureForm.뼳뼩.뻾뼛))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄())) && (mainConfigureForm.뼳뼖.뻡뻴) && (mainConfigureForm.뼳뼖.뼽뻤))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔())) && (mainConfigureForm.뼳뽂.뼬뽙) && (mainConfigureForm.뼳뽂.뼬뽖))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑())) && (mainConfigureForm.뼳뼻.뼞뼔) && (mainConfigureForm.뼳뼻.뼬뽂))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮())) && (mainConfigureForm.뼳뼦.뽒뼾) && (mainConfigureForm.뼳뼦.뽒뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇())) && (mainConfigureForm.뼳뽗.뼥뼑) && (mainConfigureForm.뼳뽗.뼤뽗))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠())) && (mainConfigureForm.뼳뼌.뻶뼮) && (mainConfigureForm.뼳뼌.뻾뻶))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷())) && (mainConfigureForm.뼳뻢.뼀뻢) && (mainConfigureForm.뼳뻢.뼀뽌))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱())) && (mainConfigureForm.뼳뼪.뼭뻾) && (mainConfigureForm.뼳뼪.뼭뽠))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃())) && (mainConfigureForm.뼳뻥.뻡뼘) && (mainConfigureForm.뼳뻥.뻡뽏))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯())) && (mainConfigureForm.뼳뽞.뽒뼱) && (mainConfigureForm.뼳뽞.뽒뻷))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉())) && (mainConfigureForm.뼳뼼.뽕뼢) && (mainConfigureForm.뼳뼼.뽂뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝())) && (mainConfigureForm.뼳뼡.뽕뼻) && (mainConfigureForm.뼳뼡.뽕뼲))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲())) && (mainConfigureForm.뼳뼒.뼶) && (mainConfigureForm.뼳뼒.뻮))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢())) && (mainConfigureForm.뼳뼈.뻽뼚) && (mainConfigureForm.뼳뼈.뻽뻼))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾())) && (mainConfigureForm.뼳뼸.뼙뻵) && (mainConfigureForm.뼳뼸.뼙뽄))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽())) && (mainConfigureForm.뼳뼚.뻶뼻) && (mainConfigureForm.뼳뼚.뻶뼨))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                        return;
                    }
                    // The second pass starts here. It tests the same tokens and first flags, but
                    // with a different second flag per group, for example 뼥뼻 instead of 뼥뽒.
                    // Because the first pass runs before it, a device whose apps qualify under
                    // both passes always takes its colour from the first pass.
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅())) && (mainConfigureForm.뼳뻻.뼙뽈) && (mainConfigureForm.뼳뻻.뼥뼻))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛())) && (mainConfigureForm.뼳뻹.뽓뻡) && (mainConfigureForm.뼳뻹.뽓뻥))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖())) && (mainConfigureForm.뼳뼨.뽂뼒) && (mainConfigureForm.뼳뼨.뽂뻪))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅())) && (mainConfigureForm.뼳뽚.뻽뼕) && (mainConfigureForm.뼳뽚.뼆뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎())) && (mainConfigureForm.뼳뼩.뻾뼻) && (mainConfigureForm.뼳뼩.뻾뼊))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄())) && (mainConfigureForm.뼳뼖.뻡뻴) && (mainConfigureForm.뼳뼖.뼽뽎))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔())) && (mainConfigureForm.뼳뽂.뼬뽙) && (mainConfigureForm.뼳뽂.뼬뼃))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑())) && (mainConfigureForm.뼳뼻.뼞뼔) && (mainConfigureForm.뼳뼻.뼬뼦))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮())) && (mainConfigureForm.뼳뼦.뽒뼾) && (mainConfigureForm.뼳뼦.뽒뼡))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇())) && (mainConfigureForm.뼳뽗.뼥뼑) && (mainConfigureForm.뼳뽗.뼤뽠))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠())) && (mainConfigureForm.뼳뼌.뻶뼮) && (mainConfigureForm.뼳뼌.뻾뻡))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷())) && (mainConfigureForm.뼳뻢.뼀뻢) && (mainConfigureForm.뼳뻢.뼀뽇))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱())) && (mainConfigureForm.뼳뼪.뼭뻾) && (mainConfigureForm.뼳뼪.뼭뽜))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃())) && (mainConfigureForm.뼳뻥.뻡뼘) && (mainConfigureForm.뼳뻥.뻡뼸))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯())) && (mainConfigureForm.뼳뽞.뽒뼱) && (mainConfigureForm.뼳뽞.뽒뽉))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉())) && (mainConfigureForm.뼳뼼.뽕뼢) && (mainConfigureForm.뼳뼼.뽂뻻))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝())) && (mainConfigureForm.뼳뼡.뽕뼻) && (mainConfigureForm.뼳뼡.뽕뻤))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲())) && (mainConfigureForm.뼳뼒.뼶) && (mainConfigureForm.뼳뼒.뽇))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢())) && (mainConfigureForm.뼳뼈.뻽뼚) && (mainConfigureForm.뼳뼈.뻽뽟))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾())) && (mainConfigureForm.뼳뼸.뼙뻵) && (mainConfigureForm.뼳뼸.뼙뼞))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽())) && (mainConfigureForm.뼳뼚.뻶뼻) && (mainConfigureForm.뼳뼚.뻶뽚))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                        return;
                    }
                    // Nothing in either pass matched, so the light falls back to the softphone
                    // status 뻽뽚.
                    mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뼞(뻽뽚);
                    return;
                }
            }
        }
        /// <summary>
        /// Runs when the softphone connects. Order matters here: 뼅 must be true before polling
        /// starts, or ApplyDeviceStatus would skip every device.
        /// </summary>
        internal void OnConnected()
        {
            // ApplyDeviceStatus requires this flag in all three of its blocks.
            뼅 = true;
            // 뻽() runs only while 뻽뼩 is false, so repeated connects do not repeat it unless
            // something clears 뻽뼩.
            if (!뻽뼩) 뻽();
            // The settings controls are enabled only when 뼳뼳 is above zero. With zero, they stay
            // as they were, but the 뼬() call and the start below still run.
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뼋뼰.Enabled = true;
                mainConfigureForm.뼋뽟.Enabled = true;
                mainConfigureForm.뼋뽈.Enabled = true;
                뻽뼈.Enabled = true;
                // This control depends on a second setting. With 뼓뼿 false it is left untouched,
                // not disabled.
                if (mainConfigureForm.뼓뼿) 뻽뼘.Enabled = true;
                mainConfigureForm.뼋뻣.Enabled = true;
                mainConfigureForm.뼋뻭.Enabled = true;
                // 뼽() runs after the controls are enabled and only in the above-zero case.
                뼽();
            }
            // 뼬() is called before polling starts, whether or not 뼳뼳 is above zero.
            뼬();
            // Polling starts last, after 뼅 and the controls are already set. Any status update
            // triggered by polling therefore sees the connected state.
            mainConfigureForm.뼋뼁.Start();
        }
    }
}
