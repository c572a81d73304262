using TalveVo.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Runs the settings migration for every stored settings group, one group after another.
        /// Each group is checked on its own, so a group whose flag is already false is left alone
        /// while the others still migrate. Any exception from one group stops the groups after it
        /// from being checked in this call, and is not passed to the caller.
        /// </summary>
        private void UpgradeSettings()
        {
            try
            {
                // Upgrade() copies values saved under the previous application version into this
                // version's settings. The flag is cleared and saved right after, so the copy runs
                // only once per version. If Save() were dropped, the flag would be read as true
                // again on the next start and older values would overwrite anything changed since.
                if (AppConfiguration.Default.UpgradeRequired)
                {
                    AppConfiguration.Default.Upgrade();
                    // The flag must be cleared before Save(), not after it. Otherwise the stored
                    // copy would still say an upgrade is needed.
                    AppConfiguration.Default.UpgradeRequired = false;
                    AppConfiguration.Default.Save();
                }

                // The integration settings groups follow the same three steps as the application
                // group. Adding a new group needs the same check, Upgrade, clear and Save
                // sequence, or its values are lost after an update.
                if (ConfigSettingsBria.Default.UpgradeRequired)
                {
                    ConfigSettingsBria.Default.Upgrade();
                    ConfigSettingsBria.Default.UpgradeRequired = false;
                    ConfigSettingsBria.Default.Save();
                }
                if (ConfigSettingsWebExTeams.Default.UpgradeRequired)
                {
                    ConfigSettingsWebExTeams.Default.Upgrade();
                    ConfigSettingsWebExTeams.Default.UpgradeRequired = false;
                    ConfigSettingsWebExTeams.Default.Save();
                }
                if (ConfigSettingsBroadView.Default.UpgradeRequired)
                {
                    ConfigSettingsBroadView.Default.Upgrade();
                    ConfigSettingsBroadView.Default.UpgradeRequired = false;
                    ConfigSettingsBroadView.Default.Save();
                }
                if (ConfigSettingsRng.Default.UpgradeRequired)
                {
                    ConfigSettingsRng.Default.Upgrade();
                    ConfigSettingsRng.Default.UpgradeRequired = false;
                    ConfigSettingsRng.Default.Save();
                }
                if (ConfigSettingsCfin.Default.UpgradeRequired)
                {
                    ConfigSettingsCfin.Default.Upgrade();
                    ConfigSettingsCfin.Default.UpgradeRequired = false;
                    ConfigSettingsCfin.Default.Save();
                }
                if (ConfigSettingsCjab.Default.UpgradeRequired)
                {
                    ConfigSettingsCjab.Default.Upgrade();
                    ConfigSettingsCjab.Default.UpgradeRequired = false;
                    ConfigSettingsCjab.Default.Save();
                }
                if (ConfigSettingsTeams.Default.UpgradeRequired)
                {
                    ConfigSettingsTeams.Default.Upgrade();
                    ConfigSettingsTeams.Default.UpgradeRequired = false;
                    ConfigSettingsTeams.Default.Save();
                }
                if (ConfigSettingsTeamsServer.Default.UpgradeRequired)
                {
                    ConfigSettingsTeamsServer.Default.Upgrade();
                    ConfigSettingsTeamsServer.Default.UpgradeRequired = false;
                    ConfigSettingsTeamsServer.Default.Save();
                }
                if (ConfigSettingsPureConnect.Default.UpgradeRequired)
                {
                    ConfigSettingsPureConnect.Default.Upgrade();
                    ConfigSettingsPureConnect.Default.UpgradeRequired = false;
                    ConfigSettingsPureConnect.Default.Save();
                }
                if (ConfigSettingsSlack.Default.UpgradeRequired)
                {
                    ConfigSettingsSlack.Default.Upgrade();
                    ConfigSettingsSlack.Default.UpgradeRequired = false;
                    ConfigSettingsSlack.Default.Save();
                }
                if (ConfigSettingsUnite.Default.UpgradeRequired)
                {
                    ConfigSettingsUnite.Default.Upgrade();
                    ConfigSettingsUnite.Default.UpgradeRequired = false;
                    ConfigSettingsUnite.Default.Save();
                }
                if (ConfigSettingsZoom.Default.UpgradeRequired)
                {
                    ConfigSettingsZoom.Default.Upgrade();
                    ConfigSettingsZoom.Default.UpgradeRequired = false;
                    ConfigSettingsZoom.Default.Save();
                }
                if (ConfigSettingsCxcloud.Default.UpgradeRequired)
                {
                    ConfigSettingsCxcloud.Default.Upgrade();
                    ConfigSettingsCxcloud.Default.UpgradeRequired = false;
                    ConfigSettingsCxcloud.Default.Save();
                }
                if (ConfigSettingsPhub.Default.UpgradeRequired)
                {
                    ConfigSettingsPhub.Default.Upgrade();
                    ConfigSettingsPhub.Default.UpgradeRequired = false;
                    ConfigSettingsPhub.Default.Save();
                }
                if (ConfigSettingsExchg.Default.UpgradeRequired)
                {
                    ConfigSettingsExchg.Default.Upgrade();
                    ConfigSettingsExchg.Default.UpgradeRequired = false;
                    ConfigSettingsExchg.Default.Save();
                }
                if (ConfigSettingsBsoft.Default.UpgradeRequired)
                {
                    ConfigSettingsBsoft.Default.Upgrade();
                    ConfigSettingsBsoft.Default.UpgradeRequired = false;
                    ConfigSettingsBsoft.Default.Save();
                }
                if (ConfigSettingsManual.Default.UpgradeRequired)
                {
                    ConfigSettingsManual.Default.Upgrade();
                    ConfigSettingsManual.Default.UpgradeRequired = false;
                    ConfigSettingsManual.Default.Save();
                }
                if (ConfigSettingsSfb.Default.UpgradeRequired)
                {
                    ConfigSettingsSfb.Default.Upgrade();
                    ConfigSettingsSfb.Default.UpgradeRequired = false;
                    ConfigSettingsSfb.Default.Save();
                }
                if (ConfigSettingsSfh.Default.UpgradeRequired)
                {
                    ConfigSettingsSfh.Default.Upgrade();
                    ConfigSettingsSfh.Default.UpgradeRequired = false;
                    ConfigSettingsSfh.Default.Save();
                }
                if (ConfigSettingsFlow.Default.UpgradeRequired)
                {
                    ConfigSettingsFlow.Default.Upgrade();
                    ConfigSettingsFlow.Default.UpgradeRequired = false;
                    ConfigSettingsFlow.Default.Save();
                }
                if (ConfigSettingsIves.Default.UpgradeRequired)
                {
                    ConfigSettingsIves.Default.Upgrade();
                    ConfigSettingsIves.Default.UpgradeRequired = false;
                    ConfigSettingsIves.Default.Save();
                }
                if (ConfigSettingsGenesys.Default.UpgradeRequired)
                {
                    ConfigSettingsGenesys.Default.Upgrade();
                    ConfigSettingsGenesys.Default.UpgradeRequired = false;
                    ConfigSettingsGenesys.Default.Save();
                }
                if (ConfigSettingsGenesysPremium.Default.UpgradeRequired)
                {
                    ConfigSettingsGenesysPremium.Default.Upgrade();
                    ConfigSettingsGenesysPremium.Default.UpgradeRequired = false;
                    ConfigSettingsGenesysPremium.Default.Save();
                }
                // Connection, device, display and credential stores are migrated by the same rule
                // as the integration groups.
                if (ConnectionsSettings.Default.UpgradeRequired)
                {
                    ConnectionsSettings.Default.Upgrade();
                    ConnectionsSettings.Default.UpgradeRequired = false;
                    ConnectionsSettings.Default.Save();
                }
                if (DeviceAppConfiguration.Default.UpgradeRequired)
                {
                    DeviceAppConfiguration.Default.Upgrade();
                    DeviceAppConfiguration.Default.UpgradeRequired = false;
                    DeviceAppConfiguration.Default.Save();
                }
                if (BroadViewHotkeys.Default.UpgradeRequired)
                {
                    BroadViewHotkeys.Default.Upgrade();
                    BroadViewHotkeys.Default.UpgradeRequired = false;
                    BroadViewHotkeys.Default.Save();
                }
                if (NameDisplaySettings.Default.UpgradeRequired)
                {
                    NameDisplaySettings.Default.Upgrade();
                    NameDisplaySettings.Default.UpgradeRequired = false;
                    NameDisplaySettings.Default.Save();
                }
                if (EmsSettings.Default.UpgradeRequired)
                {
                    EmsSettings.Default.Upgrade();
                    EmsSettings.Default.UpgradeRequired = false;
                    EmsSettings.Default.Save();
                }
                if (GenesysCredentials.Default.UpgradeRequired)
                {
                    GenesysCredentials.Default.Upgrade();
                    GenesysCredentials.Default.UpgradeRequired = false;
                    GenesysCredentials.Default.Save();
                }
                if (RingCentralCredentials.Default.UpgradeRequired)
                {
                    RingCentralCredentials.Default.Upgrade();
                    RingCentralCredentials.Default.UpgradeRequired = false;
                    RingCentralCredentials.Default.Save();
                }
                if (ConfigSettingsGenesysCco.Default.UpgradeRequired)
                {
                    ConfigSettingsGenesysCco.Default.Upgrade();
                    ConfigSettingsGenesysCco.Default.UpgradeRequired = false;
                    ConfigSettingsGenesysCco.Default.Save();
                }
                if (ConfigSettingsGenesysPremiumCco.Default.UpgradeRequired)
                {
                    ConfigSettingsGenesysPremiumCco.Default.Upgrade();
                    ConfigSettingsGenesysPremiumCco.Default.UpgradeRequired = false;
                    ConfigSettingsGenesysPremiumCco.Default.Save();
                }
                if (TeamsServerCredentials.Default.UpgradeRequired)
                {
                    TeamsServerCredentials.Default.Upgrade();
                    TeamsServerCredentials.Default.UpgradeRequired = false;
                    TeamsServerCredentials.Default.Save();
                }
                if (ECPhoneHome.Default.UpgradeRequired)
                {
                    ECPhoneHome.Default.Upgrade();
                    ECPhoneHome.Default.UpgradeRequired = false;
                    ECPhoneHome.Default.Save();
                }
            }
            catch (Exception)
            {
            }
        }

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
        /// Hover colouring for the first menu entry. Color.FromArgb(66, 67, 68) is a fully opaque
        /// dark grey (alpha 255), used for the dark state. White is used for the light state. The
        /// dark and light handlers are meant to be wired as a pair, so the text always returns to
        /// one of the two colours.
        /// </summary>
        private void SetFirstMenuItemDarkText(object e, EventArgs f)
        {
            뼜뻩.ForeColor = Color.FromArgb(66, 67, 68);
        }

        private void SetFirstMenuItemLightText(object e, EventArgs f)
        {
            뼜뻩.ForeColor = Color.White;
        }

        /// <summary>
        /// The second menu entry uses the same two colours as the first, so both entries look alike
        /// while hovered.
        /// </summary>
        private void SetSecondMenuItemDarkText(object e, EventArgs f)
        {
            뼜뼲.ForeColor = Color.FromArgb(66, 67, 68);
        }

        private void SetSecondMenuItemLightText(object e, EventArgs f)
        {
            뼜뼲.ForeColor = Color.White;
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
