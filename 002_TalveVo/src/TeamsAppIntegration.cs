using System;

namespace TalveVo
{
	public partial class TeamsApp
	{
		/// <summary>
		/// Works out the colour for every attached presence light and for the server-side indicator
		/// from the current status 뼀뼷 and the per-app state objects on mainConfigureForm. Every
		/// if/else chain below stops at its first match, so the order of the branches sets the
		/// priority between apps. Moving a branch changes which app's colour wins when several apps
		/// qualify at once.
		/// </summary>
		internal void 뻡(  )
		{
			// The whole update sits between this call and the matching this.뼾 call at the end,
			// which get a.eg.뼻뽋() and a.eg.뼻뽀() respectively. Nothing returns early, so both calls
			// always run unless something in between throws.
			this.뼾( a.eg.뼻뽋(  ) ) ;
			// Only the first 뼳뼳 entries of aoLorrenexDevices are visited, so 뼳뼳 must not exceed
			// the array length. A device that matches none of the three outer conditions is left
			// as it was: its 뼓뽘 flag is not set and it is not given a colour.
			for ( int i = 0 ;
				  i < mainConfigureForm.뼳뼳 ;
				  i++ ) {
				// A device whose 뼓뻡 equals a.eg.뻽뻷() exactly always follows 뼀뼷 while 뼀뻢 holds. No
				// other app is consulted and 뼀뽇 does not matter here. Because this exact test
				// comes first, such a device never reaches the Contains branches below.
				if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals( a.eg.뻽뻷(  ) ) && 뼀뻢 ) {
					mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
					mainConfigureForm.aoLorrenexDevices[i].뻽( 뼀뼷 ) ;
				}
				else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻷(  ) ) && 뼀뻢 && 뼀뽇 ) {
					// 뼀뽌 overrides every other app. When it is set, the device shows 뼀뼷 even if
					// another app's pair of flags would also match.
					if ( 뼀뽌 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻽( 뼀뼷 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼔(  ) ) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻧( mainConfigureForm.뼳뽂.뼬뽛 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽖(  ) ) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼜( mainConfigureForm.뼳뼨.뽂뻬 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽅(  ) ) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼋( mainConfigureForm.뼳뽚.뼆뼞 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼯(  ) ) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻾( mainConfigureForm.뼳뽞.뽒뽅 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽉(  ) ) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽓( mainConfigureForm.뼳뼼.뽂뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻱(  ) ) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼆( mainConfigureForm.뼳뼪.뼭뻲 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼃(  ) ) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻿( mainConfigureForm.뼳뻥.뻡뽔 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼠(  ) ) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽄( mainConfigureForm.뼳뼌.뻾뼆 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼅(  ) ) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼙( mainConfigureForm.뼳뻻.뼥뼬 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼄(  ) ) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼥( mainConfigureForm.뼳뼖.뼽뼟 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼎(  ) ) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻡( mainConfigureForm.뼳뼩.뻾뼟 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻮(  ) ) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼽( mainConfigureForm.뼳뼦.뽒뼚 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼑(  ) ) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼍( mainConfigureForm.뼳뼻.뼬뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽇(  ) ) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽘( mainConfigureForm.뼳뽗.뼤뼦 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼴(  ) ) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼞( mainConfigureForm.뼳뽁.뻽뽚 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽛(  ) ) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽐( mainConfigureForm.뼳뻹.뽓뼉 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻲(  ) ) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼤( mainConfigureForm.뼳뼒.뼔 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽝(  ) ) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻶( mainConfigureForm.뼳뼡.뽕뽋 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼢(  ) ) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼓( mainConfigureForm.뼳뼈.뻽뻣 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뼆뼾(  ) ) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻰( mainConfigureForm.뼳뼸.뼙뼜 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뼆뻽(  ) ) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻵( mainConfigureForm.뼳뼚.뻶뽁 ) ;
					}
					else {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻽( 뼀뼷 ) ;
					}
				}
				else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻷(  ) ) && 뼀뻢 && !뼀뽇 && !뼀뼷.Equals( a.eg.뼆뼆(  ) ) ) {
					if ( 뼀뽌 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻽( 뼀뼷 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼔(  ) ) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻧( mainConfigureForm.뼳뽂.뼬뽛 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽖(  ) ) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼜( mainConfigureForm.뼳뼨.뽂뻬 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽅(  ) ) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼋( mainConfigureForm.뼳뽚.뼆뼞 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼯(  ) ) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻾( mainConfigureForm.뼳뽞.뽒뽅 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽉(  ) ) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽓( mainConfigureForm.뼳뼼.뽂뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻱(  ) ) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼆( mainConfigureForm.뼳뼪.뼭뻲 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼃(  ) ) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻿( mainConfigureForm.뼳뻥.뻡뽔 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼠(  ) ) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽄( mainConfigureForm.뼳뼌.뻾뼆 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼅(  ) ) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼙( mainConfigureForm.뼳뻻.뼥뼬 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼄(  ) ) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼥( mainConfigureForm.뼳뼖.뼽뼟 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼎(  ) ) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻡( mainConfigureForm.뼳뼩.뻾뼟 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻮(  ) ) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼽( mainConfigureForm.뼳뼦.뽒뼚 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼑(  ) ) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼍( mainConfigureForm.뼳뼻.뼬뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽇(  ) ) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽘( mainConfigureForm.뼳뽗.뼤뼦 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼴(  ) ) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼞( mainConfigureForm.뼳뽁.뻽뽚 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽛(  ) ) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽐( mainConfigureForm.뼳뻹.뽓뼉 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻲(  ) ) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼤( mainConfigureForm.뼳뼒.뼔 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽝(  ) ) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻶( mainConfigureForm.뼳뼡.뽕뽋 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼢(  ) ) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼓( mainConfigureForm.뼳뼈.뻽뻣 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뼆뼾(  ) ) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻰( mainConfigureForm.뼳뼸.뼙뼜 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뼆뻽(  ) ) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻵( mainConfigureForm.뼳뼚.뻶뽁 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼔(  ) ) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻧( mainConfigureForm.뼳뽂.뼬뽛 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽖(  ) ) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼜( mainConfigureForm.뼳뼨.뽂뻬 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽅(  ) ) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼋( mainConfigureForm.뼳뽚.뼆뼞 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼯(  ) ) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻾( mainConfigureForm.뼳뽞.뽒뽅 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽉(  ) ) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽓( mainConfigureForm.뼳뼼.뽂뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻱(  ) ) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼆( mainConfigureForm.뼳뼪.뼭뻲 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼃(  ) ) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻿( mainConfigureForm.뼳뻥.뻡뽔 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼠(  ) ) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽄( mainConfigureForm.뼳뼌.뻾뼆 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼅(  ) ) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼙( mainConfigureForm.뼳뻻.뼥뼬 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼄(  ) ) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼥( mainConfigureForm.뼳뼖.뼽뼟 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼎(  ) ) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻡( mainConfigureForm.뼳뼩.뻾뼟 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻮(  ) ) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼽( mainConfigureForm.뼳뼦.뽒뼚 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼑(  ) ) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼍( mainConfigureForm.뼳뼻.뼬뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽇(  ) ) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽘( mainConfigureForm.뼳뽗.뼤뼦 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼴(  ) ) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼞( mainConfigureForm.뼳뽁.뻽뽚 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽛(  ) ) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뽐( mainConfigureForm.뼳뻹.뽓뼉 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뻲(  ) ) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼤( mainConfigureForm.뼳뼒.뼔 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뽝(  ) ) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻶( mainConfigureForm.뼳뼡.뽕뽋 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뻽뼢(  ) ) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뼓( mainConfigureForm.뼳뼈.뻽뻣 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뼆뼾(  ) ) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻰( mainConfigureForm.뼳뼸.뼙뼜 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains( a.eg.뼆뻽(  ) ) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚 ) {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻵( mainConfigureForm.뼳뼚.뻶뽁 ) ;
					}
					else {
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true ;
						mainConfigureForm.aoLorrenexDevices[i].뻽( 뼀뼷 ) ;
					}
				}
			}
			// The indicator 뼳뼉.뼆뼰 uses the same outer conditions as the Contains branches.
			// However, its app priority order differs from the device chains, so an indicator and
			// a light can show different apps' colours when several apps qualify. The indicator
			// also has no key filter, so any qualifying app can set it.
			if ( 뼀뻢 && 뼀뽇 ) {
				// 뼀뽌 wins first here too, keeping the indicator in step with the devices.
				if ( 뼀뽌 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = 뼀뼷 ;
				}
				else if ( mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛 ;
				}
				else if ( mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚 ;
				}
				else if ( mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣 ;
				}
				else if ( mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭 ;
				}
				else if ( mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦 ;
				}
				else if ( mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚 ;
				}
				else if ( mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉 ;
				}
				else if ( mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬 ;
				}
				else if ( mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬 ;
				}
				else if ( mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞 ;
				}
				else if ( mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆 ;
				}
				else if ( mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔 ;
				}
				else if ( mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅 ;
				}
				else if ( mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭 ;
				}
				else if ( mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲 ;
				}
				else if ( mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔 ;
				}
				else if ( mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋 ;
				}
				else if ( mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟 ;
				}
				else if ( mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟 ;
				}
				else if ( mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜 ;
				}
				else if ( mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁 ;
				}
				else {
					mainConfigureForm.뼳뼉.뼆뼰 = 뼀뼷 ;
				}
			}
			else if ( 뼀뻢 && !뼀뽇 && !뼀뼷.Equals( a.eg.뼆뼆(  ) ) ) {
				if ( 뼀뽌 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = 뼀뼷 ;
				}
				else if ( mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛 ;
				}
				else if ( mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚 ;
				}
				else if ( mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣 ;
				}
				else if ( mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭 ;
				}
				else if ( mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦 ;
				}
				else if ( mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚 ;
				}
				else if ( mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉 ;
				}
				else if ( mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬 ;
				}
				else if ( mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬 ;
				}
				else if ( mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞 ;
				}
				else if ( mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆 ;
				}
				else if ( mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔 ;
				}
				else if ( mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅 ;
				}
				else if ( mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭 ;
				}
				else if ( mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲 ;
				}
				else if ( mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔 ;
				}
				else if ( mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋 ;
				}
				else if ( mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟 ;
				}
				else if ( mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟 ;
				}
				else if ( mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜 ;
				}
				else if ( mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁 ;
				}
				else if ( mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛 ;
				}
				else if ( mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚 ;
				}
				else if ( mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼈.뻽뻣 ;
				}
				else if ( mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭 ;
				}
				else if ( mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦 ;
				}
				else if ( mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚 ;
				}
				else if ( mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉 ;
				}
				else if ( mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬 ;
				}
				else if ( mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬 ;
				}
				else if ( mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞 ;
				}
				else if ( mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆 ;
				}
				else if ( mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔 ;
				}
				else if ( mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅 ;
				}
				else if ( mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭 ;
				}
				else if ( mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲 ;
				}
				else if ( mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔 ;
				}
				else if ( mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋 ;
				}
				else if ( mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟 ;
				}
				else if ( mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟 ;
				}
				else if ( mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜 ;
				}
				else if ( mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚 ) {
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁 ;
				}
				else {
					mainConfigureForm.뼳뼉.뼆뼰 = 뼀뼷 ;
				}
			}
			// 뼆() runs only when 뼆뼧 is set. It is called after 뼆뼰 has been assigned, so it sees
			// the value chosen in this call.
			if ( mainConfigureForm.뼳뼉.뼆뼧 ) {
				mainConfigureForm.뼳뼉.뼆(  ) ;
			}
			// Closes the bracket opened by the first this.뼾 call. It must stay last so that the
			// devices and the indicator are all updated before it runs.
			this.뼾( a.eg.뼻뽀(  ) ) ;
		}
	}
}
