/*
 * Works out which presence value one configured device should show, choosing between the value
 * held in 뻽뽚 and the state reported by one of the linked application objects on mainConfigureForm.
 * CheckStateFromBroadSoft reads the device slot chosen by 뻽뻾 and tests its sBaseStateName against
 * values from a.eg. It then walks a fixed priority chain of application objects and takes the
 * first one whose value appears in sBaseStateName and whose bIsUp and status flags are true. The
 * members 뼅, cloudConnet and broadsoftPBX decide which branch runs. With cloudConnet true, only
 * matches on bIsStateOk count; with cloudConnet false, a second pass also accepts matches on
 * bIsCallStateOk. Every branch that writes a state sets bProcessedPresence on the device first,
 * and the method returns no value.
 */
namespace TalveVo {
	using System;
	using System.Xml.XPath;
	using System.Web;
	using System.Net.Http;
	using System.Net.Http.Headers;
	using System.Management;
	using System.Security;
	using System.IO.Pipes;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;


	public partial class BroadsoftApp {

		/// <summary>
		/// Picks the presence state for the device at index 뻽뻾 in
		/// mainConfigureForm.aoLorrenexDevices. A device is updated only when its sBaseStateName
		/// refers to a.eg.GetSnomIPTio() and 뼅 is true. Otherwise it is left untouched, including
		/// its bProcessedPresence flag.
		/// </summary>
		internal void CheckStateFromBroadSoft() {
			// A negative 뻽뻾 skips the whole method, so nothing is set. Any value of 0 or more must
			// be a valid index into aoLorrenexDevices, because it is used below with no further
			// bounds check.
			if (뻽뻾 >= 0) {
				// Every access below goes through this local copy. All reads and writes in one
				// call therefore target the same slot of aoLorrenexDevices, even if 뻽뻾 is
				// reassigned while the call is running.
				int iConfigureFormIdx = 뻽뻾;	
				// The exact-equality test must stay ahead of the Contains tests below. An exact
				// match would also satisfy Contains, and this branch applies 뻽뽚 straight away,
				// with no cloudConnet or broadsoftPBX condition and no fallback to the other apps. If sBaseStateName
				// is null, this comparison is false, but the Contains calls below would throw.
				if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName == a.eg.GetSnomIPTio() && 뼅){
					// With an exact match, the flag and 뻽뽚 are applied whatever cloudConnet holds
					// and whether or not 뻽뽚 equals a.eg.GetDefaultState(). For example, take
					// cloudConnet false and 뻽뽚 equal to the default. A base name equal to the
					// a.eg.GetSnomIPTio() value is still updated here. A base name that only
					// contains that value matches none of the three branches and is left alone.
					mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
					// SetState receives 뻽뽚 as it is. No linked application object is read in this
					// branch, so their bIsUp and status flags have no effect on an exact match.
					mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetState(뻽뽚);
					return;
				}
				else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetSnomIPTio()) && 뼅 && cloudConnet) {
					// When broadsoftPBX is true, 뻽뽚 wins outright and the linked apps are not consulted.
					if (broadsoftPBX) {
						mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
						// Here cloudConnet and 뼅 are both true. Unlike the later branch, no test
						// against a.eg.GetDefaultState() was made, so 뻽뽚 is written even when it
						// equals the default state.
						mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetState(뻽뽚);
						return;
					}
					else {
						// From here the linked applications are tried in a fixed order, and the
						// first test that passes wins; later entries are not evaluated. Each test
						// needs two things: the application's value from a.eg must appear in
						// sBaseStateName (string.Contains, which is ordinal and case-sensitive),
						// and both bIsUp and bIsStateOk must be true on its object. bIsCallStateOk
						// is not looked at in this branch. Example: a base name holding both the
						// GetWebEx() and GetTeams() values, with objWebEx up and status ok, takes
						// the WebEx state even if objTeams is also ready.
						if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetWebEx()) && mainConfigureForm.objWebEx.bIsUp && mainConfigureForm.objWebEx.bIsStateOk) {
							// bProcessedPresence is set before the setter runs, here and in every
							// other matching branch. The flag is therefore already true by the
							// time the device's state is written.
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							// The value written is the application object's own state string,
							// passed through the setter for that application rather than SetState.
							// Once an application wins, 뻽뽚 plays no part.
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetWebexState(mainConfigureForm.objWebEx.sWebExState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetCiscoJabber()) && mainConfigureForm.objCiscoJabber.bIsUp && mainConfigureForm.objCiscoJabber.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetCiscoJabberState(mainConfigureForm.objCiscoJabber.sCiscoJabberState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetSkype()) && mainConfigureForm.objSkype.bIsUp && mainConfigureForm.objSkype.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetSkypeState(mainConfigureForm.objSkype.sSkypeState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetGenesys()) && mainConfigureForm.objGenesys.bIsUp && mainConfigureForm.objGenesys.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetGenesysState(mainConfigureForm.objGenesys.sGenesysState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetLyncPresence()) && mainConfigureForm.objLyncPresence.bIsUp && mainConfigureForm.objLyncPresence.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetLyncPresenceState(mainConfigureForm.objLyncPresence.sLyncPresenceState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetPureCloud()) && mainConfigureForm.objPureCloud.bIsUp && mainConfigureForm.objPureCloud.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetPureCloudState(mainConfigureForm.objPureCloud.sPureCloudState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetTeams()) && mainConfigureForm.objTeams.bIsUp && mainConfigureForm.objTeams.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetTeamsState(mainConfigureForm.objTeams.sTeamsState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetZoom()) && mainConfigureForm.objZoom.bIsUp && mainConfigureForm.objZoom.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetZoomState(mainConfigureForm.objZoom.sZoomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetBriaSoftphone()) && mainConfigureForm.objBriaSoftphone.bIsUp && mainConfigureForm.objBriaSoftphone.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetBriaSoftphoneState(mainConfigureForm.objBriaSoftphone.sBriaSoftphoneState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetCustomState()) && mainConfigureForm.objCustomState.bIsUp && mainConfigureForm.objCustomState.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetCustomState(mainConfigureForm.objCustomState.sCustomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetRingCentral()) && mainConfigureForm.objRingCentral.bIsUp && mainConfigureForm.objRingCentral.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetRingCentralState(mainConfigureForm.objRingCentral.sRingCentralState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormSkypeStatus()) && mainConfigureForm.objFreeFormSkype.bIsUp && mainConfigureForm.objFreeFormSkype.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormSkypeState(mainConfigureForm.objFreeFormSkype.sFreeFormSkypeState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormCiscoJabberStatus()) && mainConfigureForm.objFreeFormCiscoJabber.bIsUp && mainConfigureForm.objFreeFormCiscoJabber.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormCiscoJabberState(mainConfigureForm.objFreeFormCiscoJabber.sFreeFormCiscoJabberState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormWebExStatus()) && mainConfigureForm.objFreeFormWebEx.bIsUp && mainConfigureForm.objFreeFormWebEx.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormWebExState(mainConfigureForm.objFreeFormWebEx.sFreeFormWebExState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormLyncStatus()) && mainConfigureForm.objFreeFormLync.bIsUp && mainConfigureForm.objFreeFormLync.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormLyncState(mainConfigureForm.objFreeFormLync.sFreeFormLyncState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormPureCloudStatus()) && mainConfigureForm.objFreeFormPureCloud.bIsUp && mainConfigureForm.objFreeFormPureCloud.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormPureCloudState(mainConfigureForm.objFreeFormPureCloud.sFreeFormPureCloudState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormTeamsStatus()) && mainConfigureForm.objFreeFormTeams.bIsUp && mainConfigureForm.objFreeFormTeams.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormTeamsState(mainConfigureForm.objFreeFormTeams.sFreeFormTeamsState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormZoomStatus()) && mainConfigureForm.objFreeFormZoom.bIsUp && mainConfigureForm.objFreeFormZoom.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormZoomState(mainConfigureForm.objFreeFormZoom.sFreeFormZoomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormBriaSoftphoneStatus()) && mainConfigureForm.objFreeFormBriaSoftphone.bIsUp && mainConfigureForm.objFreeFormBriaSoftphone.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormBriaSoftphoneState(mainConfigureForm.objFreeFormBriaSoftphone.sFreeFormBriaSoftphoneState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormCustomStateStatus()) && mainConfigureForm.objFreeFormCustomState.bIsUp && mainConfigureForm.objFreeFormCustomState.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormCustomState(mainConfigureForm.objFreeFormCustomState.sFreeFormCustomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormRingCentralStatus()) && mainConfigureForm.objFreeFormRingCentral.bIsUp && mainConfigureForm.objFreeFormRingCentral.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormRingCentralState(mainConfigureForm.objFreeFormRingCentral.sFreeFormRingCentralState);
						}
						else {
							// This fallback runs when no application value appears in the base
							// name, or none of those that appear belongs to an object that is both
							// up and status ok. The device is still flagged and takes 뻽뽚. Within
							// the cloudConnet branch, every path past the outer condition
							// therefore writes some state.
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetState(뻽뽚);
						}
						return;
					}
				}
				else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetSnomIPTio()) && 뼅 && !cloudConnet && !뻽뽚.Equals(a.eg.GetDefaultState())) {
					// This branch is reached only when cloudConnet is false and 뻽뽚 differs from
					// a.eg.GetDefaultState(). If cloudConnet is false and 뻽뽚 equals the default state, no
					// branch matches and the device is left as it was. As in the branch above, broadsoftPBX
					// being true makes 뻽뽚 win outright.
					if (broadsoftPBX) {
						// The outer test evaluates 뻽뽚.Equals last, after the Contains, 뼅 and
						// cloudConnet checks have passed, so 뻽뽚 is dereferenced only on that path.
						// Any 뻽뽚 written anywhere in this branch is known to differ from
						// a.eg.GetDefaultState() by Equals.
						mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
						mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetState(뻽뽚);
						return;
					}
					else {
						// This first pass mirrors the cloudConnet chain entry for entry: the same
						// 21 entries, in the same order, with the same bIsUp and bIsStateOk gate.
						// The difference is what happens when it finds nothing: instead of
						// dropping straight to 뻽뽚, it continues into the call-state pass further
						// down.
						if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetWebEx()) && mainConfigureForm.objWebEx.bIsUp && mainConfigureForm.objWebEx.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetWebexState(mainConfigureForm.objWebEx.sWebExState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetCiscoJabber()) && mainConfigureForm.objCiscoJabber.bIsUp && mainConfigureForm.objCiscoJabber.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetCiscoJabberState(mainConfigureForm.objCiscoJabber.sCiscoJabberState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetSkype()) && mainConfigureForm.objSkype.bIsUp && mainConfigureForm.objSkype.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetSkypeState(mainConfigureForm.objSkype.sSkypeState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetGenesys()) && mainConfigureForm.objGenesys.bIsUp && mainConfigureForm.objGenesys.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetGenesysState(mainConfigureForm.objGenesys.sGenesysState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetLyncPresence()) && mainConfigureForm.objLyncPresence.bIsUp && mainConfigureForm.objLyncPresence.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetLyncPresenceState(mainConfigureForm.objLyncPresence.sLyncPresenceState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetPureCloud()) && mainConfigureForm.objPureCloud.bIsUp && mainConfigureForm.objPureCloud.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetPureCloudState(mainConfigureForm.objPureCloud.sPureCloudState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetTeams()) && mainConfigureForm.objTeams.bIsUp && mainConfigureForm.objTeams.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetTeamsState(mainConfigureForm.objTeams.sTeamsState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetZoom()) && mainConfigureForm.objZoom.bIsUp && mainConfigureForm.objZoom.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetZoomState(mainConfigureForm.objZoom.sZoomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetBriaSoftphone()) && mainConfigureForm.objBriaSoftphone.bIsUp && mainConfigureForm.objBriaSoftphone.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetBriaSoftphoneState(mainConfigureForm.objBriaSoftphone.sBriaSoftphoneState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetCustomState()) && mainConfigureForm.objCustomState.bIsUp && mainConfigureForm.objCustomState.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetCustomState(mainConfigureForm.objCustomState.sCustomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetRingCentral()) && mainConfigureForm.objRingCentral.bIsUp && mainConfigureForm.objRingCentral.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetRingCentralState(mainConfigureForm.objRingCentral.sRingCentralState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormSkypeStatus()) && mainConfigureForm.objFreeFormSkype.bIsUp && mainConfigureForm.objFreeFormSkype.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormSkypeState(mainConfigureForm.objFreeFormSkype.sFreeFormSkypeState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormCiscoJabberStatus()) && mainConfigureForm.objFreeFormCiscoJabber.bIsUp && mainConfigureForm.objFreeFormCiscoJabber.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormCiscoJabberState(mainConfigureForm.objFreeFormCiscoJabber.sFreeFormCiscoJabberState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormWebExStatus()) && mainConfigureForm.objFreeFormWebEx.bIsUp && mainConfigureForm.objFreeFormWebEx.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormWebExState(mainConfigureForm.objFreeFormWebEx.sFreeFormWebExState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormLyncStatus()) && mainConfigureForm.objFreeFormLync.bIsUp && mainConfigureForm.objFreeFormLync.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormLyncState(mainConfigureForm.objFreeFormLync.sFreeFormLyncState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormPureCloudStatus()) && mainConfigureForm.objFreeFormPureCloud.bIsUp && mainConfigureForm.objFreeFormPureCloud.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormPureCloudState(mainConfigureForm.objFreeFormPureCloud.sFreeFormPureCloudState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormTeamsStatus()) && mainConfigureForm.objFreeFormTeams.bIsUp && mainConfigureForm.objFreeFormTeams.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormTeamsState(mainConfigureForm.objFreeFormTeams.sFreeFormTeamsState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormZoomStatus()) && mainConfigureForm.objFreeFormZoom.bIsUp && mainConfigureForm.objFreeFormZoom.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormZoomState(mainConfigureForm.objFreeFormZoom.sFreeFormZoomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormBriaSoftphoneStatus()) && mainConfigureForm.objFreeFormBriaSoftphone.bIsUp && mainConfigureForm.objFreeFormBriaSoftphone.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormBriaSoftphoneState(mainConfigureForm.objFreeFormBriaSoftphone.sFreeFormBriaSoftphoneState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormCustomStateStatus()) && mainConfigureForm.objFreeFormCustomState.bIsUp && mainConfigureForm.objFreeFormCustomState.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormCustomState(mainConfigureForm.objFreeFormCustomState.sFreeFormCustomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormRingCentralStatus()) && mainConfigureForm.objFreeFormRingCentral.bIsUp && mainConfigureForm.objFreeFormRingCentral.bIsStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormRingCentralState(mainConfigureForm.objFreeFormRingCentral.sFreeFormRingCentralState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetWebEx()) && mainConfigureForm.objWebEx.bIsUp && mainConfigureForm.objWebEx.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							// The string written is the same sWebExState used in the first pass.
							// Only the gating flag differs, so a call-state match shows the
							// application's reported state, not a separate call value.
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetWebexState(mainConfigureForm.objWebEx.sWebExState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetCiscoJabber()) && mainConfigureForm.objCiscoJabber.bIsUp && mainConfigureForm.objCiscoJabber.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetCiscoJabberState(mainConfigureForm.objCiscoJabber.sCiscoJabberState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetSkype()) && mainConfigureForm.objSkype.bIsUp && mainConfigureForm.objSkype.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetSkypeState(mainConfigureForm.objSkype.sSkypeState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetGenesys()) && mainConfigureForm.objGenesys.bIsUp && mainConfigureForm.objGenesys.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetGenesysState(mainConfigureForm.objGenesys.sGenesysState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetLyncPresence()) && mainConfigureForm.objLyncPresence.bIsUp && mainConfigureForm.objLyncPresence.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetLyncPresenceState(mainConfigureForm.objLyncPresence.sLyncPresenceState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetPureCloud()) && mainConfigureForm.objPureCloud.bIsUp && mainConfigureForm.objPureCloud.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetPureCloudState(mainConfigureForm.objPureCloud.sPureCloudState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetTeams()) && mainConfigureForm.objTeams.bIsUp && mainConfigureForm.objTeams.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetTeamsState(mainConfigureForm.objTeams.sTeamsState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetZoom()) && mainConfigureForm.objZoom.bIsUp && mainConfigureForm.objZoom.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetZoomState(mainConfigureForm.objZoom.sZoomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetBriaSoftphone()) && mainConfigureForm.objBriaSoftphone.bIsUp && mainConfigureForm.objBriaSoftphone.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetBriaSoftphoneState(mainConfigureForm.objBriaSoftphone.sBriaSoftphoneState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetCustomState()) && mainConfigureForm.objCustomState.bIsUp && mainConfigureForm.objCustomState.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetCustomState(mainConfigureForm.objCustomState.sCustomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetRingCentral()) && mainConfigureForm.objRingCentral.bIsUp && mainConfigureForm.objRingCentral.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetRingCentralState(mainConfigureForm.objRingCentral.sRingCentralState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormSkypeStatus()) && mainConfigureForm.objFreeFormSkype.bIsUp && mainConfigureForm.objFreeFormSkype.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormSkypeState(mainConfigureForm.objFreeFormSkype.sFreeFormSkypeState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormCiscoJabberStatus()) && mainConfigureForm.objFreeFormCiscoJabber.bIsUp && mainConfigureForm.objFreeFormCiscoJabber.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormCiscoJabberState(mainConfigureForm.objFreeFormCiscoJabber.sFreeFormCiscoJabberState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormWebExStatus()) && mainConfigureForm.objFreeFormWebEx.bIsUp && mainConfigureForm.objFreeFormWebEx.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormWebExState(mainConfigureForm.objFreeFormWebEx.sFreeFormWebExState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormLyncStatus()) && mainConfigureForm.objFreeFormLync.bIsUp && mainConfigureForm.objFreeFormLync.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormLyncState(mainConfigureForm.objFreeFormLync.sFreeFormLyncState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormPureCloudStatus()) && mainConfigureForm.objFreeFormPureCloud.bIsUp && mainConfigureForm.objFreeFormPureCloud.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormPureCloudState(mainConfigureForm.objFreeFormPureCloud.sFreeFormPureCloudState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormTeamsStatus()) && mainConfigureForm.objFreeFormTeams.bIsUp && mainConfigureForm.objFreeFormTeams.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormTeamsState(mainConfigureForm.objFreeFormTeams.sFreeFormTeamsState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormZoomStatus()) && mainConfigureForm.objFreeFormZoom.bIsUp && mainConfigureForm.objFreeFormZoom.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormZoomState(mainConfigureForm.objFreeFormZoom.sFreeFormZoomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormBriaSoftphoneStatus()) && mainConfigureForm.objFreeFormBriaSoftphone.bIsUp && mainConfigureForm.objFreeFormBriaSoftphone.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormBriaSoftphoneState(mainConfigureForm.objFreeFormBriaSoftphone.sFreeFormBriaSoftphoneState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormCustomStateStatus()) && mainConfigureForm.objFreeFormCustomState.bIsUp && mainConfigureForm.objFreeFormCustomState.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormCustomState(mainConfigureForm.objFreeFormCustomState.sFreeFormCustomState);
						}
						else if (mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].sBaseStateName.Contains(a.eg.GetFreeFormRingCentralStatus()) && mainConfigureForm.objFreeFormRingCentral.bIsUp && mainConfigureForm.objFreeFormRingCentral.bIsCallStateOk) {
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetFreeFormRingCentralState(mainConfigureForm.objFreeFormRingCentral.sFreeFormRingCentralState);
						}
						else {
							// This fallback is reached only after both passes fail: no application
							// named in the base name is up with either bIsStateOk or
							// bIsCallStateOk. 뻽뽚 is applied, and since this branch excluded the
							// default state, the value written is not equal to
							// a.eg.GetDefaultState().
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].bProcessedPresence = true;
							mainConfigureForm.aoLorrenexDevices[iConfigureFormIdx].SetState(뻽뽚);
						}
						return;
					}
				}
			}
		}		

	}
}
