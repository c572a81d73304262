/*
 * Decides, for each configured device whose name includes the unite key, which status text that
 * device shows, then picks one status for the shared status sign and refreshes the sign when it is
 * connected. Both passes read the same inputs: this object's isEnabled, isBusy, hasPriority and
 * currentStatus, plus the IsEnabled, IsBusy, HasPresence and Status of the twenty-one integration
 * objects held by mainConfigureForm. A device shows an integration's status only when its name
 * also contains that integration's key, while the sign looks at every integration whatever the
 * device names are. In both passes hasPriority lets currentStatus win, busy integrations are tried
 * before ones that only have presence, and currentStatus is the fallback.
 */
using System;
using System.Linq;
using System.Windows.Forms;
namespace TalveVo
{
    public partial class UniteApp
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect is on the device entries (their
        /// StatusUpdated flag and one Show call) and on statusSign. It only ever sets StatusUpdated
        /// to true, so a device it skips keeps whatever flag value it already had. Each device gets
        /// at most one Show call per run, because every branch either ends in continue or runs to
        /// the end of the loop body, and the busy and idle branches are joined by else.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // The bound is deviceCount, not the array length, so deviceCount must never exceed the
            // number of entries in aoLorrenexDevices or indexing throws. With deviceCount at zero
            // the loop is skipped, but the status sign below is still updated and refreshed.
            for (int index = 0; index < mainConfigureForm.deviceCount; ++index)
            {
                // Exact-name branch: a device named exactly the unite key shows currentStatus
                // whenever isEnabled is true, whatever isBusy, hasPriority or currentStatus hold,
                // including the inactive status that the idle branch below excludes. It has to
                // come first, because such a name also satisfies the Contains tests below, and the
                // continue keeps it from reaching them. Equals here and Contains below are
                // ordinal, case-sensitive comparisons, so a name that differs from the key only in
                // letter case matches neither. Name must not be null, or this call throws.
                if (mainConfigureForm.aoLorrenexDevices[index].Name.Equals(StringTable.Keys.UniteKey()) && isEnabled)
                {
                    // The flag is raised before the Show call here and in every other branch; no
                    // path in this method clears it.
                    mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                    // This passes this object's own currentStatus, the same value the status sign
                    // falls back to at the end.
                    mainConfigureForm.aoLorrenexDevices[index].ShowUniteStatus(currentStatus);
                    continue;
                }
                // Busy branch: entered for a device whose name contains the unite key anywhere in
                // it, and only while isEnabled and isBusy are both true. With isEnabled true and
                // isBusy false no device reaches this block, and the idle else-if further down
                // decides instead. This branch never compares currentStatus with the inactive
                // status, so while busy a device can show whatever currentStatus holds. With
                // isEnabled false neither this branch nor the idle one runs, so the loop changes
                // no device at all.
                if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.UniteKey()) && isEnabled && isBusy)
                {
                    // With hasPriority set, this object's status wins over every integration, so
                    // all twenty-one integration tests below are skipped, even for a device whose
                    // name holds the key of a busy integration.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowUniteStatus(currentStatus);
                        continue;
                    }
                    // Integration tests run in key order 01 to 21 and the first one that passes
                    // wins. A test passes only if the device name also contains that integration's
                    // key and the integration is both enabled and busy; an enabled but idle
                    // integration is passed over, because this branch has no presence tests.
                    // Example: a name holding the keys for 02 and 07, with integration02 idle and
                    // integration07 busy, fails this test and the 02 test, then shows
                    // integration07's Status.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration01Key()) && mainConfigureForm.integration01.IsEnabled && mainConfigureForm.integration01.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        // Each integration has its own Show method and hands over its own Status,
                        // so the number in the key, the integration field and the Show method must
                        // stay matched whenever a block is added or edited.
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration01Status(mainConfigureForm.integration01.Status);
                        continue;
                    }
                    // Because earlier keys are tested first, a name containing both
                    // Integration01Key and Integration02Key, with both integrations busy, shows
                    // integration01 and never reaches this test.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration02Key()) && mainConfigureForm.integration02.IsEnabled && mainConfigureForm.integration02.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration02Status(mainConfigureForm.integration02.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration03Key()) && mainConfigureForm.integration03.IsEnabled && mainConfigureForm.integration03.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration03Status(mainConfigureForm.integration03.Status);
                        continue;
                    }
                    // The && chain runs left to right, so an integration's IsEnabled and IsBusy
                    // are read only for devices whose name contains its key; a name without the
                    // key costs just the Contains call.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration04Key()) && mainConfigureForm.integration04.IsEnabled && mainConfigureForm.integration04.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration04Status(mainConfigureForm.integration04.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration05Key()) && mainConfigureForm.integration05.IsEnabled && mainConfigureForm.integration05.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration05Status(mainConfigureForm.integration05.Status);
                        continue;
                    }
                    // Nothing here depends on the device's index; two devices whose names hold the
                    // same keys always get the same result within one run.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration06Key()) && mainConfigureForm.integration06.IsEnabled && mainConfigureForm.integration06.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration06Status(mainConfigureForm.integration06.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration07Key()) && mainConfigureForm.integration07.IsEnabled && mainConfigureForm.integration07.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration07Status(mainConfigureForm.integration07.Status);
                        continue;
                    }
                    // A device name can hold several integration keys; only the lowest-numbered
                    // one that is enabled and busy is shown, and the remaining keys in the name
                    // have no effect for this device.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration08Key()) && mainConfigureForm.integration08.IsEnabled && mainConfigureForm.integration08.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration08Status(mainConfigureForm.integration08.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration09Key()) && mainConfigureForm.integration09.IsEnabled && mainConfigureForm.integration09.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration09Status(mainConfigureForm.integration09.Status);
                        continue;
                    }
                    // The integration objects are read fresh on every test, so a change to one of
                    // them between runs changes what the next run picks.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration10Key()) && mainConfigureForm.integration10.IsEnabled && mainConfigureForm.integration10.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration10Status(mainConfigureForm.integration10.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration11Key()) && mainConfigureForm.integration11.IsEnabled && mainConfigureForm.integration11.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration11Status(mainConfigureForm.integration11.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration12Key()) && mainConfigureForm.integration12.IsEnabled && mainConfigureForm.integration12.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration12Status(mainConfigureForm.integration12.Status);
                        continue;
                    }
                    // The middle keys follow the same rule; no key in this branch is given a
                    // different rank from its number.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration13Key()) && mainConfigureForm.integration13.IsEnabled && mainConfigureForm.integration13.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration13Status(mainConfigureForm.integration13.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration14Key()) && mainConfigureForm.integration14.IsEnabled && mainConfigureForm.integration14.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration14Status(mainConfigureForm.integration14.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration15Key()) && mainConfigureForm.integration15.IsEnabled && mainConfigureForm.integration15.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration15Status(mainConfigureForm.integration15.Status);
                        continue;
                    }
                    // From 16 to 21 the pattern stays the same: name contains key, integration
                    // enabled, integration busy, then show and skip to the next device.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration16Key()) && mainConfigureForm.integration16.IsEnabled && mainConfigureForm.integration16.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration16Status(mainConfigureForm.integration16.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration17Key()) && mainConfigureForm.integration17.IsEnabled && mainConfigureForm.integration17.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration17Status(mainConfigureForm.integration17.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration18Key()) && mainConfigureForm.integration18.IsEnabled && mainConfigureForm.integration18.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration18Status(mainConfigureForm.integration18.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration19Key()) && mainConfigureForm.integration19.IsEnabled && mainConfigureForm.integration19.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration19Status(mainConfigureForm.integration19.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration20Key()) && mainConfigureForm.integration20.IsEnabled && mainConfigureForm.integration20.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration20Status(mainConfigureForm.integration20.Status);
                        continue;
                    }
                    // Integration21 is the last candidate; a device that fails all twenty-one
                    // tests drops through to the two lines after this block.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration21Key()) && mainConfigureForm.integration21.IsEnabled && mainConfigureForm.integration21.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration21Status(mainConfigureForm.integration21.Status);
                        continue;
                    }
                    // Busy-branch fallback: reached when hasPriority is false and no integration
                    // whose key is in the device name is both enabled and busy, including names
                    // that hold no integration key at all. The device then shows currentStatus, so
                    // every device that enters this branch ends with its flag set and one status
                    // shown.
                    mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                    mainConfigureForm.aoLorrenexDevices[index].ShowUniteStatus(currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.UniteKey()) && isEnabled && !isBusy && !currentStatus.Equals(StringTable.Keys.InactiveStatus()))
                {
                    // Idle branch: same shape as the busy branch, but entered only while isBusy is
                    // false and currentStatus differs from the inactive status. When currentStatus
                    // equals the inactive status, devices whose name only contains the unite key
                    // are not touched and keep what they last showed; only the exact-name device
                    // above is still updated. The && chain reaches currentStatus only after the
                    // name and flag tests pass, and at that point it must not be null or Equals
                    // throws. hasPriority again puts currentStatus ahead of every integration.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowUniteStatus(currentStatus);
                        continue;
                    }
                    // The first twenty-one tests mirror the busy branch exactly, trying busy
                    // integrations in key order 01 to 21, and every one of them runs before any
                    // presence test below.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration01Key()) && mainConfigureForm.integration01.IsEnabled && mainConfigureForm.integration01.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration01Status(mainConfigureForm.integration01.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration02Key()) && mainConfigureForm.integration02.IsEnabled && mainConfigureForm.integration02.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration02Status(mainConfigureForm.integration02.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration03Key()) && mainConfigureForm.integration03.IsEnabled && mainConfigureForm.integration03.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration03Status(mainConfigureForm.integration03.Status);
                        continue;
                    }
                    // A busy integration still takes the device here even though this object
                    // itself is idle; its Status is shown instead of currentStatus.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration04Key()) && mainConfigureForm.integration04.IsEnabled && mainConfigureForm.integration04.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration04Status(mainConfigureForm.integration04.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration05Key()) && mainConfigureForm.integration05.IsEnabled && mainConfigureForm.integration05.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration05Status(mainConfigureForm.integration05.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration06Key()) && mainConfigureForm.integration06.IsEnabled && mainConfigureForm.integration06.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration06Status(mainConfigureForm.integration06.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration07Key()) && mainConfigureForm.integration07.IsEnabled && mainConfigureForm.integration07.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration07Status(mainConfigureForm.integration07.Status);
                        continue;
                    }
                    // As in the busy branch, a lower-numbered busy key in the name always beats a
                    // higher-numbered one.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration08Key()) && mainConfigureForm.integration08.IsEnabled && mainConfigureForm.integration08.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration08Status(mainConfigureForm.integration08.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration09Key()) && mainConfigureForm.integration09.IsEnabled && mainConfigureForm.integration09.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration09Status(mainConfigureForm.integration09.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration10Key()) && mainConfigureForm.integration10.IsEnabled && mainConfigureForm.integration10.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration10Status(mainConfigureForm.integration10.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration11Key()) && mainConfigureForm.integration11.IsEnabled && mainConfigureForm.integration11.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration11Status(mainConfigureForm.integration11.Status);
                        continue;
                    }
                    // Keys 12 to 21 are checked for busyness before the presence pass starts, so a
                    // busy integration21 beats a merely present integration01 in the same name.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration12Key()) && mainConfigureForm.integration12.IsEnabled && mainConfigureForm.integration12.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration12Status(mainConfigureForm.integration12.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration13Key()) && mainConfigureForm.integration13.IsEnabled && mainConfigureForm.integration13.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration13Status(mainConfigureForm.integration13.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration14Key()) && mainConfigureForm.integration14.IsEnabled && mainConfigureForm.integration14.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration14Status(mainConfigureForm.integration14.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration15Key()) && mainConfigureForm.integration15.IsEnabled && mainConfigureForm.integration15.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration15Status(mainConfigureForm.integration15.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration16Key()) && mainConfigureForm.integration16.IsEnabled && mainConfigureForm.integration16.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration16Status(mainConfigureForm.integration16.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration17Key()) && mainConfigureForm.integration17.IsEnabled && mainConfigureForm.integration17.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration17Status(mainConfigureForm.integration17.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration18Key()) && mainConfigureForm.integration18.IsEnabled && mainConfigureForm.integration18.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration18Status(mainConfigureForm.integration18.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration19Key()) && mainConfigureForm.integration19.IsEnabled && mainConfigureForm.integration19.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration19Status(mainConfigureForm.integration19.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration20Key()) && mainConfigureForm.integration20.IsEnabled && mainConfigureForm.integration20.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration20Status(mainConfigureForm.integration20.Status);
                        continue;
                    }
                    // Last busy test in this branch; failing it means no integration named in the
                    // device name is both enabled and busy.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration21Key()) && mainConfigureForm.integration21.IsEnabled && mainConfigureForm.integration21.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration21Status(mainConfigureForm.integration21.Status);
                        continue;
                    }
                    // Presence tests: reached only when no integration named in the device name is
                    // both enabled and busy, so in practice only idle integrations are picked
                    // here. They use the same key order and accept an enabled integration whose
                    // HasPresence is true. Example: a name with keys 03 and 09, integration03
                    // enabled with presence but idle and integration09 enabled and busy, was
                    // already settled for 09 by the busy pass. If both were idle and present, 03
                    // would win here by order.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration01Key()) && mainConfigureForm.integration01.IsEnabled && mainConfigureForm.integration01.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration01Status(mainConfigureForm.integration01.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration02Key()) && mainConfigureForm.integration02.IsEnabled && mainConfigureForm.integration02.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration02Status(mainConfigureForm.integration02.Status);
                        continue;
                    }
                    // An integration that is enabled but has neither busyness nor presence is
                    // passed over in both passes and can never be shown by this branch.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration03Key()) && mainConfigureForm.integration03.IsEnabled && mainConfigureForm.integration03.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration03Status(mainConfigureForm.integration03.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration04Key()) && mainConfigureForm.integration04.IsEnabled && mainConfigureForm.integration04.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration04Status(mainConfigureForm.integration04.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration05Key()) && mainConfigureForm.integration05.IsEnabled && mainConfigureForm.integration05.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration05Status(mainConfigureForm.integration05.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration06Key()) && mainConfigureForm.integration06.IsEnabled && mainConfigureForm.integration06.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration06Status(mainConfigureForm.integration06.Status);
                        continue;
                    }
                    // The presence pass uses key order, unlike the sign selection further down,
                    // which uses its own order.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration07Key()) && mainConfigureForm.integration07.IsEnabled && mainConfigureForm.integration07.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration07Status(mainConfigureForm.integration07.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration08Key()) && mainConfigureForm.integration08.IsEnabled && mainConfigureForm.integration08.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration08Status(mainConfigureForm.integration08.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration09Key()) && mainConfigureForm.integration09.IsEnabled && mainConfigureForm.integration09.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration09Status(mainConfigureForm.integration09.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration10Key()) && mainConfigureForm.integration10.IsEnabled && mainConfigureForm.integration10.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration10Status(mainConfigureForm.integration10.Status);
                        continue;
                    }
                    // HasPresence is read only after the name and IsEnabled tests pass, as with
                    // IsBusy above.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration11Key()) && mainConfigureForm.integration11.IsEnabled && mainConfigureForm.integration11.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration11Status(mainConfigureForm.integration11.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration12Key()) && mainConfigureForm.integration12.IsEnabled && mainConfigureForm.integration12.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration12Status(mainConfigureForm.integration12.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration13Key()) && mainConfigureForm.integration13.IsEnabled && mainConfigureForm.integration13.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration13Status(mainConfigureForm.integration13.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration14Key()) && mainConfigureForm.integration14.IsEnabled && mainConfigureForm.integration14.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration14Status(mainConfigureForm.integration14.Status);
                        continue;
                    }
                    // Keys 15 to 21 follow the same presence rule; a present key earlier in the
                    // order beats any of these.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration15Key()) && mainConfigureForm.integration15.IsEnabled && mainConfigureForm.integration15.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration15Status(mainConfigureForm.integration15.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration16Key()) && mainConfigureForm.integration16.IsEnabled && mainConfigureForm.integration16.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration16Status(mainConfigureForm.integration16.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration17Key()) && mainConfigureForm.integration17.IsEnabled && mainConfigureForm.integration17.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration17Status(mainConfigureForm.integration17.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration18Key()) && mainConfigureForm.integration18.IsEnabled && mainConfigureForm.integration18.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration18Status(mainConfigureForm.integration18.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration19Key()) && mainConfigureForm.integration19.IsEnabled && mainConfigureForm.integration19.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration19Status(mainConfigureForm.integration19.Status);
                        continue;
                    }
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration20Key()) && mainConfigureForm.integration20.IsEnabled && mainConfigureForm.integration20.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration20Status(mainConfigureForm.integration20.Status);
                        continue;
                    }
                    // Last presence test; after it only the fallback is left for this device.
                    if (mainConfigureForm.aoLorrenexDevices[index].Name.Contains(StringTable.Keys.Integration21Key()) && mainConfigureForm.integration21.IsEnabled && mainConfigureForm.integration21.HasPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                        mainConfigureForm.aoLorrenexDevices[index].ShowIntegration21Status(mainConfigureForm.integration21.Status);
                        continue;
                    }
                    // Idle-branch fallback: no integration named in the device name is busy or
                    // present, so the device shows currentStatus, which at this point is known not
                    // to be the inactive status.
                    mainConfigureForm.aoLorrenexDevices[index].StatusUpdated = true;
                    mainConfigureForm.aoLorrenexDevices[index].ShowUniteStatus(currentStatus);
                }
            }
            // Sign selection: unlike the loop, these tests ignore device names and look at all
            // twenty-one integrations, in the fixed order 01, 18, 19, 13, 14, 15, 16, 02 to 10,
            // 17, 11, 12, 20, 21 rather than key order. Both chains below use this same order, and
            // the idle chain uses it twice. Example: with hasPriority false and integrations 02
            // and 18 both enabled and busy, a device whose name holds both keys shows
            // integration02, while the sign shows integration18.
            if (isEnabled && isBusy)
            {
                // With hasPriority set the sign shows currentStatus, matching what the loop shows
                // on priority.
                if (hasPriority)
                {
                    mainConfigureForm.statusSign.Status = currentStatus;
                }
                else if (mainConfigureForm.integration01.IsEnabled && mainConfigureForm.integration01.IsBusy)
                {
                    // Integration01 heads the sign order; when it is enabled and busy no other
                    // integration is even tested.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration01.Status;
                }
                else if (mainConfigureForm.integration18.IsEnabled && mainConfigureForm.integration18.IsBusy)
                {
                    // Integrations 18 and 19 rank right after 01 on the sign, ahead of every
                    // lower-numbered key from 02 upward.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration18.Status;
                }
                else if (mainConfigureForm.integration19.IsEnabled && mainConfigureForm.integration19.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration19.Status;
                }
                else if (mainConfigureForm.integration13.IsEnabled && mainConfigureForm.integration13.IsBusy)
                {
                    // Integrations 13 to 16 come next in the sign order, still ahead of 02 to 12.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration13.Status;
                }
                else if (mainConfigureForm.integration14.IsEnabled && mainConfigureForm.integration14.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration14.Status;
                }
                else if (mainConfigureForm.integration15.IsEnabled && mainConfigureForm.integration15.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration15.Status;
                }
                else if (mainConfigureForm.integration16.IsEnabled && mainConfigureForm.integration16.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration16.Status;
                }
                else if (mainConfigureForm.integration02.IsEnabled && mainConfigureForm.integration02.IsBusy)
                {
                    // From here keys 02 to 10 follow in numeric order, all below 13 to 19 on the
                    // sign.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration02.Status;
                }
                else if (mainConfigureForm.integration03.IsEnabled && mainConfigureForm.integration03.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration03.Status;
                }
                else if (mainConfigureForm.integration04.IsEnabled && mainConfigureForm.integration04.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration04.Status;
                }
                else if (mainConfigureForm.integration05.IsEnabled && mainConfigureForm.integration05.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration05.Status;
                }
                else if (mainConfigureForm.integration06.IsEnabled && mainConfigureForm.integration06.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration06.Status;
                }
                else if (mainConfigureForm.integration07.IsEnabled && mainConfigureForm.integration07.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration07.Status;
                }
                else if (mainConfigureForm.integration08.IsEnabled && mainConfigureForm.integration08.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration08.Status;
                }
                else if (mainConfigureForm.integration09.IsEnabled && mainConfigureForm.integration09.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration09.Status;
                }
                else if (mainConfigureForm.integration10.IsEnabled && mainConfigureForm.integration10.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration10.Status;
                }
                else if (mainConfigureForm.integration17.IsEnabled && mainConfigureForm.integration17.IsBusy)
                {
                    // Integration17 sits between 10 and 11 in the sign order, not next to 16 or
                    // 18.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration17.Status;
                }
                else if (mainConfigureForm.integration11.IsEnabled && mainConfigureForm.integration11.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration11.Status;
                }
                else if (mainConfigureForm.integration12.IsEnabled && mainConfigureForm.integration12.IsBusy)
                {
                    // Integrations 20 and 21 are the last busy candidates for the sign.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration12.Status;
                }
                else if (mainConfigureForm.integration20.IsEnabled && mainConfigureForm.integration20.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration20.Status;
                }
                else if (mainConfigureForm.integration21.IsEnabled && mainConfigureForm.integration21.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration21.Status;
                }
                else
                {
                    // Busy fallback: no integration anywhere is enabled and busy, so the sign
                    // shows currentStatus. This chain has no presence tests, so an integration
                    // that only has presence never reaches the sign while this object is busy.
                    mainConfigureForm.statusSign.Status = currentStatus;
                }
            }
            else if (isEnabled && !isBusy && !currentStatus.Equals(StringTable.Keys.InactiveStatus()))
            {
                // Idle case: entered under the same conditions as the idle device branch. If
                // neither this case nor the busy one applies (isEnabled false, or idle with the
                // inactive status), Status is not assigned and the sign keeps its previous value,
                // though it is still refreshed below when connected. As in the busy case,
                // hasPriority puts currentStatus on the sign first.
                if (hasPriority)
                {
                    mainConfigureForm.statusSign.Status = currentStatus;
                }
                else if (mainConfigureForm.integration01.IsEnabled && mainConfigureForm.integration01.IsBusy)
                {
                    // The busy arms of this chain copy the busy case's order exactly, so an idle
                    // object with a busy integration shows the same integration the busy case
                    // would.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration01.Status;
                }
                else if (mainConfigureForm.integration18.IsEnabled && mainConfigureForm.integration18.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration18.Status;
                }
                else if (mainConfigureForm.integration19.IsEnabled && mainConfigureForm.integration19.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration19.Status;
                }
                else if (mainConfigureForm.integration13.IsEnabled && mainConfigureForm.integration13.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration13.Status;
                }
                else if (mainConfigureForm.integration14.IsEnabled && mainConfigureForm.integration14.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration14.Status;
                }
                else if (mainConfigureForm.integration15.IsEnabled && mainConfigureForm.integration15.IsBusy)
                {
                    // Only a busy integration can win in this first half; presence is not looked
                    // at until every busy arm has failed.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration15.Status;
                }
                else if (mainConfigureForm.integration16.IsEnabled && mainConfigureForm.integration16.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration16.Status;
                }
                else if (mainConfigureForm.integration02.IsEnabled && mainConfigureForm.integration02.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration02.Status;
                }
                else if (mainConfigureForm.integration03.IsEnabled && mainConfigureForm.integration03.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration03.Status;
                }
                else if (mainConfigureForm.integration04.IsEnabled && mainConfigureForm.integration04.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration04.Status;
                }
                else if (mainConfigureForm.integration05.IsEnabled && mainConfigureForm.integration05.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration05.Status;
                }
                else if (mainConfigureForm.integration06.IsEnabled && mainConfigureForm.integration06.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration06.Status;
                }
                else if (mainConfigureForm.integration07.IsEnabled && mainConfigureForm.integration07.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration07.Status;
                }
                else if (mainConfigureForm.integration08.IsEnabled && mainConfigureForm.integration08.IsBusy)
                {
                    // Keys 02 to 10 here keep the same rank below 13 to 19 that they have in the
                    // busy case.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration08.Status;
                }
                else if (mainConfigureForm.integration09.IsEnabled && mainConfigureForm.integration09.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration09.Status;
                }
                else if (mainConfigureForm.integration10.IsEnabled && mainConfigureForm.integration10.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration10.Status;
                }
                else if (mainConfigureForm.integration17.IsEnabled && mainConfigureForm.integration17.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration17.Status;
                }
                else if (mainConfigureForm.integration11.IsEnabled && mainConfigureForm.integration11.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration11.Status;
                }
                else if (mainConfigureForm.integration12.IsEnabled && mainConfigureForm.integration12.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration12.Status;
                }
                else if (mainConfigureForm.integration20.IsEnabled && mainConfigureForm.integration20.IsBusy)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration20.Status;
                }
                else if (mainConfigureForm.integration21.IsEnabled && mainConfigureForm.integration21.IsBusy)
                {
                    // Last busy arm; every arm after it tests HasPresence instead.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration21.Status;
                }
                else if (mainConfigureForm.integration01.IsEnabled && mainConfigureForm.integration01.HasPresence)
                {
                    // Presence arms start again in the same sign order and are reached only if no
                    // integration at all is enabled and busy. Example: integration05 and
                    // integration18 both enabled, idle and present: 18 comes before 05 in this
                    // order, so the sign shows integration18.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration01.Status;
                }
                else if (mainConfigureForm.integration18.IsEnabled && mainConfigureForm.integration18.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration18.Status;
                }
                else if (mainConfigureForm.integration19.IsEnabled && mainConfigureForm.integration19.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration19.Status;
                }
                else if (mainConfigureForm.integration13.IsEnabled && mainConfigureForm.integration13.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration13.Status;
                }
                else if (mainConfigureForm.integration14.IsEnabled && mainConfigureForm.integration14.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration14.Status;
                }
                else if (mainConfigureForm.integration15.IsEnabled && mainConfigureForm.integration15.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration15.Status;
                }
                else if (mainConfigureForm.integration16.IsEnabled && mainConfigureForm.integration16.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration16.Status;
                }
                else if (mainConfigureForm.integration02.IsEnabled && mainConfigureForm.integration02.HasPresence)
                {
                    // A present integration02 ranks here below present 01, 18, 19 and 13 to 16,
                    // matching its place among the busy arms.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration02.Status;
                }
                else if (mainConfigureForm.integration03.IsEnabled && mainConfigureForm.integration03.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration03.Status;
                }
                else if (mainConfigureForm.integration04.IsEnabled && mainConfigureForm.integration04.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration04.Status;
                }
                else if (mainConfigureForm.integration05.IsEnabled && mainConfigureForm.integration05.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration05.Status;
                }
                else if (mainConfigureForm.integration06.IsEnabled && mainConfigureForm.integration06.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration06.Status;
                }
                else if (mainConfigureForm.integration07.IsEnabled && mainConfigureForm.integration07.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration07.Status;
                }
                else if (mainConfigureForm.integration08.IsEnabled && mainConfigureForm.integration08.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration08.Status;
                }
                else if (mainConfigureForm.integration09.IsEnabled && mainConfigureForm.integration09.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration09.Status;
                }
                else if (mainConfigureForm.integration10.IsEnabled && mainConfigureForm.integration10.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration10.Status;
                }
                else if (mainConfigureForm.integration17.IsEnabled && mainConfigureForm.integration17.HasPresence)
                {
                    // Integration17 keeps its place between 10 and 11 in the presence half too.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration17.Status;
                }
                else if (mainConfigureForm.integration11.IsEnabled && mainConfigureForm.integration11.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration11.Status;
                }
                else if (mainConfigureForm.integration12.IsEnabled && mainConfigureForm.integration12.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration12.Status;
                }
                else if (mainConfigureForm.integration20.IsEnabled && mainConfigureForm.integration20.HasPresence)
                {
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration20.Status;
                }
                else if (mainConfigureForm.integration21.IsEnabled && mainConfigureForm.integration21.HasPresence)
                {
                    // Integration21 is the last candidate in the presence half.
                    mainConfigureForm.statusSign.Status = mainConfigureForm.integration21.Status;
                }
                else
                {
                    // Idle fallback: no integration is busy or present, so the sign shows
                    // currentStatus, which here is never the inactive status.
                    mainConfigureForm.statusSign.Status = currentStatus;
                }
            }
            // Reached on every path, including those that left Status unchanged. Refresh is called
            // only while IsConnected is true; when the sign is not connected, any new Status is
            // still assigned but Refresh is not called.
            if (mainConfigureForm.statusSign.IsConnected)
            {
                mainConfigureForm.statusSign.Refresh();
            }
        }
    }
}
