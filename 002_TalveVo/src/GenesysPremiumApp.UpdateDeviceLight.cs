/*
 * Picks which application's status drives one light device and sends that one status to it.
 * UpdateDeviceLight looks up the device at index 뻶뻾 in mainConfigureForm.aoLorrenexDevices. It
 * then tests three branches in order, keyed on the device's ActiveApps, isEnabled, callOnlyMode
 * and how 뻶뽁 compares with AppText.Names.DefaultStatus(). Inside a branch the checks run top to
 * bottom, and the first match sets UpdateRequested, calls one Set...Status method and returns, so
 * the order of the checks is the priority order. Integration state comes from IsRunning, IsInCall,
 * IsBusy and Status on mainConfigureForm.integration01 through integration20, and hasActiveCall
 * comes from this class; the method writes none of them.
 */
using Clifton.Core.Pipes;
using Genesys.MessagingLib.models;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class GenesysPremiumApp
	{
		/// <summary>
		/// Chooses which app's status is shown on the selected light and pushes it to the device.
		/// At most one status setter runs per call. If isEnabled is false, or ActiveApps does not contain
		/// Genesys, none of the branches match and the device is not touched.
		/// </summary>
		internal void UpdateDeviceLight()
		{
			// A negative 뻶뻾 means there is no device to drive, so the method returns before
			// indexing aoLorrenexDevices.
			if (뻶뻾 < 0)
			{
				return;
			}
			// Callers must keep 뻶뻾 below the number of entries in aoLorrenexDevices; only the
			// negative case is handled above.
			int num = 뻶뻾;
			// The entry is read once, and every later ActiveApps test and setter call uses it, so
			// one call updates at most this one device.
			var device = mainConfigureForm.aoLorrenexDevices[num];
			// The first branch uses Equals, not Contains, so it fires only when ActiveApps equals
			// the Genesys name itself. It ignores callOnlyMode, hasActiveCall, every integration
			// and the default-status test. For example, with ActiveApps equal to the Genesys name,
			// callOnlyMode false and 뻶뽁 equal to the default status, the third branch would skip
			// the device, but this branch still pushes 뻶뽁.
			if (device.ActiveApps.Equals(AppText.Names.Genesys()) && isEnabled)
			{
				// Every path that pushes a status sets UpdateRequested to true just before the
				// setter call, in all three branches and both fallbacks. A new check must keep
				// that pair together. The paths that end without a setter call, the negative index
				// and the case where no branch matches, leave UpdateRequested untouched.
				device.UpdateRequested = true;
				device.SetGenesysStatus(뻶뽁);
				return;
			}
			// The second branch needs Genesys among the apps in ActiveApps and callOnlyMode on. In
			// this mode an integration can take the light only while it is running and in a call.
			// IsBusy is never checked here, so an integration that is only busy falls through to
			// the Genesys status at the end of the branch.
			if (device.ActiveApps.Contains(AppText.Names.Genesys()) && isEnabled && callOnlyMode)
			{
				// When hasActiveCall is set, Genesys keeps the light before any integration is tested. A
				// running, in-call integration cannot override it.
				if (hasActiveCall)
				{
					device.UpdateRequested = true;
					device.SetGenesysStatus(뻶뽁);
					return;
				}
				// The twenty in-call checks run from integration01 to integration20, and the first
				// full match wins, so a lower number has priority. For example, if integration03
				// and integration07 are both in ActiveApps, running and in a call, only
				// SetIntegration03Status runs. Each check needs all three parts: an integration
				// that is in a call but not running, or running and in a call but absent from
				// ActiveApps, is skipped.
				if (device.ActiveApps.Contains(AppText.Names.Integration01()) && mainConfigureForm.integration01.IsRunning && mainConfigureForm.integration01.IsInCall)
				{
					device.UpdateRequested = true;
					// The value pushed is the integration's own Status; 뻶뽁 is passed only to
					// SetGenesysStatus.
					device.SetIntegration01Status(mainConfigureForm.integration01.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration02()) && mainConfigureForm.integration02.IsRunning && mainConfigureForm.integration02.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration02Status(mainConfigureForm.integration02.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration03()) && mainConfigureForm.integration03.IsRunning && mainConfigureForm.integration03.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration03Status(mainConfigureForm.integration03.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration04()) && mainConfigureForm.integration04.IsRunning && mainConfigureForm.integration04.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration04Status(mainConfigureForm.integration04.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration05()) && mainConfigureForm.integration05.IsRunning && mainConfigureForm.integration05.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration05Status(mainConfigureForm.integration05.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration06()) && mainConfigureForm.integration06.IsRunning && mainConfigureForm.integration06.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration06Status(mainConfigureForm.integration06.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration07()) && mainConfigureForm.integration07.IsRunning && mainConfigureForm.integration07.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration07Status(mainConfigureForm.integration07.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration08()) && mainConfigureForm.integration08.IsRunning && mainConfigureForm.integration08.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration08Status(mainConfigureForm.integration08.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration09()) && mainConfigureForm.integration09.IsRunning && mainConfigureForm.integration09.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration09Status(mainConfigureForm.integration09.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration10()) && mainConfigureForm.integration10.IsRunning && mainConfigureForm.integration10.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration10Status(mainConfigureForm.integration10.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration11()) && mainConfigureForm.integration11.IsRunning && mainConfigureForm.integration11.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration11Status(mainConfigureForm.integration11.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration12()) && mainConfigureForm.integration12.IsRunning && mainConfigureForm.integration12.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration12Status(mainConfigureForm.integration12.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration13()) && mainConfigureForm.integration13.IsRunning && mainConfigureForm.integration13.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration13Status(mainConfigureForm.integration13.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration14()) && mainConfigureForm.integration14.IsRunning && mainConfigureForm.integration14.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration14Status(mainConfigureForm.integration14.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration15()) && mainConfigureForm.integration15.IsRunning && mainConfigureForm.integration15.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration15Status(mainConfigureForm.integration15.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration16()) && mainConfigureForm.integration16.IsRunning && mainConfigureForm.integration16.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration16Status(mainConfigureForm.integration16.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration17()) && mainConfigureForm.integration17.IsRunning && mainConfigureForm.integration17.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration17Status(mainConfigureForm.integration17.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration18()) && mainConfigureForm.integration18.IsRunning && mainConfigureForm.integration18.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration18Status(mainConfigureForm.integration18.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration19()) && mainConfigureForm.integration19.IsRunning && mainConfigureForm.integration19.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration19Status(mainConfigureForm.integration19.Status);
					return;
				}
				// integration20 is the last in-call check and so has the lowest priority; it is
				// shown only when none of integration01 to integration19 qualifies.
				if (device.ActiveApps.Contains(AppText.Names.Integration20()) && mainConfigureForm.integration20.IsRunning && mainConfigureForm.integration20.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration20Status(mainConfigureForm.integration20.Status);
					return;
				}
				// Reached when hasActiveCall is false and no integration in ActiveApps is both
				// running and in a call. Genesys then takes the light with 뻶뽁 whatever its value,
				// including the default status, which the third branch would refuse. Because of
				// this fallback, once this branch is entered with callOnlyMode on, the device is
				// always written.
				device.UpdateRequested = true;
				device.SetGenesysStatus(뻶뽁);
				return;
			}
			// Runs only when the condition callOnlyMode from the branch above is false and 뻶뽁 is not the
			// default status. Here a shared app can take the light when it is in a call or merely
			// busy. When 뻶뽁 equals the default status, no branch matches and the light is left
			// exactly as it was.
			if (device.ActiveApps.Contains(AppText.Names.Genesys()) && isEnabled && !callOnlyMode && !뻶뽁.Equals(AppText.Names.DefaultStatus()))
			{
				// Same precedence as in the branch above: hasActiveCall keeps the light on Genesys ahead of
				// both the in-call and the busy checks.
				if (hasActiveCall)
				{
					device.UpdateRequested = true;
					device.SetGenesysStatus(뻶뽁);
					return;
				}
				// The third branch makes two passes over the integrations. This first pass asks
				// only for IsInCall, in the same 01 to 20 order as the callOnlyMode branch. It
				// must stay ahead of the IsBusy pass below, so that any integration in a call wins
				// over any integration that is only busy.
				if (device.ActiveApps.Contains(AppText.Names.Integration01()) && mainConfigureForm.integration01.IsRunning && mainConfigureForm.integration01.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration01Status(mainConfigureForm.integration01.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration02()) && mainConfigureForm.integration02.IsRunning && mainConfigureForm.integration02.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration02Status(mainConfigureForm.integration02.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration03()) && mainConfigureForm.integration03.IsRunning && mainConfigureForm.integration03.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration03Status(mainConfigureForm.integration03.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration04()) && mainConfigureForm.integration04.IsRunning && mainConfigureForm.integration04.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration04Status(mainConfigureForm.integration04.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration05()) && mainConfigureForm.integration05.IsRunning && mainConfigureForm.integration05.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration05Status(mainConfigureForm.integration05.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration06()) && mainConfigureForm.integration06.IsRunning && mainConfigureForm.integration06.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration06Status(mainConfigureForm.integration06.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration07()) && mainConfigureForm.integration07.IsRunning && mainConfigureForm.integration07.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration07Status(mainConfigureForm.integration07.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration08()) && mainConfigureForm.integration08.IsRunning && mainConfigureForm.integration08.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration08Status(mainConfigureForm.integration08.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration09()) && mainConfigureForm.integration09.IsRunning && mainConfigureForm.integration09.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration09Status(mainConfigureForm.integration09.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration10()) && mainConfigureForm.integration10.IsRunning && mainConfigureForm.integration10.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration10Status(mainConfigureForm.integration10.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration11()) && mainConfigureForm.integration11.IsRunning && mainConfigureForm.integration11.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration11Status(mainConfigureForm.integration11.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration12()) && mainConfigureForm.integration12.IsRunning && mainConfigureForm.integration12.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration12Status(mainConfigureForm.integration12.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration13()) && mainConfigureForm.integration13.IsRunning && mainConfigureForm.integration13.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration13Status(mainConfigureForm.integration13.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration14()) && mainConfigureForm.integration14.IsRunning && mainConfigureForm.integration14.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration14Status(mainConfigureForm.integration14.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration15()) && mainConfigureForm.integration15.IsRunning && mainConfigureForm.integration15.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration15Status(mainConfigureForm.integration15.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration16()) && mainConfigureForm.integration16.IsRunning && mainConfigureForm.integration16.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration16Status(mainConfigureForm.integration16.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration17()) && mainConfigureForm.integration17.IsRunning && mainConfigureForm.integration17.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration17Status(mainConfigureForm.integration17.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration18()) && mainConfigureForm.integration18.IsRunning && mainConfigureForm.integration18.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration18Status(mainConfigureForm.integration18.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration19()) && mainConfigureForm.integration19.IsRunning && mainConfigureForm.integration19.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration19Status(mainConfigureForm.integration19.Status);
					return;
				}
				// This is the last in-call check. When it fails, no running integration in
				// ActiveApps is in a call, and the search moves on to busy integrations, starting
				// again from integration01.
				if (device.ActiveApps.Contains(AppText.Names.Integration20()) && mainConfigureForm.integration20.IsRunning && mainConfigureForm.integration20.IsInCall)
				{
					device.UpdateRequested = true;
					device.SetIntegration20Status(mainConfigureForm.integration20.Status);
					return;
				}
				// The busy pass runs only when nothing matched in the in-call pass. For example,
				// if integration01 is running and busy and integration20 is running and in a call,
				// the in-call pass has already chosen integration20, and integration01 never
				// reaches this check. Any integration that is in ActiveApps, running and in a call
				// ends the search in the first pass, so it never gets here.
				if (device.ActiveApps.Contains(AppText.Names.Integration01()) && mainConfigureForm.integration01.IsRunning && mainConfigureForm.integration01.IsBusy)
				{
					device.UpdateRequested = true;
					// As in the in-call pass, the integration's own Status is pushed. The busy
					// pass uses the same 01 to 20 order, so among busy integrations the lowest
					// number wins.
					device.SetIntegration01Status(mainConfigureForm.integration01.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration02()) && mainConfigureForm.integration02.IsRunning && mainConfigureForm.integration02.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration02Status(mainConfigureForm.integration02.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration03()) && mainConfigureForm.integration03.IsRunning && mainConfigureForm.integration03.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration03Status(mainConfigureForm.integration03.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration04()) && mainConfigureForm.integration04.IsRunning && mainConfigureForm.integration04.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration04Status(mainConfigureForm.integration04.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration05()) && mainConfigureForm.integration05.IsRunning && mainConfigureForm.integration05.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration05Status(mainConfigureForm.integration05.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration06()) && mainConfigureForm.integration06.IsRunning && mainConfigureForm.integration06.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration06Status(mainConfigureForm.integration06.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration07()) && mainConfigureForm.integration07.IsRunning && mainConfigureForm.integration07.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration07Status(mainConfigureForm.integration07.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration08()) && mainConfigureForm.integration08.IsRunning && mainConfigureForm.integration08.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration08Status(mainConfigureForm.integration08.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration09()) && mainConfigureForm.integration09.IsRunning && mainConfigureForm.integration09.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration09Status(mainConfigureForm.integration09.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration10()) && mainConfigureForm.integration10.IsRunning && mainConfigureForm.integration10.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration10Status(mainConfigureForm.integration10.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration11()) && mainConfigureForm.integration11.IsRunning && mainConfigureForm.integration11.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration11Status(mainConfigureForm.integration11.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration12()) && mainConfigureForm.integration12.IsRunning && mainConfigureForm.integration12.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration12Status(mainConfigureForm.integration12.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration13()) && mainConfigureForm.integration13.IsRunning && mainConfigureForm.integration13.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration13Status(mainConfigureForm.integration13.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration14()) && mainConfigureForm.integration14.IsRunning && mainConfigureForm.integration14.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration14Status(mainConfigureForm.integration14.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration15()) && mainConfigureForm.integration15.IsRunning && mainConfigureForm.integration15.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration15Status(mainConfigureForm.integration15.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration16()) && mainConfigureForm.integration16.IsRunning && mainConfigureForm.integration16.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration16Status(mainConfigureForm.integration16.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration17()) && mainConfigureForm.integration17.IsRunning && mainConfigureForm.integration17.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration17Status(mainConfigureForm.integration17.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration18()) && mainConfigureForm.integration18.IsRunning && mainConfigureForm.integration18.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration18Status(mainConfigureForm.integration18.Status);
					return;
				}
				if (device.ActiveApps.Contains(AppText.Names.Integration19()) && mainConfigureForm.integration19.IsRunning && mainConfigureForm.integration19.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration19Status(mainConfigureForm.integration19.Status);
					return;
				}
				// integration20 is the final busy check, the lowest-priority match in the method
				// apart from the Genesys fallback below.
				if (device.ActiveApps.Contains(AppText.Names.Integration20()) && mainConfigureForm.integration20.IsRunning && mainConfigureForm.integration20.IsBusy)
				{
					device.UpdateRequested = true;
					device.SetIntegration20Status(mainConfigureForm.integration20.Status);
					return;
				}
				// Reached when hasActiveCall is false and no running integration in ActiveApps is
				// in a call or busy, so Genesys takes the light with 뻶뽁. Unlike the callOnlyMode
				// fallback, 뻶뽁 here cannot equal the default status, because the branch condition
				// excluded that case.
				device.UpdateRequested = true;
				// No return follows because the method ends here. Code added after this if block
				// would run after this fallback and on the paths where no branch matched, but not
				// after any of the earlier returns.
				device.SetGenesysStatus(뻶뽁);
			}
		}
	}
}
