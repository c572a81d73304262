/*
 * Routes a headset button press to a call-control handler on the device entry recorded as pressed,
 * in mainConfigureForm.aoLorrenexDevices, by calling one of that entry's platform-specific control
 * methods. The choice depends on the shared flags headsetbtnPressed, defaultcallcontrolpressed and
 * headSetButtonPressFirstFlg, on the entry's LorrenexDevice string, and on the started, thread,
 * login and connected flags held by each platform controller on mainConfigureForm. Platforms are
 * tested in a fixed order, and the first whose text appears in the device string and whose
 * controller flags are set wins. When none qualifies, the generic PhoneControl call with the
 * pressed device name is used. theDevicePressedLorrenexNo and the flags must be set before this
 * runs, and each dispatch sets the entry's thePhoneCallControlStarted first.
 */
using System;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Management;
using System.Web;
using System.Timers;
using TalveVo.AppDebugLogsSpace;
using TalveVo.JsonDataFormatClassSpace;
using TalveVo.MainConfigureFormSpace;
using TalveVo.Platforms;
using TalveVo.Platforms.Avaya;
using System.Collections.Concurrent;
using TalveVo.NativeLib;

using Clifton.Core.Pipes;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography;

namespace TalveVo
{
    public partial class ExchangeApp
    {
        /// <summary>
        /// Picks at most one call-control action for the entry at theDevicePressedLorrenexNo and
        /// runs it. There is no return value, so the only visible outcome is the entry's
        /// thePhoneCallControlStarted flag and whatever the chosen handler does. Three outer cases
        /// are tried in order: an exact BriaClientConnect match, a string containing that text with
        /// default call control pressed, and the same without default call control. If
        /// headsetbtnPressed is false, or the string lacks that text, or default control is off and
        /// the pressed name equals the Novovoip constant, nothing runs.
        /// </summary>
        internal void updatePhonecallDefaultPressControl()
        {
            // A negative index means no device is recorded as pressed, so there is nothing to
            // route. The index is not checked against the upper bound of aoLorrenexDevices here.
            // The caller must keep it in range.
            if (theDevicePressedLorrenexNo < 0)
            {
                // Leaving here skips every branch below, so no entry is marked with
                // thePhoneCallControlStarted and no handler runs for this press.
                return;
            }
            // All lookups below use this one local value, so they all address the same entry even
            // if theDevicePressedLorrenexNo is assigned again while the method is running.
            int i = theDevicePressedLorrenexNo;
            // Equals requires the whole LorrenexDevice string to match the BriaClientConnect
            // constant, and this case ignores defaultcallcontrolpressed and
            // headSetButtonPressFirstFlg. A string that contains that text plus more fails here
            // and is handled by the Contains cases below, which therefore only ever see strings
            // that are not an exact match.
            if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Equals(AppConstants.BriaClientConnect()) && headsetbtnPressed)
            {
                // The entry is marked before the handler is called, so the flag is already true
                // while PhoneControl runs. Every dispatch below keeps this same order of marking
                // first and then calling.
                this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                // The generic handler receives theDEvicePressedLorrenexName, not the
                // LorrenexDevice string that the test above matched.
                this.mainConfigureForm.aoLorrenexDevices[i].PhoneControl(theDEvicePressedLorrenexName);
            }
            else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.BriaClientConnect()) && headsetbtnPressed && defaultcallcontrolpressed)
            {
                // With headSetButtonPressFirstFlg set, the generic PhoneControl path wins
                // outright. None of the platform controllers below is consulted, whatever their
                // flags say.
                if(headSetButtonPressFirstFlg)
                {
                    // This makes the same pair of calls as the exact-match case and as the
                    // fallback at the end of this chain, so all three paths end in identical
                    // handling.
                    this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                    this.mainConfigureForm.aoLorrenexDevices[i].PhoneControl(theDEvicePressedLorrenexName);
                }
                else
                {
                    // Start of the platform chain. Each test is a substring Contains on
                    // LorrenexDevice plus two controller flags, and the first test that passes
                    // wins, so list order is priority. Example: a string holding both the Skype
                    // and the Teams text, with both controllers fully started, goes to
                    // SkypeControl because Skype is tested earlier. If Skype's thread flag is
                    // false, the same string goes to TeamControl.
                    if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.BroadvoiceCallApp()) && this.mainConfigureForm.theBroadVoiceController.bBroadVoiceFunctionStarted && this.mainConfigureForm.theBroadVoiceController.bBraodVoiceThreadStarted)
                    {
                        // Reached only when the string contains the BroadvoiceCallApp text and the
                        // controller reports both bBroadVoiceFunctionStarted and
                        // bBraodVoiceThreadStarted. Being first in the chain, BroadVoice outranks
                        // every other platform named in the same string.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].BroadWorkControl(this.mainConfigureForm.theBroadVoiceController.thebvcallAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Skype()) && this.mainConfigureForm.theSkypeApp.bSkypeFunctionStarted && this.mainConfigureForm.theSkypeApp.bSkypeThreadStarted)
                    {
                        // Skype is taken only if BroadVoice was not. A string naming both goes to
                        // SkypeControl with theSkypeCallParameter only when BroadVoice's two flags
                        // are not both true.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].SkypeControl(this.mainConfigureForm.theSkypeApp.theSkypeCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.CiscoJabber()) && this.mainConfigureForm.theCiscoJabberController.bCiscoJabberFunctionStarted && this.mainConfigureForm.theCiscoJabberController.bCiscoJabberThreadStarted)
                    {
                        // CiscoJabber needs bCiscoJabberFunctionStarted and
                        // bCiscoJabberThreadStarted. The handler is given theJabberCallParameter
                        // as the controller holds it at this moment.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].CiscoJabberControl(this.mainConfigureForm.theCiscoJabberController.theJabberCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Teams()) && this.mainConfigureForm.theTeamsApp.bTeamsFunctionStarted && this.mainConfigureForm.theTeamsApp.bTeamsThreadStarted)
                    {
                        // Example: a string containing the Teams text, with bTeamsFunctionStarted
                        // true and bTeamsThreadStarted false, skips this block. Unless a later
                        // platform named in the string is ready, control ends at the generic
                        // PhoneControl fallback.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].TeamControl(this.mainConfigureForm.theTeamsApp.theTeamsCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.WebExTeams()) && this.mainConfigureForm.theWebexApp.bWebexFunctionStarted && this.mainConfigureForm.theWebexApp.bWebexThreadStarted)
                    {
                        // The WebExTeams test runs after the Teams test. If the Teams text also
                        // occurs in this string and Teams is ready, the Teams block above has
                        // already been taken and Webex is never reached.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].WebexControl(this.mainConfigureForm.theWebexApp.theWebexCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.GenesysCloud()) && this.mainConfigureForm.theGenesysController.bGenesysFunctionStarted && this.mainConfigureForm.theGenesysController.bGenesysThreadStarted)
                    {
                        // Genesys needs bGenesysFunctionStarted and bGenesysThreadStarted, and it
                        // passes theGenesysAppParameter rather than a call parameter field.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].GenesysControl(this.mainConfigureForm.theGenesysController.theGenesysAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.RingCentral()) && this.mainConfigureForm.theRingCentralApp.bRingCentralFunctionStarted && this.mainConfigureForm.theRingCentralApp.bRingCentralThreadStarted)
                    {
                        // RingCentral needs bRingCentralFunctionStarted and
                        // bRingCentralThreadStarted. A string also naming any platform above, with
                        // that platform ready, never gets here.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].RingCentralControl(this.mainConfigureForm.theRingCentralApp.theRingCentralCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Ucaas8x8()) && this.mainConfigureForm.the8x8Controller.b8x8FunctionStarted && this.mainConfigureForm.the8x8Controller.b8x8ThreadStarted)
                    {
                        // The Ucaas8x8 text selects X8x8Control on the8x8Controller's parameter,
                        // gated on b8x8FunctionStarted and b8x8ThreadStarted.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].X8x8Control(this.mainConfigureForm.the8x8Controller.the8x8AppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Zoom()) && this.mainConfigureForm.theZoomController.bZoomFunctionStarted && this.mainConfigureForm.theZoomController.bZoomThreadStarted)
                    {
                        // Zoom needs bZoomFunctionStarted and bZoomThreadStarted, and passes
                        // theZoomCallParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].ZoomControl(this.mainConfigureForm.theZoomController.theZoomCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Lync()) && this.mainConfigureForm.theLyncApp.bLyncFunctionStarted && this.mainConfigureForm.theLyncApp.bLyncThreadStarted)
                    {
                        // Lync needs bLyncFunctionStarted and bLyncThreadStarted on theLyncApp,
                        // and passes theLyncCallParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].LyncControl(this.mainConfigureForm.theLyncApp.theLyncCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.VBrick()) && this.mainConfigureForm.theVBrickController.bVBrickFunctionStarted && this.mainConfigureForm.theVBrickController.bVBrickThreadStarted)
                    {
                        // VBrick needs bVBrickFunctionStarted and bVBrickThreadStarted. It is the
                        // last platform here gated on a function-started and thread-started pair
                        // before the login-gated ones.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].VBrickControl(this.mainConfigureForm.theVBrickController.theVBrickCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.StarLeaf()) && this.mainConfigureForm.theStarLeafController.bStarLeafThreadstarted && this.mainConfigureForm.theStarLeafController.bStarLeafLoginOk)
                    {
                        // Unlike the blocks above, StarLeaf is gated on bStarLeafThreadstarted and
                        // bStarLeafLoginOk, with no function-started flag in the test. A
                        // controller whose thread runs and whose login succeeded is enough.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].StarLeafControl(this.mainConfigureForm.theStarLeafController.theStarLeafControlParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Five9()) && this.mainConfigureForm.theFiveNinesController.bFiveNinePthreadstarted && this.mainConfigureForm.theFiveNinesController.bFiveNineAppLogin)
                    {
                        // Five9 is also login-gated, on bFiveNinePthreadstarted and
                        // bFiveNineAppLogin. Its handler is X5Control, given the5ControlParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].X5Control(this.mainConfigureForm.theFiveNinesController.the5ControlParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.CirrusConnect()) && this.mainConfigureForm.theCirrusConnectController.bCirrusThreadStarted && this.mainConfigureForm.theCirrusConnectController.bCirrusLoginOk)
                    {
                        // Cirrus uses the same thread-plus-login gate, bCirrusThreadStarted and
                        // bCirrusLoginOk, and passes theCirrusAppParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].CirrusControl(this.mainConfigureForm.theCirrusConnectController.theCirrusAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.SparkDesk()) && this.mainConfigureForm.theLorrenexDeskApp.bLorrenexDeskIsRunning && this.mainConfigureForm.theLorrenexDeskApp.bLorrenexDeskThreadStarted)
                    {
                        // The SparkDesk text selects the desk handler on theLorrenexDeskApp. It is
                        // gated on bLorrenexDeskIsRunning and bLorrenexDeskThreadStarted, and
                        // calls DeskSignControl with theDeskSignCallParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].DeskSignControl(this.mainConfigureForm.theLorrenexDeskApp.theDeskSignCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Alcatel()) && this.mainConfigureForm.theAlcatelController.bAlcatelAppStarted && this.mainConfigureForm.theAlcatelController.bAlcatelThreadStarted)
                    {
                        // Alcatel is gated on bAlcatelAppStarted rather than a function-started
                        // flag, together with bAlcatelThreadStarted.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].AlcatelControl(this.mainConfigureForm.theAlcatelController.theAlcatelCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Avaya()) && this.mainConfigureForm.theAvayaController.bAvayaFunctionStarted && this.mainConfigureForm.theAvayaController.bAvayaThreadStarted)
                    {
                        // Avaya needs bAvayaFunctionStarted and bAvayaThreadStarted, and passes
                        // theAvayaCallParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].AvayaControl(this.mainConfigureForm.theAvayaController.theAvayaCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Mitel()) && this.mainConfigureForm.theMitelController.bMitelFunctionStarted && this.mainConfigureForm.theMitelController.bMitelThreadStarted)
                    {
                        // Mitel needs bMitelFunctionStarted and bMitelThreadStarted, and passes
                        // theMitelCallParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].MitelControl(this.mainConfigureForm.theMitelController.theMitelCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Vonage()) && this.mainConfigureForm.theVonageController.bVonageFunctionStarted && this.mainConfigureForm.theVonageController.bVonageThreadStarted)
                    {
                        // Vonage needs bVonageFunctionStarted and bVonageThreadStarted, and passes
                        // theVonageCallParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].VonageControl(this.mainConfigureForm.theVonageController.theVonageCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Dialpad()) && this.mainConfigureForm.theDialpadController.bDialpadFunctionStarted && this.mainConfigureForm.theDialpadController.bDialpadThreadStarted)
                    {
                        // Dialpad needs bDialpadFunctionStarted and bDialpadThreadStarted, and
                        // passes theDialpadCallParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].DialpadControl(this.mainConfigureForm.theDialpadController.theDialpadCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.AmazonConnect()) && this.mainConfigureForm.theAmazonConnectController.bAmazonConnectFunctionStarted && this.mainConfigureForm.theAmazonConnectController.bAmazonConnectThreadStarted)
                    {
                        // AmazonConnect is the last platform tested in this chain. If its text is
                        // absent or either flag is false, control drops to the generic fallback
                        // below.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].AmazonConnectControl(this.mainConfigureForm.theAmazonConnectController.theAmazonConnectCallParameter);
                    }
                    else
                    {
                        // Reached when the string names no listed platform, or names only
                        // platforms whose controllers are not ready. The press is still handled,
                        // through the generic handler with the pressed device name.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].PhoneControl(theDEvicePressedLorrenexName);
                    }
                }
            }
            else if(this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.BriaClientConnect()) && headsetbtnPressed && !defaultcallcontrolpressed && (!theDEvicePressedLorrenexName.Equals(AppConstants.Novovoip())))
            {
                // This case applies when default call control is off and
                // theDEvicePressedLorrenexName is not the Novovoip constant. If the name equals
                // that constant, no outer case matches and the press is dropped. As in the case
                // above, a set headSetButtonPressFirstFlg sends the press straight to
                // PhoneControl.
                if (headSetButtonPressFirstFlg)
                {
                    this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                    this.mainConfigureForm.aoLorrenexDevices[i].PhoneControl(theDEvicePressedLorrenexName);
                }
                else
                {
                    // First of two passes. It repeats the platform order and flag pairs of the
                    // default-control chain above, so any change to one list needs the same change
                    // here to keep the two cases in step.
                    if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.BroadvoiceCallApp()) && this.mainConfigureForm.theBroadVoiceController.bBroadVoiceFunctionStarted && this.mainConfigureForm.theBroadVoiceController.bBraodVoiceThreadStarted)
                    {
                        // BroadVoice again leads, with the same function-started and
                        // thread-started pair as in the default-control chain.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].BroadWorkControl(this.mainConfigureForm.theBroadVoiceController.thebvcallAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Skype()) && this.mainConfigureForm.theSkypeApp.bSkypeFunctionStarted && this.mainConfigureForm.theSkypeApp.bSkypeThreadStarted)
                    {
                        // Skype in the first pass still requires bSkypeThreadStarted. A Skype
                        // controller that is connected but has no thread running waits for the
                        // second pass.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].SkypeControl(this.mainConfigureForm.theSkypeApp.theSkypeCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.CiscoJabber()) && this.mainConfigureForm.theCiscoJabberController.bCiscoJabberFunctionStarted && this.mainConfigureForm.theCiscoJabberController.bCiscoJabberThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].CiscoJabberControl(this.mainConfigureForm.theCiscoJabberController.theJabberCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Teams()) && this.mainConfigureForm.theTeamsApp.bTeamsFunctionStarted && this.mainConfigureForm.theTeamsApp.bTeamsThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        // Teams is matched here only with both bTeamsFunctionStarted and
                        // bTeamsThreadStarted, exactly as in the default-control chain.
                        this.mainConfigureForm.aoLorrenexDevices[i].TeamControl(this.mainConfigureForm.theTeamsApp.theTeamsCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.WebExTeams()) && this.mainConfigureForm.theWebexApp.bWebexFunctionStarted && this.mainConfigureForm.theWebexApp.bWebexThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].WebexControl(this.mainConfigureForm.theWebexApp.theWebexCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.GenesysCloud()) && this.mainConfigureForm.theGenesysController.bGenesysFunctionStarted && this.mainConfigureForm.theGenesysController.bGenesysThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].GenesysControl(this.mainConfigureForm.theGenesysController.theGenesysAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.RingCentral()) && this.mainConfigureForm.theRingCentralApp.bRingCentralFunctionStarted && this.mainConfigureForm.theRingCentralApp.bRingCentralThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].RingCentralControl(this.mainConfigureForm.theRingCentralApp.theRingCentralCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Ucaas8x8()) && this.mainConfigureForm.the8x8Controller.b8x8FunctionStarted && this.mainConfigureForm.the8x8Controller.b8x8ThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].X8x8Control(this.mainConfigureForm.the8x8Controller.the8x8AppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Zoom()) && this.mainConfigureForm.theZoomController.bZoomFunctionStarted && this.mainConfigureForm.theZoomController.bZoomThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].ZoomControl(this.mainConfigureForm.theZoomController.theZoomCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Lync()) && this.mainConfigureForm.theLyncApp.bLyncFunctionStarted && this.mainConfigureForm.theLyncApp.bLyncThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].LyncControl(this.mainConfigureForm.theLyncApp.theLyncCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.VBrick()) && this.mainConfigureForm.theVBrickController.bVBrickFunctionStarted && this.mainConfigureForm.theVBrickController.bVBrickThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].VBrickControl(this.mainConfigureForm.theVBrickController.theVBrickCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.StarLeaf()) && this.mainConfigureForm.theStarLeafController.bStarLeafThreadstarted && this.mainConfigureForm.theStarLeafController.bStarLeafLoginOk)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        // StarLeaf here keeps its thread-plus-login gate, bStarLeafThreadstarted
                        // and bStarLeafLoginOk.
                        this.mainConfigureForm.aoLorrenexDevices[i].StarLeafControl(this.mainConfigureForm.theStarLeafController.theStarLeafControlParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Five9()) && this.mainConfigureForm.theFiveNinesController.bFiveNinePthreadstarted && this.mainConfigureForm.theFiveNinesController.bFiveNineAppLogin)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        // Five9 here keeps its thread-plus-login gate, bFiveNinePthreadstarted and
                        // bFiveNineAppLogin.
                        this.mainConfigureForm.aoLorrenexDevices[i].X5Control(this.mainConfigureForm.theFiveNinesController.the5ControlParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.CirrusConnect()) && this.mainConfigureForm.theCirrusConnectController.bCirrusThreadStarted && this.mainConfigureForm.theCirrusConnectController.bCirrusLoginOk)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].CirrusControl(this.mainConfigureForm.theCirrusConnectController.theCirrusAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.SparkDesk()) && this.mainConfigureForm.theLorrenexDeskApp.bLorrenexDeskIsRunning && this.mainConfigureForm.theLorrenexDeskApp.bLorrenexDeskThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        // SparkDesk here keeps bLorrenexDeskIsRunning and
                        // bLorrenexDeskThreadStarted.
                        this.mainConfigureForm.aoLorrenexDevices[i].DeskSignControl(this.mainConfigureForm.theLorrenexDeskApp.theDeskSignCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Alcatel()) && this.mainConfigureForm.theAlcatelController.bAlcatelAppStarted && this.mainConfigureForm.theAlcatelController.bAlcatelThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].AlcatelControl(this.mainConfigureForm.theAlcatelController.theAlcatelCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Avaya()) && this.mainConfigureForm.theAvayaController.bAvayaFunctionStarted && this.mainConfigureForm.theAvayaController.bAvayaThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].AvayaControl(this.mainConfigureForm.theAvayaController.theAvayaCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Mitel()) && this.mainConfigureForm.theMitelController.bMitelFunctionStarted && this.mainConfigureForm.theMitelController.bMitelThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].MitelControl(this.mainConfigureForm.theMitelController.theMitelCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Vonage()) && this.mainConfigureForm.theVonageController.bVonageFunctionStarted && this.mainConfigureForm.theVonageController.bVonageThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].VonageControl(this.mainConfigureForm.theVonageController.theVonageCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Dialpad()) && this.mainConfigureForm.theDialpadController.bDialpadFunctionStarted && this.mainConfigureForm.theDialpadController.bDialpadThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].DialpadControl(this.mainConfigureForm.theDialpadController.theDialpadCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.AmazonConnect()) && this.mainConfigureForm.theAmazonConnectController.bAmazonConnectFunctionStarted && this.mainConfigureForm.theAmazonConnectController.bAmazonConnectThreadStarted)
                    {
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        // This is the last test of the first pass. When it fails, the method does
                        // not fall back yet but continues into the connected-state pass below.
                        this.mainConfigureForm.aoLorrenexDevices[i].AmazonConnectControl(this.mainConfigureForm.theAmazonConnectController.theAmazonConnectCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.BroadvoiceCallApp()) && this.mainConfigureForm.theBroadVoiceController.bBroadVoiceFunctionStarted && this.mainConfigureForm.theBroadVoiceController.bBroadVoiceConnected)
                    {
                        // Second pass: the same platforms in the same order, now accepting a
                        // Connected flag in place of the thread or login flag. A thread-started
                        // match anywhere in the first pass outranks any match here. Example: a
                        // string naming Skype and Zoom, where Skype is started and connected but
                        // has no thread and Zoom is fully started, goes to ZoomControl in the
                        // first pass before Skype is reconsidered.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].BroadWorkControl(this.mainConfigureForm.theBroadVoiceController.thebvcallAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Skype()) && this.mainConfigureForm.theSkypeApp.bSkypeFunctionStarted && this.mainConfigureForm.theSkypeApp.bSkypeConnected)
                    {
                        // Skype is accepted on bSkypeFunctionStarted plus bSkypeConnected, so
                        // bSkypeThreadStarted is no longer required.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].SkypeControl(this.mainConfigureForm.theSkypeApp.theSkypeCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.CiscoJabber()) && this.mainConfigureForm.theCiscoJabberController.bCiscoJabberFunctionStarted && this.mainConfigureForm.theCiscoJabberController.bCiscoJabberConnected)
                    {
                        // CiscoJabber is accepted on bCiscoJabberFunctionStarted plus
                        // bCiscoJabberConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].CiscoJabberControl(this.mainConfigureForm.theCiscoJabberController.theJabberCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Teams()) && this.mainConfigureForm.theTeamsApp.bTeamsFunctionStarted && this.mainConfigureForm.theTeamsApp.bTeamsConnected)
                    {
                        // Teams is accepted once bTeamsFunctionStarted and bTeamsConnected are
                        // both true, whatever bTeamsThreadStarted holds.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].TeamControl(this.mainConfigureForm.theTeamsApp.theTeamsCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.WebExTeams()) && this.mainConfigureForm.theWebexApp.bWebexFunctionStarted && this.mainConfigureForm.theWebexApp.bWebexConnected)
                    {
                        // Webex is accepted on bWebexFunctionStarted plus bWebexConnected. The
                        // Teams test just above still takes precedence for a string matching both.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].WebexControl(this.mainConfigureForm.theWebexApp.theWebexCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.GenesysCloud()) && this.mainConfigureForm.theGenesysController.bGenesysFunctionStarted && this.mainConfigureForm.theGenesysController.bGenesysConnected)
                    {
                        // Genesys is accepted on bGenesysFunctionStarted plus bGenesysConnected,
                        // and again passes theGenesysAppParameter.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].GenesysControl(this.mainConfigureForm.theGenesysController.theGenesysAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.RingCentral()) && this.mainConfigureForm.theRingCentralApp.bRingCentralFunctionStarted && this.mainConfigureForm.theRingCentralApp.bRingCentralConnected)
                    {
                        // RingCentral is accepted on bRingCentralFunctionStarted plus
                        // bRingCentralConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].RingCentralControl(this.mainConfigureForm.theRingCentralApp.theRingCentralCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Ucaas8x8()) && this.mainConfigureForm.the8x8Controller.b8x8FunctionStarted && this.mainConfigureForm.the8x8Controller.b8x8Connected)
                    {
                        // 8x8 is accepted on b8x8FunctionStarted plus b8x8Connected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].X8x8Control(this.mainConfigureForm.the8x8Controller.the8x8AppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Zoom()) && this.mainConfigureForm.theZoomController.bZoomFunctionStarted && this.mainConfigureForm.theZoomController.bZoomConnected)
                    {
                        // Zoom is accepted on bZoomFunctionStarted plus bZoomConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].ZoomControl(this.mainConfigureForm.theZoomController.theZoomCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Lync()) && this.mainConfigureForm.theLyncApp.bLyncFunctionStarted && this.mainConfigureForm.theLyncApp.bLyncConnected)
                    {
                        // Lync is accepted on bLyncFunctionStarted plus bLyncConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].LyncControl(this.mainConfigureForm.theLyncApp.theLyncCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.VBrick()) && this.mainConfigureForm.theVBrickController.bVBrickFunctionStarted && this.mainConfigureForm.theVBrickController.bVBrickConnected)
                    {
                        // VBrick is accepted on bVBrickFunctionStarted plus bVBrickConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].VBrickControl(this.mainConfigureForm.theVBrickController.theVBrickCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.StarLeaf()) && this.mainConfigureForm.theStarLeafController.bStarLeafThreadstarted && this.mainConfigureForm.theStarLeafController.bStarLeafConnected)
                    {
                        // StarLeaf keeps bStarLeafThreadstarted and swaps the login check for
                        // bStarLeafConnected. A controller that is connected but not logged in can
                        // be chosen here, while the first pass needed a successful login.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].StarLeafControl(this.mainConfigureForm.theStarLeafController.theStarLeafControlParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Five9()) && this.mainConfigureForm.theFiveNinesController.bFiveNinePthreadstarted && this.mainConfigureForm.theFiveNinesController.bFiveNineConnected)
                    {
                        // Five9 keeps bFiveNinePthreadstarted and swaps bFiveNineAppLogin for
                        // bFiveNineConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].X5Control(this.mainConfigureForm.theFiveNinesController.the5ControlParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.CirrusConnect()) && this.mainConfigureForm.theCirrusConnectController.bCirrusThreadStarted && this.mainConfigureForm.theCirrusConnectController.bCirrusConnected)
                    {
                        // Cirrus keeps bCirrusThreadStarted and swaps bCirrusLoginOk for
                        // bCirrusConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].CirrusControl(this.mainConfigureForm.theCirrusConnectController.theCirrusAppParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.SparkDesk()) && this.mainConfigureForm.theLorrenexDeskApp.bLorrenexDeskIsRunning && this.mainConfigureForm.theLorrenexDeskApp.bLorrenexDeskConnected)
                    {
                        // SparkDesk keeps bLorrenexDeskIsRunning and swaps the thread flag for
                        // bLorrenexDeskConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].DeskSignControl(this.mainConfigureForm.theLorrenexDeskApp.theDeskSignCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Alcatel()) && this.mainConfigureForm.theAlcatelController.bAlcatelAppStarted && this.mainConfigureForm.theAlcatelController.bAlcatelConnected)
                    {
                        // Alcatel keeps bAlcatelAppStarted and swaps the thread flag for
                        // bAlcatelConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].AlcatelControl(this.mainConfigureForm.theAlcatelController.theAlcatelCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Avaya()) && this.mainConfigureForm.theAvayaController.bAvayaFunctionStarted && this.mainConfigureForm.theAvayaController.bAvayaConnected)
                    {
                        // Avaya is accepted on bAvayaFunctionStarted plus bAvayaConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].AvayaControl(this.mainConfigureForm.theAvayaController.theAvayaCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Mitel()) && this.mainConfigureForm.theMitelController.bMitelFunctionStarted && this.mainConfigureForm.theMitelController.bMitelConnected)
                    {
                        // Mitel is accepted on bMitelFunctionStarted plus bMitelConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].MitelControl(this.mainConfigureForm.theMitelController.theMitelCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Vonage()) && this.mainConfigureForm.theVonageController.bVonageFunctionStarted && this.mainConfigureForm.theVonageController.bVonageConnected)
                    {
                        // Vonage is accepted on bVonageFunctionStarted plus bVonageConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].VonageControl(this.mainConfigureForm.theVonageController.theVonageCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.Dialpad()) && this.mainConfigureForm.theDialpadController.bDialpadFunctionStarted && this.mainConfigureForm.theDialpadController.bDialpadConnected)
                    {
                        // Dialpad is accepted on bDialpadFunctionStarted plus bDialpadConnected.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].DialpadControl(this.mainConfigureForm.theDialpadController.theDialpadCallParameter);
                    }
                    else if (this.mainConfigureForm.aoLorrenexDevices[i].LorrenexDevice.Contains(AppConstants.AmazonConnect()) && this.mainConfigureForm.theAmazonConnectController.bAmazonConnectFunctionStarted && this.mainConfigureForm.theAmazonConnectController.bAmazonConnectConnected)
                    {
                        // AmazonConnect is accepted on bAmazonConnectFunctionStarted plus
                        // bAmazonConnectConnected. It is the final platform test of either pass.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].AmazonConnectControl(this.mainConfigureForm.theAmazonConnectController.theAmazonConnectCallParameter);
                    }
                    else
                    {
                        // Reached only after both passes fail for every platform named in the
                        // string. As in the default-control case, the press still ends in the
                        // generic handler with the pressed device name.
                        this.mainConfigureForm.aoLorrenexDevices[i].thePhoneCallControlStarted = true;
                        this.mainConfigureForm.aoLorrenexDevices[i].PhoneControl(theDEvicePressedLorrenexName);
                    }
                }
            }
        }
    }
}
