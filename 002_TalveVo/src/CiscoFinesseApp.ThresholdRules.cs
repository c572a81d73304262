/*
 * Checks the statistics in `statisticsValue` against up to four rules that are read from form
 * controls. The first rule whose comparison holds sets a colour and a flash mode on the lights.
 * Each rule names a statistic (NotReady, Answered, AvgTalk or ServiceLevel), a comparison, a
 * threshold, a flash mode and a colour. The rules are tried in a fixed order. When one holds,
 * every device that qualifies gets its colour and flash settings; when none holds, `ClearAlert`
 * runs. `stateWaitHandle` brackets the whole check, and `mainConfigureForm` supplies the devices,
 * the light controller and the alarm timers that the small helper methods stop.
 */
using System;
using Blynclight;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Stops the four alarm timers on `mainConfigureForm`: `alarmTimer` and `AlarmTimer_1` to
        /// `AlarmTimer_3`. The nine methods that follow have exactly the same body, so a call to
        /// any of them has the same effect. A change to which timers get stopped has to be made in
        /// each copy, or the copies will start to behave differently.
        /// </summary>
        private void 뽔() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }

        private void 뼩() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }


        private void 뽏() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }


        private void 뼸() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }


        private void 뼚() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }


        private void 뼉() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }


        private void 뻹() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }

        private void 뻢() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }

        private void 뼪() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }

        /// <summary>
        /// Last of the ten identical timer-stopping methods. It calls `Stop` on the same four
        /// timers in the same order as `뽔`.
        /// </summary>
        private void 뼼() { mainConfigureForm.alarmTimer.Stop(); mainConfigureForm.AlarmTimer_1.Stop(); mainConfigureForm.AlarmTimer_2.Stop(); mainConfigureForm.AlarmTimer_3.Stop(); }
        /// <summary>
        /// Applies the threshold rules only when `showWallboardOnNameplate` is set. Rule 1 uses the
        /// controls `뼽뻪`, `뼽뽟`, `뼽뼢`, `뼽뼂` and `뼽뽈`. Rule 2 uses `뼽뽑`, `뼽뽊`, `뼽뼑`, `뼽뼇` and `뼽뼁`.
        /// Rule 3 uses `뼽뻨`, `뼽뻸`, `뼽뽇`, `뼽뼔` and `뼽뼷`. Rule 4 uses `뼽뻫`, `뼽뼕`, `뼽뼴`, `뼽뻮` and
        /// `뼽뽌`. In each rule the controls give, in that order, the statistic, the comparison, the
        /// threshold, the flash mode and the colour.
        /// </summary>
        private void 뻥()
        {
            // Blocks until `stateWaitHandle` is signalled. The `Reset` that follows unsignals it,
            // so other code waiting on the same handle stays blocked until the `Set` at the end of
            // this method.
            stateWaitHandle.WaitOne();
            stateWaitHandle.Reset();
            // When the flag is off, nothing is evaluated and no light is touched, but the handle
            // is still set again below.
            if (showWallboardOnNameplate)
            {
                // These defaults sit outside the try block. If the localization call here throws,
                // the exception escapes before the handle is set again.
                String flashMode = Localization.GetLocalizedString(a.eg.뻽뼏());
                String colorName = a.eg.뼾();
                // `float.TryParse` writes 0 when parsing fails. An empty or non-numeric threshold,
                // or statistic string, therefore compares as 0. For example, an empty threshold
                // box with the `>=` comparison fires for any statistic of 0 or more.
                float threshold = 0;
                float statValue = 0;
                // Becomes true as soon as one rule's comparison holds. Each later rule block
                // checks this flag first, so the earliest rule that fires decides the colour and
                // flash mode.
                bool triggered = false;

                // Any exception thrown inside this block is discarded by the empty catch. Control
                // then still reaches `stateWaitHandle.Set()`, so later callers are not left
                // blocked.
                try
                {

                    // Rule 1. The text of `뼽뻪` picks the statistic by matching it against
                    // localized strings. If it matches none of the four, this rule is skipped
                    // without changing `flashMode` or `colorName`.
                    if (뼽뻪.Text == Localization.GetLocalizedString(a.eg.뼤뼓()))
                    {
                        // The NotReady statistic is held as text and is parsed afresh on each
                        // evaluation, using the current culture's number format.
                        float.TryParse(statisticsValue.NotReady, out statValue);
                        float.TryParse(뼽뼢.Text, out threshold);
                        // The flash mode and colour are taken from the rule whenever its statistic
                        // matches, even if its comparison then fails. They are only acted on when
                        // `triggered` ends up true.
                        flashMode = 뼽뼂.Text;
                        colorName = 뼽뽈.Text;

                        // The text of `뼽뽟` picks the comparison. The four localized strings from
                        // `a.eg.뼤뽄()`, `a.eg.뼤뼞()`, `a.eg.뼤뼬()` and `a.eg.뼤뽒()` map to `>=`, `<=`,
                        // `==` and `!=`. Any other text leaves `triggered` false.
                        if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                        {
                            // Example: NotReady "12" and threshold "10" give 12 >= 10, so the rule
                            // fires. With a NotReady of "9", it would not.
                            if (statValue >= threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                        {
                            if (statValue <= threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                        {
                            // This is an exact float equality. "10" and "10.0" both parse to 10
                            // and match, but a computed value such as 9.99 does not equal 10.
                            if (statValue == threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                        {
                            if (statValue != threshold)
                                triggered = true;
                        }
                    }

                    else if (뼽뻪.Text == Localization.GetLocalizedString(a.eg.뼤뼳()))
                    {
                        // Same comparison logic as the NotReady branch above, applied to the
                        // Answered statistic.
                        float.TryParse(statisticsValue.Answered, out statValue);
                        float.TryParse(뼽뼢.Text, out threshold);
                        flashMode = 뼽뼂.Text;
                        colorName = 뼽뽈.Text;

                        if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                        {
                            if (statValue >= threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                        {
                            if (statValue <= threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                        {
                            if (statValue == threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                        {
                            if (statValue != threshold)
                                triggered = true;
                        }
                    }

                    else if (뼽뻪.Text == Localization.GetLocalizedString(a.eg.뼤뻰()))
                    {
                        // Same comparison logic, applied to AvgTalk parsed from its text form.
                        float.TryParse(statisticsValue.AvgTalk, out statValue);
                        float.TryParse(뼽뼢.Text, out threshold);
                        flashMode = 뼽뼂.Text;
                        colorName = 뼽뽈.Text;

                        if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                        {
                            if (statValue >= threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                        {
                            if (statValue <= threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                        {
                            if (statValue == threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                        {
                            if (statValue != threshold)
                                triggered = true;
                        }
                    }

                    else if (뼽뻪.Text == Localization.GetLocalizedString(a.eg.뼤뻵()))
                    {
                        // Same comparison logic, applied to ServiceLevel. A value with a percent
                        // sign or other non-numeric text fails to parse and becomes 0.
                        float.TryParse(statisticsValue.ServiceLevel, out statValue);
                        float.TryParse(뼽뼢.Text, out threshold);
                        flashMode = 뼽뼂.Text;
                        colorName = 뼽뽈.Text;

                        if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                        {
                            if (statValue >= threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                        {
                            if (statValue <= threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                        {
                            if (statValue == threshold)
                                triggered = true;
                        }
                        else if (뼽뽟.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                        {
                            if (statValue != threshold)
                                triggered = true;
                        }
                    }

                    // Rule 2 is only consulted when rule 1 did not fire. It can still overwrite
                    // `flashMode` and `colorName`, but only while nothing has triggered yet.
                    if (!triggered)
                    {
                        // The statistic is selected by `뼽뽑`, the comparison by `뼽뽊` and the
                        // threshold by `뼽뼑`. The branch structure mirrors rule 1.
                        if (뼽뽑.Text == Localization.GetLocalizedString(a.eg.뼤뼓()))
                        {
                            float.TryParse(statisticsValue.NotReady, out statValue);
                            float.TryParse(뼽뼑.Text, out threshold);
                            flashMode = 뼽뼇.Text;
                            colorName = 뼽뼁.Text;

                            // Example: with AvgTalk "45", threshold "60" and the `a.eg.뼤뼞()`
                            // comparison, 45 <= 60 holds, so rule 2 fires and its colour from `뼽뼁`
                            // is used.
                            if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뽑.Text == Localization.GetLocalizedString(a.eg.뼤뼳()))
                        {
                            // Answered branch of rule 2. It parses the Answered statistic and the
                            // threshold from `뼽뼑`, then compares them as above.
                            float.TryParse(statisticsValue.Answered, out statValue);
                            float.TryParse(뼽뼑.Text, out threshold);
                            flashMode = 뼽뼇.Text;
                            colorName = 뼽뼁.Text;

                            if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뽑.Text == Localization.GetLocalizedString(a.eg.뼤뻰()))
                        {
                            // AvgTalk branch of rule 2. It uses the same controls and the same
                            // comparison mapping.
                            float.TryParse(statisticsValue.AvgTalk, out statValue);
                            float.TryParse(뼽뼑.Text, out threshold);
                            flashMode = 뼽뼇.Text;
                            colorName = 뼽뼁.Text;

                            if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뽑.Text == Localization.GetLocalizedString(a.eg.뼤뻵()))
                        {
                            // ServiceLevel branch of rule 2.
                            float.TryParse(statisticsValue.ServiceLevel, out statValue);
                            float.TryParse(뼽뼑.Text, out threshold);
                            flashMode = 뼽뼇.Text;
                            colorName = 뼽뼁.Text;

                            if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뽊.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }
                    }


                    // Rule 3 runs only if neither rule 1 nor rule 2 fired. Its controls are `뼽뻨`
                    // for the statistic, `뼽뻸` for the comparison, `뼽뽇` for the threshold, `뼽뼔` for
                    // the flash mode and `뼽뼷` for the colour.
                    if (!triggered)
                    {
                        // If `뼽뻨` holds text that matches none of the four statistic strings, rule
                        // 3 is skipped and evaluation moves on to rule 4.
                        if (뼽뻨.Text == Localization.GetLocalizedString(a.eg.뼤뼓()))
                        {
                            float.TryParse(statisticsValue.NotReady, out statValue);
                            float.TryParse(뼽뽇.Text, out threshold);
                            flashMode = 뼽뼔.Text;
                            colorName = 뼽뼷.Text;

                            if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뻨.Text == Localization.GetLocalizedString(a.eg.뼤뼳()))
                        {
                            // Answered branch of rule 3, using the threshold from `뼽뽇`.
                            float.TryParse(statisticsValue.Answered, out statValue);
                            float.TryParse(뼽뽇.Text, out threshold);
                            flashMode = 뼽뼔.Text;
                            colorName = 뼽뼷.Text;

                            if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뻨.Text == Localization.GetLocalizedString(a.eg.뼤뻰()))
                        {
                            // AvgTalk branch of rule 3.
                            float.TryParse(statisticsValue.AvgTalk, out statValue);
                            float.TryParse(뼽뽇.Text, out threshold);
                            flashMode = 뼽뼔.Text;
                            colorName = 뼽뼷.Text;

                            if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뻨.Text == Localization.GetLocalizedString(a.eg.뼤뻵()))
                        {
                            // ServiceLevel branch of rule 3.
                            float.TryParse(statisticsValue.ServiceLevel, out statValue);
                            float.TryParse(뼽뽇.Text, out threshold);
                            flashMode = 뼽뼔.Text;
                            colorName = 뼽뼷.Text;

                            if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뻸.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }
                    }



                    // Rule 4 is the last rule and is consulted only when rules 1 to 3 all failed.
                    // If it also fails, `ClearAlert` runs below.
                    if (!triggered)
                    {
                        // The statistic comes from `뼽뻫`, the comparison from `뼽뼕`, the threshold
                        // from `뼽뼴`, and the flash mode and colour from `뼽뻮` and `뼽뽌`.
                        if (뼽뻫.Text == Localization.GetLocalizedString(a.eg.뼤뼓()))
                        {
                            float.TryParse(statisticsValue.NotReady, out statValue);
                            float.TryParse(뼽뼴.Text, out threshold);
                            flashMode = 뼽뻮.Text;
                            colorName = 뼽뽌.Text;

                            if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뻫.Text == Localization.GetLocalizedString(a.eg.뼤뼳()))
                        {
                            // Answered branch of rule 4.
                            float.TryParse(statisticsValue.Answered, out statValue);
                            float.TryParse(뼽뼴.Text, out threshold);
                            flashMode = 뼽뻮.Text;
                            colorName = 뼽뽌.Text;

                            if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뻫.Text == Localization.GetLocalizedString(a.eg.뼤뻰()))
                        {
                            // AvgTalk branch of rule 4.
                            float.TryParse(statisticsValue.AvgTalk, out statValue);
                            float.TryParse(뼽뼴.Text, out threshold);
                            flashMode = 뼽뻮.Text;
                            colorName = 뼽뽌.Text;

                            if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }

                        else if (뼽뻫.Text == Localization.GetLocalizedString(a.eg.뼤뻵()))
                        {
                            // ServiceLevel branch of rule 4.
                            float.TryParse(statisticsValue.ServiceLevel, out statValue);
                            float.TryParse(뼽뼴.Text, out threshold);
                            flashMode = 뼽뻮.Text;
                            colorName = 뼽뽌.Text;

                            if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뽄()))
                            {
                                if (statValue >= threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뼞()))
                            {
                                if (statValue <= threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뼬()))
                            {
                                if (statValue == threshold)
                                    triggered = true;
                            }
                            else if (뼽뼕.Text == Localization.GetLocalizedString(a.eg.뼤뽒()))
                            {
                                if (statValue != threshold)
                                    triggered = true;
                            }
                        }
                    }


                    // At this point `flashMode` and `colorName` hold the values of the rule that
                    // fired, because each rule returns early once `triggered` is true.
                    if (triggered == true)
                    {
                        // Records the agent state given by `a.eg.뼤뽕()`. This happens once, before
                        // any device is updated.
                        currentAgentState = a.eg.뼤뽕();
                        // The control texts are localized. They are converted back to their en-US
                        // form so that they can be compared with the fixed strings from `a.eg`
                        // below, whatever the UI language.
                        colorName = Localization.GetEnUsStringFromLocalizedString(colorName);
                        flashMode = Localization.GetEnUsStringFromLocalizedString(flashMode);

                        // Visits every device index from 0 up to `iNumberOfLorrenexDevices` minus
                        // 1. When the count is 0, no light is changed, although
                        // `currentAgentState` has already been set.
                        for (int deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++)
                        {
                            // Only devices whose `activeClients` contains the `a.eg.뻽뼄()` string
                            // are updated, and only while `isFinesseEnabled` is true. Other
                            // devices keep their current display.
                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && isFinesseEnabled)
                            {
                                // Maps the en-US colour name to one of six controller colours. A
                                // name that matches none of them leaves the colour unchanged, but
                                // the flash handling below still runs.
                                if (colorName == a.eg.뼆뼜())
                                {
                                    // `Display` is given only a colour, with no device index. The
                                    // flash calls below, by contrast, take `deviceIndex`.
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Red);

                                }
                                else if (colorName == a.eg.뻷())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Green);

                                }
                                else if (colorName == a.eg.뻱())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Blue);

                                }
                                else if (colorName == a.eg.뼆뼋())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Orange);

                                }
                                else if (colorName == a.eg.뼆뽄())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Sky);
                                }
                                else if (colorName == a.eg.뼆뼞())
                                {
                                    // White is the last colour checked. There is no fallback
                                    // colour after it.
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.White);
                                }

                                // A flash mode equal to `a.eg.뻽뼏()` stops flashing. That same
                                // string, localized, is also the initial default for `flashMode`.
                                if (flashMode == a.eg.뻽뼏())
                                {
                                    mainConfigureForm.blynclightController.StopLightFlash(deviceIndex);
                                }
                                else if (flashMode == a.eg.뻽뼶())
                                {
                                    // Three named flash modes choose speed 3, 2 or 1 before
                                    // flashing starts. The speed must be selected before
                                    // `StartLightFlash` is called for this device.
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 3);
                                    mainConfigureForm.blynclightController.StartLightFlash(deviceIndex);
                                }
                                else if (flashMode == a.eg.뻽뽍())
                                {
                                    // The second named mode selects speed 2, then starts flashing.
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 2);
                                    mainConfigureForm.blynclightController.StartLightFlash(deviceIndex);
                                }
                                else if (flashMode == a.eg.뻽뽙())
                                {
                                    // The third named mode selects speed 1, then starts flashing.
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 1);
                                    mainConfigureForm.blynclightController.StartLightFlash(deviceIndex);
                                }
                                else
                                {
                                    // Any flash-mode text that matches none of the four known
                                    // strings still starts flashing, but without selecting a speed
                                    // first.
                                    mainConfigureForm.blynclightController.StartLightFlash(deviceIndex);
                                }
                            }
                        }
                    }
                    else
                    {
                        // No rule fired, or the rules named no statistic or comparison that
                        // matched, so the alert state is cleared instead.
                        ClearAlert();
                    }
                   
                }
                catch (Exception) { }
            }
            // Signals the handle again so that code waiting in `WaitOne` can proceed. This runs
            // whether or not the wallboard flag was set and whether or not a rule fired.
            stateWaitHandle.Set();
        }

    }
}
