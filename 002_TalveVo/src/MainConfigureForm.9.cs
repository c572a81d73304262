using TalveVo.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Reacts to a docking change by comparing the reported state against two known values. A
        /// state matching neither of them causes no action.
        /// </summary>
        private void OnDockingStateChanged(object e, DockingStateListener.DockingStateChangedEventArgs f)
        {
            String q = f.dockingState;

            // Comparison is by string value. The first match wins, so the two branches never both
            // run for one event.
            if (q.Equals(뻰뻻))
            {
                뼜();
            }
            else if (q.Equals(뻰뼨))
            {
                뼋();
            }
        }

        /// <summary>
        /// Left empty so an event can be wired to a handler that does nothing.
        /// </summary>
        private void OnIgnoredEvent(object e, EventArgs f)
        {
        }

        /// <summary>
        /// Shows a hint next to one integration's button, chosen by the button's current caption.
        /// If the caption is empty, the paired method runs first. The captions are then compared
        /// with the two localized strings.
        /// </summary>
        private void ShowConnectTooltip1(object e, EventArgs f)
        {
            // This call must come before the comparisons. An empty caption would match neither
            // localized string, and no hint would appear.
            if (string.IsNullOrEmpty(뻿뼦.Text)) 뼻();

            // Captions are compared with localized strings, not fixed text, so the match still
            // works in every language the app supports. A caption that matches neither string
            // shows no hint.
            if (뻿뼦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                // ToolTip.Show takes x and y offsets relative to the button's client area. Here
                // -146 places the hint 146 pixels to the left of the button's left edge, and -22
                // places it 22 pixels above the top edge. The last argument keeps the hint on
                // screen for 2000 ms, which is two seconds.
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻿뼦, w, z, 2000);
            }
            else
            {
                if (뻿뼦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    // The second caption uses a larger leftward offset, -178 instead of -146. The
                    // vertical offset stays at -22, so both hints sit on the same line above the
                    // button.
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻿뼦, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same rule as the first tooltip handler, applied to a different button and its own paired
        /// method for an empty caption. All of these handlers share one ToolTip, so showing a hint
        /// on one button replaces the hint on another.
        /// </summary>
        private void ShowConnectTooltip2(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뻿뽄.Text)) 뽃();

            if (뻿뽄.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻿뽄, w, z, 2000);
            }
            else
            {
                if (뻿뽄.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻿뽄, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint as above, for another integration button. The offsets and
        /// duration are kept identical so hints line up across buttons.
        /// </summary>
        private void ShowConnectTooltip3(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뽄뻶.Text)) 뽍();

            if (뽄뻶.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뽄뻶, w, z, 2000);
            }
            else
            {
                if (뽄뻶.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뽄뻶, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button. An empty caption first triggers the paired
        /// method.
        /// </summary>
        private void ShowConnectTooltip4(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뼞뼦.Text)) 뽟();

            if (뼞뼦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뼞뼦, w, z, 2000);
            }
            else
            {
                if (뼞뼦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뼞뼦, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button. If the caption matches neither localized
        /// string, nothing is shown.
        /// </summary>
        private void ShowConnectTooltip5(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뼞뻩.Text)) 뽈();

            if (뼞뻩.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뼞뻩, w, z, 2000);
            }
            else
            {
                if (뼞뻩.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뼞뻩, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button, with the same -146 and -178 offsets.
        /// </summary>
        private void ShowConnectTooltip6(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뽄뼔.Text)) 뻯();

            if (뽄뼔.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뽄뼔, w, z, 2000);
            }
            else
            {
                if (뽄뼔.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뽄뼔, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip7(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뽄뽞.Text)) 뽜();

            if (뽄뽞.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뽄뽞, w, z, 2000);
            }
            else
            {
                if (뽄뽞.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뽄뽞, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip8(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뻿뻦.Text)) 뽋();

            if (뻿뻦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻿뻦, w, z, 2000);
            }
            else
            {
                if (뻿뻦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻿뻦, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip9(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뼞뻥.Text)) 뼵();

            if (뼞뻥.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뼞뻥, w, z, 2000);
            }
            else
            {
                if (뼞뻥.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뼞뻥, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip10(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뼋뻧.Text)) 뼛();

            if (뼋뻧.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뼋뻧, w, z, 2000);
            }
            else
            {
                if (뼋뻧.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뼋뻧, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip11(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뻿뻾.Text)) 뽆();

            if (뻿뻾.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻿뻾, w, z, 2000);
            }
            else
            {
                if (뻿뻾.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻿뻾, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip12(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뻵뽋.Text)) 뻪();

            if (뻵뽋.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻵뽋, w, z, 2000);
            }
            else
            {
                if (뻵뽋.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻵뽋, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip13(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뼞뽆.Text)) 뻣();

            if (뼞뽆.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뼞뽆, w, z, 2000);
            }
            else
            {
                if (뼞뽆.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뼞뽆, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip14(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뻿뼚.Text)) 뼂();

            if (뻿뼚.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻿뼚, w, z, 2000);
            }
            else
            {
                if (뻿뼚.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻿뼚, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip15(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뻵뽅.Text)) 뼹();

            if (뻵뽅.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻵뽅, w, z, 2000);
            }
            else
            {
                if (뻵뽅.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻵뽅, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip16(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뻵뼕.Text)) 뼨();

            if (뻵뼕.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻵뼕, w, z, 2000);
            }
            else
            {
                if (뻵뼕.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻵뼕, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip17(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뼜뼌.Text)) 뼈();

            if (뼜뼌.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뼜뼌, w, z, 2000);
            }
            else
            {
                if (뼜뼌.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뼜뼌, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip18(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뼋뽛.Text)) 뼩();

            if (뼋뽛.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뼋뽛, w, z, 2000);
            }
            else
            {
                if (뼋뽛.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뼋뽛, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip19(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뻵뻴.Text)) 뼉();

            if (뻵뻴.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뻵뻴, w, z, 2000);
            }
            else
            {
                if (뻵뻴.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뻵뻴, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same caption-driven hint, for another button.
        /// </summary>
        private void ShowConnectTooltip20(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(뼋뻭.Text)) 뼼();

            if (뼋뻭.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), 뼋뻭, w, z, 2000);
            }
            else
            {
                if (뼋뻭.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), 뼋뻭, w, z, 2000);
                }
            }
        }

        /// <summary>
        /// Same hint rule, applied to the Genesys connect button. The offsets, duration and shared
        /// ToolTip are the same as in the numbered handlers, so this hint lines up with theirs.
        /// </summary>
        private void ShowGenesysConnectTooltip(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(buttonConnectGenesys.Text)) 뼢();

            if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), buttonConnectGenesys, w, z, 2000);
            }
            else
            {
                if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    뻰뽛.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), buttonConnectGenesys, w, z, 2000);
                }
            }
        }
    }
}
