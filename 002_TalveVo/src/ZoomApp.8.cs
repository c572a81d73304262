using System;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Picks one light action for device index from an ordered if/else chain, and only the
        /// first branch that matches runs. Every branch needs 뽂뼒 to be true and the device's 뼓뻡 to
        /// hold a.eg.뻽뽖(). The chain splits into a half for 뽂뻪 true and a half for 뽂뻪 false. When
        /// no branch matches, neither 뼓뽘 nor the light is touched, so the device keeps whatever it
        /// showed before. This happens when 뽂뼒 is false or 뼓뻡 lacks 뻽뽖().
        /// </summary>
        internal void UpdateDeviceLight(int index)
        {
            // Only negative values are turned away here. Callers must keep index below the count
            // of aoLorrenexDevices.
            if (index < 0)
            { return; }
            int deviceIndex = index;
            // The exact Equals match is tested before any Contains check. It needs only 뽂뼒, not
            // 뽂뻪, 뽂뼹 or the 뼆뼆() test used further down. A device whose 뼓뻡 equals 뻽뽖() therefore
            // always gets 뼜(뽂뻬) while monitoring is on, even with 뽂뻪 false and 뽂뻬 equal to
            // a.eg.뼆뼆(), and even if a service would otherwise match.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Equals(a.eg.뻽뽖()) &&
                    뽂뼒)
            {
                // Every branch sets 뼓뽘 to true before the device call, and nothing in this method
                // ever sets it back to false.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && 뽂뻪 &&
                (뽂뼹))
            {
                // This branch needs no second value in 뼓뻡. While 뽂뼹 is set, it shadows every
                // service branch below in the 뽂뻪 half. It gives the same 뼜(뽂뻬) call as the
                // fallback at the end of that half, so its only effect is to stop a service value
                // from being shown. The 뽂뻪 half never tests 뽂뻬 against 뼆뼆().
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖))
            {
                // From here on, each service branch needs the device's 뼓뻡 to also contain that
                // service's a.eg value, plus two flags on the matching mainConfigureForm object.
                // Its call then passes that object's own value instead of 뽂뻬, and each service has
                // its own device method. Branch order is the priority. If a device lists both 뻽뼔()
                // and 뻽뼅() and 뼳뽂 (뼬뽙, 뼬뽖) and 뼳뻻 (뼙뽈, 뼥뽒) are all set, it gets 뻧(뼬뽛), and 뼙(뼥뼬)
                // is never reached. Inserting a service changes which one wins for such devices.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                // The value passed comes from the same object whose flags were tested. Keep the
                // flags and the value paired when adding a service.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪 &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒 && 뽂뻪)
            {
                // Fallback of the 뽂뻪 half. It is reached when 뽂뼹 is false and no listed service
                // has both flags set. The device then gets 뼜(뽂뻬) even though other service values
                // are in 뼓뻡.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (뽂뼹))
            {
                // In the 뽂뻪-false half, every branch also needs 뽂뻬 not to equal a.eg.뼆뼆(). When it
                // is equal, nothing in this half runs and the device is left as it was, even if a
                // service is active. For example, with 뽂뻪 false, 뽂뻬 equal to 뼆뼆(), and 뼳뽂's 뼬뽙 and
                // 뼬뽖 both set, a device listing 뻽뼔() does not get 뼬뽛. The one exception is a
                // device whose 뼓뻡 equals 뻽뽖() exactly, which the first branch already handled. As
                // in the other half, 뽂뼹 here shadows all service branches.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖))
            {
                // The first pass of this half repeats the 뽂뻪 service list in the same order with
                // the same flag pairs.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃))
            {
                // A second pass starts here over the same services in the same order. It keeps the
                // first flag of each pair but tests a different second flag, for example 뼬뼃
                // instead of 뼬뽖. It is reached only when no first-pass branch matched, so ordering
                // across the two passes matters. Take a device listing 뻽뼔() and 뻽뼅(), with 뼳뽂
                // having 뼬뽙 and 뼬뼃 set but not 뼬뽖, and 뼳뻻 having 뼙뽈 and 뼥뽒 set. It gets 뼙(뼥뼬) from
                // the first pass, although 뻽뼔() is listed earlier. The 뽂뻪 half has no such pass,
                // so there the second flags checked here never select a service.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                // Both passes for a service pass the same value, so the colour shown does not
                // depend on which flag pair matched.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.뼳뼒.뼔);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚))
            {
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) && 뽂뼒
                && !뽂뻪 &&
                (!뽂뻬.Equals(a.eg.뼆뼆())))
            {
                // Fallback of the 뽂뻪-false half. It still needs 뽂뻬 to differ from 뼆뼆(), and when
                // it does not, the method ends without any change to the device.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
            }
        }

        /// <summary>
        /// Turns monitoring on and then, only when mainConfigureForm.뼳뼳 is above zero, enables the
        /// related controls and runs 뻧 and 뻡. Nothing here is undone or checked for a repeat call.
        /// Calling it twice runs 뼋 and starts 뻿뻼 again, and 뽂뼒 simply stays true.
        /// </summary>
        internal void StartZoomMonitoring()
        {
            // Every branch of UpdateDeviceLight needs 뽂뼒, so no device light changes until this
            // line has run. It is set before 뼾, 뼋 and the start of 뻿뻼, so any device update made
            // after those calls sees monitoring on.
            뽂뼒 = true;
            if (!뽂뻨)
            {
                // Runs only while 뽂뻨 is false. 뼋 below runs either way.
                뼾();
            }
            뼋();
            // Started whatever 뼳뼳 holds. The timer runs even when the block below is skipped.
            mainConfigureForm.뻿뻼.Start();
            // With 뼳뼳 at zero or below, monitoring is still on and 뻿뻼 still runs. However, no
            // control is enabled and 뻧 and 뻡 are not called. Nothing in this method sets Enabled
            // to false, so controls enabled by an earlier call stay enabled.
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뻿뼺.Enabled = true;
                mainConfigureForm.뻿뻤.Enabled = true;
                mainConfigureForm.뻿뼊.Enabled = true;
                뽂뼮.Enabled = true;
                if (mainConfigureForm.뼓뼊)
                {
                    // 뽂뼰 also needs mainConfigureForm.뼓뼊. When that is false, its Enabled is left
                    // as it was rather than being cleared.
                    뽂뼰.Enabled = true;
                }
                mainConfigureForm.뻿뽀.Enabled = true;
                mainConfigureForm.뻿뻦.Enabled = true;
                // 뻧 and 뻡 are called only on the 뼳뼳 > 0 path, after every Enabled change above has
                // been made.
                뻧();
                뻡();
            }
        }
    }
}
