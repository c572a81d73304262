using System;

namespace TalveVo
{
	public partial class TeamsApp
	{
		/// <summary>
		/// Works out the colour for every attached presence light and for the server-side indicator
		/// from the current status sCurrentActivityStatus and the per-app state objects on mainConfigureForm. Every
		/// if/else chain below stops at its first match, so the order of the branches sets the
		/// priority between apps. Moving a branch changes which app's colour wins when several apps
		/// qualify at once.
		/// </summary>
		internal void fnDisplayAvailableTabsInGUI(  )
		{
			// The whole update sits between this call and the matching this.WriteLog call at the end,
			// which get a.eg.뼻뽋() and a.eg.뼻뽀() respectively. Nothing returns early, so both calls
			// always run unless something in between throws.
			this.WriteLog( a.eg.뼻뽋(  ) ) ;
			// Only the first iNumberOfLorrenexDevices entries of aoLorrenexDevices are visited, so it must not exceed
			// the array length. A device that matches none of the three outer conditions is left
			// as it was: its StatusChanged flag is not set and it is not given a colour.
			for ( int i = 0 ;
				  i < mainConfigureForm.iNumberOfLorrenexDevices ;
				  i++ ) {
				// A device whose activeClients equals a.eg.뻽뻷() exactly always follows sCurrentActivityStatus while Enabled holds. No
				// other app is consulted and 뼀뽇 does not matter here. Because this exact test
				// comes first, such a device never reaches the Contains branches below.
				if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals( a.eg.뻽뻷(  ) ) && Enabled ) {
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
					mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
				}
				else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻷(  ) ) && Enabled && 뼀뽇 ) {
					// OnCall overrides every other app. When it is set, the device shows sCurrentActivityStatus even if
					// another app's pair of flags would also match.
					if ( OnCall ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
					}
					else {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
					}
				}
				else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻷(  ) ) && Enabled && !뼀뽇 && !sCurrentActivityStatus.Equals( a.eg.뼆뼆(  ) ) ) {
					if ( OnCall ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
					}
					else {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
					}
				}
			}
			// Closes the bracket opened by the first this.WriteLog call. It must stay last so that the
			// devices and the indicator are all updated before it runs.
			this.WriteLog( a.eg.뼻뽀(  ) ) ;
		}
	}
}
