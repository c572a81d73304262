using System;
using System.Management;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.ServiceModel;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Handles a status turning on: if that status's row for the current device 뼓뻾 is marked as
        /// in use, copies its light settings into the shared fields and passes them to 뼾 with the
        /// turn-on marker. Statuses with no matching case change nothing.
        /// </summary>
        internal void 뻵(string 상태)
        {
            // Any of these four flags being set drops the event entirely rather than queuing it,
            // so a status change that arrives while one is set is never replayed.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;

            // WaitOne followed by Reset makes the handle act as a gate between this method and 뻿:
            // each waits for the other to finish before writing the shared setting fields. The two
            // calls are separate steps, so two threads could both pass WaitOne before either
            // resets. If anything inside the switch throws, Set is never reached, and every later
            // call blocks at WaitOne.
            뼓뼭.WaitOne();
            뼓뼭.Reset();

            // Each case compares the incoming status with one of the Constants strings using
            // ordinal Equals, so case and spelling must match exactly. A null status throws at the
            // first Equals, after the gate has been reset.
            switch (상태)
            {
                default:
                    break;
                // Each case uses its own table under 뼳뼚, indexed by the current device 뼓뻾. Column
                // 0 is compared with the localized in-use value, so the table must be stored in
                // the same language as the running UI; otherwise no case ever fires.
                case string 상황 when 상황.Equals(Constants.STR시황스위치셋()):
                    if (mainConfigureForm.뼳뼚.뻶뽐[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        // Column order is fixed: 1 goes to 뼓뽐, 3 to 뼓뼳 and 2 to 뼓뼓. The swap of 2
                        // and 3 is deliberate and must be kept consistent across every case and in
                        // 뻿.
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뽐[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뽐[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뽐[뼓뻾][2];
                        // Only for these nine device types (4, 6, 7, 13, 14, 16, 21, 22, 24) are
                        // columns 4 to 6 read. For any other type, 뼓뻰, 뼓뻵 and 뼓뻿 keep whatever an
                        // earlier status left in them. A device type that is added later must be
                        // added to this list in every case of both methods.
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뽐[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뽐[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뽐[뼓뻾][6];
                        }
                        // Applies the settings just stored, tagged with the turn-on marker and the
                        // status name. It must come after the field assignments above, because it
                        // runs with whatever values those fields hold at the time of the call.
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황데스드릭스위치셋()):
                    if (mainConfigureForm.뼳뼚.뻶뼓[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뼓[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뼓[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뼓[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뼓[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뼓[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뼓[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황블린컨트롤라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뼽[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뼽[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뼽[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뼽[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뼽[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뼽[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뼽[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황블린미니라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뼍[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뼍[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뼍[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뼍[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뼍[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뼍[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뼍[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황인시그니어라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뽘[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뽘[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뽘[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뽘[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뽘[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뽘[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뽘[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황밀폐라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뼙[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뼙[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뼙[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뼙[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뼙[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뼙[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뼙[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황인디케이라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뼥[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뼥[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뼥[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뼥[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뼥[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뼥[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뼥[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황인디컴컨트롤라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뼤[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뼤[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뼤[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뼤[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뼤[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뼤[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뼤[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황인디컴네오시그니어라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뼳[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뼳[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뼳[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뼳[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뼳[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뼳[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뼳[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황뮨광무드라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뻰[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뻰[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뻰[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뻰[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뻰[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뻰[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뻰[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황블린라이트셋()):
                    if (mainConfigureForm.뼳뼚.뻶뻵[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뼚.뻶뻵[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뼚.뻶뻵[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뼚.뻶뻵[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뼚.뻶뻵[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뼚.뻶뻵[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뼚.뻶뻵[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열초기화(), 상황);
                    }
                    break;
                // This status does not look up any light settings. It sets 뼓뼍 and then calls 뻽 and
                // 뻶 in that order, which is the refresh described for this tool. The identical
                // case in 뻿 means this refresh happens whether the status turns on or off.
                case string 상황 when 상황.Equals(Constants.STR시황삼보건강보조제무선푸시폰충전기위치셋()):
                    뼓뼍 = true;
                    뻽();
                    뻶();
                    break;
            }

            // Reopens the gate for the next status event, whether or not a case matched. It is
            // only reached when nothing above throws.
            뼓뼭.Set();
        }
        /// <summary>
        /// Handles a status turning off. It mirrors 뻵, but reads its settings from the tables under
        /// 뼳뻥 and passes the turn-off marker to 뼾. It shares the same gate and setting fields with
        /// 뻵, so an on-event and an off-event are applied one at a time, never interleaved.
        /// </summary>
        internal void 뻿(string 상태)
        {
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚) return;

            뼓뼭.WaitOne();
            뼓뼭.Reset();

            // The set of statuses here is not the same as in 뻵. Some cases match on-status names,
            // some match off-status names, and each case reads its own table. Renaming a constant
            // therefore affects both methods differently.
            switch (상태)
            {
                default:
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황블린컨트롤라이트셋()):
                    // Same row layout as in 뻵: column 0 is the in-use flag, 1 goes to 뼓뽐, 3 to 뼓뼳,
                    // 2 to 뼓뼓, and columns 4 to 6 are read only for the listed device types. The
                    // row at index 뼓뻾 must have at least seven columns for those device types and
                    // at least four for the others, or the index throws.
                    if (mainConfigureForm.뼳뻥.뻡뻵[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뻵[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뻵[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뻵[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뻵[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뻵[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뻵[뼓뻾][6];
                        }
                        // Uses the turn-off marker instead of the turn-on marker, so 뼾 can tell a
                        // release apart from a set, even when the status name is the same as in 뻵.
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황데스드릭스위치오프()):
                    if (mainConfigureForm.뼳뻥.뻡뽄[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뽄[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뽄[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뽄[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뽄[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뽄[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뽄[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황스위치셋()):
                    if (mainConfigureForm.뼳뻥.뻡뼞[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뼞[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뼞[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뼞[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뼞[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뼞[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뼞[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황블린미니라이트오프()):
                    if (mainConfigureForm.뼳뻥.뻡뼬[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뼬[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뼬[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뼬[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뼬[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뼬[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뼬[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황뮨광무드라이트셋()):
                    if (mainConfigureForm.뼳뻥.뻡뼀[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뼀[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뼀[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뼀[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뼀[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뼀[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뼀[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황스위치오프()):
                    if (mainConfigureForm.뼳뻥.뻡뼜[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뼜[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뼜[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뼜[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뼜[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뼜[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뼜[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황인디케이라이트셋()):
                    if (mainConfigureForm.뼳뻥.뻡뼋[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뼋[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뼋[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뼋[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뼋[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뼋[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뼋[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황블린미니라이트셋()):
                    if (mainConfigureForm.뼳뻥.뻡뻿[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뻿[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뻿[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뻿[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뻿[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뻿[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뻿[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황뮨광무드라이트오프()):
                    if (mainConfigureForm.뼳뻥.뻡뽒[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뽒[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뽒[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뽒[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뽒[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뽒[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뽒[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황블린라이트셋()):
                    if (mainConfigureForm.뼳뻥.뻡뼭[뼓뻾][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        뼓뽐 = mainConfigureForm.뼳뻥.뻡뼭[뼓뻾][1];
                        뼓뼳 = mainConfigureForm.뼳뻥.뻡뼭[뼓뻾][3];
                        뼓뼓 = mainConfigureForm.뼳뻥.뻡뼭[뼓뻾][2];
                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                        {
                            뼓뻰 = mainConfigureForm.뼳뻥.뻡뼭[뼓뻾][4];
                            뼓뻵 = mainConfigureForm.뼳뻥.뻡뼭[뼓뻾][5];
                            뼓뻿 = mainConfigureForm.뼳뻥.뻡뼭[뼓뻾][6];
                        }
                        뼾(Constants.STR상황문자열해제(), 상황);
                    }
                    break;
                case string 상황 when 상황.Equals(Constants.STR시황삼보건강보조제무선푸시폰충전기위치셋()):
                    뼓뼍 = true;
                    뻽();
                    뻶();
                    break;

            }

            // Reopens the gate shared with 뻵. An early return at the top of this method skips both
            // Reset and Set, so the gate stays as it was.
            뼓뼭.Set();
        }
    }
}
