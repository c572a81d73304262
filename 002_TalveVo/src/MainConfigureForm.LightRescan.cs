/*
 * Rescans the devices reached through blynclightController and rebuilds the form's controls to
 * match what was found. 뼋 clears 뻰뽚, runs the rescan 뼾(false), which never shows a warning box,
 * and then calls the method of each integration whose own flag is set, in a fixed order. The
 * rescan closes the previous handles, re-initializes, caps the device count at three, fills
 * aoLorrenexDevices and sets each integration's controls. It then restores saved device selections
 * and opens or closes the 뻰뽃 interface depending on the device types found.
 * iNumberOfLorrenexDevices is shared state: every loop here reads it, and the next rescan's close
 * call uses it. The small members at the end wrap 뼓뻩 and 뼳뼉: initializing and closing by a cached
 * count, reading a device ID, and forwarding two calls.
 */
namespace TalveVo
{
    using Microsoft.Win32;
    using System;
    using System.IO.Ports;
    using System.Media;
    using System.Windows.Forms;

    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Runs one full rescan and then gives each active integration its own call. The rescan
        /// comes first, so every integration call sees the new device count and the rebuilt
        /// aoLorrenexDevices slots rather than those from the previous scan.
        /// </summary>
        private void 뼋()
        {
            // This call and the matching one with a.eg.뻵뽖() at the end bracket the whole sequence,
            // so everything between them, the rescan included, happens inside that pair.
            this.뼾(a.eg.뻵뼅());
            뻰뽚 = false;
            // Passing false means an empty or failing scan updates the controls without showing
            // the warning box. The integration calls below still run in that case.
            this.뼾(false);
            // Each integration is tested only on its own flag. Any number of these calls can run
            // in one pass, always in this order. An integration whose flag is false is skipped and
            // gets no call.
            if (skypeApp.sfbActive)
            {
                skypeApp.뼜();
            }
            if (skypeApphome.m_bEnabled)
            {
                skypeApphome.뼤();
            }
            if (ivesApp.isEnabled)
            {
                ivesApp.뼳();
            }
            if (exchangeApp.뼥뼑)
            {
                exchangeApp.뼍();
            }
            if (broadsoftApp.뼅)
            {
                broadsoftApp.뻰();
            }
            if (ciscoJabberCommApp.뼙뽈)
            {
                ciscoJabberCommApp.뼳();
            }
            if (teamsApp.Enabled)
            {
                teamsApp.뼳();
            }
            if (slackApp.isLoggedIn)
            {
                slackApp.뽐();
            }
            if (뼳뼡.뽕뼻)
            {
                뼳뼡.뼤();
            }
            if (zoomApp.isMonitoring)
            {
                zoomApp.뼳();
            }
            if (cxcloudApp.bsPresenceIntegration)
            {
                cxcloudApp.뼳();
            }
            if (phubApp.isEnabled)
            {
                phubApp.뻰();
            }
            if (ringCentralApp.뼞뼔)
            {
                ringCentralApp.뼙();
            }
            if (briaApp.뼶)
            {
                briaApp.뼳();
            }
            if (webexteamsApp.뽕뼢)
            {
                webexteamsApp.뼳();
            }
            if (teamsServerApp.teamsConnected)
            {
                teamsServerApp.뼳();
            }
            if (pureConnectApp.bPureConnectConnected)
            {
                pureConnectApp.뽓();
            }
            if (broadviewApp.bIsConnectedToBroadView)
            {
                broadviewApp.뼳();
            }
            if (뼳뼘.뼥뼨)
            {
                뼳뼘.뼥();
            }
            if (flowApp.isEnabled)
            {
                flowApp.뼳();
            }
            if (ciscoFinesseApp.isFinesseEnabled)
            {
                ciscoFinesseApp.뽁();
            }
            if (genesysApp.bGenesysLoggedIn)
            {
                genesysApp.뻶();
            }
            if (genesysPremiumApp.isEnabled)
            {
                genesysPremiumApp.뽓();
            }
            // Reached whether or not any integration call ran, since none of the checks above
            // returns early.
            this.뼾(a.eg.뻵뽖());
        }

        /// <summary>
        /// Rebuilds the device list and the enabled state of every integration's controls. The
        /// argument e only decides whether the warning box may appear when no device is found or
        /// the scan throws, and a true 뼳뼉.뼆뼧 still suppresses it. There are three outcomes: with
        /// devices, controls follow each integration's flag and saved selections are restored; with
        /// none, 뼳뻰 is cleared and only entry controls whose combo box is empty are disabled; on an
        /// exception, every entry control including 뻿뼩 is disabled.
        /// </summary>
        private void 뼾(bool e = false)
        {
            this.뼾(a.eg.뻵뽅());
            try
            {
                // The close uses the count from the previous scan, so it has to run before
                // InitBlyncDevices overwrites iNumberOfLorrenexDevices. On the first scan, or
                // after one that found nothing, the count is 0 and no close call is made.
                if (iNumberOfLorrenexDevices > 0)
                {
                    blynclightController.CloseDevices(iNumberOfLorrenexDevices);
                }
                // At most three devices are used. For example, 5 detected becomes 3, and 2 stays
                // 2. Every loop below indexes aoDevInfo and aoLorrenexDevices up to this capped
                // count, so raising the cap needs arrays of that length.
                iNumberOfLorrenexDevices = blynclightController.InitBlyncDevices();
                if (iNumberOfLorrenexDevices > 3)
                {
                    iNumberOfLorrenexDevices = 3;
                }
                // formLorrenexHotPlug receives the capped count, never the raw one. For example, 5
                // detected devices store 3 in its 뼓뽍 field.
                formLorrenexHotPlug.뼓뽍 = iNumberOfLorrenexDevices;
                if (iNumberOfLorrenexDevices > 0)
                {
                    // At least one device is present: 뻿뼩 is enabled and 뽒 runs before any
                    // integration control is touched.
                    this.뻿뼩.Enabled = true;
                    this.뽒();
                    // Each integration block below follows one pattern. The first two controls are
                    // enabled in both branches, and the remaining ones follow the integration's
                    // flag. In the enabled branch, one control here (뻿뼒) is also gated by a second
                    // flag, 뼓뼺, and is only ever set to true, so when 뼓뼺 is false it keeps
                    // whatever Enabled value it already had.
                    if (skypeApp.sfbActive)
                    {
                        this.sfbButton1.Enabled = true;
                        this.뻿뽗.Enabled = true;
                        this.뻿뼻.Enabled = true;
                        this.sfbButton2.Enabled = true;
                        this.뻿뽁.Enabled = true;
                        if (뼓뼺)
                        {
                            this.뻿뼒.Enabled = true;
                        }
                        this.sfbButton3.Enabled = true;
                        this.sfbButton4.Enabled = true;
                    }
                    else
                    {
                        this.sfbButton1.Enabled = true;
                        this.뻿뽗.Enabled = true;
                        this.뻿뼻.Enabled = false;
                        this.sfbButton2.Enabled = false;
                        this.뻿뽁.Enabled = false;
                        this.뻿뼒.Enabled = false;
                        this.sfbButton3.Enabled = false;
                        this.sfbButton4.Enabled = false;
                    }
                    // Same pattern without a second gating flag: all six controls after the first
                    // two follow skypeApphome.m_bEnabled directly.
                    if (skypeApphome.m_bEnabled)
                    {
                        this.sfhButton1.Enabled = true;
                        this.뻵뼷.Enabled = true;
                        this.AppADeviceComboBox.Enabled = true;
                        this.sfhButton2.Enabled = true;
                        this.뻵뼇.Enabled = true;
                        this.뻵뽇.Enabled = true;
                        this.sfhButton3.Enabled = true;
                        this.sfhButton4.Enabled = true;
                    }
                    else
                    {
                        this.sfhButton1.Enabled = true;
                        this.뻵뼷.Enabled = true;
                        this.AppADeviceComboBox.Enabled = false;
                        this.sfhButton2.Enabled = false;
                        this.뻵뼇.Enabled = false;
                        this.뻵뽇.Enabled = false;
                        this.sfhButton3.Enabled = false;
                        this.sfhButton4.Enabled = false;
                    }
                    // Same ungated pattern. Both grids, ivesStationsGrid and ivesSettingsGrid,
                    // follow ivesApp.isEnabled together with the combo box and buttons.
                    if (ivesApp.isEnabled)
                    {
                        this.ivesButton1.Enabled = true;
                        this.뼋뽅.Enabled = true;
                        this.AppCDeviceComboBox.Enabled = true;
                        this.ivesButton2.Enabled = true;
                        this.ivesStationsGrid.Enabled = true;
                        this.ivesSettingsGrid.Enabled = true;
                        this.ivesButton3.Enabled = true;
                        this.ivesButton4.Enabled = true;
                    }
                    else
                    {
                        this.ivesButton1.Enabled = true;
                        this.뼋뽅.Enabled = true;
                        this.AppCDeviceComboBox.Enabled = false;
                        this.ivesButton2.Enabled = false;
                        this.ivesStationsGrid.Enabled = false;
                        this.ivesSettingsGrid.Enabled = false;
                        this.ivesButton3.Enabled = false;
                        this.ivesButton4.Enabled = false;
                    }
                    // Same ungated pattern. Here exchangeLabel is the control kept enabled in both
                    // branches, and it is the one the zero-device branch disables when
                    // AppDDeviceComboBox is empty.
                    if (exchangeApp.뼥뼑)
                    {
                        this.exchangeLabel.Enabled = true;
                        this.뻵뼰.Enabled = true;
                        this.AppDDeviceComboBox.Enabled = true;
                        this.exchangeButton1.Enabled = true;
                        this.뻵뽑.Enabled = true;
                        this.뻵뼝.Enabled = true;
                        this.exchangeButton2.Enabled = true;
                        this.exchangeButton3.Enabled = true;
                    }
                    else
                    {
                        this.exchangeLabel.Enabled = true;
                        this.뻵뼰.Enabled = true;
                        this.AppDDeviceComboBox.Enabled = false;
                        this.exchangeButton1.Enabled = false;
                        this.뻵뽑.Enabled = false;
                        this.뻵뼝.Enabled = false;
                        this.exchangeButton2.Enabled = false;
                        this.exchangeButton3.Enabled = false;
                    }
                    // Same ungated pattern for broadsoftApp.뼅. Both grid views follow the flag,
                    // while 뼋뼰 and 뼋뻸 stay enabled in either branch.
                    if (broadsoftApp.뼅)
                    {
                        this.뼋뼰.Enabled = true;
                        this.뼋뻸.Enabled = true;
                        this.AppEDeviceComboBox.Enabled = true;
                        this.bsoftButton2.Enabled = true;
                        this.bsoftStateGridView.Enabled = true;
                        this.bsoftSettingsGridView.Enabled = true;
                        this.뼋뻣.Enabled = true;
                        this.뼋뻭.Enabled = true;
                    }
                    else
                    {
                        this.뼋뼰.Enabled = true;
                        this.뼋뻸.Enabled = true;
                        this.AppEDeviceComboBox.Enabled = false;
                        this.bsoftButton2.Enabled = false;
                        this.bsoftStateGridView.Enabled = false;
                        this.bsoftSettingsGridView.Enabled = false;
                        this.뼋뻣.Enabled = false;
                        this.뼋뻭.Enabled = false;
                    }
                    // Gated pattern: 뽄뼦 is enabled only when both ciscoJabberCommApp.뼙뽈 and 뼓뼲 are
                    // true, and in the disabled branch it is always cleared.
                    if (ciscoJabberCommApp.뼙뽈)
                    {
                        this.뻿뽐.Enabled = true;
                        this.뻿뽒.Enabled = true;
                        this.뻿뼞.Enabled = true;
                        this.뻿뼭.Enabled = true;
                        this.뻿뼓.Enabled = true;
                        if (뼓뼲)
                        {
                            this.뽄뼦.Enabled = true;
                        }
                        this.뻿뻰.Enabled = true;
                        this.뻿뽄.Enabled = true;
                    }
                    else
                    {
                        this.뻿뽐.Enabled = true;
                        this.뻿뽒.Enabled = true;
                        this.뻿뼞.Enabled = false;
                        this.뻿뼭.Enabled = false;
                        this.뻿뼓.Enabled = false;
                        this.뽄뼦.Enabled = false;
                        this.뻿뻰.Enabled = false;
                        this.뻿뽄.Enabled = false;
                    }
                    // Gated pattern: 뼋뽉 needs teamsApp.Enabled and bTeamsConfigurationEnabled. If
                    // the second flag is false, 뼋뽉 is left in its earlier state.
                    if (teamsApp.Enabled)
                    {
                        this.뼋뼯.Enabled = true;
                        this.뽄뻡.Enabled = true;
                        this.뽄뻾.Enabled = true;
                        this.뽄뼍.Enabled = true;
                        this.뼋뼎.Enabled = true;
                        if (bTeamsConfigurationEnabled)
                        {
                            this.뼋뽉.Enabled = true;
                        }
                        this.뽄뻽.Enabled = true;
                        this.뽄뻶.Enabled = true;
                    }
                    else
                    {
                        this.뼋뼯.Enabled = true;
                        this.뽄뻡.Enabled = true;
                        this.뽄뻾.Enabled = false;
                        this.뽄뼍.Enabled = false;
                        this.뼋뼎.Enabled = false;
                        this.뼋뽉.Enabled = false;
                        this.뽄뻽.Enabled = false;
                        this.뽄뻶.Enabled = false;
                    }
                    // Gated pattern: 뽄뽖 needs slackApp.isLoggedIn and 뼓뽑. slackAppliedCaption
                    // follows the login flag like the buttons.
                    if (slackApp.isLoggedIn)
                    {
                        this.뽄뼇.Enabled = true;
                        this.뽄뼢.Enabled = true;
                        this.뽄뻮.Enabled = true;
                        this.slackButton1.Enabled = true;
                        this.뽄뼑.Enabled = true;
                        if (뼓뽑)
                        {
                            this.뽄뽖.Enabled = true;
                        }
                        this.slackButton2.Enabled = true;
                        this.slackAppliedCaption.Enabled = true;
                    }
                    else
                    {
                        this.뽄뼇.Enabled = true;
                        this.뽄뼢.Enabled = true;
                        this.뽄뻮.Enabled = false;
                        this.slackButton1.Enabled = false;
                        this.뽄뼑.Enabled = false;
                        this.뽄뽖.Enabled = false;
                        this.slackButton2.Enabled = false;
                        this.slackAppliedCaption.Enabled = false;
                    }
                    // Gated pattern for 뼳뼡.뽕뼻, with 뽄뼚 also needing 뼓뻪.
                    if (뼳뼡.뽕뼻)
                    {
                        this.뽄뼸.Enabled = true;
                        this.뽄뼱.Enabled = true;
                        this.뽄뽃.Enabled = true;
                        this.뽄뽍.Enabled = true;
                        this.뽄뻢.Enabled = true;
                        if (뼓뻪)
                        {
                            this.뽄뼚.Enabled = true;
                        }
                        this.뽄뼼.Enabled = true;
                        this.뽄뽞.Enabled = true;
                    }
                    else
                    {
                        this.뽄뼸.Enabled = true;
                        this.뽄뼱.Enabled = true;
                        this.뽄뽃.Enabled = false;
                        this.뽄뽍.Enabled = false;
                        this.뽄뻢.Enabled = false;
                        this.뽄뼚.Enabled = false;
                        this.뽄뼼.Enabled = false;
                        this.뽄뽞.Enabled = false;
                    }
                    // Gated pattern: zoomSettingsGridView needs zoomApp.isMonitoring and
                    // bZoomConfigurationEnabled, while zoomStatusGridView needs only the
                    // monitoring flag.
                    if (zoomApp.isMonitoring)
                    {
                        this.zoomButton1.Enabled = true;
                        this.뻿뼣.Enabled = true;
                        this.뻿뻤.Enabled = true;
                        this.zoomAppliedCaption.Enabled = true;
                        this.zoomStatusGridView.Enabled = true;
                        if (bZoomConfigurationEnabled)
                        {
                            this.zoomSettingsGridView.Enabled = true;
                        }
                        this.zoomButton2.Enabled = true;
                        this.zoomButton3.Enabled = true;
                    }
                    else
                    {
                        this.zoomButton1.Enabled = true;
                        this.뻿뼣.Enabled = true;
                        this.뻿뻤.Enabled = false;
                        this.zoomAppliedCaption.Enabled = false;
                        this.zoomStatusGridView.Enabled = false;
                        this.zoomSettingsGridView.Enabled = false;
                        this.zoomButton2.Enabled = false;
                        this.zoomButton3.Enabled = false;
                    }
                    // Gated pattern: 뼞뽏 also needs 뼓뽆. cxcloudPairButton follows
                    // bsPresenceIntegration with the other buttons.
                    if (cxcloudApp.bsPresenceIntegration)
                    {
                        this.cxcloudButton1.Enabled = true;
                        this.뼞뽞.Enabled = true;
                        this.뼞뼡.Enabled = true;
                        this.cxcloudButton2.Enabled = true;
                        this.뼞뼉.Enabled = true;
                        if (뼓뽆)
                        {
                            this.뼞뽏.Enabled = true;
                        }
                        this.cxcloudButton3.Enabled = true;
                        this.cxcloudPairButton.Enabled = true;
                    }
                    else
                    {
                        this.cxcloudButton1.Enabled = true;
                        this.뼞뽞.Enabled = true;
                        this.뼞뼡.Enabled = false;
                        this.cxcloudButton2.Enabled = false;
                        this.뼞뼉.Enabled = false;
                        this.뼞뽏.Enabled = false;
                        this.cxcloudButton3.Enabled = false;
                        this.cxcloudPairButton.Enabled = false;
                    }
                    // Gated pattern: 뼋뽓 also needs 뼓뽎, and phubPairButton follows
                    // phubApp.isEnabled.
                    if (phubApp.isEnabled)
                    {
                        this.phubButton1.Enabled = true;
                        this.뼋뼍.Enabled = true;
                        this.뼋뻡.Enabled = true;
                        this.phubButton2.Enabled = true;
                        this.뼜뼄.Enabled = true;
                        if (뼓뽎)
                        {
                            this.뼋뽓.Enabled = true;
                        }
                        this.phubButton3.Enabled = true;
                        this.phubPairButton.Enabled = true;
                    }
                    else
                    {
                        this.phubButton1.Enabled = true;
                        this.뼋뼍.Enabled = true;
                        this.뼋뻡.Enabled = false;
                        this.phubButton2.Enabled = false;
                        this.뼜뼄.Enabled = false;
                        this.뼋뽓.Enabled = false;
                        this.phubButton3.Enabled = false;
                        this.phubPairButton.Enabled = false;
                    }
                    // Gated pattern: 뻿뼧 also needs bRingCentralConfigurationEnabled.
                    if (ringCentralApp.뼞뼔)
                    {
                        this.ringCentralButton1.Enabled = true;
                        this.뻵뻱.Enabled = true;
                        this.뻵뼠.Enabled = true;
                        this.ringCentralButton2.Enabled = true;
                        this.뻵뽉.Enabled = true;
                        if (bRingCentralConfigurationEnabled)
                        {
                            this.뻿뼧.Enabled = true;
                        }
                        this.ringCentralButton3.Enabled = true;
                        this.ringCentralPairButton.Enabled = true;
                    }
                    else
                    {
                        this.ringCentralButton1.Enabled = true;
                        this.뻵뻱.Enabled = true;
                        this.뻵뼠.Enabled = false;
                        this.ringCentralButton2.Enabled = false;
                        this.뻵뽉.Enabled = false;
                        this.뻿뼧.Enabled = false;
                        this.ringCentralButton3.Enabled = false;
                        this.ringCentralPairButton.Enabled = false;
                    }
                    // Gated pattern: briaSettingsGridView also needs 뼓뼟, while briaStatusGridView
                    // follows briaApp.뼶 alone.
                    if (briaApp.뼶)
                    {
                        this.뻵뼐.Enabled = true;
                        this.뻵뼣.Enabled = true;
                        this.뻵뼛.Enabled = true;
                        this.뻵뼊.Enabled = true;
                        this.briaStatusGridView.Enabled = true;
                        if (뼓뼟)
                        {
                            this.briaSettingsGridView.Enabled = true;
                        }
                        this.뻵뽀.Enabled = true;
                        this.뻵뽋.Enabled = true;
                    }
                    else
                    {
                        this.뻵뼐.Enabled = true;
                        this.뻵뼣.Enabled = true;
                        this.뻵뼛.Enabled = false;
                        this.뻵뼊.Enabled = false;
                        this.briaStatusGridView.Enabled = false;
                        this.briaSettingsGridView.Enabled = false;
                        this.뻵뽀.Enabled = false;
                        this.뻵뽋.Enabled = false;
                    }
                    // Gated pattern for webexteamsApp.뽕뼢, with 뼞뼰 also needing 뼓뼰.
                    if (webexteamsApp.뽕뼢)
                    {
                        this.뼞뼵.Enabled = true;
                        this.뼞뻴.Enabled = true;
                        this.뼞뽎.Enabled = true;
                        this.뼞뼮.Enabled = true;
                        this.뼞뻤.Enabled = true;
                        if (뼓뼰)
                        {
                            this.뼞뼰.Enabled = true;
                        }
                        this.뼞뼣.Enabled = true;
                        this.뼞뽆.Enabled = true;
                    }
                    else
                    {
                        this.뼞뼵.Enabled = true;
                        this.뼞뻴.Enabled = true;
                        this.뼞뽎.Enabled = false;
                        this.뼞뼮.Enabled = false;
                        this.뼞뻤.Enabled = false;
                        this.뼞뼰.Enabled = false;
                        this.뼞뼣.Enabled = false;
                        this.뼞뽆.Enabled = false;
                    }
                    // Gated pattern for teamsServerApp.teamsConnected, with 뼞뽄 also needing 뼓뼮.
                    if (teamsServerApp.teamsConnected)
                    {
                        this.뼞뼋.Enabled = true;
                        this.뼞뽁.Enabled = true;
                        this.뼞뼻.Enabled = true;
                        this.뼞뼨.Enabled = true;
                        this.뼞뽒.Enabled = true;
                        if (뼓뼮)
                        {
                            this.뼞뽄.Enabled = true;
                        }
                        this.뼞뼭.Enabled = true;
                        this.뼞뼦.Enabled = true;
                    }
                    else
                    {
                        this.뼞뼋.Enabled = true;
                        this.뼞뽁.Enabled = true;
                        this.뼞뼻.Enabled = false;
                        this.뼞뼨.Enabled = false;
                        this.뼞뽒.Enabled = false;
                        this.뼞뽄.Enabled = false;
                        this.뼞뼭.Enabled = false;
                        this.뼞뼦.Enabled = false;
                    }
                    // Gated pattern: 뼞뼶 also needs bPureConnectConfigurationEnabled.
                    if (pureConnectApp.bPureConnectConnected)
                    {
                        this.뼞뽍.Enabled = true;
                        this.뼞뽋.Enabled = true;
                        this.뼞뼺.Enabled = true;
                        this.뼞뼿.Enabled = true;
                        this.뼞뻯.Enabled = true;
                        if (bPureConnectConfigurationEnabled)
                        {
                            this.뼞뼶.Enabled = true;
                        }
                        this.뼞뼫.Enabled = true;
                        this.뼞뻩.Enabled = true;
                    }
                    else
                    {
                        this.뼞뽍.Enabled = true;
                        this.뼞뽋.Enabled = true;
                        this.뼞뼺.Enabled = false;
                        this.뼞뼿.Enabled = false;
                        this.뼞뻯.Enabled = false;
                        this.뼞뼶.Enabled = false;
                        this.뼞뼫.Enabled = false;
                        this.뼞뻩.Enabled = false;
                    }
                    // Gated pattern: broadViewSettingsGridView also needs 뼓뻦, and
                    // broadViewStatusGridView follows the connection flag alone.
                    if (broadviewApp.bIsConnectedToBroadView)
                    {
                        this.뻿뼸.Enabled = true;
                        this.뻿뽃.Enabled = true;
                        this.뻿뽞.Enabled = true;
                        this.뻿뼱.Enabled = true;
                        this.broadViewStatusGridView.Enabled = true;
                        if (뼓뻦)
                        {
                            this.broadViewSettingsGridView.Enabled = true;
                        }
                        this.뻿뼉.Enabled = true;
                        this.뻿뼚.Enabled = true;
                    }
                    else
                    {
                        this.뻿뼸.Enabled = true;
                        this.뻿뽃.Enabled = true;
                        this.뻿뽞.Enabled = false;
                        this.뻿뼱.Enabled = false;
                        this.broadViewStatusGridView.Enabled = false;
                        this.broadViewSettingsGridView.Enabled = false;
                        this.뻿뼉.Enabled = false;
                        this.뻿뼚.Enabled = false;
                    }
                    // Ungated pattern for 뼳뼘.뼥뼨. Every control after the first two follows it
                    // directly.
                    if (뼳뼘.뼥뼨)
                    {
                        this.manualButton1.Enabled = true;
                        this.뻵뼸.Enabled = true;
                        this.뻵뼩.Enabled = true;
                        this.manualButton2.Enabled = true;
                        this.뽄뼙.Enabled = true;
                        this.뽄뼜.Enabled = true;
                        this.manualButton3.Enabled = true;
                        this.manualButton4.Enabled = true;
                    }
                    else
                    {
                        this.manualButton1.Enabled = true;
                        this.뻵뼸.Enabled = true;
                        this.뻵뼩.Enabled = false;
                        this.manualButton2.Enabled = false;
                        this.뽄뼙.Enabled = false;
                        this.뽄뼜.Enabled = false;
                        this.manualButton3.Enabled = false;
                        this.manualButton4.Enabled = false;
                    }
                    // Ungated pattern for flowApp.isEnabled, covering AppBDeviceComboBox and the
                    // flow buttons.
                    if (flowApp.isEnabled)
                    {
                        this.flowButton1.Enabled = true;
                        this.뼜뼈.Enabled = true;
                        this.AppBDeviceComboBox.Enabled = true;
                        this.flowButton2.Enabled = true;
                        this.뼜뼘.Enabled = true;
                        this.뼜뼸.Enabled = true;
                        this.flowButton3.Enabled = true;
                        this.flowButton4.Enabled = true;
                    }
                    else
                    {
                        this.flowButton1.Enabled = true;
                        this.뼜뼈.Enabled = true;
                        this.AppBDeviceComboBox.Enabled = false;
                        this.flowButton2.Enabled = false;
                        this.뼜뼘.Enabled = false;
                        this.뼜뼸.Enabled = false;
                        this.flowButton3.Enabled = false;
                        this.flowButton4.Enabled = false;
                    }
                    // Gated pattern (뽄뼞 also needs 뼓뼵) with one extra rule: 뼋뼌 depends on the
                    // device types, not on a flag. In the disabled branch 뼋뼌 is not touched at
                    // all.
                    if (ciscoFinesseApp.isFinesseEnabled)
                    {
                        this.뼋뻤.Enabled = true;
                        this.뻿뼽.Enabled = true;
                        this.뻿뻧.Enabled = true;
                        this.뻿뽘.Enabled = true;
                        this.뻿뻶.Enabled = true;
                        if (뼓뼵)
                        {
                            this.뽄뼞.Enabled = true;
                        }
                        this.뻿뻾.Enabled = true;
                        // f becomes true if any scanned device reports type byte 17. The loop does
                        // not stop at the first match, but the result is the same. For example,
                        // types [3, 17] set f on the second pass and enable 뼋뼌, while [3, 5] leave
                        // f false and disable it.
                        bool f = false;
                        for (int m = 0; m < iNumberOfLorrenexDevices; m++)
                        {
                            if (blynclightController.aoDevInfo[m].byDeviceType == 17)
                            {
                                f = true;
                            }
                        }
                        if (f)
                        {
                            this.뼋뼌.Enabled = true;
                        }
                        else
                        {
                            this.뼋뼌.Enabled = false;
                        }
                    }
                    else
                    {
                        this.뼋뻤.Enabled = true;
                        this.뻿뼽.Enabled = true;
                        this.뻿뻧.Enabled = false;
                        this.뻿뽘.Enabled = false;
                        this.뻿뻶.Enabled = false;
                        this.뽄뼞.Enabled = false;
                        this.뻿뻾.Enabled = false;
                    }
                    // Gated pattern where 뼓뼣 controls two extras, 뻵뼫 and 뻿뼄. Both stay as they
                    // were when 뼓뼣 is false, and both are cleared in the disabled branch.
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        this.뻵뽞.Enabled = true;
                        this.뻵뼱.Enabled = true;
                        this.뻵뼏.Enabled = true;
                        this.뻵뽙.Enabled = true;
                        this.뻵뻯.Enabled = true;
                        if (뼓뼣)
                        {
                            this.뻵뼫.Enabled = true;
                            this.뻿뼄.Enabled = true;
                        }
                        this.뻵뼶.Enabled = true;
                        this.buttonConnectGenesys.Enabled = true;
                    }
                    else
                    {
                        this.뻵뽞.Enabled = true;
                        this.뻵뼱.Enabled = true;
                        this.뻵뼏.Enabled = false;
                        this.뻵뽙.Enabled = false;
                        this.뻵뻯.Enabled = false;
                        this.뻵뼫.Enabled = false;
                        this.뻵뼶.Enabled = false;
                        this.buttonConnectGenesys.Enabled = false;
                        this.뻿뼄.Enabled = false;
                    }
                    // Gated pattern: 뼜뽖 also needs 뼓뼗, and buttonConnectGenesysPremium follows
                    // genesysPremiumApp.isEnabled.
                    if (genesysPremiumApp.isEnabled)
                    {
                        this.뼜뼊.Enabled = true;
                        this.뼜뼔.Enabled = true;
                        this.뼜뼇.Enabled = true;
                        this.뼜뻮.Enabled = true;
                        this.뼜뽛.Enabled = true;
                        if (뼓뼗)
                        {
                            this.뼜뽖.Enabled = true;
                        }
                        this.뼜뼑.Enabled = true;
                        this.buttonConnectGenesysPremium.Enabled = true;
                    }
                    else
                    {
                        this.뼜뼊.Enabled = true;
                        this.뼜뼔.Enabled = true;
                        this.뼜뼇.Enabled = false;
                        this.뼜뻮.Enabled = false;
                        this.뼜뽛.Enabled = false;
                        this.뼜뽖.Enabled = false;
                        this.뼜뼑.Enabled = false;
                        this.buttonConnectGenesysPremium.Enabled = false;
                    }
                    // 뼳뻰 is set true only on this path; the zero-device branch and the catch both
                    // set it false.
                    뼳뻰 = true;
                    // Each slot gets its index, the value 뼾 returns for its type byte, the raw
                    // type byte and the shared blynclightController instance. Later checks on deviceType read these values.
                    for (int p = 0; p < iNumberOfLorrenexDevices; p++)
                    {
                        this.aoLorrenexDevices[p].deviceIndex = p;
                        this.aoLorrenexDevices[p].sDeviceModel = this.뼾(blynclightController.aoDevInfo[p].byDeviceType);
                        this.aoLorrenexDevices[p].deviceType = blynclightController.aoDevInfo[p].byDeviceType;
                        this.aoLorrenexDevices[p].controller = blynclightController;
                    }
                    // This loop is bounded by MAX_NUM_RADIO_BUTTONS, not by the device count used just above.
                    for (int s = 0; s < MAX_NUM_RADIO_BUTTONS; s++)
                    {
                        // aoLorrenexDevices therefore needs at least MAX_NUM_RADIO_BUTTONS
                        // entries. Slots past the device count get a fresh activeClients from 뼞
                        // even though the loop above did not refresh their other fields.
                        this.aoLorrenexDevices[s].activeClients = this.뼞(s);
                    }
                    // 뽕 and 뽐 run only after every slot's fields are filled, and before saved
                    // selections are restored below.
                    this.뽕();
                    this.뽐();
                    // An exception inside the restore loop ends it silently. Selections and
                    // handler calls already made stay in effect, and the rescan carries on after
                    // the catch with the device-type checks.
                    try
                    {
                        for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                        {
                            // Only a device whose activeClients equals the stored value gets its saved
                            // selection restored. If several devices match, the last matching
                            // index wins, because each match overwrites SelectedIndex.
                            if (this.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                            {
                                // Each 뼳뼜 check picks one combo box. When it returns true, the box
                                // is set to device i and its handler is called directly with
                                // (this, null), so the handler runs whether or not setting
                                // SelectedIndex raised an event. Several checks can be true at
                                // once, so one device can be restored into more than one combo
                                // box.
                                if (뼳뼜.뽐())
                                {
                                    this.뻿뼻.SelectedIndex = i;
                                    this.뻽뻿(this, null);
                                }
                                if (뼳뼜.뼓())
                                {
                                    this.AppADeviceComboBox.SelectedIndex = i;
                                    this.뻽뽂(this, null);
                                }
                                if (뼳뼜.뽗())
                                {
                                    this.AppCDeviceComboBox.SelectedIndex = i;
                                    this.뻽뼻(this, null);
                                }
                                if (뼳뼜.뼜())
                                {
                                    this.뻿뼞.SelectedIndex = i;
                                    this.뻽뼜(this, null);
                                }
                                if (뼳뼜.뼬())
                                {
                                    this.뽄뻾.SelectedIndex = i;
                                    this.뻽뼋(this, null);
                                }
                                if (뼳뼜.뽒())
                                {
                                    this.뽄뻮.SelectedIndex = i;
                                    this.뻽뽄(this, null);
                                }
                                if (뼳뼜.뽕())
                                {
                                    this.뽄뽃.SelectedIndex = i;
                                    this.뻽뼞(this, null);
                                }
                                if (뼳뼜.뽄())
                                {
                                    this.뻿뻤.SelectedIndex = i;
                                    this.뻽뼬(this, null);
                                }
                                if (뼳뼜.뼞())
                                {
                                    this.뼞뼡.SelectedIndex = i;
                                    this.뻽뽒(this, null);
                                }
                                if (뼳뼜.뽂())
                                {
                                    this.뼋뻡.SelectedIndex = i;
                                    this.뻽뼀(this, null);
                                }
                                if (뼳뼜.뼳())
                                {
                                    this.AppBDeviceComboBox.SelectedIndex = i;
                                    this.뻽뼦(this, null);
                                }
                                if (뼳뼜.뼦())
                                {
                                    this.뻿뻧.SelectedIndex = i;
                                    this.뻽뼭(this, null);
                                }
                                if (뼳뼜.뼌())
                                {
                                    this.뻵뼏.SelectedIndex = i;
                                    this.뻽뼈(this, null);
                                }
                                if (뼳뼜.뻰())
                                {
                                    this.뻵뼠.SelectedIndex = i;
                                    this.뻽뽕(this, null);
                                }
                                if (뼳뼜.뼻())
                                {
                                    this.뻵뼛.SelectedIndex = i;
                                    this.뻽뻻(this, null);
                                }
                                if (뼳뼜.뼋())
                                {
                                    this.뼞뽎.SelectedIndex = i;
                                    this.뻽뼨(this, null);
                                }
                                if (뼳뼜.뼀())
                                {
                                    this.뼞뼻.SelectedIndex = i;
                                    this.뻽뽚(this, null);
                                }
                                if (뼳뼜.뼭())
                                {
                                    this.뼞뼺.SelectedIndex = i;
                                    this.뻽뼌(this, null);
                                }
                                // Same step for 뻿뽞, whose handler here is broadsoftPBX.
                                if (뼳뼜.뽁())
                                {
                                    this.뻿뽞.SelectedIndex = i;
                                    this.broadsoftPBX(this, null);
                                }
                                if (뼳뼜.뻵())
                                {
                                    this.AppDDeviceComboBox.SelectedIndex = i;
                                    this.뻽뽗(this, null);
                                }
                                if (뼳뼜.뻿())
                                {
                                    this.AppEDeviceComboBox.SelectedIndex = i;
                                    this.뻽뽁(this, null);
                                }
                                // Same step for 뻵뼩, whose handler here is cloudConnet.
                                if (뼳뼜.뻻())
                                {
                                    this.뻵뼩.SelectedIndex = i;
                                    this.cloudConnet(this, null);
                                }
                                if (뼳뼜.뼒())
                                {
                                    this.뼜뼇.SelectedIndex = i;
                                    this.뻽뼘(this, null);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    // 뻰뽗 is reset and then set if any device has one of nine type bytes: 4, 0x10
                    // (16), 0x18 (24), 0x15 (21), 7, 13, 0x16 (22), 6 or 14. The two tests form
                    // one set split across two ifs, and either match sets the flag and breaks. For
                    // example, types [2, 13] miss on pass 0 and match on pass 1, so 뻰뼅 is enabled;
                    // [2, 9] leave it disabled.
                    this.뻰뽗 = false;
                    for (int y = 0; y < iNumberOfLorrenexDevices; y++)
                    {
                        if (((this.aoLorrenexDevices[y].deviceType == 4) || (this.aoLorrenexDevices[y].deviceType == 0x10)) || ((this.aoLorrenexDevices[y].deviceType == 0x18) || (this.aoLorrenexDevices[y].deviceType == 0x15)))
                        {
                            this.뻰뽗 = true;
                            break;
                        }
                        if ((((this.aoLorrenexDevices[y].deviceType == 7) || (this.aoLorrenexDevices[y].deviceType == 13)) || ((this.aoLorrenexDevices[y].deviceType == 0x16) || (this.aoLorrenexDevices[y].deviceType == 6))) || (this.aoLorrenexDevices[y].deviceType == 14))
                        {
                            this.뻰뽗 = true;
                            break;
                        }
                    }
                    if (this.뻰뽗)
                    {
                        this.뻰뼅.Enabled = true;
                    }
                    else
                    {
                        this.뻰뼅.Enabled = false;
                    }
                    // 뻰뼡 uses a separate set, type bytes 9, 5 or 8, and no type is in both sets.
                    // For example, a single device of type 9 sets 뻰뼡 but leaves 뻰뽗 false.
                    this.뻰뼡 = false;
                    for (int t = 0; t < iNumberOfLorrenexDevices; t++)
                    {
                        if ((this.aoLorrenexDevices[t].deviceType == 9) || (this.aoLorrenexDevices[t].deviceType == 5))
                        {
                            this.뻰뼡 = true;
                            break;
                        }
                        if (this.aoLorrenexDevices[t].deviceType == 8)
                        {
                            this.뻰뼡 = true;
                            break;
                        }
                    }
                    // 뻰뽞 records whether the 뻰뽃 interface is open. InitializeInterface therefore
                    // runs only on a change from closed to open, and CloseInterface only from open
                    // to closed. Repeated rescans with the same result make neither call. Opening
                    // needs both a matching type and a true 뽘(); if either fails while the
                    // interface is open, it is closed.
                    if (this.뻰뼡 && this.뽘())
                    {
                        if (!this.뻰뽞)
                        {
                            this.뻰뽞 = true;
                            this.뻰뽃.InitializeInterface();
                        }
                    }
                    else if (this.뻰뽞)
                    {
                        this.뻰뽞 = false;
                        this.뻰뽃.CloseInterface();
                    }
                    // These two calls end the device path; neither the zero-device branch nor the
                    // catch makes them.
                    this.뼳뽄.UpdateNameDisplayText();
                    this.뻾();
                }
                else
                {
                    // No device was found. 뼳뻰 is cleared and 뽕 runs, then each integration's first
                    // control is disabled only when its combo box holds no items. A box that still
                    // has items leaves its control as it was, and the other controls of each
                    // integration are not changed here.
                    this.뼳뻰 = false;
                    this.뽕();
                    if (this.뻿뼻.Items.Count == 0)
                    {
                        this.sfbButton1.Enabled = false;
                    }
                    if (this.AppADeviceComboBox.Items.Count == 0)
                    {
                        this.sfhButton1.Enabled = false;
                    }
                    if (this.AppDDeviceComboBox.Items.Count == 0)
                    {
                        this.exchangeLabel.Enabled = false;
                    }
                    if (this.AppEDeviceComboBox.Items.Count == 0)
                    {
                        this.뼋뼰.Enabled = false;
                    }
                    if (this.뻿뼞.Items.Count == 0)
                    {
                        this.뻿뽐.Enabled = false;
                    }
                    if (this.뽄뻾.Items.Count == 0)
                    {
                        this.뼋뼯.Enabled = false;
                    }
                    if (this.뽄뻮.Items.Count == 0)
                    {
                        this.뽄뼇.Enabled = false;
                    }
                    if (this.뽄뽃.Items.Count == 0)
                    {
                        this.뽄뼸.Enabled = false;
                    }
                    if (this.뻿뻤.Items.Count == 0)
                    {
                        this.zoomButton1.Enabled = false;
                    }
                    if (this.뼞뼡.Items.Count == 0)
                    {
                        this.cxcloudButton1.Enabled = false;
                    }
                    if (this.뼋뻡.Items.Count == 0)
                    {
                        this.phubButton1.Enabled = false;
                    }
                    if (this.뻿뻧.Items.Count == 0)
                    {
                        this.뼋뻤.Enabled = false;
                    }
                    if (this.뻵뼠.Items.Count == 0)
                    {
                        this.ringCentralButton1.Enabled = false;
                    }
                    if (this.뻵뼛.Items.Count == 0)
                    {
                        this.뻵뼐.Enabled = false;
                    }
                    if (this.뼞뽎.Items.Count == 0)
                    {
                        this.뼞뼵.Enabled = false;
                    }
                    if (this.뼞뼻.Items.Count == 0)
                    {
                        this.뼞뼋.Enabled = false;
                    }
                    if (this.뼞뼺.Items.Count == 0)
                    {
                        this.뼞뽍.Enabled = false;
                    }
                    if (this.뻿뽞.Items.Count == 0)
                    {
                        this.뻿뼸.Enabled = false;
                    }
                    if (this.뻵뼩.Items.Count == 0)
                    {
                        this.manualButton1.Enabled = false;
                    }
                    if (this.뻵뼏.Items.Count == 0)
                    {
                        this.뻵뽞.Enabled = false;
                    }
                    if (this.뼜뼇.Items.Count == 0)
                    {
                        this.뼜뼊.Enabled = false;
                    }
                    if (this.AppBDeviceComboBox.Items.Count == 0)
                    {
                        this.flowButton1.Enabled = false;
                    }
                    if (this.AppCDeviceComboBox.Items.Count == 0)
                    {
                        this.ivesButton1.Enabled = false;
                    }
                    // Unlike the catch below, this branch keeps 뻿뼩 enabled.
                    this.뻿뼩.Enabled = true;
                    // Clearing 뻰뼡 and closing an open interface resets 뻰뽞, so the next scan that
                    // finds a type 9, 5 or 8 device opens the interface again.
                    this.뻰뼡 = false;
                    if (this.뻰뽞)
                    {
                        this.뻰뽞 = false;
                        this.뻰뽃.CloseInterface();
                    }
                    // The warning shows only when the caller passed true and 뼳뼉.뼆뼧 is false. 뼋
                    // passes false, so its rescans never show it.
                    if (e && !뼳뼉.뼆뼧)
                    {
                        MessageBox.Show(Localization.GetLocalizedString(a.eg.뻵뼠()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the scan or the control updates lands here and disables every
                // entry control without checking combo box items, 뻿뼩 included. 뻰뼡 and 뻰뽞 are not
                // changed, and iNumberOfLorrenexDevices keeps whatever value it held when the
                // throw happened; the next rescan's close call uses that value.
                this.뼳뻰 = false;
                this.뽕();
                this.sfbButton1.Enabled = false;
                this.sfhButton1.Enabled = false;
                this.flowButton1.Enabled = false;
                this.ivesButton1.Enabled = false;
                this.exchangeLabel.Enabled = false;
                this.뼋뼰.Enabled = false;
                this.뻿뽐.Enabled = false;
                this.뼋뼯.Enabled = false;
                this.뽄뼇.Enabled = false;
                this.뽄뼸.Enabled = false;
                this.zoomButton1.Enabled = false;
                this.cxcloudButton1.Enabled = false;
                this.phubButton1.Enabled = false;
                this.뼋뻤.Enabled = false;
                this.ringCentralButton1.Enabled = false;
                this.뻵뼐.Enabled = false;
                this.뼞뼵.Enabled = false;
                this.뼞뼋.Enabled = false;
                this.뼞뽍.Enabled = false;
                this.뻿뼸.Enabled = false;
                this.manualButton1.Enabled = false;
                this.뻵뽞.Enabled = false;
                this.뼜뼊.Enabled = false;
                this.뻿뼩.Enabled = false;
                // Same warning, under the same condition, as in the zero-device branch.
                if (e && !뼳뼉.뼆뼧)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뻵뼠()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // Reached on every path, since both device branches and the catch fall through to this
            // call.
            this.뼾(a.eg.뻵뻷());
        }

        /// <summary>
        /// Initializes through 뼓뻩, caches the count in 뼳뻵 and returns it. No cap is applied, unlike
        /// the three-device cap in the rescan. 뻽 closes only by this cached count, so it does
        /// nothing until this method has found at least one device.
        /// </summary>
        internal int 뽄()
        {
            this.뼳뻵 = this.뼓뻩.InitDeskSignDevices();
            return this.뼳뻵;
        }

        /// <summary>
        /// Closes only when the last 뽄 call found at least one device, and passes that count and e
        /// on. 뼳뻵 is not reset afterwards, so a second call closes with the same count again.
        /// </summary>
        private void 뻽(bool e)
        {
            if (this.뼳뻵 > 0)
            {
                this.뼓뻩.CloseDevices(this.뼳뻵, e);
            }
        }

        /// <summary>
        /// Reads the ID of device index 0 only into e and returns GetDeviceID's result. Any
        /// exception is swallowed and the result stays false, and e then holds whatever value it
        /// had before or was given before the throw. Callers should read e only when the result is
        /// true.
        /// </summary>
        internal bool 뼾(ref ulong e)
        {
            bool flag = false;
            try
            {
                flag = this.뼓뻩.GetDeviceID(0, ref e);
            }
            catch (Exception)
            {
            }
            return flag;
        }

        /// <summary>
        /// Forwards to 뼳뼉.뻾() with no other work.
        /// </summary>
        internal void 뼞()
        {
            this.뼳뼉.뻾();
        }

        /// <summary>
        /// Forwards to 뼳뼉.뻧() with no other work.
        /// </summary>
        internal void 뼬()
        {
            this.뼳뼉.뻧();
        }
    }
}
