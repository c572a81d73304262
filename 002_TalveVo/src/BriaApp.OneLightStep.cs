/*
 * Picks, for one device in mainConfigureForm.aoLorrenexDevices, which of its methods to call and
 * with which value, and switches form controls on connect and disconnect. UpdateDeviceLight has
 * three outer cases: activeClients equals eg.뻽뻲(); activeClients contains it with 뽇 true; or
 * activeClients contains it with 뽇 false. The two Contains cases walk an ordered chain of
 * integrations, where an eg entry plus two settings flags select a method and a value, and fall
 * back to the 뼔 call when nothing matches. The field 뼶 is shared across the file: OnConnected sets
 * it true, OnDisconnected sets it false, and every outer case of UpdateDeviceLight needs it true.
 * While 뼶 is false, as after OnDisconnected, UpdateDeviceLight leaves every device as it is.
 */
using System;
using System.Windows.Forms;
using PureCloudPlatform.Client.V2.Model;
using System.Timers;
using CiscoJabberClientLib;
using a;

namespace TalveVo
{
    public partial class BriaApp
    {
        /// <summary>
        /// Sets the light of the device at index e in mainConfigureForm.aoLorrenexDevices. Each
        /// branch that acts sets StatusChanged to true before the device call that changes the light, and
        /// always in that order. A negative index exits before the list is touched; an index at or
        /// past the end of the list is not checked here.
        /// </summary>
        internal void UpdateDeviceLight (int e) 
        {


            // Only negative values are rejected here, so zero reaches the list as its first
            // element.
            if (e < 0)
            {
                return;
            }

            // Every device access below uses ei, which nothing changes after this line. 뼶 is part
            // of all three outer conditions, so while it is false no branch runs, and
            // StatusChanged and the light are both left as they were. activeClients must not be
            // null here, because Equals is called on it before any other test.
            int ei = e;

            // An exact match of activeClients with eg.뻽뻲() while 뼶 is true takes precedence over every
            // Contains test below, and always shows 뼔 with no per-device colour lookup.
            if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Equals(eg.뻽뻲()) && 뼶)
            {
                

                // StatusChanged is set to true before the light call here, as in every branch below.
                mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                // Neither 뽇 nor 뻮 is read on this path, so an exact match shows 뼔 whatever those
                // two flags hold.
                mainConfigureForm.aoLorrenexDevices[ei].뼤(뼔);
            }
            else if ((mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻲()) && 뼶 && 뽇)) {


                

                // 뻮 is tested before any integration. While it is true, no integration flag or
                // value below is read for this device, even when one of its entries would match.
                if (뻮)
                {

                    

                    // Same two steps as the exact-match branch: StatusChanged first, then 뼤 with 뼔.
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뼤(뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {

                    // Each branch below needs activeClients to contain its eg entry and both flags of the
                    // matching settings group to be true. The first match wins, so moving a branch
                    // changes which colour a device that matches several entries gets.
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // Worked case: activeClients contains eg.뻽뻲() and eg.뻽뼔(); 뼶 and 뽇 are true
                    // and 뻮 is false; skypeApp.sfbActive and AlarmOn are both true. Then 뻧
                    // receives skypeApp.뼬뽛 and no later branch is tested. If AlarmOn is false, the
                    // chain moves on and, if nothing else matches, ends in the fallback with 뼔.
                    mainConfigureForm.aoLorrenexDevices[ei].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // Each branch passes the value held by the same settings object whose flags it
                    // tested, here skypeApphome.뽒뼚, to a device method used only for that entry.
                    // The eg entry, its two flags, the device method and the value belong
                    // together, so all four must change together when a branch is edited.
                    mainConfigureForm.aoLorrenexDevices[ei].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // The && tests run left to right and stop at the first false one. eg.뻽뼢() and
                    // Contains are evaluated before either broadviewApp flag, so a device without
                    // that entry never reads those flags.
                    mainConfigureForm.aoLorrenexDevices[ei].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // Contains is called again for every branch that is tested. A device that
                    // matches no entry runs every test in the chain before it reaches the
                    // fallback.
                    mainConfigureForm.aoLorrenexDevices[ei].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                } 
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // For exchangeApp only 뼥뼑 with 뼤뽗 is accepted on this path. The 뼤뽠 pairing
                    // exists only in the chain used when 뽇 is false.
                    mainConfigureForm.aoLorrenexDevices[ei].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // Here the second broadsoft flag is broadsoftPBX. cloudConnet is tested only
                    // in the second round of the 뽇-false chain, so with 뽇 true a device whose only
                    // matching flag is cloudConnet ends in the fallback.
                    mainConfigureForm.aoLorrenexDevices[ei].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // ivesApp needs isEnabled together with 뽓뻢 here. With 뽓뻢 false, the search
                    // goes on to the jabber entry and the rest of the chain.
                    mainConfigureForm.aoLorrenexDevices[ei].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // Both ciscoJabberCommApp flags are read only after Contains has matched
                    // eg.뻽뼅().
                    mainConfigureForm.aoLorrenexDevices[ei].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // Worked case: activeClients holds both eg.뻽뽖() and eg.뻽뻷(),
                    // zoomApp.isMonitoring and IsPriority are true, and teamsApp.Enabled and
                    // OnCall are true. Zoom is tested earlier, so 뼜 gets zoomApp.뽂뻬 and the teams
                    // branch is never reached.
                    mainConfigureForm.aoLorrenexDevices[ei].뼜(mainConfigureForm.zoomApp.뽂뻬);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // cxcloudApp needs bsPresenceIntegration and inMeeting both true.
                    // confluenceSetup plays no part on this path.
                    mainConfigureForm.aoLorrenexDevices[ei].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // phubApp needs isEnabled and hasPriority. Its isOnCall flag is read only in
                    // the 뽇-false chain.
                    mainConfigureForm.aoLorrenexDevices[ei].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // teamsApp needs Enabled and OnCall here. Its 뼀뽇 flag counts only in the
                    // second round of the 뽇-false chain.
                    mainConfigureForm.aoLorrenexDevices[ei].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // teamsServerApp needs teamsConnected and teamsOverride. teamsPrimary alone
                    // does not select this branch when 뽇 is true.
                    mainConfigureForm.aoLorrenexDevices[ei].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                    
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // pureConnectApp needs bPureConnectConnected and 뻡뽏. The alternate flag 뻡뼸 is
                    // tested only when 뽇 is false.
                    mainConfigureForm.aoLorrenexDevices[ei].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // slackApp needs isLoggedIn and hasPriority. isPrimary is not consulted on
                    // this path.
                    mainConfigureForm.aoLorrenexDevices[ei].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // Both webexteamsApp flags, 뽕뼢 and 뽂뽕, must be true. 뽂뻻 is checked only in the
                    // 뽇-false chain.
                    mainConfigureForm.aoLorrenexDevices[ei].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // 뼳뼡 is reached through mainConfigureForm like the other settings objects, and
                    // both of its flags are read only after its eg entry matches.
                    mainConfigureForm.aoLorrenexDevices[ei].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // ciscoFinesseApp needs isFinesseEnabled and hasPriority. isFinesseActive
                    // counts only when 뽇 is false.
                    mainConfigureForm.aoLorrenexDevices[ei].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // flowApp needs isEnabled and hasPriority. isBusy is consulted only in the
                    // other chain.
                    mainConfigureForm.aoLorrenexDevices[ei].뻡(mainConfigureForm.flowApp.뻾뼟);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // genesysApp needs bGenesysLoggedIn and bAutomatedPresence.
                    // bGenesysSettingsChanged is tested only in the second round of the 뽇-false
                    // chain.
                    mainConfigureForm.aoLorrenexDevices[ei].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // genesysPremiumApp needs isEnabled and hasActiveCall. This is the last
                    // integration on this path, and callOnlyMode is not tested here.
                    mainConfigureForm.aoLorrenexDevices[ei].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }

                else
                {
                    
                    // Reached when 뻮 is false and no entry-plus-flags test matched. That includes
                    // a device whose activeClients holds only eg.뻽뻲() and no other tested entry.
                    // The result is the same 뼔 call as in the exact-match branch.
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뼤(뼔);
                }
            }
            else if ((mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻲()) && 뼶 && !뽇 && !뼔.Equals(eg.뼆뼆())))
            {

                // This branch runs only while 뽇 is false and 뼔 does not equal eg.뼆뼆(); when 뼔
                // equals eg.뼆뼆() and 뽇 is false, no branch applies and neither StatusChanged nor the light
                // changes. As in the branch above, 뻮 being true shows 뼔 directly.
                if (뻮)
                {

                    // 뻮 overrides every integration on this path too. Since this outer condition
                    // already checked 뼔 against eg.뼆뼆(), the value shown here is never equal to
                    // it.
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뼤(뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    // The first round of tests, from here down to genesysPremiumApp, has the same
                    // entries, flags and order as the 뽇-true chain. For the same settings, both
                    // paths pick the same call until this round is exhausted.
                    mainConfigureForm.aoLorrenexDevices[ei].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    // ringCentralApp needs 뼞뼔 with 뼬뽂 in this first round. With 뼬뽂 false, the same
                    // entry can still match later through 뼬뼦.
                    mainConfigureForm.aoLorrenexDevices[ei].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                } 
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    // Zoom sits ahead of the teams, slack and genesys entries here as well, so
                    // their relative order in both chains decides the winner when a device lists
                    // several of them.
                    mainConfigureForm.aoLorrenexDevices[ei].뼜(mainConfigureForm.zoomApp.뽂뻬);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // teamsApp needs Enabled and OnCall in this first round. With OnCall false and
                    // 뼀뽇 true, the device reaches the teams test in the second round instead,
                    // unless an entry between the two matches first.
                    mainConfigureForm.aoLorrenexDevices[ei].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                    
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    // The first round finishes at the genesysPremiumApp branch below. Every entry
                    // it tests is tested again in the second round, each with a different second
                    // flag.
                    mainConfigureForm.aoLorrenexDevices[ei].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뻡(mainConfigureForm.flowApp.뻾뼟);
                } 

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[ei].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {

                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    // When this test fails, the second round begins, still in the same if/else
                    // chain, so a first-round match anywhere above always beats any second-round
                    // match.
                    mainConfigureForm.aoLorrenexDevices[ei].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }

                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // From here on, the second flag of each group differs from the one tested
                    // earlier (platformStatusState here instead of AlarmOn). Such a check is reached only when the
                    // earlier check for the same eg entry failed, for example when the first flag
                    // is true but its earlier partner is false.
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // Worked case: skypeApphome.m_bEnabled is true, hasPriority is false and
                    // inConference is true. The first-round skypeApphome test fails on
                    // hasPriority, and if no test in between matches, this one sends
                    // skypeApphome.뽒뼚 to 뼽. With 뽇 true, the same flags would end in the fallback
                    // with 뼔, because that path has no inConference test.
                    mainConfigureForm.aoLorrenexDevices[ei].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // broadsoftApp matches here on 뼅 with cloudConnet, which accepts a device that
                    // failed the earlier broadsoftPBX pairing.
                    mainConfigureForm.aoLorrenexDevices[ei].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // zoomApp matches here on isMonitoring with zoomActive, so IsPriority being
                    // false no longer keeps the zoom value off the device.
                    mainConfigureForm.aoLorrenexDevices[ei].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // teamsServerApp matches here on teamsConnected with teamsPrimary, tested only
                    // after the teamsOverride pairing has failed.
                    mainConfigureForm.aoLorrenexDevices[ei].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // slackApp matches here on isLoggedIn with isPrimary, after the hasPriority
                    // pairing has failed.
                    mainConfigureForm.aoLorrenexDevices[ei].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // ciscoFinesseApp matches here on isFinesseEnabled with isFinesseActive, after
                    // the hasPriority pairing has failed.
                    mainConfigureForm.aoLorrenexDevices[ei].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[ei].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // genesysApp matches here on bGenesysLoggedIn with bGenesysSettingsChanged,
                    // after the bAutomatedPresence pairing has failed.
                    mainConfigureForm.aoLorrenexDevices[ei].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[ei].activeClients.Contains(eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;
                    // This is the last test of the second round. callOnlyMode replaces
                    // hasActiveCall as the second genesysPremiumApp flag.
                    mainConfigureForm.aoLorrenexDevices[ei].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }

                else
                {
                    
                    // Fallback for this branch as well: StatusChanged is set to true and 뼔 is shown.
                    mainConfigureForm.aoLorrenexDevices[ei].StatusChanged = true;

                    // On this path 뼔 is already known to differ from eg.뼆뼆(), so this fallback
                    // never passes that value.
                    mainConfigureForm.aoLorrenexDevices[ei].뼤(뼔);
                }
            }
        }

        /// <summary>
        /// 뼶 is set before anything else, so 뼾(), 뻧() and 뻡() all run with it already true. From
        /// this point, UpdateDeviceLight can act on devices again.
        /// </summary>
        internal void OnConnected ()
        {
            뼶 = true;

            // 뼾() runs only while 뼴 is false. Nothing in this method sets 뼴, so a repeated call
            // while 뼴 stays false runs 뼾() again.
            if (!뼴)
            {
                뼾();
            }

            // Controls are enabled only when iNumberOfLorrenexDevices is above zero. With zero, or with a negative
            // value, 뼶 is still true but every control stays as it was.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // These controls are enabled only inside this guard. With no devices they keep
                // whatever state OnDisconnected or startup left them in.
                mainConfigureForm.뻵뼐.Enabled = true;
                mainConfigureForm.뻵뼛.Enabled = true;
                mainConfigureForm.뻵뼊.Enabled = true;
                뼢.Enabled = true;
                // 뼑 depends on mainConfigureForm.뼓뼟 as well as on the device count. With that flag
                // false, 뼑 keeps its previous state while the other controls become enabled.
                if (mainConfigureForm.뼓뼟)
                {
                    뼑.Enabled = true;
                }
                mainConfigureForm.뻵뽀.Enabled = true;
                mainConfigureForm.뻵뽋.Enabled = true;

                // 뻧() and 뻡() run after the controls are enabled, and only when iNumberOfLorrenexDevices is above zero.
                뻧();
                뻡();
               
            }
        }

        /// <summary>
        /// Runs when the softphone disconnects. The controls are disabled with no iNumberOfLorrenexDevices check, so this
        /// works whatever the device count is.
        /// </summary>
        internal void OnDisconnected()
        {

            // These controls are disabled without checking mainConfigureForm.뼓뼟, so 뼑 ends up
            // disabled even if OnConnected skipped enabling it.
            mainConfigureForm.뻵뼛.Enabled = false;
            mainConfigureForm.뻵뼊.Enabled = false;
            뼢.Enabled = false;
            뼑.Enabled = false;
            mainConfigureForm.뻵뽀.Enabled = false;
            mainConfigureForm.뻵뽋.Enabled = false;

            // 뼶 turns false only after the controls are disabled and before 뻧() runs. From then
            // on, every outer test in UpdateDeviceLight fails until OnConnected sets 뼶 again.
            뼶 = false;
            // Only 뻧() is called here, and it sees 뼶 as false. OnConnected calls both 뻧() and 뻡(),
            // and only when the device count is above zero.
            뻧();

        }
    }    
}
