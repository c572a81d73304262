/*
 * Collects markers for call activity found in desktop windows through UI Automation. It enumerates
 * top-level windows of one class, keeps the visible ones whose title contains one configured text
 * but not another, and descends two levels of child windows by class name. For each innermost
 * window it takes the first element with a configured automation id, walks all of that element's
 * descendants, and adds one marker string per element whose class name, or class name plus
 * lowercased name, matches configured texts. One automation object and one condition factory,
 * created by the static constructor, serve every call.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Linq;
using Microsoft.Win32;
using FlaUI.Core.AutomationElements;
using System.Management;
using FlaUI.Core.Definitions;
using CommonUtility;
using System.Net.NetworkInformation;

using System.Collections.Generic;
using System.Linq;

using FlaUI.Core.AutomationElements;
using FlaUI.Core.Conditions;
using FlaUI.Core.WindowsAPI;
using FlaUI.UIA3;


namespace HuddleConnect
{
    class ProfileMgmtAlteration
    {
        /// <summary>
        /// Created once and shared by every call, so all elements returned by FromHandle come from
        /// the same UIA3 automation instance.
        /// </summary>
        private static UIA3Automation oAutomation;
        private static ConditionFactory cf;

        /// <summary>
        /// Runs once before the class is first used. The factory is built on the UIA3 property
        /// library, so its conditions use the same property set as oAutomation.
        /// </summary>
        static ProfileMgmtAlteration()
        {
            cf = new ConditionFactory(new FlaUI.UIA3.UIA3PropertyLibrary());
            oAutomation = new UIA3Automation();
        }


        /// <summary>
        /// The list holds one entry per matching element, not per window, so duplicates are
        /// expected: two matching group elements in one window add the active marker twice. It is
        /// empty when nothing matched or when the outer loop failed.
        /// </summary>
        internal static List<string> GetActiveCallWindowCompleteList()
        {
            List<string> oActiveCallWindows = new List<string>();
            // A zero starting handle makes the first FindWindowEx call return the first top-level
            // window of that class.
            IntPtr topWindowHandle = IntPtr.Zero;
            try
            {
                while (true)
                {
                    // Passing a zero parent with the last handle found as the child handle moves
                    // on to the next match. A zero result means no windows are left.
                    topWindowHandle = NativeMethods.FindWindowEx(IntPtr.Zero, topWindowHandle, CommonUtility.StaticVariables.sPwaNativeWindowName, null);
                    if (topWindowHandle == IntPtr.Zero) //Ends the loop, after checking all windows
                    {
                        break;
                    }

                    if (NativeMethods.IsWindowVisible(topWindowHandle))
                    {
                        string windowText = NativeMethods.GetWindowText(topWindowHandle);
                        if (windowText.Contains(CommonUtility.StaticVariables.sJabberThinClientWindowName))
                        {
                            // A visible window whose title contains both texts is skipped.
                            if (!windowText.Contains(CommonUtility.StaticVariables.sJabberThinClientContactName))
                            {
                                IntPtr childWindow = IntPtr.Zero;
                                // The assignment inside the condition feeds each found child back
                                // in as the next starting point, in the same way as the top-level
                                // loop.
                                while ((childWindow = NativeMethods.FindWindowEx(topWindowHandle, childWindow, CommonUtility.StaticVariables.sWidgetWin1, null)) != IntPtr.Zero)
                                {
                                    IntPtr childWindow2 = IntPtr.Zero;
                                    while ((childWindow2 = NativeMethods.FindWindowEx(childWindow, childWindow2, CommonUtility.StaticVariables.sChrome_WidgetWin, null)) != IntPtr.Zero)
                                    {
                                        // Recorded before this window adds anything, so that the
                                        // catch can remove exactly this window's additions.
                                        int nEntriesBefore = oActiveCallWindows.Count;
                                        try
                                        {
                                            // First throws when no descendant has that automation
                                            // id. The catch below then drops the entries of this
                                            // window only, keeping those of the other windows.
                                            var aa = (((((oAutomation.FromHandle(childWindow2).FindAllDescendants(cf.ByAutomationId(CommonUtility.StaticVariables.sContactListScrollView))).First()).FindAllDescendants())));

                                            // Three or more descendants are needed. With two or
                                            // fewer, this window adds nothing.
                                            if ((aa != null) && (aa.Length > 2))
                                            {
                                                foreach (var aa1 in aa)
                                                {
                                                    Console.WriteLine(CommonUtility.LogMessages.MsgActiveCallElement, aa1);
                                                    Console.WriteLine(CommonUtility.LogMessages.MsgActiveCallElementClassName, aa1.ClassName);
                                                    if (aa1.ClassName.Contains(CommonUtility.StaticVariables.sControlTypeGroupClassName) || aa1.ClassName.Contains(CommonUtility.StaticVariables.sJabberThinClientActiveCallSectionControlType))
                                                    {
                                                        oActiveCallWindows.Add(CommonUtility.StaticVariables.sActiveCallsWindowActive);
                                                    }
                                                    else if (aa1.ClassName.Contains(CommonUtility.StaticVariables.sJabberThinClientExpanderControlType) && aa1.Name.ToLower().Contains(CommonUtility.StaticVariables.sDeskphoneRingingElement) || (aa1.ClassName.Contains(CommonUtility.StaticVariables.sJabberThinClientExpanderControlType) && aa1.Name.ToLower().Contains(CommonUtility.StaticVariables.sDeskphoneOnHoldElement)) || (aa1.ClassName.Contains(CommonUtility.StaticVariables.sJabberThinClientExpanderControlType) && aa1.Name.ToLower().Contains(CommonUtility.StaticVariables.sDeskphoneOnActiveCallElement)))
                                                    {
                                                        // Only Name is lowercased, not the three configured
                                                        // texts, so a configured text that contains capital
                                                        // letters cannot match here. An element whose class
                                                        // name already passed the first test gets only the
                                                        // active marker, because of the else.
                                                        oActiveCallWindows.Add(CommonUtility.StaticVariables.sActiveCallsWindowOnCall);
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            oActiveCallWindows.RemoveRange(nEntriesBefore, oActiveCallWindows.Count - nEntriesBefore);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A failure outside the per-window try, such as one while reading a window title,
                // also discards the entries from windows that were already processed.
                oActiveCallWindows.Clear();
            }

            return oActiveCallWindows;
        }

    }
}
