using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using MetroFramework.Forms;
using BriaClientConnect;
using PureCloudPlatform.Client.V2.Model;
using Microsoft.Lync.Model;
using System.Timers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using FlaUI.Core;
using FlaUI.UIA3;
using System.Diagnostics.Eventing.Reader;
using System.Management;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using RingCentral.Net;
using System.Web;

using Blynclight;
using DeskSign;
using EmsPlatformServicesApi;

namespace TalveVo
{
    public partial class FlowApp
    {
        /// <summary>
        /// Picks one call to make on the device at index e in mainConfigureForm.aoLorrenexDevices.
        /// The choice depends on what its 뼓뻡 holds and on flags in this class and in
        /// mainConfigureForm. At most one device method runs per call, and 뼓뽘 is set to true just
        /// before it. Every path that acts needs 뻾뼻 to be true, so a call made while it is false
        /// leaves the device as it was. Only the negative case is checked here, so callers must
        /// pass an index below the array length.
        /// </summary>
        internal void RestoreDeviceStandbyLight(int e) {

            // A negative index such as -1 returns at once without touching any device. Index 0 is
            // valid and goes on to the checks below.
            if (e < 0) {

                return;
            }
            var indexDevice = e;
            // The exact match with a.eg.뻽뼎() is tested before any Contains test. Such a device
            // never reaches the per-key checks below, so it ends either in 뻡(뻾뼟) or in no call at
            // all.
            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Equals(a.eg.뻽뼎())) {
                // With 뻾뼻 false this branch does nothing. The Contains branches are not tried
                // either, because they sit in the else of the exact-match test.
                if (뻾뼻) {
                    // On every path in this method, 뼓뽘 is set before the device call, so it is
                    // already true when that method runs. A path that makes no call leaves 뼓뽘
                    // unchanged.
                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                    mainConfigureForm.aoLorrenexDevices[indexDevice].뻡(뻾뼟);
                }
            } else {
                // Reached only when 뼓뻡 is not an exact match. This branch needs 뻾뼊 to be true and
                // the branch below needs it to be false, so at most one of them runs. If 뼓뻡 does
                // not contain a.eg.뻽뼎(), or 뻾뼻 is false, neither runs and no call is made.
                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼎()) && 뻾뼻 && 뻾뼊) {
                    // When 뻾뼛 is true, every per-key check is skipped. The result is the same
                    // 뻡(뻾뼟) call as for an exact match.
                    if (뻾뼛) {
                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                        mainConfigureForm.aoLorrenexDevices[indexDevice].뻡(뻾뼟);
                    } else {
                        // Each check below has the same shape. 뼓뻡 must contain one key from a.eg,
                        // and two flags on the same member of mainConfigureForm must both be true.
                        // The value passed to the device comes from that same member. The first
                        // check that passes wins, so the order of the checks is the priority. For
                        // example, if 뼓뻡 holds both a.eg.뻽뼅() and a.eg.뻽뽖() and both flag pairs
                        // are true, only 뼙 runs and 뼜 is never called.
                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) {
                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                        } else {
                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹) {
                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                            } else {
                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) {
                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                                } else {
                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) {
                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                                    } else {
                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) {
                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                                        } else {
                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠) {
                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                                            } else {
                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) {
                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                                                } else {
                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) {
                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                                                    } else {
                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) {
                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                                                        } else {
                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                            } else {
                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) {
                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                                                                } else {
                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) {
                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                                                                    } else {
                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) {
                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                                                                        } else {
                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) {
                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                                                                            } else {
                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) {
                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                                                                                } else {
                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) {
                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                                                                                    } else {
                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) {
                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                                                                                        } else {
                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮) {
                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼤(mainConfigureForm.뼳뼒.뼔);
                                                                                            } else {
                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) {
                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                                                                                                } else {
                                                                                                    // The checks keyed on a.eg.뼆뼾() and a.eg.뼆뻽() come
                                                                                                    // last, so they lose to every earlier key that also
                                                                                                    // matches.
                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) {
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                                                                                                    } else {
                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) {
                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                                                                                                        } else {
                                                                                                            // Reached when no check above passes, including when
                                                                                                            // 뼓뻡 contains none of the listed keys. The device
                                                                                                            // still gets the same 뻡(뻾뼟) call as in the
                                                                                                            // exact-match branch. Once this branch is entered,
                                                                                                            // it always ends in exactly one call.
                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뻡(뻾뼟);
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // Same entry test as the branch above, but with 뻾뼊 false and one more
                    // condition. When 뻾뼟 equals a.eg.뼆뼆(), this branch is skipped and the method
                    // returns with no call and 뼓뽘 unchanged. Even the fallback at the end is not
                    // reached.
                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼎()) && 뻾뼻 && !뻾뼊 && !뻾뼟.Equals(a.eg.뼆뼆())) {
                        // As in the branch above, 뻾뼛 being true bypasses both rounds of per-key
                        // checks.
                        if (뻾뼛) {
                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                            mainConfigureForm.aoLorrenexDevices[indexDevice].뻡(뻾뼟);
                        } else {
                            // First round. These are the same twenty-one checks in the same order
                            // as in the branch above, with the same flag pairs and the same values
                            // passed.
                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒) {
                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                            } else {
                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹) {
                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                                } else {
                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒) {
                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                                    } else {
                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶) {
                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                                        } else {
                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌) {
                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                                            } else {
                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠) {
                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                                                } else {
                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏) {
                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                                                    } else {
                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷) {
                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                                                        } else {
                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕) {
                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                                                            } else {
                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                                } else {
                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤) {
                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                                                                    } else {
                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖) {
                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                                                                        } else {
                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂) {
                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                                                                            } else {
                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢) {
                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                                                                                } else {
                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗) {
                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                                                                                    } else {
                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒) {
                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                                                                                        } else {
                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢) {
                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                                                                                            } else {
                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮) {
                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼤(mainConfigureForm.뼳뼒.뼔);
                                                                                                } else {
                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼) {
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                                                                                                    } else {
                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄) {
                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                                                                                                        } else {
                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨) {
                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                                                                                                            } else {
                                                                                                                // Second round, run only when every first-round
                                                                                                                // check failed. Each check reuses the member's first
                                                                                                                // flag and the same value, but tests a different
                                                                                                                // second flag, here 뼳뻻.뼥뼻 instead of 뼳뻻.뼥뽒. Example:
                                                                                                                // 뼙뽈 is true, 뼥뽒 is false and 뼥뼻 is true. The first
                                                                                                                // round skips this key and 뼙(뼳뻻.뼥뼬) runs here, but
                                                                                                                // only if none of the other twenty first-round
                                                                                                                // checks passed. Any passing first-round check
                                                                                                                // outranks every second-round check.
                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻) {
                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼙(mainConfigureForm.뼳뻻.뼥뼬);
                                                                                                                } else {
                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪) {
                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼜(mainConfigureForm.뼳뼨.뽂뻬);
                                                                                                                    } else {
                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕) {
                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼋(mainConfigureForm.뼳뽚.뼆뼞);
                                                                                                                        } else {
                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡) {
                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뽄(mainConfigureForm.뼳뼌.뻾뼆);
                                                                                                                            } else {
                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇) {
                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뻽(mainConfigureForm.뼳뻢.뼀뼷);
                                                                                                                                } else {
                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜) {
                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼆(mainConfigureForm.뼳뼪.뼭뻲);
                                                                                                                                    } else {
                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸) {
                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뻿(mainConfigureForm.뼳뻥.뻡뽔);
                                                                                                                                        } else {
                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉) {
                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뻾(mainConfigureForm.뼳뽞.뽒뽅);
                                                                                                                                            } else {
                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻) {
                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뽓(mainConfigureForm.뼳뼼.뽂뼭);
                                                                                                                                                } else {
                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) {
                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                                                                                                                                                    } else {
                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎) {
                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼥(mainConfigureForm.뼳뼖.뼽뼟);
                                                                                                                                                        } else {
                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃) {
                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뻧(mainConfigureForm.뼳뽂.뼬뽛);
                                                                                                                                                            } else {
                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦) {
                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼍(mainConfigureForm.뼳뼻.뼬뼭);
                                                                                                                                                                } else {
                                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡) {
                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼽(mainConfigureForm.뼳뼦.뽒뼚);
                                                                                                                                                                    } else {
                                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠) {
                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뽘(mainConfigureForm.뼳뽗.뼤뼦);
                                                                                                                                                                        } else {
                                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖) {
                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼞(mainConfigureForm.뼳뽁.뻽뽚);
                                                                                                                                                                            } else {
                                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥) {
                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뽐(mainConfigureForm.뼳뻹.뽓뼉);
                                                                                                                                                                                } else {
                                                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇) {
                                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].뼤(mainConfigureForm.뼳뼒.뼔);
                                                                                                                                                                                    } else {
                                                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟) {
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].뼓(mainConfigureForm.뼳뼈.뻽뻣);
                                                                                                                                                                                        } else {
                                                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞) {
                                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].뻰(mainConfigureForm.뼳뼸.뼙뼜);
                                                                                                                                                                                            } else {
                                                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚) {
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뻵(mainConfigureForm.뼳뼚.뻶뽁);
                                                                                                                                                                                                } else {
                                                                                                                                                                                                    // Both rounds failed. This is the same call as for
                                                                                                                                                                                                    // an exact match or for 뻾뼛 being true, so this
                                                                                                                                                                                                    // branch also always ends in exactly one call.
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뼓뽘 = true;
                                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].뻡(뻾뼟);
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets 뻾뼻, runs the setup calls, then enables the page's controls when
        /// mainConfigureForm.뼳뼳 is positive. This method never disables a control. With 뼳뼳 at 0 or
        /// below, every control keeps whatever state it already had.
        /// </summary>
        internal void OnFlowPageVisited() {
            // Set before every other step and never cleared here. RestoreDeviceStandbyLight makes
            // no device call while 뻾뼻 is false, so only calls made after this point can change a
            // device.
            뻾뼻 = true;

            // 뼾() runs only while 뻾뽎 is false. This method does not change 뻾뽎 itself.
            if (!뻾뽎) {
                뼾();
            }
            // Any exception from this call is caught and dropped, including one caused by a null
            // flowAppWrapper. The enabling steps below still run after a failure here.
            try
            {
                mainConfigureForm.flowAppWrapper.뼾();
            }
            catch (Exception ex)
            {

            }
            // Only a value above zero enables the controls. At 0 nothing below runs, including the
            // call to 뻡().
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뼜뽚.Enabled = true;
                mainConfigureForm.뼜뼒.Enabled = true;
                mainConfigureForm.뼜뻢.Enabled = true;
                뻾뼣.Enabled = true;
                // 뻾뼗 is enabled only when mainConfigureForm.뼓뻬 is true. Otherwise it keeps its
                // earlier state, while the other controls are still enabled.
                if (mainConfigureForm.뼓뻬) {
                    뻾뼗.Enabled = true;
                }
                mainConfigureForm.뼜뽔.Enabled = true;
                mainConfigureForm.뼜뼌.Enabled = true;
                mainConfigureForm.뼜뻥.Enabled = true;
                mainConfigureForm.뼜뼣.Enabled = true;
                // Runs last, after every control in this block has been enabled, and only when 뼳뼳
                // is positive.
                뻡();
            }
        }
    }
}
