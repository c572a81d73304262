/*
 * Nine CheckedChanged handlers keep a set of per-platform app objects in step with nine platform
 * checkboxes, with one handler and one app field per box. Each handler first honours its own
 * one-shot guard flag. It then takes either the checked path or the unchecked path. The checked
 * path may clear 뻵뼸 and call 뼳뼜.뼝() and 뼳뼘.뼋() when 뼳뼜.뽙() is true, then makes a box-specific 뼳뼜
 * call and a call on its own app. The unchecked path makes a box-specific 뼳뼜 call and an
 * unconditional call on its own app, then walks the remaining apps and calls each one whose field
 * differs from a.eg.뼆뼆(). Both paths end with a per-box form method followed by 뼳뼜.뼤(), and
 * because 뻵뼸, 뼳뽉, 뼳뼜, 뼳뼘 and the app fields are shared, a change to how one app is driven must be
 * repeated in every handler that lists it.
 */
#pragma warning disable IDE1006
#pragma warning disable CS0168

#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Handles changes of 뻿뼽, whose own app is ciscoFinesseApp. It calls 뼞() on that app when
        /// the box becomes checked and 뼬() when it becomes unchecked, while the later handlers call
        /// 뽒() on it only as a conditional entry. The sender and event arguments are never read, so
        /// a change made from code runs exactly like a user click, apart from the guard flag.
        /// </summary>
        void PlatformCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // A true 뼳뽖 consumes exactly one event: the flag is reset and the method returns
            // before either branch, and before 뽆() and 뼳뼜.뼤(). For example, with 뼳뽖 true the first
            // toggle only clears it and the second toggle runs in full. CheckedChanged fires only
            // when Checked actually changes, so if the flag is set but the box is assigned its
            // current value, the flag stays set until the next real toggle.
            if (뼳뽖) {
                뼳뽖 = false;
                return;
            }
            // The event fires only on a change of Checked, so this reads the new state: true means
            // the box was just checked and false means it was just cleared.
            if (뻿뼽.Checked) {
                // Only when 뼳뼜.뽙() returns true does the handler touch 뻵뼸 and make the 뼝 and 뼋
                // calls. Otherwise it goes straight to this box's own 뼳뼜 call and app call.
                if (뼳뼜.뽙()) {
                    // 뻵뼸's state must be read here because the assignment below overwrites it. 뼳뽉
                    // is only ever set to true in these handlers, never back to false. With 뻵뼸
                    // checked, 뼳뽉 becomes true and 뻵뼸 becomes false; with 뻵뼸 already clear, 뼳뽉
                    // keeps whatever value it had.
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    // When 뻵뼸 was checked, assigning false raises its CheckedChanged
                    // synchronously, so that handler runs before 뼳뼜.뼝() and 뼳뼘.뼋() below. When it
                    // was already false, no event fires.
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // Each box has its own pair of 뼳뼜 methods, one for checked and one for unchecked;
                // here they are 뼁 and 뼷. The 뼳뼜 call always comes before the box's app call.
                뼳뼜.뼁();
                ciscoFinesseApp.뼞();
            } else {
                // On this path 뼳뼜.뼷() and ciscoFinesseApp.뼬() always run before any other app is
                // examined, which is why ciscoFinesseApp does not appear in the conditional list.
                뼳뼜.뼷();
                ciscoFinesseApp.뼬();
                // Each remaining app's field is compared with a fresh result of a.eg.뼆뼆(), called
                // once per comparison, and the app's method runs only when they differ. Because
                // Equals is called on the field itself, a null field throws
                // NullReferenceException, which ends the handler before the rest of the list, 뽆()
                // and 뼳뼜.뼤().
                if (!skypeApphome.뽒뼚.Equals(a.eg.뼆뼆())) {
                    skypeApphome.뻶();
                }

                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!flowApp.뻾뼟.Equals(a.eg.뼆뼆())) {
                    flowApp.뻡();
                }

                if (!ivesApp.뽓뼉.Equals(a.eg.뼆뼆())) {
                    ivesApp.뻡();
                }

                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                // The method called depends on the app, not on the handler, in every list that
                // includes that app. slackApp and genesysApp get 뻾(); 뼳뼡, skypeApphome,
                // pureConnectApp and genesysPremiumApp get 뻶(); exchangeApp gets 뽐(); broadsoftApp
                // 뼽(); ringCentralApp 뼳(); skypeApp 뼙(); ciscoFinesseApp 뽒(); and the rest get
                // 뻡().
                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                if (!exchangeApp.뼤뼦.Equals(a.eg.뼆뼆())) {
                    exchangeApp.뽐();
                }

                if (!broadsoftApp.뻽뽚.Equals(a.eg.뼆뼆())) {
                    broadsoftApp.뼽();
                }

                if (!ringCentralApp.뼬뼭.Equals(a.eg.뼆뼆())) {
                    ringCentralApp.뼳();
                }

                if (!briaApp.뼔.Equals(a.eg.뼆뼆())) {
                    briaApp.뻡();
                }

                if (!webexteamsApp.뽂뼭.Equals(a.eg.뼆뼆())) {
                    webexteamsApp.뻡();
                }

                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

            }

            // 뽆() runs after both branches, so it sees whatever checkbox and app state either path
            // leaves. 뼳뼜.뼤() comes last in every handler, each time paired with that handler's own
            // form method.
            뽆();
            뼳뼜.뼤();
            return;
        }

        /// <summary>
        /// This has the same structure as the first handler, but for 뻵뼷. Its guard flag is 뼳뼔, and
        /// it starts and stops skypeApphome.
        /// </summary>
        void PlatformCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // 뼳뼔 is reset and the event swallowed in the same one-shot way, skipping 뼨() and
            // 뼳뼜.뼤() as well.
            if (뼳뼔) {
                뼳뼔 = false;
                return;
            }
            // Checking 뻵뼷 can clear 뻵뼸 exactly as checking 뻿뼽 can, so checking any of the nine
            // boxes while 뼳뼜.뽙() is true unchecks 뻵뼸.
            if (뻵뼷.Checked) {
                if (뼳뼜.뽙()) {
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // 뻩 and 뼺 are this box's 뼳뼜 pair. skypeApphome.뻧() is made only here, while the
                // other lists call 뻶() on skypeApphome.
                뼳뼜.뻩();
                skypeApphome.뻧();
            } else {
                // 뼳뼜.뼺() runs before skypeApphome.뻡(), keeping the same 뼳뼜-then-app order as the
                // checked path.
                뼳뼜.뼺();
                // skypeApphome is stopped first, so it is not in the list below. ciscoFinesseApp appears in this list,
                // which is the reverse of the first handler.
                skypeApphome.뻡();
                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!exchangeApp.뼤뼦.Equals(a.eg.뼆뼆())) {
                    exchangeApp.뽐();
                }

                if (!broadsoftApp.뻽뽚.Equals(a.eg.뼆뼆())) {
                    broadsoftApp.뼽();
                }

                if (!ringCentralApp.뼬뼭.Equals(a.eg.뼆뼆())) {
                    ringCentralApp.뼳();
                }

                if (!briaApp.뼔.Equals(a.eg.뼆뼆())) {
                    briaApp.뻡();
                }

                if (!webexteamsApp.뽂뼭.Equals(a.eg.뼆뼆())) {
                    webexteamsApp.뻡();
                }

                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                if (!ivesApp.뽓뼉.Equals(a.eg.뼆뼆())) {
                    ivesApp.뻡();
                }

                // ciscoFinesseApp is called conditionally with 뽒() here, which differs from the
                // 뼞() and 뼬() calls the first handler makes on it.
                if (!ciscoFinesseApp.뼽뼟.Equals(a.eg.뼆뼆())) {
                    ciscoFinesseApp.뽒();
                }

                if (!flowApp.뻾뼟.Equals(a.eg.뼆뼆())) {
                    flowApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

            }

            // 뼨() is this box's form method and runs after both paths, but not after a guard
            // return.
            뼨();
            뼳뼜.뼤();
            return;
        }

        /// <summary>
        /// This has the same structure for 뼜뼈. Its guard flag is 뻰뼆, and it starts and stops flowApp.
        /// </summary>
        void PlatformCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            // 뻰뼆 is the one-shot guard here; a true value only clears it and returns.
            if (뻰뼆) {
                뻰뼆 = false;
                return;
            }
            // The checked path may clear 뻵뼸 and set 뼳뽉 just as in the first handler.
            if (뼜뼈.Checked) {
                if (뼳뼜.뽙()) {
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // 뼴 and 뽛 are this box's 뼳뼜 pair. flowApp gets 뼍() when checked and 뽘() when
                // cleared, but 뻡() when it appears in another handler's list.
                뼳뼜.뼴();
                flowApp.뼍();
            } else {
                뼳뼜.뽛();
                // Unlike the first two handlers, skypeApphome is checked last in this list.
                flowApp.뽘();
                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                // ciscoFinesseApp sits in the middle of this list, after phubApp, while handlers 2
                // and 4 place it near the end.
                if (!ciscoFinesseApp.뼽뼟.Equals(a.eg.뼆뼆())) {
                    ciscoFinesseApp.뽒();
                }

                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!exchangeApp.뼤뼦.Equals(a.eg.뼆뼆())) {
                    exchangeApp.뽐();
                }

                if (!broadsoftApp.뻽뽚.Equals(a.eg.뼆뼆())) {
                    broadsoftApp.뼽();
                }

                if (!ringCentralApp.뼬뼭.Equals(a.eg.뼆뼆())) {
                    ringCentralApp.뼳();
                }

                if (!briaApp.뼔.Equals(a.eg.뼆뼆())) {
                    briaApp.뻡();
                }

                if (!webexteamsApp.뽂뼭.Equals(a.eg.뼆뼆())) {
                    webexteamsApp.뻡();
                }

                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

                // ivesApp is checked second to last here, just before skypeApphome, and both are
                // still gated on their fields differing from a.eg.뼆뼆().
                if (!ivesApp.뽓뼉.Equals(a.eg.뼆뼆())) {
                    ivesApp.뻡();
                }

                if (!skypeApphome.뽒뼚.Equals(a.eg.뼆뼆())) {
                    skypeApphome.뻶();
                }

            }

            // 뼈() runs after both branches and before the shared 뼳뼜.뼤().
            뼈();
            뼳뼜.뼤();
            return;
        }

        /// <summary>
        /// This has the same structure for 뼋뽅. Its guard flag is 뻰뽓, and it starts and stops ivesApp.
        /// </summary>
        void PlatformCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            // 뻰뽓 swallows one event for 뼋뽅 and is reset in the process.
            if (뻰뽓) {
                뻰뽓 = false;
                return;
            }
            if (뼋뽅.Checked) {
                if (뼳뼜.뽙()) {
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // 뻪 and 뻨 are this box's 뼳뼜 pair. ivesApp receives 뼍() when checked and 뽘() when
                // cleared, matching the calls flowApp gets in its own handler.
                뼳뼜.뻪();
                ivesApp.뼍();
            } else {
                뼳뼜.뻨();
                // ivesApp is stopped before the others are compared.
                ivesApp.뽘();
                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!exchangeApp.뼤뼦.Equals(a.eg.뼆뼆())) {
                    exchangeApp.뽐();
                }

                if (!broadsoftApp.뻽뽚.Equals(a.eg.뼆뼆())) {
                    broadsoftApp.뼽();
                }

                if (!ringCentralApp.뼬뼭.Equals(a.eg.뼆뼆())) {
                    ringCentralApp.뼳();
                }

                if (!briaApp.뼔.Equals(a.eg.뼆뼆())) {
                    briaApp.뻡();
                }

                if (!webexteamsApp.뽂뼭.Equals(a.eg.뼆뼆())) {
                    webexteamsApp.뻡();
                }

                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                // skypeApphome comes near the end of this list, between broadviewApp and
                // ciscoFinesseApp; it is called with 뻶() only when its field differs.
                if (!skypeApphome.뽒뼚.Equals(a.eg.뼆뼆())) {
                    skypeApphome.뻶();
                }

                if (!ciscoFinesseApp.뼽뼟.Equals(a.eg.뼆뼆())) {
                    ciscoFinesseApp.뽒();
                }

                if (!flowApp.뻾뼟.Equals(a.eg.뼆뼆())) {
                    flowApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

            }

            // 뼩() is this box's form method and runs after either path, just before 뼳뼜.뼤().
            뼩();
            뼳뼜.뼤();
            return;
        }

        /// <summary>
        /// This has the same structure for 뻵뼰. Its guard flag is 뼳뽅, and it starts and stops exchangeApp.
        /// </summary>
        void PlatformCheckBox5_CheckedChanged(object sender, EventArgs e)
        {
            // 뼳뽅 is the one-shot guard for 뻵뼰; it is reset when it consumes an event.
            if (뼳뽅) {
                뼳뽅 = false;
                return;
            }
            if (뻵뼰.Checked) {
                if (뼳뼜.뽙()) {
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // 뻴 and 뼮 are this box's 뼳뼜 pair. exchangeApp gets 뼳() when checked, 뻰() when
                // cleared, and 뽐() when listed in other handlers, so its three calls all differ.
                뼳뼜.뻴();
                exchangeApp.뼳();
            } else {
                뼳뼜.뼮();
                // exchangeApp is stopped first, so it is left out of the checks below.
                exchangeApp.뻰();
                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!skypeApphome.뽒뼚.Equals(a.eg.뼆뼆())) {
                    skypeApphome.뻶();
                }

                if (!ivesApp.뽓뼉.Equals(a.eg.뼆뼆())) {
                    ivesApp.뻡();
                }

                if (!ringCentralApp.뼬뼭.Equals(a.eg.뼆뼆())) {
                    ringCentralApp.뼳();
                }

                if (!briaApp.뼔.Equals(a.eg.뼆뼆())) {
                    briaApp.뻡();
                }

                if (!webexteamsApp.뽂뼭.Equals(a.eg.뼆뼆())) {
                    webexteamsApp.뻡();
                }

                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                // broadsoftApp is placed after broadviewApp in this list, later than in most other
                // handlers, and is still called with 뼽().
                if (!broadsoftApp.뻽뽚.Equals(a.eg.뼆뼆())) {
                    broadsoftApp.뼽();
                }

                if (!ciscoFinesseApp.뼽뼟.Equals(a.eg.뼆뼆())) {
                    ciscoFinesseApp.뽒();
                }

                if (!flowApp.뻾뼟.Equals(a.eg.뼆뼆())) {
                    flowApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

            }

            // 뼉() follows both paths; 뼳뼜.뼤() is the last call.
            뼉();
            뼳뼜.뼤();
            return;
        }

        /// <summary>
        /// This has the same structure for 뼋뻸. Its guard flag is 뼳뼠, and it starts and stops broadsoftApp.
        /// </summary>
        void PlatformCheckBox6_CheckedChanged(object sender, EventArgs e)
        {
            // 뼳뼠 swallows one 뼋뻸 event and is reset.
            if (뼳뼠) {
                뼳뼠 = false;
                return;
            }
            if (뼋뻸.Checked) {
                if (뼳뼜.뽙()) {
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // 뼹 and 뼰 are this box's 뼳뼜 pair. broadsoftApp gets 뽘() when checked, the same
                // method name the app-specific uncheck uses for flowApp, ivesApp, briaApp and
                // webexteamsApp.
                뼳뼜.뼹();
                broadsoftApp.뽘();
            } else {
                뼳뼜.뼰();
                // broadsoftApp is stopped here with 뼙(), while the other handlers call 뼽() on it.
                broadsoftApp.뼙();
                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                // exchangeApp is checked early here, right after 뼳뼡, but remains gated on its
                // field differing from a.eg.뼆뼆().
                if (!exchangeApp.뼤뼦.Equals(a.eg.뼆뼆())) {
                    exchangeApp.뽐();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!skypeApphome.뽒뼚.Equals(a.eg.뼆뼆())) {
                    skypeApphome.뻶();
                }

                if (!ivesApp.뽓뼉.Equals(a.eg.뼆뼆())) {
                    ivesApp.뻡();
                }

                if (!ringCentralApp.뼬뼭.Equals(a.eg.뼆뼆())) {
                    ringCentralApp.뼳();
                }

                if (!briaApp.뼔.Equals(a.eg.뼆뼆())) {
                    briaApp.뻡();
                }

                if (!webexteamsApp.뽂뼭.Equals(a.eg.뼆뼆())) {
                    webexteamsApp.뻡();
                }

                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                if (!ciscoFinesseApp.뼽뼟.Equals(a.eg.뼆뼆())) {
                    ciscoFinesseApp.뽒();
                }

                if (!flowApp.뻾뼟.Equals(a.eg.뼆뼆())) {
                    flowApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

            }

            // 뼼() is the form method for this box and runs after either branch.
            뼼();
            뼳뼜.뼤();
            return;
        }

        /// <summary>
        /// This has the same structure for 뻵뻱. Its guard flag is 뼳뻮, and it starts and stops ringCentralApp.
        /// </summary>
        void PlatformCheckBox7_CheckedChanged(object sender, EventArgs e)
        {
            // 뼳뻮 is the one-shot guard for 뻵뻱; a true value is cleared and the event is ignored.
            if (뼳뻮) {
                뼳뻮 = false;
                return;
            }
            if (뻵뻱.Checked) {
                if (뼳뼜.뽙()) {
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // 뼐 and 뽋 are this box's 뼳뼜 pair. ringCentralApp gets 뻾() when checked, 뻶() when
                // cleared, and 뼳() when listed in another handler.
                뼳뼜.뼐();
                ringCentralApp.뻾();
            } else {
                뼳뼜.뽋();
                // ringCentralApp is stopped first, so it is left out of the checks below.
                ringCentralApp.뻶();
                // This list begins with skypeApp and skypeApphome, where handlers 4 to 6 begin
                // with ciscoJabberCommApp.
                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!skypeApphome.뽒뼚.Equals(a.eg.뼆뼆())) {
                    skypeApphome.뻶();
                }

                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                if (!ivesApp.뽓뼉.Equals(a.eg.뼆뼆())) {
                    ivesApp.뻡();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                if (!briaApp.뼔.Equals(a.eg.뼆뼆())) {
                    briaApp.뻡();
                }

                if (!webexteamsApp.뽂뼭.Equals(a.eg.뼆뼆())) {
                    webexteamsApp.뻡();
                }

                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                if (!exchangeApp.뼤뼦.Equals(a.eg.뼆뼆())) {
                    exchangeApp.뽐();
                }

                if (!broadsoftApp.뻽뽚.Equals(a.eg.뼆뼆())) {
                    broadsoftApp.뼽();
                }

                if (!ciscoFinesseApp.뼽뼟.Equals(a.eg.뼆뼆())) {
                    ciscoFinesseApp.뽒();
                }

                if (!flowApp.뻾뼟.Equals(a.eg.뼆뼆())) {
                    flowApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

            }

            // 뼹() runs after either path, then 뼳뼜.뼤().
            뼹();
            뼳뼜.뼤();
            return;
        }

        /// <summary>
        /// This has the same structure for 뻵뼣. Its guard flag is 뼳뻷, and it starts and stops briaApp.
        /// </summary>
        void PlatformCheckBox8_CheckedChanged(object sender, EventArgs e)
        {
            // 뼳뻷 is the one-shot guard for 뻵뼣.
            if (뼳뻷) {
                뼳뻷 = false;
                return;
            }
            if (뻵뼣.Checked) {
                if (뼳뼜.뽙()) {
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // 뼧 and 뽑 are this box's 뼳뼜 pair. briaApp gets 뼍() when checked and 뽘() when
                // cleared.
                뼳뼜.뼧();
                briaApp.뼍();
            } else {
                뼳뼜.뽑();
                // briaApp is stopped first, so it is left out of the checks below.
                briaApp.뽘();
                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!skypeApphome.뽒뼚.Equals(a.eg.뼆뼆())) {
                    skypeApphome.뻶();
                }

                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                // teamsServerApp, webexteamsApp and pureConnectApp are moved up to follow teamsApp
                // here; each still runs only when its field differs from a.eg.뼆뼆().
                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                if (!webexteamsApp.뽂뼭.Equals(a.eg.뼆뼆())) {
                    webexteamsApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                if (!ivesApp.뽓뼉.Equals(a.eg.뼆뼆())) {
                    ivesApp.뻡();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                if (!ringCentralApp.뼬뼭.Equals(a.eg.뼆뼆())) {
                    ringCentralApp.뼳();
                }

                if (!exchangeApp.뼤뼦.Equals(a.eg.뼆뼆())) {
                    exchangeApp.뽐();
                }

                if (!broadsoftApp.뻽뽚.Equals(a.eg.뼆뼆())) {
                    broadsoftApp.뼽();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                if (!ciscoFinesseApp.뼽뼟.Equals(a.eg.뼆뼆())) {
                    ciscoFinesseApp.뽒();
                }

                if (!flowApp.뻾뼟.Equals(a.eg.뼆뼆())) {
                    flowApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

            }

            // 뻪() is this box's form method and runs after either path.
            뻪();
            뼳뼜.뼤();
            return;
        }

        /// <summary>
        /// This has the same structure for 뼞뻴. Its guard flag is 뼳뻱, and it starts and stops webexteamsApp.
        /// </summary>
        void PlatformCheckBox9_CheckedChanged(object sender, EventArgs e)
        {
            // 뼳뻱 is reset when it swallows one 뼞뻴 event, skipping the rest of the handler.
            if (뼳뻱) {
                뼳뻱 = false;
                return;
            }
            if (뼞뻴.Checked) {
                if (뼳뼜.뽙()) {
                    if (뻵뼸.Checked) {
                        뼳뽉 = true;
                    }
                    뻵뼸.Checked = false;
                    뼳뼜.뼝();
                    뼳뼘.뼋();
                }
                // 뼲 and 뼵 are this box's 뼳뼜 pair. webexteamsApp gets 뼍() when checked and 뽘() when
                // cleared, but 뻡() in the other handlers' lists.
                뼳뼜.뼲();
                webexteamsApp.뼍();
            } else {
                뼳뼜.뼵();
                // webexteamsApp is stopped first, so it is left out of the checks below.
                webexteamsApp.뽘();
                if (!skypeApp.뼬뽛.Equals(a.eg.뼆뼆())) {
                    skypeApp.뼙();
                }

                if (!skypeApphome.뽒뼚.Equals(a.eg.뼆뼆())) {
                    skypeApphome.뻶();
                }

                if (!ciscoJabberCommApp.뼥뼬.Equals(a.eg.뼆뼆())) {
                    ciscoJabberCommApp.뻡();
                }

                if (!teamsApp.뼀뼷.Equals(a.eg.뼆뼆())) {
                    teamsApp.뻡();
                }

                if (!teamsServerApp.뼭뻲.Equals(a.eg.뼆뼆())) {
                    teamsServerApp.뻡();
                }

                // briaApp takes the slot that webexteamsApp holds in the previous handler's list,
                // so the two lists mirror each other.
                if (!briaApp.뼔.Equals(a.eg.뼆뼆())) {
                    briaApp.뻡();
                }

                if (!pureConnectApp.뻡뽔.Equals(a.eg.뼆뼆())) {
                    pureConnectApp.뻶();
                }

                if (!slackApp.뽒뽅.Equals(a.eg.뼆뼆())) {
                    slackApp.뻾();
                }

                if (!뼳뼡.뽕뽋.Equals(a.eg.뼆뼆())) {
                    뼳뼡.뻶();
                }

                if (!ivesApp.뽓뼉.Equals(a.eg.뼆뼆())) {
                    ivesApp.뻡();
                }

                if (!zoomApp.뽂뻬.Equals(a.eg.뼆뼆())) {
                    zoomApp.뻡();
                }

                if (!cxcloudApp.뼆뼞.Equals(a.eg.뼆뼆())) {
                    cxcloudApp.뻡();
                }

                if (!phubApp.뻾뼆.Equals(a.eg.뼆뼆())) {
                    phubApp.뻡();
                }

                if (!ringCentralApp.뼬뼭.Equals(a.eg.뼆뼆())) {
                    ringCentralApp.뼳();
                }

                if (!exchangeApp.뼤뼦.Equals(a.eg.뼆뼆())) {
                    exchangeApp.뽐();
                }

                if (!broadsoftApp.뻽뽚.Equals(a.eg.뼆뼆())) {
                    broadsoftApp.뼽();
                }

                if (!broadviewApp.뻽뻣.Equals(a.eg.뼆뼆())) {
                    broadviewApp.뻡();
                }

                if (!ciscoFinesseApp.뼽뼟.Equals(a.eg.뼆뼆())) {
                    ciscoFinesseApp.뽒();
                }

                if (!flowApp.뻾뼟.Equals(a.eg.뼆뼆())) {
                    flowApp.뻡();
                }

                if (!genesysApp.뼙뼜.Equals(a.eg.뼆뼆())) {
                    genesysApp.뻾();
                }

                // genesysPremiumApp is the last conditional call here, as in handlers 1, 2, 4 and
                // 5 to 8.
                if (!genesysPremiumApp.뻶뽁.Equals(a.eg.뼆뼆())) {
                    genesysPremiumApp.뻶();
                }

            }

            // 뻣() runs after either path, followed by 뼳뼜.뼤() as the final call of the handler.
            뻣();
            뼳뼜.뼤();
            return;
        }

    }

}
