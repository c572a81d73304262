using System;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    using eg = a.eg;

    public partial class ConnectionsForm : System.Windows.Forms.Form

    {
        /// <summary>
        /// Picks the first entry in the checked-app list whose setting is not equal to eg.뼆뼆(),
        /// sets only that app's flag and returns its name. Returns eg.뼾() when nothing qualifies.
        /// The order of the checked list decides priority, not the order of the tests.
        /// </summary>
        private string 뼍()
        {
            string textToPost = eg.뼾();
            string[] connAppsFromWebsite = 뼙();

            // Every flag is cleared first so that at most one app ends up flagged after the loop.
            // A flag left on from an earlier call would otherwise survive when that app is no
            // longer picked.
            뽐뻻.뼳뽂.뼬뼃 = false;
            뽐뻻.뼳뻻.뼥뼻 = false;
            뽐뻻.뼳뼼.뽂뻻 = false;
            뽐뻻.뼳뼨.뽂뻪 = false;
            뽐뻻.뼳뽚.뼆뽕 = false;
            뽐뻻.뼳뻢.뼀뽇 = false;
            뽐뻻.뼳뼡.뽕뻤 = false;
            뽐뻻.뼳뼌.뻾뻡 = false;
            뽐뻻.뼳뼦.뽒뼡 = false;
            뽐뻻.뼳뼻.뼬뼦 = false;
            뽐뻻.뼳뽗.뼤뽠 = false;
            뽐뻻.뼳뽁.뻽뼖 = false;
            뽐뻻.뼳뼒.뽇 = false;
            뽐뻻.뼳뻹.뽓뻥 = false;
            뽐뻻.뼳뼈.뻽뽟 = false;
            뽐뻻.뼳뼘.뼥뼁 = false;
            뽐뻻.뼳뽞.뽒뽉 = false;
            뽐뻻.뼳뼪.뼭뽜 = false;
            뽐뻻.뼳뻥.뻡뼸 = false;
            뽐뻻.뼳뼩.뻾뼊 = false;
            뽐뻻.뼳뼖.뼽뽎 = false;
            뽐뻻.뼳뼸.뼙뼞 = false;
            뽐뻻.뼳뼚.뻶뽚 = false;


            // The break in each branch stops at the first match. An app that fails its setting
            // test does not stop the loop, so the next checked entry is tried.
            for (int i = 0; i < connAppsFromWebsite.Length; i++)
            {
                if (connAppsFromWebsite[i].Equals(eg.뼳뼹()) && !뽐뻻.뼳뽂.뼬뽛.Equals(eg.뼆뼆()))
                { 
                    뽐뻻.뼳뽂.뼬뼃 = true;
                    textToPost = eg.뼳뼹();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼋()) && !뽐뻻.뼳뻻.뼥뼬.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뻻.뼥뼻 = true;
                    textToPost = eg.뼋();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뼮()) && !뽐뻻.뼳뼼.뽂뼭.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼼.뽂뻻 = true;
                    textToPost = eg.뼳뼮();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뼝()) && !뽐뻻.뼳뼨.뽂뻬.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼨.뽂뻪 = true;
                    textToPost = eg.뼳뼝();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻭()) && !뽐뻻.뼳뽚.뼆뼞.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뽚.뼆뽕 = true;
                    textToPost = eg.뼳뻭();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻫()) && !뽐뻻.뼳뻢.뼀뼷.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뻢.뼀뽇 = true;
                    textToPost = eg.뼳뻫();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻣()) && !뽐뻻.뼳뼡.뽕뽋.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼡.뽕뻤 = true;
                    textToPost = eg.뼳뻣();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뻧뽒()) && !뽐뻻.뼳뼌.뻾뼆.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼌.뻾뻡= true;
                    textToPost = eg.뻧뽒();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뽑()) && !뽐뻻.뼳뼒.뼔.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼒.뽇 = true;
                    textToPost = eg.뼳뽑();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼀()) && !뽐뻻.뼳뻹.뽓뼉.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뻹.뽓뻥 = true;
                    textToPost = eg.뼀();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻼()) && !뽐뻻.뼳뼈.뻽뻣.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼈.뻽뽟 = true;
                    textToPost = eg.뼳뻼();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뼰()) && !뽐뻻.뼳뼦.뽒뼚.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼦.뽒뼡 = true;
                    textToPost = eg.뼳뼰();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뻾뻭()) && !뽐뻻.뼳뼻.뼬뼭.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼻.뼬뼦 = true;
                    textToPost = eg.뻾뻭();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뼧()) && !뽐뻻.뼳뽗.뼤뼦.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뽗.뼤뽠 = true;
                    textToPost = eg.뼳뼧();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻪()) && !뽐뻻.뼳뽁.뻽뽚.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뽁.뻽뼖 = true;
                    textToPost = eg.뼳뻪();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뽘뻣()) && !뽐뻻.뼳뼘.뼥뼕.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼘.뼥뼁 = true;
                    textToPost = eg.뽘뻣();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뽟()) && !뽐뻻.뼳뽞.뽒뽅.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뽞.뽒뽉 = true;
                    textToPost = eg.뼳뽟();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뽊()) && !뽐뻻.뼳뼪.뼭뻲.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼪.뼭뽜 = true;
                    textToPost = eg.뼳뽊();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻨()) && !뽐뻻.뼳뻥.뻡뽔.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뻥.뻡뼸 = true;
                    textToPost = eg.뼳뻨();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뽄()) && !뽐뻻.뼳뼩.뻾뼟.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼩.뻾뼊 = true;
                    textToPost = eg.뽄();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뻿()) && !뽐뻻.뼳뼖.뼽뼟.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼖.뼽뽎 = true;
                    textToPost = eg.뻿();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼜()) && !뽐뻻.뼳뼸.뼙뼜.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼸.뼙뼞 = true;
                    textToPost = eg.뼜();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뽒()) && !뽐뻻.뼳뼚.뻶뽁.Equals(eg.뼆뼆()))
                {
                    뽐뻻.뼳뼚.뻶뽚 = true;
                    textToPost = eg.뽒();

                    break;
                }
            }

            return textToPost;
        }
        /// <summary>
        /// Same selection as the private overload, with one more condition: the app's checkbox on
        /// 뽐뻻 must also be ticked. A listed app whose box is unticked is skipped and the next entry
        /// is tried.
        /// </summary>
        internal string 뽘()
        {

            string textToPost = eg.뼾();
            string[] connAppsFromWebsite = 뼙();

            // Cleared before the loop so that at most one flag is true on return, and none when
            // nothing qualifies.
            뽐뻻.뼳뽂.뼬뼃 = false;
            뽐뻻.뼳뻻.뼥뼻 = false;
            뽐뻻.뼳뼼.뽂뻻 = false;
            뽐뻻.뼳뼨.뽂뻪 = false;
            뽐뻻.뼳뽚.뼆뽕 = false;
            뽐뻻.뼳뻢.뼀뽇 = false;
            뽐뻻.뼳뼡.뽕뻤 = false;
            뽐뻻.뼳뼌.뻾뻡 = false;
            뽐뻻.뼳뼦.뽒뼡 = false;
            뽐뻻.뼳뼻.뼬뼦 = false;
            뽐뻻.뼳뽗.뼤뽠 = false;
            뽐뻻.뼳뽁.뻽뼖 = false;
            뽐뻻.뼳뼒.뽇 = false;
            뽐뻻.뼳뻹.뽓뻥 = false;
            뽐뻻.뼳뼈.뻽뽟 = false;
            뽐뻻.뼳뼘.뼥뼁 = false;
            뽐뻻.뼳뽞.뽒뽉 = false;
            뽐뻻.뼳뼪.뼭뽜 = false;
            뽐뻻.뼳뻥.뻡뼸 = false;
            뽐뻻.뼳뼩.뻾뼊 = false;
            뽐뻻.뼳뼖.뼽뽎 = false;
            뽐뻻.뼳뼸.뼙뼞 = false;
            뽐뻻.뼳뼚.뻶뽚 = false;

            // The checkbox test is last in each condition, so it is read only when the name and
            // setting tests already hold.
            for (int i = 0; i < connAppsFromWebsite.Length; i++)
            {
                if (connAppsFromWebsite[i].Equals(eg.뼳뼹()) && !뽐뻻.뼳뽂.뼬뽛.Equals(eg.뼆뼆()) && 뽐뻻.뻿뽗.Checked)
                {
                    뽐뻻.뼳뽂.뼬뼃 = true;
                    textToPost = eg.뼳뼹();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼋()) && !뽐뻻.뼳뻻.뼥뼬.Equals(eg.뼆뼆()) && 뽐뻻.뻿뽒.Checked)
                {
                    뽐뻻.뼳뻻.뼥뼻 = true;
                    textToPost = eg.뼋();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뼮()) && !뽐뻻.뼳뼼.뽂뼭.Equals(eg.뼆뼆()) && 뽐뻻.뼞뻴.Checked)
                {
                    뽐뻻.뼳뼼.뽂뻻 = true;
                    textToPost = eg.뼳뼮();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뼝()) && !뽐뻻.뼳뼨.뽂뻬.Equals(eg.뼆뼆()) && 뽐뻻.뻿뼣.Checked)
                {
                    뽐뻻.뼳뼨.뽂뻪 = true;
                    textToPost = eg.뼳뼝();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻭()) && !뽐뻻.뼳뽚.뼆뼞.Equals(eg.뼆뼆()) && 뽐뻻.뼞뽞.Checked)
                {
                    뽐뻻.뼳뽚.뼆뽕 = true;
                    textToPost = eg.뼳뻭();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻫()) && !뽐뻻.뼳뻢.뼀뼷.Equals(eg.뼆뼆()) && 뽐뻻.뽄뻡.Checked)
                {
                    뽐뻻.뼳뻢.뼀뽇 = true;
                    textToPost = eg.뼳뻫();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻣()) && !뽐뻻.뼳뼡.뽕뽋.Equals(eg.뼆뼆()) && 뽐뻻.뽄뼱.Checked)
                {
                    뽐뻻.뼳뼡.뽕뻤 = true;
                    textToPost = eg.뼳뻣();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뻧뽒()) && !뽐뻻.뼳뼌.뻾뼆.Equals(eg.뼆뼆()) && 뽐뻻.뼋뼍.Checked)
                {
                    뽐뻻.뼳뼌.뻾뻡 = true;
                    textToPost = eg.뻧뽒();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뽑()) && !뽐뻻.뼳뼒.뼔.Equals(eg.뼆뼆()) && 뽐뻻.뻵뼣.Checked)
                {
                    뽐뻻.뼳뼒.뽇 = true;
                    textToPost = eg.뼳뽑();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼀()) && !뽐뻻.뼳뻹.뽓뼉.Equals(eg.뼆뼆()) && 뽐뻻.뼋뽅.Checked)
                {
                    뽐뻻.뼳뻹.뽓뻥 = true;
                    textToPost = eg.뼀();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻼()) && !뽐뻻.뼳뼈.뻽뻣.Equals(eg.뼆뼆()) && 뽐뻻.뻿뽃.Checked)
                {
                    뽐뻻.뼳뼈.뻽뽟 = true;
                    textToPost = eg.뼳뻼();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뼰()) && !뽐뻻.뼳뼦.뽒뼚.Equals(eg.뼆뼆()) && 뽐뻻.뻵뼷.Checked)
                {
                    뽐뻻.뼳뼦.뽒뼡 = true;
                    textToPost = eg.뼳뼰();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뻾뻭()) && !뽐뻻.뼳뼻.뼬뼭.Equals(eg.뼆뼆()) && 뽐뻻.뻵뻱.Checked)
                {
                    뽐뻻.뼳뼻.뼬뼦 = true;
                    textToPost = eg.뻾뻭();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뼧()) && !뽐뻻.뼳뽗.뼤뼦.Equals(eg.뼆뼆()) && 뽐뻻.뻵뼰.Checked)
                {
                    뽐뻻.뼳뽗.뼤뽠 = true;
                    textToPost = eg.뼳뼧();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻪()) && !뽐뻻.뼳뽁.뻽뽚.Equals(eg.뼆뼆()) && 뽐뻻.뼋뻸.Checked)
                {
                    뽐뻻.뼳뽁.뻽뼖 = true;
                    textToPost = eg.뼳뻪();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뽘뻣()) && !뽐뻻.뼳뼘.뼥뼕.Equals(eg.뼆뼆()) && 뽐뻻.뻵뼸.Checked)
                {
                    뽐뻻.뼳뼘.뼥뼁 = true;
                    textToPost = eg.뽘뻣();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뽟()) && !뽐뻻.뼳뽞.뽒뽅.Equals(eg.뼆뼆()) && 뽐뻻.뽄뼢.Checked)
                {
                    뽐뻻.뼳뽞.뽒뽉 = true;
                    textToPost = eg.뼳뽟();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뽊()) && !뽐뻻.뼳뼪.뼭뻲.Equals(eg.뼆뼆()) && 뽐뻻.뼞뽁.Checked)
                {
                    뽐뻻.뼳뼪.뼭뽜 = true;
                    textToPost = eg.뼳뽊();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼳뻨()) && !뽐뻻.뼳뻥.뻡뽔.Equals(eg.뼆뼆()) && 뽐뻻.뼞뽋.Checked)
                {
                    뽐뻻.뼳뻥.뻡뼸 = true;
                    textToPost = eg.뼳뻨();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뽄()) && !뽐뻻.뼳뼩.뻾뼟.Equals(eg.뼆뼆()) && 뽐뻻.뼜뼈.Checked)
                {
                    뽐뻻.뼳뼩.뻾뼊 = true;
                    textToPost = eg.뽄();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뻿()) && !뽐뻻.뼳뼖.뼽뼟.Equals(eg.뼆뼆()) && 뽐뻻.뻿뼽.Checked)
                {
                    뽐뻻.뼳뼖.뼽뽎 = true;
                    textToPost = eg.뻿();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뼜()) && !뽐뻻.뼳뼸.뼙뼜.Equals(eg.뼆뼆()) && 뽐뻻.뻵뼱.Checked)
                {
                    뽐뻻.뼳뼸.뼙뼞 = true;
                    textToPost = eg.뼜();

                    break;
                }
                if (connAppsFromWebsite[i].Equals(eg.뽒()) && !뽐뻻.뼳뼚.뻶뽁.Equals(eg.뼆뼆()) && 뽐뻻.뼜뼔.Checked)
                {
                    뽐뻻.뼳뼚.뻶뽚 = true;
                    textToPost = eg.뽒();

                    break;
                }
            }

            return textToPost;
        }

        /// <summary>
        /// Returns the checked items translated back to their en-US names, because every comparison
        /// against the eg values is made in en-US. An empty checked list gives an empty array, and
        /// the callers then return their default text.
        /// </summary>
        internal string[] 뼙()
        {
            var items = 뽐뻱.CheckedItems.Cast<string>().ToArray();
            for (var i = 0; i < items.Length; i++)
            {
                // Items are overwritten in place. The array comes from ToArray, so the control's
                // own collection is left unchanged.
                items[i] = Localization.GetEnUsStringFromLocalizedString(items[i]);
            }
            return items;
        }

        /// <summary>
        /// Connect handler for the app selected in 뽐뻱. SelectedItem must be non-null here, or the
        /// ToString call throws before any branch runs.
        /// </summary>
        private void 뼤(object sender, EventArgs e)
        {
            string selectedApp = Localization.GetEnUsStringFromLocalizedString(뽐뻱.SelectedItem.ToString());

            if (selectedApp.Equals(eg.뼳뽟()))
            {
                뻽(false);
            }
            else if (selectedApp.Equals(eg.뼳뽊()))
            {
                뽓(false);
            }
            else if (selectedApp.Equals(eg.뻾뻭()))
            {
                뼙(false);                
            }
            else if (selectedApp.Equals(eg.뼳뻨()))
            {
                뻾(false);
            }
            else if (selectedApp.Equals(eg.뼳뼧()))
            {
                // Every failure in this branch is swallowed by the empty catch below, so an error
                // shows no message to the user.
                try
                {
                    string previousAddress = eg.뼾();
                    // Remembers the address stored before this attempt, so a change of address can
                    // be detected below.
                    previousAddress = 뽐뼆;
                    뽐뽌.Text = eg.뼾();
                    // Rows 1 and 4 hold the two required values. Either one missing stops the
                    // connect with a message before any state is changed.
                    if (뽐뼁.Rows[1].Cells[1].Value == null || (뽐뼁.Rows[4].Cells[1].Value == null))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽙()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    뽐뼆 = 뽐뼁.Rows[1].Cells[1].Value.ToString();
                    뽐뻾 = 뽐뼁.Rows[4].Cells[1].Value.ToString();

                    if (string.IsNullOrEmpty(뽐뼆) || string.IsNullOrEmpty(뽐뻾))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽙()),
                       Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                       MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // An empty row 3 falls back to the row 1 value, so row 3 only needs entering
                    // when it differs.
                    if (뽐뼁.Rows[3].Cells[1].Value == null) 
                    {
                        뽐뼁.Rows[3].Cells[1].Value = 뽐뼆;
                    }
                    // After the fallback above, this can be true only if the row 1 value itself
                    // was null.
                    if (뽐뼁.Rows[3].Cells[1].Value == null)
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽙()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                        return;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(뽐뼁.Rows[3].Cells[1].Value)))
                    {
                        뽐뼁.Rows[3].Cells[1].Value = 뽐뼆;
                    }
                    뽐뻶 = Convert.ToString(뽐뼁.Rows[3].Cells[1].Value);
                    if (string.IsNullOrEmpty(뽐뻶))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽙()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    try
                    {
                        // Takes the part after the first eg.뼓뽊() separator. For example, "x" + sep
                        // + "y" gives "y". Empty parts are dropped, so an input with no second
                        // part throws IndexOutOfRange, which the catch reports.
                        뽐뽓 = 뽐뼆.Split(new[] { eg.뼓뽊() }, StringSplitOptions.RemoveEmptyEntries)[1];
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뼓뻸()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // A different address from the one already stored is not connected directly.
                    // The user is told, and 뽅() is called instead.
                    if (!string.IsNullOrEmpty(previousAddress) && !previousAddress.Equals(뽐뼆) )
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽍()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        뽅();
                        return;
                    }

                    // The three values are joined with Environment.NewLine in the order row 1, row
                    // 3, row 4, then AES-encrypted and Base64-encoded. Whatever reads this value
                    // back must split it in the same order.
                    string encryptedSettings = Convert.ToBase64String(Utils.AesEncryptStringToBytes(
                            뽐뼆 + Environment.NewLine + 뽐뻶 + Environment.NewLine + 뽐뻾, 뽐뼌.Key, 뽐뼌.IV));
                    뽐뻽 = encryptedSettings;
                    // The encrypted value is assigned before 뼤() runs, in case that call depends
                    // on it.
                    뼤();
                    // The button states are switched before connecting, so the state shown already
                    // reflects the connect being under way.
                    뽐뼂.Enabled = false;
                    뽐뼇.Enabled = true;
                    bExchgSettingsApplied = false;
                    뽐뼈 = false;
                    // Reset just before ConnectToExchange so that the connect starts from a known
                    // false state.
                    뽐뻻.뼳뽗.뼤뼫 = false;
                    뽐뻻.뼳뽗.ConnectToExchange();
                }
                catch
                {
                }
            }
            else if (selectedApp.Equals(eg.뼜()))
            {
                뻡(false);
            }
        }

        /// <summary>
        /// Writes row 3 of the grid. A failure, such as the row not existing, is ignored.
        /// </summary>
        internal void 뻽(string value)
        {
            try
            {
                뽐뼁.Rows[3].Cells[1].Value = value;

            }
            catch { }
        }

        /// <summary>
        /// Shows or hides row 3. A failure is ignored in the same way.
        /// </summary>
        internal void 뼾(bool visible)
        {
            try
            {
                뽐뼁.Rows[3].Visible = visible;
            }
            catch { }
        }
        /// <summary>
        /// Disconnect handler for the selected app. Apps with no branch here do nothing.
        /// </summary>
        private void 뽐(object sender, EventArgs e)
        {
            string selectedApp = Localization.GetEnUsStringFromLocalizedString(뽐뻱.SelectedItem.ToString());

            if (selectedApp.Equals(eg.뼳뼧()))
            {
                // Cleared before 뼥() so that the disconnect does not begin with the flag still
                // set.
                뽐뻻.뼳뽗.뼤뼫 = false;
                뼥();
            }
            else if (selectedApp.Equals(eg.뼳뽟()))
            {
                DisconnectFromSlack();
            }
            else if (selectedApp.Equals(eg.뼳뽊()))
            {
                DisconnectFromTeamsServer();
            }
            else if (selectedApp.Equals(eg.뻾뻭()))
            {
                뼠();
            }
            else if (selectedApp.Equals(eg.뼳뻨()))
            {
                DisconnectFromPureConnect();
            }
            else if (selectedApp.Equals(eg.뼜()))
            {
                DisconnectFromGenesys();
            }
        }

        /// <summary>
        /// Sets 뽐뼈 before DisconnectFromExchange, so that code reacting to the disconnect can
        /// already see it.
        /// </summary>
        private void 뼥()
        {
            뽐뼈 = true;
            뽐뻻.뼳뽗.DisconnectFromExchange();
            // Only when 뼤뻤 equals eg.뼯() is the 뽐뼂 button left usable after the disconnect.
            // Otherwise both buttons are disabled.
            if (뼤뻤.Equals(eg.뼯()))
            {
                뽐뼇.Enabled = false;
                뽐뼂.Enabled = true;
            }
            else
            {
                뽐뼇.Enabled = false;
                뽐뼂.Enabled = false;
            }
            bConnectedNow = false;
            뽐뻧 = eg.뻽뼂();
            뼾(eg.뻰뼶());
        }
        /// <summary>
        /// The 뽐뻻 timers are stopped right after the service disconnect, so they cannot act against
        /// a closed connection.
        /// </summary>
        public void DisconnectFromSlack()
        {
            뽐뻻.뼳뽞.DisconnectFromSlack();
            뽐뻻.뽄뼯.Stop();
            뽐뻻.뼞뻽.Stop();
            // The same button rule as the other disconnects: 뽐뼂 and 뽐뼃 are re-enabled only when 뼤뻨
            // equals eg.뼯().
            if (뼤뻨.Equals(eg.뼯()))
            {
                뽐뼇.Enabled = false;
                뽐뼂.Enabled = true;
                뽐뼃.Enabled = true;
            }
            else
            {
                뽐뼇.Enabled = false;
                뽐뼂.Enabled = false;
                뽐뼃.Enabled = false;
            }
            bSlackConnectedNow = false;
            뽐뼜 = eg.뻽뼂();
            뼾(eg.뻰뻲());
        }


        /// <summary>
        /// All three 뽐뻻 timers tied to this service are stopped after the disconnect.
        /// </summary>
        public void DisconnectFromTeamsServer()
        {
            뽐뻻.뼳뼪.DisconnectFromTeamsServer();
            뽐뻻.뼞뽑.Stop();
            뽐뻻.뼞뽚.Stop();
            뽐뻻.뼞뻪.Stop();
            if (뼤뻫.Equals(eg.뼯()))
            {
                뽐뼇.Enabled = false;
                뽐뼂.Enabled = true;
                뽐뼃.Enabled = true;
            }
            else
            {
                뽐뼇.Enabled = false;
                뽐뼂.Enabled = false;
                뽐뼃.Enabled = false;
            }
            bTeamsServerConnectedNow = false;
            뽐뼋 = eg.뻽뼂();
            뼾(eg.뻰뽠());
        }

        /// <summary>
        /// Unlike the other disconnects, no timer is stopped here. Only 뽐뻻.뼳뻥.뼬() is called.
        /// </summary>
        public void DisconnectFromPureConnect()
        {
            뽐뻻.뼳뻥.뼬();
            if (뼤뻴.Equals(eg.뼯()))
            {
                뽐뼇.Enabled = false;
                뽐뼂.Enabled = true;
                뽐뼃.Enabled = true;
            }
            else
            {
                뽐뼇.Enabled = false;
                뽐뼂.Enabled = false;
                뽐뼃.Enabled = false;
            }
            bPureConnectConnectedNow = false;
            뽐뽄 = eg.뻽뼂();
            뼾(eg.뻰뻯());
        }

        /// <summary>
        /// Sets the same button states as the other disconnects, with the assignments in a
        /// different order.
        /// </summary>
        public void DisconnectFromGenesys()
        {
            뽐뻻.뼳뼸.DisconnectFromGenesys();
            뽐뻻.뼜뼬.Stop();
            if (뼤뼝.Equals(eg.뼯()))
            {
                뽐뼂.Enabled = true;
                뽐뼇.Enabled = false;
                뽐뼃.Enabled = true;
            }
            else
            {
                뽐뼂.Enabled = false;
                뽐뼇.Enabled = false;
                뽐뼃.Enabled = false;
            }
            bGenConnectedNow = false;
            뽐뼾 = eg.뻽뼂();
            뼾(eg.뻰뻺());
        }



        /// <summary>
        /// Leaves the buttons and connected flags untouched and only updates the text through 뼾.
        /// </summary>
        public void DisconnectFromGenesysPremium( )
        {
            뽐뻻.뼳뼚.DisconnectFromGenesysPremium();
            뼾(eg.뻰뼫());      
        }
    }
}
