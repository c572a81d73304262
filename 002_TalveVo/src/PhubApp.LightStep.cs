/*
 * Decides what color each configured light device and the hub status indicator should show. The
 * inputs are the hub's own fields isEnabled, isOnCall, hasPriority and lightColor, plus the
 * Enabled, OnCall, Active and Color settings of twenty-one app slots held on mainConfigureForm.
 * UpdateDevices first walks the device array; for each device whose AppList includes the hub name,
 * it sets Pending to true and picks a color through SetPhubColor or one of the SetAppNNColor
 * setters. It then picks one color for phubStatus and calls Apply on it when IsActive is set. In
 * every choice, hasPriority puts the hub's lightColor first, an app on a call outranks one that is
 * only active, and lightColor is the fallback.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Description;
using Microsoft.Win32;
using System.Management;
using System.Drawing;
using MetroFramework;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace TalveVo
{
    public partial class PhubApp
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so callers see the outcome only through Pending,
        /// the device colors and phubStatus. It reads isEnabled, isOnCall, hasPriority and
        /// lightColor from this class, and the device array, deviceCount, the appNNSettings objects
        /// and phubStatus from mainConfigureForm. It has two phases: a per-device pass that writes
        /// device colors, and a status pass that writes one color to phubStatus. The status pass
        /// never reads the devices. Calling it twice with unchanged state sets the same colors
        /// again and sets Pending to true again.
        /// </summary>
        internal void UpdateDevices()
        {
            // deviceCount must not exceed the length of aoLorrenexDevices, since every index below
            // it is read. When deviceCount is zero no device is touched, but the status display
            // below is still updated.
            for (int i = 0; i < mainConfigureForm.deviceCount; i++)
            {
                // First of three ordered tests for this device. It matches when AppList equals the
                // hub name as a whole and the hub is enabled. On-call state, hasPriority and
                // whether lightColor equals OffColor() are not consulted, so such a device
                // receives lightColor even when that is the off color. A device whose AppList also
                // names other apps does not equal the hub name and falls through to the Contains
                // tests below.
                if (mainConfigureForm.aoLorrenexDevices[i].AppList.Equals(AppNames.Default.PhubName()) && isEnabled)
                {
                    // Pending is set to true before the color call, in this and every later
                    // branch. A device that reaches none of the branches keeps whatever Pending
                    // value and color it already had. When isEnabled is false, that is every
                    // device.
                    mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                    // The hub's lightColor is passed unchanged, and no app setting can override it
                    // for a device whose AppList is exactly the hub name.
                    mainConfigureForm.aoLorrenexDevices[i].SetPhubColor(lightColor);
                    // For a string AppList, equality with the hub name implies that
                    // Contains(PhubName()) is also true. Without this continue, the on-call or
                    // active blocks below could replace lightColor with an app color on the same
                    // pass.
                    continue;
                }

                // Second test: the hub is enabled and on a call, and AppList contains the hub
                // name, possibly among others. Unlike the third block, lightColor is not compared
                // with OffColor() here, so an on-call hub whose color is the off color still
                // drives these devices. Inside, hasPriority is checked first, then the first of
                // app01 to app21, in numeric order, that is named in AppList and is both Enabled
                // and OnCall, then lightColor as the fallback. Active is never consulted in this
                // block.
                if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.PhubName()) && isEnabled && isOnCall)
                {
                    // hasPriority short-circuits the whole app chain: the device gets lightColor
                    // even if several listed apps are on a call. Example: hasPriority is true and
                    // app03 is listed, enabled and on call; the result is
                    // SetPhubColor(lightColor), not SetApp03Color.
                    if (hasPriority)
                    {
                        // The same SetPhubColor(lightColor) call appears in the fallback at the
                        // end of this block, so the device ends up the same whether priority chose
                        // it or no listed app was on a call.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubColor(lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App01Name()) && mainConfigureForm.app01Settings.Enabled && mainConfigureForm.app01Settings.OnCall)
                    {
                        // Each else-if needs three things together: the app's name appears in this
                        // device's AppList, and that app's settings report Enabled and OnCall. An
                        // app that is on a call but not listed on the device is skipped, so
                        // devices with different AppList values can show different colors on the
                        // same pass.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        // The color passed is the app's own configured Color, sent through that
                        // app's setter instead of SetPhubColor. In every branch, the number of the
                        // settings object matches the number of the setter.
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Color(mainConfigureForm.app01Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App02Name()) && mainConfigureForm.app02Settings.Enabled && mainConfigureForm.app02Settings.OnCall)
                    {
                        // Numeric order is the tie-break. If app01 and app02 are both listed,
                        // enabled and on call, only the app01 branch runs, because the else-if
                        // chain stops at the first true condition; app02's color is not set on
                        // this pass.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Color(mainConfigureForm.app02Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App03Name()) && mainConfigureForm.app03Settings.Enabled && mainConfigureForm.app03Settings.OnCall)
                    {
                        // The same pattern repeats up to app21. An app slot appears in this chain,
                        // in both chains of the third block and in both status chains, and its
                        // position in each chain decides its precedence there.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Color(mainConfigureForm.app03Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App04Name()) && mainConfigureForm.app04Settings.Enabled && mainConfigureForm.app04Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Color(mainConfigureForm.app04Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App05Name()) && mainConfigureForm.app05Settings.Enabled && mainConfigureForm.app05Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Color(mainConfigureForm.app05Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App06Name()) && mainConfigureForm.app06Settings.Enabled && mainConfigureForm.app06Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Color(mainConfigureForm.app06Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App07Name()) && mainConfigureForm.app07Settings.Enabled && mainConfigureForm.app07Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Color(mainConfigureForm.app07Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App08Name()) && mainConfigureForm.app08Settings.Enabled && mainConfigureForm.app08Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Color(mainConfigureForm.app08Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App09Name()) && mainConfigureForm.app09Settings.Enabled && mainConfigureForm.app09Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Color(mainConfigureForm.app09Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App10Name()) && mainConfigureForm.app10Settings.Enabled && mainConfigureForm.app10Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Color(mainConfigureForm.app10Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App11Name()) && mainConfigureForm.app11Settings.Enabled && mainConfigureForm.app11Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Color(mainConfigureForm.app11Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App12Name()) && mainConfigureForm.app12Settings.Enabled && mainConfigureForm.app12Settings.OnCall)
                    {
                        // Example with two listed apps: AppList names the hub, app12 and app15,
                        // both enabled and on call, hasPriority is false, and no lower-numbered
                        // listed app is on a call. This branch runs and app15 is never tested. In
                        // the status chains, app12 also comes before app15.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Color(mainConfigureForm.app12Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App13Name()) && mainConfigureForm.app13Settings.Enabled && mainConfigureForm.app13Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Color(mainConfigureForm.app13Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App14Name()) && mainConfigureForm.app14Settings.Enabled && mainConfigureForm.app14Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Color(mainConfigureForm.app14Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App15Name()) && mainConfigureForm.app15Settings.Enabled && mainConfigureForm.app15Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Color(mainConfigureForm.app15Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App16Name()) && mainConfigureForm.app16Settings.Enabled && mainConfigureForm.app16Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Color(mainConfigureForm.app16Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App17Name()) && mainConfigureForm.app17Settings.Enabled && mainConfigureForm.app17Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Color(mainConfigureForm.app17Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App18Name()) && mainConfigureForm.app18Settings.Enabled && mainConfigureForm.app18Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Color(mainConfigureForm.app18Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App19Name()) && mainConfigureForm.app19Settings.Enabled && mainConfigureForm.app19Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Color(mainConfigureForm.app19Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App20Name()) && mainConfigureForm.app20Settings.Enabled && mainConfigureForm.app20Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Color(mainConfigureForm.app20Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App21Name()) && mainConfigureForm.app21Settings.Enabled && mainConfigureForm.app21Settings.OnCall)
                    {
                        // app21 is the last candidate. When no listed app is both enabled and on
                        // call, control reaches the else below.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Color(mainConfigureForm.app21Settings.Color);
                    }
                    else
                    {
                        // Fallback when hasPriority is false and none of the listed apps is
                        // enabled and on call; the device shows lightColor, the same as the
                        // hasPriority branch. Example: AppList names the hub and app05, and app05
                        // is enabled but not on call, so the device gets lightColor.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubColor(lightColor);
                    }
                    // Ends work on this device. The third block requires !isOnCall while this
                    // block required isOnCall, so the two never both apply to one device in one
                    // pass.
                    continue;
                }

                // Third test: the hub is enabled, not on a call, and lightColor differs from
                // OffColor(), compared with Equals. When isEnabled is false, or the hub is off
                // call and its color equals OffColor(), none of the three tests match. The device
                // is then left exactly as it was, not switched to the off color by this method.
                if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.PhubName()) && isEnabled && !isOnCall && !lightColor.Equals(AppNames.Default.OffColor()))
                {
                    // Same hasPriority short-circuit as in the on-call block, taken before any app
                    // is looked at.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        // With hasPriority set, the device gets lightColor even if listed apps are
                        // on a call; lightColor is already known not to equal OffColor() in this
                        // block.
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubColor(lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App01Name()) && mainConfigureForm.app01Settings.Enabled && mainConfigureForm.app01Settings.OnCall)
                    {
                        // Although the hub itself is not on a call, listed apps that are on a call
                        // are checked first, in numeric order from app01 to app21, before any app
                        // is checked for being only Active.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Color(mainConfigureForm.app01Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App02Name()) && mainConfigureForm.app02Settings.Enabled && mainConfigureForm.app02Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Color(mainConfigureForm.app02Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App03Name()) && mainConfigureForm.app03Settings.Enabled && mainConfigureForm.app03Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Color(mainConfigureForm.app03Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App04Name()) && mainConfigureForm.app04Settings.Enabled && mainConfigureForm.app04Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Color(mainConfigureForm.app04Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App05Name()) && mainConfigureForm.app05Settings.Enabled && mainConfigureForm.app05Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Color(mainConfigureForm.app05Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App06Name()) && mainConfigureForm.app06Settings.Enabled && mainConfigureForm.app06Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Color(mainConfigureForm.app06Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App07Name()) && mainConfigureForm.app07Settings.Enabled && mainConfigureForm.app07Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Color(mainConfigureForm.app07Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App08Name()) && mainConfigureForm.app08Settings.Enabled && mainConfigureForm.app08Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Color(mainConfigureForm.app08Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App09Name()) && mainConfigureForm.app09Settings.Enabled && mainConfigureForm.app09Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Color(mainConfigureForm.app09Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App10Name()) && mainConfigureForm.app10Settings.Enabled && mainConfigureForm.app10Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Color(mainConfigureForm.app10Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App11Name()) && mainConfigureForm.app11Settings.Enabled && mainConfigureForm.app11Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Color(mainConfigureForm.app11Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App12Name()) && mainConfigureForm.app12Settings.Enabled && mainConfigureForm.app12Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Color(mainConfigureForm.app12Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App13Name()) && mainConfigureForm.app13Settings.Enabled && mainConfigureForm.app13Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Color(mainConfigureForm.app13Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App14Name()) && mainConfigureForm.app14Settings.Enabled && mainConfigureForm.app14Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Color(mainConfigureForm.app14Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App15Name()) && mainConfigureForm.app15Settings.Enabled && mainConfigureForm.app15Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Color(mainConfigureForm.app15Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App16Name()) && mainConfigureForm.app16Settings.Enabled && mainConfigureForm.app16Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Color(mainConfigureForm.app16Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App17Name()) && mainConfigureForm.app17Settings.Enabled && mainConfigureForm.app17Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Color(mainConfigureForm.app17Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App18Name()) && mainConfigureForm.app18Settings.Enabled && mainConfigureForm.app18Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Color(mainConfigureForm.app18Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App19Name()) && mainConfigureForm.app19Settings.Enabled && mainConfigureForm.app19Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Color(mainConfigureForm.app19Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App20Name()) && mainConfigureForm.app20Settings.Enabled && mainConfigureForm.app20Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Color(mainConfigureForm.app20Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App21Name()) && mainConfigureForm.app21Settings.Enabled && mainConfigureForm.app21Settings.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        // app21 is the last on-call candidate; after it, the chain starts again at
                        // app01 and checks Active instead of OnCall.
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Color(mainConfigureForm.app21Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App01Name()) && mainConfigureForm.app01Settings.Enabled && mainConfigureForm.app01Settings.Active)
                    {
                        // Reached only when no listed, enabled app is on a call; now the first
                        // listed app that is Enabled and Active supplies the color. Example:
                        // AppList names the hub, app02 and app09; app09 is enabled and on call and
                        // app02 is enabled and only active. The app09 on-call branch above wins
                        // even though app02 comes first in numeric order. If app09 were not on
                        // call, this app02 Active branch would win.
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Color(mainConfigureForm.app01Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App02Name()) && mainConfigureForm.app02Settings.Enabled && mainConfigureForm.app02Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Color(mainConfigureForm.app02Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App03Name()) && mainConfigureForm.app03Settings.Enabled && mainConfigureForm.app03Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Color(mainConfigureForm.app03Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App04Name()) && mainConfigureForm.app04Settings.Enabled && mainConfigureForm.app04Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Color(mainConfigureForm.app04Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App05Name()) && mainConfigureForm.app05Settings.Enabled && mainConfigureForm.app05Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Color(mainConfigureForm.app05Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App06Name()) && mainConfigureForm.app06Settings.Enabled && mainConfigureForm.app06Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Color(mainConfigureForm.app06Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App07Name()) && mainConfigureForm.app07Settings.Enabled && mainConfigureForm.app07Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Color(mainConfigureForm.app07Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App08Name()) && mainConfigureForm.app08Settings.Enabled && mainConfigureForm.app08Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Color(mainConfigureForm.app08Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App09Name()) && mainConfigureForm.app09Settings.Enabled && mainConfigureForm.app09Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Color(mainConfigureForm.app09Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App10Name()) && mainConfigureForm.app10Settings.Enabled && mainConfigureForm.app10Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Color(mainConfigureForm.app10Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App11Name()) && mainConfigureForm.app11Settings.Enabled && mainConfigureForm.app11Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Color(mainConfigureForm.app11Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App12Name()) && mainConfigureForm.app12Settings.Enabled && mainConfigureForm.app12Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Color(mainConfigureForm.app12Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App13Name()) && mainConfigureForm.app13Settings.Enabled && mainConfigureForm.app13Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Color(mainConfigureForm.app13Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App14Name()) && mainConfigureForm.app14Settings.Enabled && mainConfigureForm.app14Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Color(mainConfigureForm.app14Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App15Name()) && mainConfigureForm.app15Settings.Enabled && mainConfigureForm.app15Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Color(mainConfigureForm.app15Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App16Name()) && mainConfigureForm.app16Settings.Enabled && mainConfigureForm.app16Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Color(mainConfigureForm.app16Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App17Name()) && mainConfigureForm.app17Settings.Enabled && mainConfigureForm.app17Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Color(mainConfigureForm.app17Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App18Name()) && mainConfigureForm.app18Settings.Enabled && mainConfigureForm.app18Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Color(mainConfigureForm.app18Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App19Name()) && mainConfigureForm.app19Settings.Enabled && mainConfigureForm.app19Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Color(mainConfigureForm.app19Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App20Name()) && mainConfigureForm.app20Settings.Enabled && mainConfigureForm.app20Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Color(mainConfigureForm.app20Settings.Color);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].AppList.Contains(AppNames.Default.App21Name()) && mainConfigureForm.app21Settings.Enabled && mainConfigureForm.app21Settings.Active)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp21Color(mainConfigureForm.app21Settings.Color);
                    }
                    else
                    {
                        // Fallback when no listed, enabled app is on call or active. The device
                        // shows lightColor, which this block has already checked is not
                        // OffColor().
                        mainConfigureForm.aoLorrenexDevices[i].Pending = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubColor(lightColor);
                    }
                    // Ends work on this device. A device that matched none of the three tests goes
                    // to the next iteration with its Pending flag and color untouched.
                    continue;
                }
            }

            // Status pass: picks one color for phubStatus from the same hub flags but never looks
            // at any AppList. Every enabled, on-call or active app is a candidate, whichever
            // devices list it. There is no counterpart of the exact-name device test, so here an
            // enabled hub that is off call with the off color changes nothing.
            if (isEnabled && isOnCall)
            {
                // As in the device pass, hasPriority puts lightColor ahead of every app.
                if (hasPriority)
                {
                    // lightColor may equal OffColor() here, since this branch only requires
                    // isEnabled and isOnCall.
                    mainConfigureForm.phubStatus.Color = lightColor;
                }
                else if (mainConfigureForm.app06Settings.Enabled && mainConfigureForm.app06Settings.OnCall)
                {
                    // App order here is not numeric: 06, 08, 19, 07, 09, 10, 11, 01, 02, 03, 18,
                    // 12, 13, 14, 15, 16, 17, 05, 04, 20, 21, and the first enabled, on-call app
                    // in that order wins. Because devices use numeric order, the status and a
                    // device can differ. With app01 and app06 both enabled and on call and a
                    // device listing both, the device gets app01's color while phubStatus gets
                    // app06's.
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app06Settings.Color;
                }
                else if (mainConfigureForm.app08Settings.Enabled && mainConfigureForm.app08Settings.OnCall)
                {
                    // app08 ranks second; it wins only when hasPriority is false and app06 is not
                    // both enabled and on call.
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app08Settings.Color;
                }
                else if (mainConfigureForm.app19Settings.Enabled && mainConfigureForm.app19Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app19Settings.Color;
                }
                else if (mainConfigureForm.app07Settings.Enabled && mainConfigureForm.app07Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app07Settings.Color;
                }
                else if (mainConfigureForm.app09Settings.Enabled && mainConfigureForm.app09Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app09Settings.Color;
                }
                else if (mainConfigureForm.app10Settings.Enabled && mainConfigureForm.app10Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app10Settings.Color;
                }
                else if (mainConfigureForm.app11Settings.Enabled && mainConfigureForm.app11Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app11Settings.Color;
                }
                else if (mainConfigureForm.app01Settings.Enabled && mainConfigureForm.app01Settings.OnCall)
                {
                    // app01, which is first in the device chains, ranks eighth here, after apps
                    // 06, 08, 19, 07, 09, 10 and 11.
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app01Settings.Color;
                }
                else if (mainConfigureForm.app02Settings.Enabled && mainConfigureForm.app02Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app02Settings.Color;
                }
                else if (mainConfigureForm.app03Settings.Enabled && mainConfigureForm.app03Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app03Settings.Color;
                }
                else if (mainConfigureForm.app18Settings.Enabled && mainConfigureForm.app18Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app18Settings.Color;
                }
                else if (mainConfigureForm.app12Settings.Enabled && mainConfigureForm.app12Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app12Settings.Color;
                }
                else if (mainConfigureForm.app13Settings.Enabled && mainConfigureForm.app13Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app13Settings.Color;
                }
                else if (mainConfigureForm.app14Settings.Enabled && mainConfigureForm.app14Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app14Settings.Color;
                }
                else if (mainConfigureForm.app15Settings.Enabled && mainConfigureForm.app15Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app15Settings.Color;
                }
                else if (mainConfigureForm.app16Settings.Enabled && mainConfigureForm.app16Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app16Settings.Color;
                }
                else if (mainConfigureForm.app17Settings.Enabled && mainConfigureForm.app17Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app17Settings.Color;
                }
                else if (mainConfigureForm.app05Settings.Enabled && mainConfigureForm.app05Settings.OnCall)
                {
                    // app05 and app04 come after app17 and in reverse numeric order, so app05
                    // outranks app04 for the status color, although app04 outranks app05 on
                    // devices.
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app05Settings.Color;
                }
                else if (mainConfigureForm.app04Settings.Enabled && mainConfigureForm.app04Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app04Settings.Color;
                }
                else if (mainConfigureForm.app20Settings.Enabled && mainConfigureForm.app20Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app20Settings.Color;
                }
                else if (mainConfigureForm.app21Settings.Enabled && mainConfigureForm.app21Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app21Settings.Color;
                }
                else
                {
                    // Fallback when hasPriority is false and no app at all is enabled and on call:
                    // phubStatus takes lightColor, which is not checked against OffColor() in this
                    // branch.
                    mainConfigureForm.phubStatus.Color = lightColor;
                }
            }
            else if (isEnabled && !isOnCall && !lightColor.Equals(AppNames.Default.OffColor()))
            {
                // Not-on-call branch, gated like the third device test on lightColor differing
                // from OffColor(). If isEnabled is false, or the hub is off call and lightColor
                // equals OffColor(), neither branch runs and phubStatus.Color keeps its previous
                // value. Apply below may still be called with that value.
                if (hasPriority)
                {
                    // With hasPriority set, lightColor is used, and in this branch it is known not
                    // to equal OffColor().
                    mainConfigureForm.phubStatus.Color = lightColor;
                }
                else if (mainConfigureForm.app06Settings.Enabled && mainConfigureForm.app06Settings.OnCall)
                {
                    // Apps on a call are ranked first, in the same non-numeric order as the
                    // on-call status chain above, even though the hub itself is not on a call.
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app06Settings.Color;
                }
                else if (mainConfigureForm.app08Settings.Enabled && mainConfigureForm.app08Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app08Settings.Color;
                }
                else if (mainConfigureForm.app19Settings.Enabled && mainConfigureForm.app19Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app19Settings.Color;
                }
                else if (mainConfigureForm.app07Settings.Enabled && mainConfigureForm.app07Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app07Settings.Color;
                }
                else if (mainConfigureForm.app09Settings.Enabled && mainConfigureForm.app09Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app09Settings.Color;
                }
                else if (mainConfigureForm.app10Settings.Enabled && mainConfigureForm.app10Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app10Settings.Color;
                }
                else if (mainConfigureForm.app11Settings.Enabled && mainConfigureForm.app11Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app11Settings.Color;
                }
                else if (mainConfigureForm.app01Settings.Enabled && mainConfigureForm.app01Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app01Settings.Color;
                }
                else if (mainConfigureForm.app02Settings.Enabled && mainConfigureForm.app02Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app02Settings.Color;
                }
                else if (mainConfigureForm.app03Settings.Enabled && mainConfigureForm.app03Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app03Settings.Color;
                }
                else if (mainConfigureForm.app18Settings.Enabled && mainConfigureForm.app18Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app18Settings.Color;
                }
                else if (mainConfigureForm.app12Settings.Enabled && mainConfigureForm.app12Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app12Settings.Color;
                }
                else if (mainConfigureForm.app13Settings.Enabled && mainConfigureForm.app13Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app13Settings.Color;
                }
                else if (mainConfigureForm.app14Settings.Enabled && mainConfigureForm.app14Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app14Settings.Color;
                }
                else if (mainConfigureForm.app15Settings.Enabled && mainConfigureForm.app15Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app15Settings.Color;
                }
                else if (mainConfigureForm.app16Settings.Enabled && mainConfigureForm.app16Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app16Settings.Color;
                }
                else if (mainConfigureForm.app17Settings.Enabled && mainConfigureForm.app17Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app17Settings.Color;
                }
                else if (mainConfigureForm.app05Settings.Enabled && mainConfigureForm.app05Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app05Settings.Color;
                }
                else if (mainConfigureForm.app04Settings.Enabled && mainConfigureForm.app04Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app04Settings.Color;
                }
                else if (mainConfigureForm.app20Settings.Enabled && mainConfigureForm.app20Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app20Settings.Color;
                }
                else if (mainConfigureForm.app21Settings.Enabled && mainConfigureForm.app21Settings.OnCall)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app21Settings.Color;
                }
                else if (mainConfigureForm.app06Settings.Enabled && mainConfigureForm.app06Settings.Active)
                {
                    // The Active checks run only when no enabled app is on a call, in the same
                    // non-numeric order. Example: app01 and app06 are both enabled and active,
                    // none is on call and hasPriority is false; phubStatus gets app06's color.
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app06Settings.Color;
                }
                else if (mainConfigureForm.app08Settings.Enabled && mainConfigureForm.app08Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app08Settings.Color;
                }
                else if (mainConfigureForm.app19Settings.Enabled && mainConfigureForm.app19Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app19Settings.Color;
                }
                else if (mainConfigureForm.app07Settings.Enabled && mainConfigureForm.app07Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app07Settings.Color;
                }
                else if (mainConfigureForm.app09Settings.Enabled && mainConfigureForm.app09Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app09Settings.Color;
                }
                else if (mainConfigureForm.app10Settings.Enabled && mainConfigureForm.app10Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app10Settings.Color;
                }
                else if (mainConfigureForm.app11Settings.Enabled && mainConfigureForm.app11Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app11Settings.Color;
                }
                else if (mainConfigureForm.app01Settings.Enabled && mainConfigureForm.app01Settings.Active)
                {
                    // app01 is again eighth among active apps, after 06, 08, 19, 07, 09, 10 and
                    // 11.
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app01Settings.Color;
                }
                else if (mainConfigureForm.app02Settings.Enabled && mainConfigureForm.app02Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app02Settings.Color;
                }
                else if (mainConfigureForm.app03Settings.Enabled && mainConfigureForm.app03Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app03Settings.Color;
                }
                else if (mainConfigureForm.app18Settings.Enabled && mainConfigureForm.app18Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app18Settings.Color;
                }
                else if (mainConfigureForm.app12Settings.Enabled && mainConfigureForm.app12Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app12Settings.Color;
                }
                else if (mainConfigureForm.app13Settings.Enabled && mainConfigureForm.app13Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app13Settings.Color;
                }
                else if (mainConfigureForm.app14Settings.Enabled && mainConfigureForm.app14Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app14Settings.Color;
                }
                else if (mainConfigureForm.app15Settings.Enabled && mainConfigureForm.app15Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app15Settings.Color;
                }
                else if (mainConfigureForm.app16Settings.Enabled && mainConfigureForm.app16Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app16Settings.Color;
                }
                else if (mainConfigureForm.app17Settings.Enabled && mainConfigureForm.app17Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app17Settings.Color;
                }
                else if (mainConfigureForm.app05Settings.Enabled && mainConfigureForm.app05Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app05Settings.Color;
                }
                else if (mainConfigureForm.app04Settings.Enabled && mainConfigureForm.app04Settings.Active)
                {
                    // app20 and app21 come last in both status chains, as they do in the numeric
                    // device chains.
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app04Settings.Color;
                }
                else if (mainConfigureForm.app20Settings.Enabled && mainConfigureForm.app20Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app20Settings.Color;
                }
                else if (mainConfigureForm.app21Settings.Enabled && mainConfigureForm.app21Settings.Active)
                {
                    mainConfigureForm.phubStatus.Color = mainConfigureForm.app21Settings.Color;
                }
                else
                {
                    // Fallback when no enabled app is on call or active: phubStatus takes
                    // lightColor, which this branch has already checked against OffColor().
                    mainConfigureForm.phubStatus.Color = lightColor;
                }
            }

            // Apply runs only when IsActive is set, and it runs whether or not a new color was
            // assigned above, so it may reapply the previous color. With IsActive false, Color may
            // still have been changed above, but nothing is applied here.
            if (mainConfigureForm.phubStatus.IsActive)
                mainConfigureForm.phubStatus.Apply();
        }
    }
}
