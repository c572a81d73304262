/*
 * Routes a status update to one device light. TeamsEvent logs the index, drops negative ones, and
 * then chooses among three top-level branches using DeviceType, Enabled, 뼀뽇 and 뼀뼷. Inside the two
 * "Lorrenex" chains, OnCall is tested first. After that, each external light is tried in a fixed
 * order; a light matches only when its name is in DeviceType and two booleans on the matching
 * mainConfigureForm object are both true. The second chain is taken when 뼀뽇 is false and 뼀뼷 is not
 * "none". It walks the list with the Ok booleans and then walks it again with the AltOk booleans.
 * The only value this method assigns itself is MyOptics on the chosen element.
 */
namespace TalveVo {
	public partial class TeamsApp
	{
		/// <summary>
		/// Routes one status update to the device at index theLightType in aoLorrenexDevices. Each
		/// branch sets MyOptics to true and then calls exactly one send method. The first matching
		/// branch wins, so the order of the checks decides which light is driven.
		/// </summary>
		internal void TeamsEvent(int theLightType) {
			// The log entry is written before any check, so negative indexes are logged too. For
			// example, theLightType = -1 writes "lighttype: -1", and the method then returns
			// without touching any device.
			Log(string.Format("lighttype: {0}", theLightType));

			// Only negative values are rejected here. There is no upper-bound check, so any value
			// from zero up is used directly as an index into aoLorrenexDevices.
			if (theLightType < 0)
				return;

			// onturn only mirrors theLightType. Every condition and call below indexes
			// mainConfigureForm.aoLorrenexDevices[onturn] again instead of keeping the element in
			// a local.
			int onturn = theLightType;

			// This branch uses an exact string match and is tested first. A device whose type is
			// exactly "Lorrenex RGB LED Optics" never reaches the per-light chains below, even
			// though its type also contains "Lorrenex". It always gets MyMicLed.
			if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType == "Lorrenex RGB LED Optics" && Enabled) {
				// In this branch and every later one, MyOptics is set before the send call, so it
				// is already true while that call runs.
				mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
				// The exact-name device ignores 뼀뽇 and OnCall completely. With Enabled true it
				// goes here whatever those values are. It passes 뼀뼷 itself rather than a color
				// taken from one of mainConfigureForm's light objects.
				mainConfigureForm.aoLorrenexDevices[onturn].MyMicLed(뼀뼷);
			} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Lorrenex") && Enabled && 뼀뽇) {
				// When OnCall is true, this skips every external light and goes straight to MyMicLed
				// with 뼀뼷.
				if (OnCall) {
					// OnCall is not read from the device element, so it has the same effect for
					// whatever index is passed in. Even a type containing "Jabra" with both of its
					// Jabra booleans true ends up on MyMicLed while OnCall holds.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyMicLed(뼀뼷);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Blynclight") && mainConfigureForm.theBlynclight1.bBlynclight1 && mainConfigureForm.theBlynclight1.bLight1OK) {
					// Each external branch needs its name as a substring of DeviceType and both
					// booleans on the matching object. A type such as "Lorrenex Blynclight" with
					// bLight1OK false falls through to the later checks, where the EchoShow branch
					// can still take it.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					// The color comes from theBlynclight1, not from the device element, so every
					// index routed here sends the same myLight1Color.
					mainConfigureForm.aoLorrenexDevices[onturn].MyBlynclight(mainConfigureForm.theBlynclight1.myLight1Color);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Cisco DeskPro") && mainConfigureForm.theCiscoDeskPro1.bCiscoDeskPro1 && mainConfigureForm.theCiscoDeskPro1.bDeskPro1OK) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					// The booleans are named per device (bDeskPro1OK here, bMuteMeOk and
					// bLuxaforOk elsewhere). Adding a branch means finding the exact pair of
					// fields on the target object.
					mainConfigureForm.aoLorrenexDevices[onturn].MyCiscoDeskPro(mainConfigureForm.theCiscoDeskPro1.myDeskPro1Color);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("CayaSoft") && mainConfigureForm.theCayasoft1.bCayasoft1 && mainConfigureForm.theCayasoft1.bCayasoft1Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					// String.Contains with a string argument is case-sensitive. A type spelled
					// "Cayasoft" instead of "CayaSoft" skips this branch and every later CayaSoft
					// check.
					mainConfigureForm.aoLorrenexDevices[onturn].MyCayasoft(mainConfigureForm.theCayasoft1.myCayasoft1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("MuteMe") && mainConfigureForm.theMuteMe1.bMuteMe1 && mainConfigureForm.theMuteMe1.bMuteMeOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyMuteMe(mainConfigureForm.theMuteMe1.myMuteMeColor);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Luxafor")  && mainConfigureForm.theLuxafor1.bLuxafor1 && mainConfigureForm.theLuxafor1.bLuxaforOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyLuxafor(mainConfigureForm.theLuxafor1.myLuxafor1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Kuando Busylight")  && mainConfigureForm.theKuandoBusylight1.bKuandoBusylight1 && mainConfigureForm.theKuandoBusylight1.bKuandoBusylightOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyKuandoBusylight(mainConfigureForm.theKuandoBusylight1.MyKuandoBusylight1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Blink1")  && mainConfigureForm.theBlink1.bBlink1 && mainConfigureForm.theBlink1.bBlink1Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					// "Blink1" is tested before "ThingM Blink(1)". The second text does not
					// contain "Blink1", so a type holding only "ThingM Blink(1)" passes this check
					// by and reaches its own branch.
					mainConfigureForm.aoLorrenexDevices[onturn].MyBlink1(mainConfigureForm.theBlink1.myBlink1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("ThingM Blink(1)") && mainConfigureForm.theThingMBlink1.bThingMBlink1 && mainConfigureForm.theThingMBlink1.bThingMBlink1Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyThingMBlink1(mainConfigureForm.theThingMBlink1.myThingMBlink1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("EPOS BTD 800") && mainConfigureForm.theEposBTD800.bEposBTD800 && mainConfigureForm.theEposBTD800.bEposBTD800Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyEpos(mainConfigureForm.theEposBTD800.myEposBTD800);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Jabra") && mainConfigureForm.theJabra.bJabra && mainConfigureForm.theJabra.bJabraOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					// Example: the type is "Lorrenex Jabra", Enabled and 뼀뽇 are true, OnCall is
					// false, and bJabra and bJabraOk are true. The OnCall test and the nine
					// earlier light checks fail, so this branch runs and MyJabra receives
					// theJabra.myJabra.
					mainConfigureForm.aoLorrenexDevices[onturn].MyJabra(mainConfigureForm.theJabra.myJabra);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Garmin Tempo") && mainConfigureForm.theGarminTempo.bGarminTempo && mainConfigureForm.theGarminTempo.bGarminTempoOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyGarminTempo(mainConfigureForm.theGarminTempo.myGarminTempo);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("DeskSign") && mainConfigureForm.theDeskSignDSS.bDeskSignDSS && mainConfigureForm.theDeskSignDSS.bDeskSignDSSOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyDeskSignDSS(mainConfigureForm.theDeskSignDSS.myDeskSignDSS);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Delcom Visual Signal Indicator") && mainConfigureForm.theDelcomVisualSignalIndicator.bDelcomVisualSignalIndicator && mainConfigureForm.theDelcomVisualSignalIndicator.bDelcomVisualSignalIndicatorOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyDelcomVisualSignalIndicator(mainConfigureForm.theDelcomVisualSignalIndicator.myDelcomVisualSignalIndicator);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Nanoleaf Canvas") && mainConfigureForm.theNanoleafCanvas.bNanoleafCanvas && mainConfigureForm.theNanoleafCanvas.bNanoleafCanvasOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyNanoleafCanvas(mainConfigureForm.theNanoleafCanvas.myNanoleafCanvas);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Yeelight TEY6004CN") && mainConfigureForm.theYeelightTEY6004CN.bYeelightTEY6004CN && mainConfigureForm.theYeelightTEY6004CN.bYeelightTEY6004CNOk) {
					// The substrings here and in the YLBD003CN branch use different spellings,
					// "Yeelight" and "Yelight". A type must carry the exact spelling that each
					// check expects.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyYeelightTEY6004CN(mainConfigureForm.theYeelightTEY6004CN.myYeelightTEY6004CN);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Logitech Litra Glow") && mainConfigureForm.theLogitechLytaGlow.bLogitechLytaGlow && mainConfigureForm.theLogitechLytaGlow.bLogitechLytaGlowOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyLogitechLytaGlow(mainConfigureForm.theLogitechLytaGlow.myLogitechLytaGlow);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Yelight YLBD003CN") && mainConfigureForm.theYelightYLBD003CN.bYelightYLBD003CN && mainConfigureForm.theYelightYLBD003CN.bYelightYLBD003CNOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyYelightYLBD003CN(mainConfigureForm.theYelightYLBD003CN.myYelightYLBD003CN);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Kasa HS110") && mainConfigureForm.theKasaHS110.bKasaHS110 && mainConfigureForm.theKasaHS110.bKasaHS110Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					// The whole text "Feasycom BT200-Low Energy" must be present. A type
					// containing only "Feasycom BT200" does not match and falls through.
					mainConfigureForm.aoLorrenexDevices[onturn].MyKasaHS110(mainConfigureForm.theKasaHS110.myKasaHS110);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Feasycom BT200-Low Energy") && mainConfigureForm.theFeasycomBT200.bFeasycomBT200 && mainConfigureForm.theFeasycomBT200.bFeasycomBT200Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyFeasycomBT200(mainConfigureForm.theFeasycomBT200.myFeasycomBT200);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Lorrenex") && mainConfigureForm.theAmazonEchoShow.bEchoShow && mainConfigureForm.theAmazonEchoShow.bEchoShowOk) {
					// Inside this chain DeviceType always contains "Lorrenex", so the type test
					// always passes and the branch depends only on bEchoShow and bEchoShowOk. When
					// both are true, any device still unmatched at this point is sent to
					// MyAmazonEchoShow. That includes one whose own light had a false Ok boolean,
					// and in that case the Other Light branch below is never reached.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyAmazonEchoShow(mainConfigureForm.theAmazonEchoShow.myEchoShow);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Other Light") && mainConfigureForm.theOtherLight.bOtherLight && mainConfigureForm.theOtherLight.bOtherLightOk) {
					// This branch is reached only when the EchoShow pair is not both true. It
					// needs "Other Light" in the type, plus bOtherLight and bOtherLightOk.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyOtherLight(mainConfigureForm.theOtherLight.myOtherLight);
				} else {
					// This is the fallback for the first chain. If no light name is in the type,
					// or every matching pair had a false boolean, the device shows 뼀뼷 through
					// MyMicLed, just as in the OnCall case.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyMicLed(뼀뼷);
				}
			} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Lorrenex") && Enabled && !뼀뽇 && !뼀뼷.Equals("none")) {
				// As in the first chain, OnCall being true bypasses all external lights.
				if (OnCall) {
					// The first chain already took every case with 뼀뽇 true. Everything from here
					// on therefore runs only with 뼀뽇 false and 뼀뼷 not equal to "none".
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyMicLed(뼀뼷);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Blynclight") && mainConfigureForm.theBlynclight1.bBlynclight1 && mainConfigureForm.theBlynclight1.bLight1OK) {
					// The checks up to Other Light repeat the first chain's order and primary Ok
					// booleans. A device that would match a branch there matches the same branch
					// here.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyBlynclight(mainConfigureForm.theBlynclight1.myLight1Color);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Cisco DeskPro") && mainConfigureForm.theCiscoDeskPro1.bCiscoDeskPro1 && mainConfigureForm.theCiscoDeskPro1.bDeskPro1OK) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyCiscoDeskPro(mainConfigureForm.theCiscoDeskPro1.myDeskPro1Color);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("CayaSoft") && mainConfigureForm.theCayasoft1.bCayasoft1 && mainConfigureForm.theCayasoft1.bCayasoft1Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyCayasoft(mainConfigureForm.theCayasoft1.myCayasoft1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("MuteMe") && mainConfigureForm.theMuteMe1.bMuteMe1 && mainConfigureForm.theMuteMe1.bMuteMeOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyMuteMe(mainConfigureForm.theMuteMe1.myMuteMeColor);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Luxafor") && mainConfigureForm.theLuxafor1.bLuxafor1 && mainConfigureForm.theLuxafor1.bLuxaforOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyLuxafor(mainConfigureForm.theLuxafor1.myLuxafor1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Kuando Busylight") && mainConfigureForm.theKuandoBusylight1.bKuandoBusylight1 && mainConfigureForm.theKuandoBusylight1.bKuandoBusylightOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyKuandoBusylight(mainConfigureForm.theKuandoBusylight1.MyKuandoBusylight1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Blink1") && mainConfigureForm.theBlink1.bBlink1 && mainConfigureForm.theBlink1.bBlink1Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyBlink1(mainConfigureForm.theBlink1.myBlink1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("ThingM Blink(1)") && mainConfigureForm.theThingMBlink1.bThingMBlink1 && mainConfigureForm.theThingMBlink1.bThingMBlink1Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyThingMBlink1(mainConfigureForm.theThingMBlink1.myThingMBlink1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("EPOS BTD 800") && mainConfigureForm.theEposBTD800.bEposBTD800 && mainConfigureForm.theEposBTD800.bEposBTD800Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyEpos(mainConfigureForm.theEposBTD800.myEposBTD800);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Jabra") && mainConfigureForm.theJabra.bJabra && mainConfigureForm.theJabra.bJabraOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyJabra(mainConfigureForm.theJabra.myJabra);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Garmin Tempo") && mainConfigureForm.theGarminTempo.bGarminTempo && mainConfigureForm.theGarminTempo.bGarminTempoOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyGarminTempo(mainConfigureForm.theGarminTempo.myGarminTempo);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("DeskSign") && mainConfigureForm.theDeskSignDSS.bDeskSignDSS && mainConfigureForm.theDeskSignDSS.bDeskSignDSSOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyDeskSignDSS(mainConfigureForm.theDeskSignDSS.myDeskSignDSS);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Delcom Visual Signal Indicator") && mainConfigureForm.theDelcomVisualSignalIndicator.bDelcomVisualSignalIndicator && mainConfigureForm.theDelcomVisualSignalIndicator.bDelcomVisualSignalIndicatorOk) {
					// Long names such as "Delcom Visual Signal Indicator" must appear whole and
					// with this exact case inside DeviceType. A shortened type reaches neither
					// this branch nor its Alt twin.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyDelcomVisualSignalIndicator(mainConfigureForm.theDelcomVisualSignalIndicator.myDelcomVisualSignalIndicator);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Nanoleaf Canvas") && mainConfigureForm.theNanoleafCanvas.bNanoleafCanvas && mainConfigureForm.theNanoleafCanvas.bNanoleafCanvasOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyNanoleafCanvas(mainConfigureForm.theNanoleafCanvas.myNanoleafCanvas);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Yeelight TEY6004CN") && mainConfigureForm.theYeelightTEY6004CN.bYeelightTEY6004CN && mainConfigureForm.theYeelightTEY6004CN.bYeelightTEY6004CNOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyYeelightTEY6004CN(mainConfigureForm.theYeelightTEY6004CN.myYeelightTEY6004CN);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Logitech Litra Glow") && mainConfigureForm.theLogitechLytaGlow.bLogitechLytaGlow && mainConfigureForm.theLogitechLytaGlow.bLogitechLytaGlowOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyLogitechLytaGlow(mainConfigureForm.theLogitechLytaGlow.myLogitechLytaGlow);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Yelight YLBD003CN") && mainConfigureForm.theYelightYLBD003CN.bYelightYLBD003CN && mainConfigureForm.theYelightYLBD003CN.bYelightYLBD003CNOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyYelightYLBD003CN(mainConfigureForm.theYelightYLBD003CN.myYelightYLBD003CN);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Kasa HS110") && mainConfigureForm.theKasaHS110.bKasaHS110 && mainConfigureForm.theKasaHS110.bKasaHS110Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyKasaHS110(mainConfigureForm.theKasaHS110.myKasaHS110);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Feasycom BT200-Low Energy") && mainConfigureForm.theFeasycomBT200.bFeasycomBT200 && mainConfigureForm.theFeasycomBT200.bFeasycomBT200Ok) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyFeasycomBT200(mainConfigureForm.theFeasycomBT200.myFeasycomBT200);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Lorrenex") && mainConfigureForm.theAmazonEchoShow.bEchoShow && mainConfigureForm.theAmazonEchoShow.bEchoShowOk) {
					// As in the first chain, the type test always passes here. With bEchoShow and
					// bEchoShowOk both true, no branch after this one can run, including the whole
					// Alt pass.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyAmazonEchoShow(mainConfigureForm.theAmazonEchoShow.myEchoShow);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Other Light") && mainConfigureForm.theOtherLight.bOtherLight && mainConfigureForm.theOtherLight.bOtherLightOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyOtherLight(mainConfigureForm.theOtherLight.myOtherLight);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Blynclight") && mainConfigureForm.theBlynclight1.bBlynclight1 && mainConfigureForm.theBlynclight1.bLight1AltOK) {
					// From here the list is walked a second time with the AltOk booleans in place
					// of the Ok ones, in the same device order. Example: the type is "Lorrenex
					// Jabra", bJabraOk is false, bJabraAltOk is true, and the EchoShow pair is not
					// both true. The primary pass fails, and then the Alt Jabra branch calls
					// MyJabra with the same theJabra.myJabra.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					// Each Alt branch sends the same value as its primary twin. Only the boolean
					// that admits the device differs.
					mainConfigureForm.aoLorrenexDevices[onturn].MyBlynclight(mainConfigureForm.theBlynclight1.myLight1Color);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Cisco DeskPro") && mainConfigureForm.theCiscoDeskPro1.bCiscoDeskPro1 && mainConfigureForm.theCiscoDeskPro1.bDeskPro1AltOK) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyCiscoDeskPro(mainConfigureForm.theCiscoDeskPro1.myDeskPro1Color);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("CayaSoft") && mainConfigureForm.theCayasoft1.bCayasoft1 && mainConfigureForm.theCayasoft1.bCayasoft1AltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyCayasoft(mainConfigureForm.theCayasoft1.myCayasoft1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("MuteMe") && mainConfigureForm.theMuteMe1.bMuteMe1 && mainConfigureForm.theMuteMe1.bMuteMeAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyMuteMe(mainConfigureForm.theMuteMe1.myMuteMeColor);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Luxafor") && mainConfigureForm.theLuxafor1.bLuxafor1 && mainConfigureForm.theLuxafor1.bLuxaforAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyLuxafor(mainConfigureForm.theLuxafor1.myLuxafor1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Kuando Busylight") && mainConfigureForm.theKuandoBusylight1.bKuandoBusylight1 && mainConfigureForm.theKuandoBusylight1.bKuandoBusylightAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					// The Alt Kuando branch passes the same MyKuandoBusylight1 member as the
					// primary one. Both still require bKuandoBusylight1 to be true.
					mainConfigureForm.aoLorrenexDevices[onturn].MyKuandoBusylight(mainConfigureForm.theKuandoBusylight1.MyKuandoBusylight1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Blink1") && mainConfigureForm.theBlink1.bBlink1 && mainConfigureForm.theBlink1.bBlink1AltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyBlink1(mainConfigureForm.theBlink1.myBlink1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("ThingM Blink(1)") && mainConfigureForm.theThingMBlink1.bThingMBlink1 && mainConfigureForm.theThingMBlink1.bThingMBlink1AltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyThingMBlink1(mainConfigureForm.theThingMBlink1.myThingMBlink1);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("EPOS BTD 800") && mainConfigureForm.theEposBTD800.bEposBTD800 && mainConfigureForm.theEposBTD800.bEposBTD800AltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyEpos(mainConfigureForm.theEposBTD800.myEposBTD800);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Jabra") && mainConfigureForm.theJabra.bJabra && mainConfigureForm.theJabra.bJabraAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyJabra(mainConfigureForm.theJabra.myJabra);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Garmin Tempo") && mainConfigureForm.theGarminTempo.bGarminTempo && mainConfigureForm.theGarminTempo.bGarminTempoAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyGarminTempo(mainConfigureForm.theGarminTempo.myGarminTempo);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("DeskSign") && mainConfigureForm.theDeskSignDSS.bDeskSignDSS && mainConfigureForm.theDeskSignDSS.bDeskSignDSSAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyDeskSignDSS(mainConfigureForm.theDeskSignDSS.myDeskSignDSS);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Delcom Visual Signal Indicator") && mainConfigureForm.theDelcomVisualSignalIndicator.bDelcomVisualSignalIndicator && mainConfigureForm.theDelcomVisualSignalIndicator.bDelcomVisualSignalIndicatorAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyDelcomVisualSignalIndicator(mainConfigureForm.theDelcomVisualSignalIndicator.myDelcomVisualSignalIndicator);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Nanoleaf Canvas") && mainConfigureForm.theNanoleafCanvas.bNanoleafCanvas && mainConfigureForm.theNanoleafCanvas.bNanoleafCanvasAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyNanoleafCanvas(mainConfigureForm.theNanoleafCanvas.myNanoleafCanvas);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Yeelight TEY6004CN") && mainConfigureForm.theYeelightTEY6004CN.bYeelightTEY6004CN && mainConfigureForm.theYeelightTEY6004CN.bYeelightTEY6004CNAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyYeelightTEY6004CN(mainConfigureForm.theYeelightTEY6004CN.myYeelightTEY6004CN);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Logitech Litra Glow") && mainConfigureForm.theLogitechLytaGlow.bLogitechLytaGlow && mainConfigureForm.theLogitechLytaGlow.bLogitechLytaGlowAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyLogitechLytaGlow(mainConfigureForm.theLogitechLytaGlow.myLogitechLytaGlow);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Yelight YLBD003CN") && mainConfigureForm.theYelightYLBD003CN.bYelightYLBD003CN && mainConfigureForm.theYelightYLBD003CN.bYelightYLBD003CNAltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyYelightYLBD003CN(mainConfigureForm.theYelightYLBD003CN.myYelightYLBD003CN);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Kasa HS110") && mainConfigureForm.theKasaHS110.bKasaHS110 && mainConfigureForm.theKasaHS110.bKasaHS110AltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyKasaHS110(mainConfigureForm.theKasaHS110.myKasaHS110);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Feasycom BT200-Low Energy") && mainConfigureForm.theFeasycomBT200.bFeasycomBT200 && mainConfigureForm.theFeasycomBT200.bFeasycomBT200AltOk) {
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyFeasycomBT200(mainConfigureForm.theFeasycomBT200.myFeasycomBT200);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Lorrenex") && mainConfigureForm.theAmazonEchoShow.bEchoShow && mainConfigureForm.theAmazonEchoShow.bEchoShowAltOk) {
					// This Alt EchoShow check also always passes its type test. With bEchoShow and
					// bEchoShowAltOk true, it takes every device that matched no earlier branch in
					// either pass.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyAmazonEchoShow(mainConfigureForm.theAmazonEchoShow.myEchoShow);
				} else if (mainConfigureForm.aoLorrenexDevices[onturn].DeviceType.Contains("Other Light") && mainConfigureForm.theOtherLight.bOtherLight && mainConfigureForm.theOtherLight.bOtherLightAltOk) {
					// This is the last named branch. A type containing "Other Light" lands here
					// only when its primary check and both EchoShow checks have failed.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyOtherLight(mainConfigureForm.theOtherLight.myOtherLight);
				} else {
					// This is the fallback for the second chain, reached when neither pass found a
					// light. A device whose first boolean is true but whose Ok and AltOk are both
					// false also ends up on MyMicLed with 뼀뼷.
					mainConfigureForm.aoLorrenexDevices[onturn].MyOptics = true;
					mainConfigureForm.aoLorrenexDevices[onturn].MyMicLed(뼀뼷);
				}
			}
		}
	}
}
