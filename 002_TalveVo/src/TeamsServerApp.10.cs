using System;
using System.Windows.Forms;
using System.Linq;
using System.Management;
using System.Media;
using Microsoft.Win32;

namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Pushes the current presence to the one selected device. For a device whose type matches
        /// a configured entry, it uses that entry's colour; otherwise it uses the presence value in
        /// 뼭뻲. The steps run between the two calls to 뼾, which bracket the whole update.
        /// </summary>
        internal void ApplyPresenceToDevice() {
            // This runs before any check, including the early return below. So a call with no
            // device selected still makes this call, but not the closing one at the end.
            this.뼾(a.eg.뽗뽏());
            // A negative index means no device is selected. Nothing is written, and the closing
            // call to 뼾 at the end is skipped as well.
            if (뼭뽒 < 0) {
                return;
            } 
            // The index is copied once. Every branch below then addresses the same entry in
            // aoLorrenexDevices, even if 뼭뽒 changes while this runs. A non-negative value past the
            // end of the list is not checked here, so indexing would throw.
            int e = 뼭뽒; 
            // This branch uses Equals, so it only matches when 뼓뻡 is exactly this value. The two
            // branches below use Contains, so they match any 뼓뻡 that includes it. Because the
            // exact match is tested first, a device whose 뼓뻡 is exactly this value always takes
            // the plain presence colour, whatever the other flags say.
            if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Equals(a.eg.뻽뻱()) && 뼭뻾){ 
                mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true;
                mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
			} else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻱()) && 뼭뻾 && 뼭뽜) {
				// When 뼭뽠 is set, the per-type table is skipped entirely and the presence colour
				// in 뼭뻲 wins.
				if(뼭뽠) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.뼳뼒.뼔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				}  
				else {
				    // This is the fallback. No type matched, or the matching type's flags were
				    // off, so the device shows the plain presence value, the same as the 뼭뽠 case.
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
				} 
			} else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻱()) && 뼭뻾 && !뼭뽜 && !뼭뻲.Equals(a.eg.뼆뼆())) {
				// As in the branch above, 뼭뽠 takes priority over every per-type colour.
				if(뼭뽠) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.뼳뼒.뼔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.뼳뽚.뼆뼞);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.뼳뼒.뼔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚) {
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				}  
				else {
				    // This is the same fallback as above. Both sets of flags failed for every
				    // type, so the plain presence value is used.
				    mainConfigureForm.aoLorrenexDevices[e].뼓뽘 = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
				} 
			} 
			// This is the closing call that pairs with the one at the top. It runs after any
			// branch, or after none, but never after the early return.
			this.뼾(a.eg.뽗뼸());
		}
    }
}
