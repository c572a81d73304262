/*
 * Writes the stored acknowledged user status, presenceAckUserState, onto each device in
 * mainConfigureForm.aoLorrenexDevices and then onto mainConfigureForm.mainPresence, unless a
 * per-model rule claims the target first. ApplyPresenceAckUserState runs the device loop and then
 * the main-presence step, and both read the same shared fields: presenceAckActive,
 * isPrimaryAckState, forceAckUserState and presenceAckUserState. For each target, the 21
 * modelNNSettings entries are tried in order 01 to 21, and the first whose Enabled flag and
 * selected override flag are both true applies its own Status and ends the chain. When no rule
 * matches, or forceAckUserState is true, the ack user state is written directly.
 */
using String_Library;
using System;
namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        internal void ApplyPresenceAckUserState()
        {
            // Devices are handled before main presence. Both steps do nothing to their targets
            // while presenceAckActive is false.
            OverrideLorrenexDevicesBasedOnPresenceAckUserState();
            OverrideMainPresenceBasedOnPresenceAckUserState();
        }

        private void OverrideLorrenexDevicesBasedOnPresenceAckUserState()
        {
            // deviceCount must not exceed the number of entries in aoLorrenexDevices, or the
            // indexer throws.
            for (int index = 0; index < mainConfigureForm.deviceCount; index++)
            {
                string family = Strings.Values.DeviceFamilyName();
                string name = mainConfigureForm.aoLorrenexDevices[index].DeviceName;

                // The exact-name test must come before the Contains tests, because a name equal to
                // the family string also contains it. That name always takes the ack state,
                // whatever isPrimaryAckState, forceAckUserState or ExcludedStatus say, and no
                // model rule is consulted.
                if (name.Equals(family) && presenceAckActive)
                {
                    OverrideDeviceWithAckUserState(index);
                }
                else if (name.Contains(family) && presenceAckActive && isPrimaryAckState)
                {
                    // In the primary ack state only the PrimaryOverride flags are checked. Because
                    // || short-circuits, a true forceAckUserState skips the rules entirely, so no
                    // model status is applied before the ack state is written.
                    if (forceAckUserState || !ApplyDeviceModelRules(index, false))
                    {
                        OverrideDeviceWithAckUserState(index);
                    }
                }
                else if (name.Contains(family) && presenceAckActive && !isPrimaryAckState
                    && !presenceAckUserState.Equals(Strings.Values.ExcludedStatus()))
                {
                    // In the non-primary state the primary pass runs first, and the secondary pass
                    // runs only if no model claimed the device in the primary pass. If
                    // presenceAckUserState equals ExcludedStatus, no branch matches and the device
                    // is left unchanged. presenceAckUserState must be non-null here, since Equals
                    // is called on it.
                    if (forceAckUserState || !(ApplyDeviceModelRules(index, false) || ApplyDeviceModelRules(index, true)))
                    {
                        OverrideDeviceWithAckUserState(index);
                    }
                }
            }
        }

        /// <summary>
        /// StatusOverridden is set on every path that changes a device's status, both here and in
        /// TryOverrideDevice.
        /// </summary>
        private void OverrideDeviceWithAckUserState(int index)
        {
            mainConfigureForm.aoLorrenexDevices[index].StatusOverridden = true;
            mainConfigureForm.aoLorrenexDevices[index].SetStatus(presenceAckUserState);
        }

        /// <summary>
        /// Returns false with no side effects unless all three hold: the device name contains
        /// modelName, enabled is true, and condition is true. Otherwise it flags the device as
        /// overridden, runs apply and returns true so the caller's || chain stops. The name test is
        /// Contains, so a name holding several model names is claimed by the earliest model in the
        /// chain.
        /// </summary>
        private bool TryOverrideDevice(int index, string modelName, bool enabled, bool condition, Action apply)
        {
            if (!mainConfigureForm.aoLorrenexDevices[index].DeviceName.Contains(modelName) || !enabled || !condition)
            {
                return false;
            }
            mainConfigureForm.aoLorrenexDevices[index].StatusOverridden = true;
            apply();
            return true;
        }

        /// <summary>
        /// secondaryPass chooses between each model's SecondaryOverride and PrimaryOverride flag.
        /// The lambdas run only inside a successful TryOverrideDevice, so at most one
        /// ApplyModelNNStatus call happens per invocation. For example, if both model03 and model07
        /// match with their flags set, only ApplyModel03Status runs and the method returns true. A
        /// false result means no model matched and the device is untouched.
        /// </summary>
        private bool ApplyDeviceModelRules(int index, bool secondaryPass)
        {
            var form = mainConfigureForm;
            // Every line has the same shape: model name, Enabled, the chosen flag, then that
            // model's own Apply method fed its Status. Adding a model means appending a line here
            // and a matching one in ApplyMainPresenceRules, at the position that gives it the
            // intended precedence.
            return TryOverrideDevice(index, Strings.Values.Model01Name(), form.model01Settings.Enabled, secondaryPass ? form.model01Settings.SecondaryOverride : form.model01Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel01Status(form.model01Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model02Name(), form.model02Settings.Enabled, secondaryPass ? form.model02Settings.SecondaryOverride : form.model02Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel02Status(form.model02Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model03Name(), form.model03Settings.Enabled, secondaryPass ? form.model03Settings.SecondaryOverride : form.model03Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel03Status(form.model03Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model04Name(), form.model04Settings.Enabled, secondaryPass ? form.model04Settings.SecondaryOverride : form.model04Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel04Status(form.model04Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model05Name(), form.model05Settings.Enabled, secondaryPass ? form.model05Settings.SecondaryOverride : form.model05Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel05Status(form.model05Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model06Name(), form.model06Settings.Enabled, secondaryPass ? form.model06Settings.SecondaryOverride : form.model06Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel06Status(form.model06Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model07Name(), form.model07Settings.Enabled, secondaryPass ? form.model07Settings.SecondaryOverride : form.model07Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel07Status(form.model07Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model08Name(), form.model08Settings.Enabled, secondaryPass ? form.model08Settings.SecondaryOverride : form.model08Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel08Status(form.model08Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model09Name(), form.model09Settings.Enabled, secondaryPass ? form.model09Settings.SecondaryOverride : form.model09Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel09Status(form.model09Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model10Name(), form.model10Settings.Enabled, secondaryPass ? form.model10Settings.SecondaryOverride : form.model10Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel10Status(form.model10Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model11Name(), form.model11Settings.Enabled, secondaryPass ? form.model11Settings.SecondaryOverride : form.model11Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel11Status(form.model11Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model12Name(), form.model12Settings.Enabled, secondaryPass ? form.model12Settings.SecondaryOverride : form.model12Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel12Status(form.model12Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model13Name(), form.model13Settings.Enabled, secondaryPass ? form.model13Settings.SecondaryOverride : form.model13Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel13Status(form.model13Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model14Name(), form.model14Settings.Enabled, secondaryPass ? form.model14Settings.SecondaryOverride : form.model14Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel14Status(form.model14Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model15Name(), form.model15Settings.Enabled, secondaryPass ? form.model15Settings.SecondaryOverride : form.model15Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel15Status(form.model15Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model16Name(), form.model16Settings.Enabled, secondaryPass ? form.model16Settings.SecondaryOverride : form.model16Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel16Status(form.model16Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model17Name(), form.model17Settings.Enabled, secondaryPass ? form.model17Settings.SecondaryOverride : form.model17Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel17Status(form.model17Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model18Name(), form.model18Settings.Enabled, secondaryPass ? form.model18Settings.SecondaryOverride : form.model18Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel18Status(form.model18Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model19Name(), form.model19Settings.Enabled, secondaryPass ? form.model19Settings.SecondaryOverride : form.model19Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel19Status(form.model19Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model20Name(), form.model20Settings.Enabled, secondaryPass ? form.model20Settings.SecondaryOverride : form.model20Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel20Status(form.model20Settings.Status))
                || TryOverrideDevice(index, Strings.Values.Model21Name(), form.model21Settings.Enabled, secondaryPass ? form.model21Settings.SecondaryOverride : form.model21Settings.PrimaryOverride, () => form.aoLorrenexDevices[index].ApplyModel21Status(form.model21Settings.Status));
        }

        /// <summary>
        /// Mirrors the rule branches of the device loop, but with no exact-name branch and no name
        /// filtering, because there is a single main presence rather than a list of named devices.
        /// </summary>
        private void OverrideMainPresenceBasedOnPresenceAckUserState()
        {
            if (presenceAckActive && isPrimaryAckState)
            {
                // With forceAckUserState false, a matching primary rule leaves its own Status in
                // place and the ack state is not written.
                if (forceAckUserState || !ApplyMainPresenceRules(false))
                {
                    mainConfigureForm.mainPresence.Status = presenceAckUserState;
                }
            }
            else if (presenceAckActive && !isPrimaryAckState && !presenceAckUserState.Equals(Strings.Values.ExcludedStatus()))
            {
                // Same two-pass order as the device loop: secondary flags are checked only when no
                // primary flag claimed main presence.
                if (forceAckUserState || !(ApplyMainPresenceRules(false) || ApplyMainPresenceRules(true)))
                {
                    mainConfigureForm.mainPresence.Status = presenceAckUserState;
                }
            }

            // Refresh depends only on UpdateEnabled. It runs even when neither branch changed the
            // status, for example while presenceAckActive is false.
            if (mainConfigureForm.mainPresence.UpdateEnabled)
            {
                mainConfigureForm.mainPresence.Refresh();
            }
        }

        /// <summary>
        /// Unlike TryOverrideDevice, this has no name test and sets no StatusOverridden flag. It
        /// runs apply and returns true only when both enabled and condition are true.
        /// </summary>
        private bool TryOverrideMainPresence(bool enabled, bool condition, Action apply)
        {
            if (!enabled || !condition)
            {
                return false;
            }
            apply();
            return true;
        }

        /// <summary>
        /// With no name filter, the first model in order 01 to 21 that is Enabled and has the
        /// chosen flag set always wins, whichever devices exist. For example, with model01 disabled
        /// and model02 enabled with PrimaryOverride true, a primary pass sets mainPresence.Status
        /// to model02Settings.Status and returns true.
        /// </summary>
        private bool ApplyMainPresenceRules(bool secondaryPass)
        {
            var form = mainConfigureForm;
            // Here each rule assigns its Status straight to mainPresence.Status, whereas the
            // device path goes through each model's ApplyModelNNStatus method.
            return TryOverrideMainPresence(form.model01Settings.Enabled, secondaryPass ? form.model01Settings.SecondaryOverride : form.model01Settings.PrimaryOverride, () => form.mainPresence.Status = form.model01Settings.Status)
                || TryOverrideMainPresence(form.model02Settings.Enabled, secondaryPass ? form.model02Settings.SecondaryOverride : form.model02Settings.PrimaryOverride, () => form.mainPresence.Status = form.model02Settings.Status)
                || TryOverrideMainPresence(form.model03Settings.Enabled, secondaryPass ? form.model03Settings.SecondaryOverride : form.model03Settings.PrimaryOverride, () => form.mainPresence.Status = form.model03Settings.Status)
                || TryOverrideMainPresence(form.model04Settings.Enabled, secondaryPass ? form.model04Settings.SecondaryOverride : form.model04Settings.PrimaryOverride, () => form.mainPresence.Status = form.model04Settings.Status)
                || TryOverrideMainPresence(form.model05Settings.Enabled, secondaryPass ? form.model05Settings.SecondaryOverride : form.model05Settings.PrimaryOverride, () => form.mainPresence.Status = form.model05Settings.Status)
                || TryOverrideMainPresence(form.model06Settings.Enabled, secondaryPass ? form.model06Settings.SecondaryOverride : form.model06Settings.PrimaryOverride, () => form.mainPresence.Status = form.model06Settings.Status)
                || TryOverrideMainPresence(form.model07Settings.Enabled, secondaryPass ? form.model07Settings.SecondaryOverride : form.model07Settings.PrimaryOverride, () => form.mainPresence.Status = form.model07Settings.Status)
                || TryOverrideMainPresence(form.model08Settings.Enabled, secondaryPass ? form.model08Settings.SecondaryOverride : form.model08Settings.PrimaryOverride, () => form.mainPresence.Status = form.model08Settings.Status)
                || TryOverrideMainPresence(form.model09Settings.Enabled, secondaryPass ? form.model09Settings.SecondaryOverride : form.model09Settings.PrimaryOverride, () => form.mainPresence.Status = form.model09Settings.Status)
                || TryOverrideMainPresence(form.model10Settings.Enabled, secondaryPass ? form.model10Settings.SecondaryOverride : form.model10Settings.PrimaryOverride, () => form.mainPresence.Status = form.model10Settings.Status)
                || TryOverrideMainPresence(form.model11Settings.Enabled, secondaryPass ? form.model11Settings.SecondaryOverride : form.model11Settings.PrimaryOverride, () => form.mainPresence.Status = form.model11Settings.Status)
                || TryOverrideMainPresence(form.model12Settings.Enabled, secondaryPass ? form.model12Settings.SecondaryOverride : form.model12Settings.PrimaryOverride, () => form.mainPresence.Status = form.model12Settings.Status)
                || TryOverrideMainPresence(form.model13Settings.Enabled, secondaryPass ? form.model13Settings.SecondaryOverride : form.model13Settings.PrimaryOverride, () => form.mainPresence.Status = form.model13Settings.Status)
                || TryOverrideMainPresence(form.model14Settings.Enabled, secondaryPass ? form.model14Settings.SecondaryOverride : form.model14Settings.PrimaryOverride, () => form.mainPresence.Status = form.model14Settings.Status)
                || TryOverrideMainPresence(form.model15Settings.Enabled, secondaryPass ? form.model15Settings.SecondaryOverride : form.model15Settings.PrimaryOverride, () => form.mainPresence.Status = form.model15Settings.Status)
                || TryOverrideMainPresence(form.model16Settings.Enabled, secondaryPass ? form.model16Settings.SecondaryOverride : form.model16Settings.PrimaryOverride, () => form.mainPresence.Status = form.model16Settings.Status)
                || TryOverrideMainPresence(form.model17Settings.Enabled, secondaryPass ? form.model17Settings.SecondaryOverride : form.model17Settings.PrimaryOverride, () => form.mainPresence.Status = form.model17Settings.Status)
                || TryOverrideMainPresence(form.model18Settings.Enabled, secondaryPass ? form.model18Settings.SecondaryOverride : form.model18Settings.PrimaryOverride, () => form.mainPresence.Status = form.model18Settings.Status)
                || TryOverrideMainPresence(form.model19Settings.Enabled, secondaryPass ? form.model19Settings.SecondaryOverride : form.model19Settings.PrimaryOverride, () => form.mainPresence.Status = form.model19Settings.Status)
                || TryOverrideMainPresence(form.model20Settings.Enabled, secondaryPass ? form.model20Settings.SecondaryOverride : form.model20Settings.PrimaryOverride, () => form.mainPresence.Status = form.model20Settings.Status)
                || TryOverrideMainPresence(form.model21Settings.Enabled, secondaryPass ? form.model21Settings.SecondaryOverride : form.model21Settings.PrimaryOverride, () => form.mainPresence.Status = form.model21Settings.Status);
        }
    }
}
