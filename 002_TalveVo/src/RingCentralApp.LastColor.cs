/*
 * Chooses and pushes the color for the selected device in mainConfigureForm.aoLorrenexDevices,
 * picking between this class's lastColor and the chime-in color of another linked app. The
 * device's _app value selects one of three policies. If _app is exactly the RingCentral value,
 * lastColor is shown as is. If _app is a combination and m_wled is set, rc_ic wins, and otherwise
 * the other apps are scanned for an active call. If m_wled is cleared and lastColor is not idle,
 * active calls are scanned first and then ringing states. In every scan the first matching app
 * wins, and each color write is preceded by setting the device's _isGetColor flag.
 */
using Clifton.Core.Pipes;
using Lorrenex;
using System;

namespace TalveVo
{
	public partial class RingCentralApp
	{
		/// <summary>
		/// Reads phoneIndex, m_connect, m_wled, rc_ic and lastColor from this class, and the
		/// connect, call, ringing and chimeColor fields of the app objects on mainConfigureForm, so
		/// those must already hold the state to display. It returns nothing; its only effects are
		/// one flag write and one color call on a single device, or no effect at all.
		/// </summary>
		internal void SetLastColor()
		{
			// A negative phoneIndex returns at once, and no device's flag or color changes.
			if (phoneIndex < 0)
				return;

			// Every later access indexes with this single local copy, so all tests and writes in
			// one call address the same device.
			int cur = phoneIndex;

			#region 1. 앱별 정책
			// Equals requires _app to match the RingCentral value exactly, while the two later
			// branches use Contains for an _app that holds it together with other apps. All three
			// branches need m_connect, so when it is false the method changes nothing.
			if (mainConfigureForm.aoLorrenexDevices[cur]._app.Equals(DeskPhoneSetting._ringCentralApp) && m_connect)
			{
				#region 앱 연동 장치일 때 - RingCentralApp
				// Every path that writes a color sets this flag on the same device first; paths
				// that write nothing leave it as it was.
				mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
				// With RingCentral as the device's only app there is nothing to defer to, so
				// lastColor is shown whatever the other app objects report.
				mainConfigureForm.aoLorrenexDevices[cur].SetColor(lastColor);
				#endregion
			}
			else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._ringCentralApp) && m_connect && m_wled)
			{
				#region 전달받은 signal 1순위, 클라이언트 Rain 2순위
				// Getting here means _app contains but does not equal the RingCentral value,
				// because m_connect is true in both tests. A set rc_ic puts lastColor ahead of
				// every other linked app.
				if (rc_ic)
				{
					#region 통화중
					mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
					// No other app is examined on this path, so an active call in, for example,
					// Zoom still shows lastColor while rc_ic is set.
					mainConfigureForm.aoLorrenexDevices[cur].SetColor(lastColor);
					#endregion
				}
				else
				{
					#region 미통화중
					// The chain tests the other apps in a fixed order and stops at the first one
					// that is in _app and reports an active call, so the order is the priority.
					// For example, with MSTeams and Zoom both in _app and both in calls, MSTeams
					// wins. Only call states are tested here, so an app that is merely ringing
					// falls through to the final else.
					if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._webexTeamsApp) && mainConfigureForm.WebexTeams.connect && mainConfigureForm.WebexTeams.WEBEX_CHIME_IN)
					{
						// Webex is the one app in this chain judged by WEBEX_CHIME_IN rather than
						// an isCall-style flag.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						// Each chime-in call passes that app's own chimeColor, not lastColor.
						mainConfigureForm.aoLorrenexDevices[cur].WebexTeamsChimeIn(mainConfigureForm.WebexTeams.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._microsoftTeamsApp) && mainConfigureForm.MSTeams.connect && mainConfigureForm.MSTeams.isCall)
					{
						// Reached only when Webex did not match; MSTeams needs connect and isCall.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].MSTeamsChimeIn(mainConfigureForm.MSTeams.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._blueJeansApp) && mainConfigureForm.BlueJeans.connect && mainConfigureForm.BlueJeans.bj_ic)
					{
						// BlueJeans uses bj_ic as its call flag.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BlueJeansChimeIn(mainConfigureForm.BlueJeans.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._zoomApp) && mainConfigureForm.Zoom.connect && mainConfigureForm.Zoom.ic)
					{
						// Zoom uses ic as its call flag. Worked case: _app holds RingCentral and
						// Zoom, m_connect and m_wled are true, rc_ic is false, and Zoom.connect
						// and Zoom.ic are true. No earlier test matches because those apps are not
						// in _app, so the device shows Zoom.chimeColor.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].ZoomChimeIn(mainConfigureForm.Zoom.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._sparkApp) && mainConfigureForm.Spark.connect && mainConfigureForm.Spark.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].SparkChimeIn(mainConfigureForm.Spark.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._polycomApp) && mainConfigureForm.Polycom.connect && mainConfigureForm.Polycom.pl_ic)
					{
						// Polycom uses pl_ic as its call flag.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].PolycomChimeIn(mainConfigureForm.Polycom.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._blueConsoleApp) && mainConfigureForm.BlueConsole.PIC && mainConfigureForm.BlueConsole.WBC_HEARTBEAT)
					{
						// Blue Console has no connect test; it needs both PIC and WBC_HEARTBEAT.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BlueConsoleChimeIn(mainConfigureForm.BlueConsole.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._bandwidthApp) && mainConfigureForm.Bandwidth.connect && mainConfigureForm.Bandwidth.isCall)
					{
						// Bandwidth and the apps that follow use the common connect plus isCall
						// pair, except Duzon.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BandwidthChimeIn(mainConfigureForm.Bandwidth.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._btelephonyApp) && mainConfigureForm.BTelephony.connect && mainConfigureForm.BTelephony.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BTelephonyChimeIn(mainConfigureForm.BTelephony.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._gotoApp) && mainConfigureForm.GoTo.connect && mainConfigureForm.GoTo.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].GotoChimeIn(mainConfigureForm.GoTo.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._sfBusinessApp) && mainConfigureForm.SFBusiness.connect && mainConfigureForm.SFBusiness.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].SFBusinessChimeIn(mainConfigureForm.SFBusiness.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._webRTCApp) && mainConfigureForm.WebRTC.connect && mainConfigureForm.WebRTC.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].WebRTCChimeIn(mainConfigureForm.WebRTC.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._duzonApp) && mainConfigureForm.Duzon.enabled && mainConfigureForm.Duzon.isCall)
					{
						// Duzon is gated by enabled instead of connect.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].DuzonChimeIn(mainConfigureForm.Duzon.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._jabberApp) && mainConfigureForm.Jabber.connect && mainConfigureForm.Jabber.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].JabberChimeIn(mainConfigureForm.Jabber.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._briaApp) && mainConfigureForm.Bria.connect && mainConfigureForm.Bria.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BriaChimeIn(mainConfigureForm.Bria.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._genesysApp) && mainConfigureForm.Genesys.connect && mainConfigureForm.Genesys.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].GenesysChimeIn(mainConfigureForm.Genesys.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._pureCloudApp) && mainConfigureForm.PureCloud.connect && mainConfigureForm.PureCloud.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						// PureCloud is checked only after Genesys, so Genesys wins when both are
						// in _app and in calls.
						mainConfigureForm.aoLorrenexDevices[cur].PureCloudChimeIn(mainConfigureForm.PureCloud.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._broadViewApp) && mainConfigureForm.BroadView.connect && mainConfigureForm.BroadView.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BroadViewChimeIn(mainConfigureForm.BroadView.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._lyncApp) && mainConfigureForm.Lync.connect && mainConfigureForm.Lync.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].LyncChimeIn(mainConfigureForm.Lync.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._communicatorApp) && mainConfigureForm.Communicator.connect && mainConfigureForm.Communicator.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].CommunicatorChimeIn(mainConfigureForm.Communicator.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._deskSignApp) && mainConfigureForm.DeskSign.connect && mainConfigureForm.DeskSign.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						// DeskSign is the last app tested; it is reached only when no earlier app
						// matched.
						mainConfigureForm.aoLorrenexDevices[cur].DeskSignChimeIn(mainConfigureForm.DeskSign.chimeColor);
					}
					else
					{
						// Reached when no other linked app is in a call, including when every one
						// of them is idle, so the device falls back to lastColor.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].SetColor(lastColor);
					}
					#endregion
				}
				#endregion
			}
			else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._ringCentralApp) && m_connect && !m_wled && !lastColor.Equals(DeskPhoneSetting._lorrenexColorIdle))
			{
				#region 전달받은 signal 1순위, 모든 연동 프로그램 2순위
				// This branch needs m_wled cleared and a lastColor that differs from
				// _lorrenexColorIdle. With m_wled cleared and lastColor idle, no branch matches
				// and the device keeps its current color and flag. A set rc_ic again puts
				// lastColor first.
				if (rc_ic)
				{
					#region 통화중
					mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
					// As in the m_wled branch, other apps' call and ringing states are ignored
					// while rc_ic is set.
					mainConfigureForm.aoLorrenexDevices[cur].SetColor(lastColor);
					#endregion
				}
				else
				{
					#region 미통화중
					// Two passes follow over the same app order: first active-call states, then
					// ringing states. Because all call tests come before any ringing test, an app
					// in a call outranks every ringing app, whatever their positions in the order.
					if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._webexTeamsApp) && mainConfigureForm.WebexTeams.connect && mainConfigureForm.WebexTeams.WEBEX_CHIME_IN)
					{
						// Webex is judged here by WEBEX_CHIME_IN, as in the m_wled branch.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].WebexTeamsChimeIn(mainConfigureForm.WebexTeams.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._microsoftTeamsApp) && mainConfigureForm.MSTeams.connect && mainConfigureForm.MSTeams.isCall)
					{
						// MSTeams needs connect and isCall in this call pass.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].MSTeamsChimeIn(mainConfigureForm.MSTeams.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._blueJeansApp) && mainConfigureForm.BlueJeans.connect && mainConfigureForm.BlueJeans.bj_ic)
					{
						// BlueJeans again uses bj_ic, Zoom below uses ic, and Polycom uses pl_ic.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BlueJeansChimeIn(mainConfigureForm.BlueJeans.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._zoomApp) && mainConfigureForm.Zoom.connect && mainConfigureForm.Zoom.ic)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].ZoomChimeIn(mainConfigureForm.Zoom.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._sparkApp) && mainConfigureForm.Spark.connect && mainConfigureForm.Spark.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].SparkChimeIn(mainConfigureForm.Spark.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._polycomApp) && mainConfigureForm.Polycom.connect && mainConfigureForm.Polycom.pl_ic)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].PolycomChimeIn(mainConfigureForm.Polycom.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._blueConsoleApp) && mainConfigureForm.BlueConsole.PIC && mainConfigureForm.BlueConsole.WBC_HEARTBEAT)
					{
						// Blue Console needs PIC and WBC_HEARTBEAT in the call pass.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BlueConsoleChimeIn(mainConfigureForm.BlueConsole.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._bandwidthApp) && mainConfigureForm.Bandwidth.connect && mainConfigureForm.Bandwidth.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BandwidthChimeIn(mainConfigureForm.Bandwidth.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._btelephonyApp) && mainConfigureForm.BTelephony.connect && mainConfigureForm.BTelephony.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BTelephonyChimeIn(mainConfigureForm.BTelephony.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._gotoApp) && mainConfigureForm.GoTo.connect && mainConfigureForm.GoTo.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].GotoChimeIn(mainConfigureForm.GoTo.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._sfBusinessApp) && mainConfigureForm.SFBusiness.connect && mainConfigureForm.SFBusiness.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].SFBusinessChimeIn(mainConfigureForm.SFBusiness.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._webRTCApp) && mainConfigureForm.WebRTC.connect && mainConfigureForm.WebRTC.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].WebRTCChimeIn(mainConfigureForm.WebRTC.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._duzonApp) && mainConfigureForm.Duzon.enabled && mainConfigureForm.Duzon.isCall)
					{
						// Duzon is gated by enabled rather than connect, as in the other chain.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].DuzonChimeIn(mainConfigureForm.Duzon.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._jabberApp) && mainConfigureForm.Jabber.connect && mainConfigureForm.Jabber.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						// Worked case: Webex is in _app, connected, with WEBEX_CHIME_IN false and
						// isRinging true, and Jabber is in _app and in a call. The call pass
						// reaches Jabber first, so JabberChimeIn runs and the Webex ringing test
						// further down is never evaluated.
						mainConfigureForm.aoLorrenexDevices[cur].JabberChimeIn(mainConfigureForm.Jabber.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._briaApp) && mainConfigureForm.Bria.connect && mainConfigureForm.Bria.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BriaChimeIn(mainConfigureForm.Bria.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._genesysApp) && mainConfigureForm.Genesys.connect && mainConfigureForm.Genesys.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].GenesysChimeIn(mainConfigureForm.Genesys.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._pureCloudApp) && mainConfigureForm.PureCloud.connect && mainConfigureForm.PureCloud.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].PureCloudChimeIn(mainConfigureForm.PureCloud.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._broadViewApp) && mainConfigureForm.BroadView.connect && mainConfigureForm.BroadView.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BroadViewChimeIn(mainConfigureForm.BroadView.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._lyncApp) && mainConfigureForm.Lync.connect && mainConfigureForm.Lync.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].LyncChimeIn(mainConfigureForm.Lync.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._communicatorApp) && mainConfigureForm.Communicator.connect && mainConfigureForm.Communicator.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].CommunicatorChimeIn(mainConfigureForm.Communicator.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._deskSignApp) && mainConfigureForm.DeskSign.connect && mainConfigureForm.DeskSign.isCall)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						// This is the end of the call pass; the next test begins the ringing pass.
						mainConfigureForm.aoLorrenexDevices[cur].DeskSignChimeIn(mainConfigureForm.DeskSign.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._webexTeamsApp) && mainConfigureForm.WebexTeams.connect && mainConfigureForm.WebexTeams.isRinging)
					{
						// Ringing pass, reached only if no app in _app is in a call. Webex is
						// tested a second time, now by isRinging.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						// The ringing match calls the same ChimeIn method with the same chimeColor
						// as the call match, so this method gives ringing and in-call states of
						// one app the same color.
						mainConfigureForm.aoLorrenexDevices[cur].WebexTeamsChimeIn(mainConfigureForm.WebexTeams.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._microsoftTeamsApp) && mainConfigureForm.MSTeams.connect && mainConfigureForm.MSTeams.isRinging)
					{
						// Order in the ringing pass matches the call pass, so MSTeams ringing
						// outranks every app after it that is also ringing.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].MSTeamsChimeIn(mainConfigureForm.MSTeams.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._blueJeansApp) && mainConfigureForm.BlueJeans.connect && mainConfigureForm.BlueJeans.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BlueJeansChimeIn(mainConfigureForm.BlueJeans.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._zoomApp) && mainConfigureForm.Zoom.connect && mainConfigureForm.Zoom.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].ZoomChimeIn(mainConfigureForm.Zoom.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._sparkApp) && mainConfigureForm.Spark.connect && mainConfigureForm.Spark.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].SparkChimeIn(mainConfigureForm.Spark.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._polycomApp) && mainConfigureForm.Polycom.connect && mainConfigureForm.Polycom.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].PolycomChimeIn(mainConfigureForm.Polycom.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._blueConsoleApp) && mainConfigureForm.BlueConsole.PIC && mainConfigureForm.BlueConsole.isRinging)
					{
						// Blue Console's ringing test needs only PIC with isRinging; WBC_HEARTBEAT
						// is not checked here.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BlueConsoleChimeIn(mainConfigureForm.BlueConsole.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._bandwidthApp) && mainConfigureForm.Bandwidth.connect && mainConfigureForm.Bandwidth.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BandwidthChimeIn(mainConfigureForm.Bandwidth.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._btelephonyApp) && mainConfigureForm.BTelephony.connect && mainConfigureForm.BTelephony.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BTelephonyChimeIn(mainConfigureForm.BTelephony.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._gotoApp) && mainConfigureForm.GoTo.connect && mainConfigureForm.GoTo.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].GotoChimeIn(mainConfigureForm.GoTo.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._sfBusinessApp) && mainConfigureForm.SFBusiness.connect && mainConfigureForm.SFBusiness.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].SFBusinessChimeIn(mainConfigureForm.SFBusiness.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._webRTCApp) && mainConfigureForm.WebRTC.connect && mainConfigureForm.WebRTC.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].WebRTCChimeIn(mainConfigureForm.WebRTC.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._duzonApp) && mainConfigureForm.Duzon.enabled && mainConfigureForm.Duzon.isRinging)
					{
						// Duzon again uses enabled instead of connect.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].DuzonChimeIn(mainConfigureForm.Duzon.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._jabberApp) && mainConfigureForm.Jabber.connect && mainConfigureForm.Jabber.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].JabberChimeIn(mainConfigureForm.Jabber.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._briaApp) && mainConfigureForm.Bria.connect && mainConfigureForm.Bria.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BriaChimeIn(mainConfigureForm.Bria.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._genesysApp) && mainConfigureForm.Genesys.connect && mainConfigureForm.Genesys.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].GenesysChimeIn(mainConfigureForm.Genesys.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._pureCloudApp) && mainConfigureForm.PureCloud.connect && mainConfigureForm.PureCloud.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].PureCloudChimeIn(mainConfigureForm.PureCloud.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._broadViewApp) && mainConfigureForm.BroadView.connect && mainConfigureForm.BroadView.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].BroadViewChimeIn(mainConfigureForm.BroadView.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._lyncApp) && mainConfigureForm.Lync.connect && mainConfigureForm.Lync.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].LyncChimeIn(mainConfigureForm.Lync.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._communicatorApp) && mainConfigureForm.Communicator.connect && mainConfigureForm.Communicator.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						mainConfigureForm.aoLorrenexDevices[cur].CommunicatorChimeIn(mainConfigureForm.Communicator.chimeColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[cur]._app.Contains(DeskPhoneSetting._deskSignApp) && mainConfigureForm.DeskSign.connect && mainConfigureForm.DeskSign.isRinging)
					{
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						// DeskSign ringing is the last test before the fallback.
						mainConfigureForm.aoLorrenexDevices[cur].DeskSignChimeIn(mainConfigureForm.DeskSign.chimeColor);
					}
					else
					{
						// Fallback when no linked app is in a call or ringing. Reaching this
						// branch means lastColor is not the idle color.
						mainConfigureForm.aoLorrenexDevices[cur]._isGetColor = true;
						// The device shows lastColor.
						mainConfigureForm.aoLorrenexDevices[cur].SetColor(lastColor);
					}
					#endregion
				}
				#endregion
			}
			#endregion
		}
	}
}
