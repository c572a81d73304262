/*
 * Reads per-status alert settings from the Windows registry into two form-level settings objects,
 * and starts three helper objects held by the form. LoadClientSettings fills myConfigsetting from
 * the subkey a.eg.뻿뻰() and LoadOfficeSettings fills officeSetting from the subkey a.eg.뻿뽆(). Both
 * first pick a base path by probing, then read one string value per setting. Each then sets its
 * own flag (isActive or isActiveOffice) from a disable value, but forces that flag back to true if
 * reading throws or if any required setting is null or empty. ApplyProxySettings, StartTcpListener
 * and StartMsTeamsPolling each pass straight to a helper field, and nothing in this file orders
 * them against the two loaders.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Management;
using MetroFramework.Components;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Fills myConfigsetting with seven groups of string settings, each read from the same
        /// registry key, and leaves isActive as its only other result. Settings that are absent
        /// stay null, apart from the Enabled and SendToSpaceConnectOption fields, which get the
        /// fallback a.eg.뻽뼂(). isActive ends false only when the disable value matches a.eg.뻿뼗(),
        /// no read threw, and every field checked at the end is non-empty.
        /// </summary>
        void LoadClientSettings()
        {

            // Registry.GetValue throws ArgumentException when the key name does not start with a
            // valid root. Each (String) cast throws InvalidCastException when a value is stored as
            // a non-string type such as a DWORD. Either exception skips the remaining reads and
            // jumps to the catch, so the fields read before the failure keep their new values and
            // the fields after it keep whatever they held before.
            try
            {
                // First candidate base path. The same str is joined with a.eg.뻿뻰() for every later
                // read, so the choice made here and on the next lines decides where all the
                // settings come from.
                string str = a.eg.뻿뼳();
                // Probe read. GetValue returns its null default both when the key is missing and
                // when the value name is missing, so null here means neither could be found under
                // the first base path.
                String pres = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻵(), null);
                if (pres == null)
                {
                    // Switches the base path. Every later read in this method then uses a.eg.뻿뻿()
                    // instead of a.eg.뻿뼳(), whether or not the second location exists.
                    str = a.eg.뻿뻿();
                    String apres = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻵(), null);

                }
                // Start as active. The disable check further down, the catch, and the final
                // completeness check are the only places that change this flag.
                isActive = true;
                // Fallback for the enabled flag when no value is stored. Only a null read replaces
                // it. A stored empty string is kept, and the completeness check below then treats
                // that empty string as a missing setting.
                myConfigsetting.InComingIMEnabled = a.eg.뻽뼂();
                String tmpactive;
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼜(), null);
                if (tmpactive != null)
                {
                    myConfigsetting.InComingIMEnabled = tmpactive;
                }
                // These reads have no fallback, so a missing value leaves the property null. Any
                // null here later forces isActive to true.
                myConfigsetting.InComingIMLight = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼋(), null);
                myConfigsetting.InComingIMBrightness = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽄(), null);
                myConfigsetting.InComingIMFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼞(), null);
                myConfigsetting.InComingIMSound = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼬(), null);
                myConfigsetting.InComingIMVolume = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽒(), null);
                myConfigsetting.InComingIMRingMode = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼀(), null);
                myConfigsetting.InComingIMSendToSpaceConnectOption = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼭(), null);
                // Unlike the Enabled flag, this option falls back on both null and empty. That
                // means it can never be what trips the completeness check at the end.
                if (string.IsNullOrEmpty(myConfigsetting.InComingIMSendToSpaceConnectOption))
                {
                    myConfigsetting.InComingIMSendToSpaceConnectOption = a.eg.뻽뼂();
                }
                // The same three steps repeat for each status group: a defaulted Enabled flag,
                // plain reads for light, brightness, flash speed, sound, volume and ring mode, and
                // a defaulted SendToSpaceConnectOption. Some groups add extra fields, such as the
                // caller ID option here or CallHandling for OnCall, Available, Away and Busy.
                myConfigsetting.InComingCallEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽕(), null);
                if (tmpactive != null)
                {
                    myConfigsetting.InComingCallEnabled = tmpactive;
                }
                myConfigsetting.InComingCallLight = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽂(), null);
                myConfigsetting.InComingCallBrightness = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼦(), null);
                myConfigsetting.InComingCallFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼻(), null);
                myConfigsetting.InComingCallSound = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽗(), null);
                myConfigsetting.InComingCallVolume = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽁(), null);
                myConfigsetting.InComingCallRingMode = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻻(), null);
                // Only the incoming-call group reads this caller ID option. It has no fallback, so
                // an absent value keeps isActive true at the end.
                myConfigsetting.IncomingCallDisplayCallerIdOption = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼨(), null);
                myConfigsetting.InComingCallSendToSpaceConnectOption = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽚(), null);
                if (string.IsNullOrEmpty(myConfigsetting.InComingCallSendToSpaceConnectOption))
                {
                    myConfigsetting.InComingCallSendToSpaceConnectOption = a.eg.뻽뼂();
                }
                myConfigsetting.OnCallEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼌(), null);
                if (tmpactive != null)
                {
                    myConfigsetting.OnCallEnabled = tmpactive;
                }
                myConfigsetting.OnCallLight = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼒(), null);
                myConfigsetting.OnCallBrightness = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼈(), null);
                myConfigsetting.OnCallFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼘(), null);
                myConfigsetting.OnCallSound = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼖(), null);
                myConfigsetting.OnCallVolume = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽔(), null);
                myConfigsetting.OnCallRingMode = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼩(), null);
                // The OnCall, Available, Away and Busy groups read a CallHandling value, while the
                // IM and DND groups do not, and the final check requires it only for those four
                // groups.
                myConfigsetting.OnCallCallHandling = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽏(), null);
                myConfigsetting.OnCallSendToSpaceConnectOption = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼸(), null);
                if (string.IsNullOrEmpty(myConfigsetting.OnCallSendToSpaceConnectOption))
                {
                    myConfigsetting.OnCallSendToSpaceConnectOption = a.eg.뻽뼂();
                }
                myConfigsetting.AvailableEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼚(), null);
                if (tmpactive != null)
                {
                    myConfigsetting.AvailableEnabled = tmpactive;
                }
                myConfigsetting.AvailableLight = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼉(), null);
                myConfigsetting.AvailableBrightness = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻹(), null);
                myConfigsetting.AvailableFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻢(), null);
                myConfigsetting.AvailableSound = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼪(), null);
                myConfigsetting.AvailableVolume = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼼(), null);
                myConfigsetting.AvailableRingMode = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻥(), null);
                myConfigsetting.AvailableCallHandling = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼡(), null);
                myConfigsetting.AvailableSendToSpaceConnectOption = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽞(), null);
                if (string.IsNullOrEmpty(myConfigsetting.AvailableSendToSpaceConnectOption))
                {
                    myConfigsetting.AvailableSendToSpaceConnectOption = a.eg.뻽뼂();
                }
                myConfigsetting.AwayEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽃(), null);
                if (tmpactive != null)
                {
                    myConfigsetting.AwayEnabled = tmpactive;
                }
                myConfigsetting.AwayLight = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼏(), null);
                myConfigsetting.AwayBrightness = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼱(), null);
                myConfigsetting.AwayFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽙(), null);
                myConfigsetting.AwaySound = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽍(), null);
                myConfigsetting.AwayVolume = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼶(), null);
                myConfigsetting.AwayRingMode = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻲(), null);
                myConfigsetting.AwayCallHandling = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽠(), null);
                myConfigsetting.AwaySendToSpaceConnectOption = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻯(), null);
                if (string.IsNullOrEmpty(myConfigsetting.AwaySendToSpaceConnectOption))
                {
                    myConfigsetting.AwaySendToSpaceConnectOption = a.eg.뻽뼂();
                }
                myConfigsetting.BusyEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻺(), null);
                if (tmpactive != null)
                {
                    myConfigsetting.BusyEnabled = tmpactive;
                }
                myConfigsetting.BusyLight = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼫(), null);
                myConfigsetting.BusyBrightness = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻳(), null);
                myConfigsetting.BusyFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽜(), null);
                myConfigsetting.BusySound = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻩(), null);
                myConfigsetting.BusyVolume = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼺(), null);
                myConfigsetting.BusyRingMode = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼐(), null);
                myConfigsetting.BusyCallHandling = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽋(), null);
                myConfigsetting.BusySendToSpaceConnectOption = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뽀(), null);
                if (string.IsNullOrEmpty(myConfigsetting.BusySendToSpaceConnectOption))
                {
                    myConfigsetting.BusySendToSpaceConnectOption = a.eg.뻽뼂();
                }
                // DND is the last group read from the registry. It has no CallHandling field,
                // matching the final check, which does not ask for one.
                myConfigsetting.DNDEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼿(), null);
                if (tmpactive != null)
                {
                    myConfigsetting.DNDEnabled = tmpactive;
                }
                myConfigsetting.DNDLight = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼲(), null);
                myConfigsetting.DNDBrightness = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼵(), null);
                myConfigsetting.DNDFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼟(), null);
                myConfigsetting.DNDSound = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻦(), null);
                myConfigsetting.DNDVolume = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻤(), null);
                myConfigsetting.DNDRingMode = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼛(), null);
                myConfigsetting.DNDSendToSpaceConnectOption = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뼣(), null);
                if (string.IsNullOrEmpty(myConfigsetting.DNDSendToSpaceConnectOption))
                {
                    myConfigsetting.DNDSendToSpaceConnectOption = a.eg.뻽뼂();
                }
                // Reset before reading, so a missing or unrecognised disable value leaves
                // configuration enabled.
                myConfigsetting.bClientConfigurationDisabled = false;
                // Reads the same value name that was used for the base-path probe, now from the
                // chosen base path.
                String isDisabled = (String)Registry.GetValue(str + a.eg.뻿뻰(), a.eg.뻿뻵(), null);
                if (isDisabled != null)
                {
                    // The comparison is made on the lower-cased value. For example, if the value
                    // lower-cases to a.eg.뻿뼗(), the flag becomes true. If it lower-cases to
                    // a.eg.뻿뼊(), the flag becomes false. Any other text leaves it at the false set
                    // above.
                    if (isDisabled.ToLower().Equals(a.eg.뻿뼗()))
                    {
                        myConfigsetting.bClientConfigurationDisabled = true;
                    }
                    else if (isDisabled.ToLower().Equals(a.eg.뻿뼊()))
                    {
                        myConfigsetting.bClientConfigurationDisabled = false;
                    }
                }

                // At this point isActive simply mirrors the disable flag. It is still subject to
                // the completeness check after the try block.
                if (myConfigsetting.bClientConfigurationDisabled)
                {
                    isActive = false;
                }
                else
                {
                    isActive = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while reading leaves the form active.
                // bClientConfigurationDisabled keeps whatever value it held when the exception
                // occurred.
                isActive = true;
            }
            // Runs after both the normal path and the catch. A single null or empty field among
            // the listed settings makes isActive true, even when the disable value set it to
            // false. For example, with the disable value present but BusyLight absent, isActive
            // goes false at the disable check and then back to true here.
            if (string.IsNullOrEmpty(myConfigsetting.InComingIMEnabled) ||
            string.IsNullOrEmpty(myConfigsetting.InComingIMLight) || string.IsNullOrEmpty(myConfigsetting.InComingIMBrightness) ||
            string.IsNullOrEmpty(myConfigsetting.InComingIMFlashSpeed) || string.IsNullOrEmpty(myConfigsetting.InComingIMSound) ||
            string.IsNullOrEmpty(myConfigsetting.InComingIMVolume) || string.IsNullOrEmpty(myConfigsetting.InComingIMRingMode) || string.IsNullOrEmpty(myConfigsetting.InComingIMSendToSpaceConnectOption) ||

            string.IsNullOrEmpty(myConfigsetting.InComingCallEnabled) ||
            string.IsNullOrEmpty(myConfigsetting.InComingCallLight) || string.IsNullOrEmpty(myConfigsetting.InComingCallBrightness) ||
            string.IsNullOrEmpty(myConfigsetting.InComingCallFlashSpeed) || string.IsNullOrEmpty(myConfigsetting.InComingCallSound) ||
            string.IsNullOrEmpty(myConfigsetting.InComingCallVolume) || string.IsNullOrEmpty(myConfigsetting.InComingCallRingMode) ||
            string.IsNullOrEmpty(myConfigsetting.IncomingCallDisplayCallerIdOption) || string.IsNullOrEmpty(myConfigsetting.InComingCallSendToSpaceConnectOption) ||

            string.IsNullOrEmpty(myConfigsetting.OnCallEnabled) ||
            string.IsNullOrEmpty(myConfigsetting.OnCallLight) || string.IsNullOrEmpty(myConfigsetting.OnCallBrightness) ||
            string.IsNullOrEmpty(myConfigsetting.OnCallFlashSpeed) || string.IsNullOrEmpty(myConfigsetting.OnCallSound) || string.IsNullOrEmpty(myConfigsetting.OnCallVolume) ||
            string.IsNullOrEmpty(myConfigsetting.OnCallCallHandling) ||
            string.IsNullOrEmpty(myConfigsetting.OnCallRingMode) || string.IsNullOrEmpty(myConfigsetting.OnCallSendToSpaceConnectOption) ||

            string.IsNullOrEmpty(myConfigsetting.AvailableEnabled) ||
            string.IsNullOrEmpty(myConfigsetting.AvailableLight) || string.IsNullOrEmpty(myConfigsetting.AvailableBrightness) ||
            string.IsNullOrEmpty(myConfigsetting.AvailableFlashSpeed) || string.IsNullOrEmpty(myConfigsetting.AvailableSound) ||
            string.IsNullOrEmpty(myConfigsetting.AvailableVolume) ||
            string.IsNullOrEmpty(myConfigsetting.AvailableCallHandling) || string.IsNullOrEmpty(myConfigsetting.AvailableRingMode) || string.IsNullOrEmpty(myConfigsetting.AvailableSendToSpaceConnectOption) ||

            string.IsNullOrEmpty(myConfigsetting.AwayEnabled) ||
            string.IsNullOrEmpty(myConfigsetting.AwayLight) || string.IsNullOrEmpty(myConfigsetting.AwayBrightness) ||
            string.IsNullOrEmpty(myConfigsetting.AwayFlashSpeed) || string.IsNullOrEmpty(myConfigsetting.AwaySound) ||
            string.IsNullOrEmpty(myConfigsetting.AwayVolume) ||
            string.IsNullOrEmpty(myConfigsetting.AwayCallHandling) || string.IsNullOrEmpty(myConfigsetting.AwayRingMode) || string.IsNullOrEmpty(myConfigsetting.AwaySendToSpaceConnectOption) ||

            string.IsNullOrEmpty(myConfigsetting.BusyEnabled) ||
            string.IsNullOrEmpty(myConfigsetting.BusyLight) || string.IsNullOrEmpty(myConfigsetting.BusyBrightness) ||
            string.IsNullOrEmpty(myConfigsetting.BusyFlashSpeed) || string.IsNullOrEmpty(myConfigsetting.BusySound) ||
            string.IsNullOrEmpty(myConfigsetting.BusyVolume) ||
            string.IsNullOrEmpty(myConfigsetting.BusyCallHandling) || string.IsNullOrEmpty(myConfigsetting.BusyRingMode) || string.IsNullOrEmpty(myConfigsetting.BusySendToSpaceConnectOption) ||

            string.IsNullOrEmpty(myConfigsetting.DNDEnabled) ||
            string.IsNullOrEmpty(myConfigsetting.DNDLight) || string.IsNullOrEmpty(myConfigsetting.DNDBrightness) ||
            string.IsNullOrEmpty(myConfigsetting.DNDFlashSpeed) || string.IsNullOrEmpty(myConfigsetting.DNDSound) ||
            string.IsNullOrEmpty(myConfigsetting.DNDVolume) || string.IsNullOrEmpty(myConfigsetting.DNDRingMode) || string.IsNullOrEmpty(myConfigsetting.DNDSendToSpaceConnectOption))

            {
                // Only ever raises the flag. If every field is present, the value set in the try
                // or the catch stands.
                isActive = true;
            }
        }
        /// <summary>
        /// Delegates to proxyRegistryHelper; this method adds no logic of its own.
        /// </summary>
        void ApplyProxySettings()
        {
            proxyRegistryHelper.Apply();
        }

        /// <summary>
        /// Works like LoadClientSettings but fills officeSetting from the subkey a.eg.뻿뽆() and sets
        /// isActiveOffice instead. Its six groups are incoming call, on call, available, away, in
        /// meeting and DND. It reads no CallHandling or SendToSpaceConnectOption values.
        /// </summary>
        void LoadOfficeSettings()
        {
            try
            {
                // Set before any read, so if the very first GetValue throws, the flag is already
                // true. The catch sets it true as well.
                isActiveOffice = true;
                string str = a.eg.뻿뼳();
                // Probes with the same value name as the client loader, but under the office
                // subkey. If nothing is found, the base path switches to a.eg.뻿뻿() for every later
                // read.
                String pres = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻵(), null);
                if (pres == null)
                {
                    str = a.eg.뻿뻿();
                    String apres = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻵(), null);
                }
                // Same rule as in the client loader: only a null read is replaced by a.eg.뻽뼂(). A
                // stored empty string survives and later forces isActiveOffice to true.
                officeSetting.InComingCallEnabled = a.eg.뻽뼂();
                string tmpactive;
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽕(), null);
                if (tmpactive != null)
                {
                    officeSetting.InComingCallEnabled = tmpactive;
                }
                officeSetting.InComingCallLight = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽂(), null);
                officeSetting.InComingCallBrightness = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼦(), null);
                officeSetting.InComingCallFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼻(), null);
                officeSetting.InComingCallSound = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽗(), null);
                officeSetting.InComingCallVolume = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽁(), null);
                officeSetting.InComingCallRingMode = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻻(), null);
                // The caller ID option has no fallback here either, and it is part of the final
                // completeness check.
                officeSetting.IncomingCallDisplayCallerIdOption = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼨(), null);
                officeSetting.OnCallEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼌(), null);
                if (tmpactive != null)
                {
                    officeSetting.OnCallEnabled = tmpactive;
                }
                officeSetting.OnCallLight = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼒(), null);
                officeSetting.OnCallBrightness = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼈(), null);
                officeSetting.OnCallFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼘(), null);
                officeSetting.OnCallSound = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼖(), null);
                officeSetting.OnCallVolume = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽔(), null);
                officeSetting.OnCallRingMode = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼩(), null);
                officeSetting.AvailableEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼚(), null);
                if (tmpactive != null)
                {
                    officeSetting.AvailableEnabled = tmpactive;
                }
                officeSetting.AvailableLight = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼉(), null);
                officeSetting.AvailableBrightness = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻹(), null);
                officeSetting.AvailableFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻢(), null);
                officeSetting.AvailableSound = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼪(), null);
                officeSetting.AvailableVolume = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼼(), null);
                officeSetting.AvailableRingMode = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻥(), null);
                officeSetting.AwayEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽃(), null);
                if (tmpactive != null)
                {
                    officeSetting.AwayEnabled = tmpactive;
                }
                officeSetting.AwayLight = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼏(), null);
                officeSetting.AwayBrightness = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼱(), null);
                officeSetting.AwayFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽙(), null);
                officeSetting.AwaySound = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽍(), null);
                officeSetting.AwayVolume = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼶(), null);
                officeSetting.AwayRingMode = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻲(), null);

                // The in-meeting group exists only in the office settings. It follows the same
                // pattern of a defaulted Enabled flag and plain reads for the other fields.
                officeSetting.InMeetingEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뽎(), null);
                if (tmpactive != null)
                {
                    officeSetting.InMeetingEnabled = tmpactive;
                }
                officeSetting.InMeetingLight = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻬(), null);
                officeSetting.InMeetingBrightness = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻴(), null);
                officeSetting.InMeetingFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼹(), null);
                officeSetting.InMeetingSound = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼮(), null);
                officeSetting.InMeetingVolume = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼰(), null);
                officeSetting.InMeetingRingMode = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼧(), null);

                officeSetting.DNDEnabled = a.eg.뻽뼂();
                tmpactive = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼿(), null);
                if (tmpactive != null)
                {
                    officeSetting.DNDEnabled = tmpactive;
                }
                officeSetting.DNDLight = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼲(), null);
                officeSetting.DNDBrightness = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼵(), null);
                officeSetting.DNDFlashSpeed = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼟(), null);
                officeSetting.DNDSound = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻦(), null);
                officeSetting.DNDVolume = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻤(), null);
                officeSetting.DNDRingMode = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뼛(), null);
                // Reset before reading, so an absent disable value or one matching neither string
                // leaves office configuration enabled.
                officeSetting.bClientConfigurationDisabled = false;
                String isDisabled = (String)Registry.GetValue(str + a.eg.뻿뽆(), a.eg.뻿뻵(), null);
                if (isDisabled != null)
                {
                    // Uses the same two lower-cased comparison strings as the client loader. A
                    // value matching a.eg.뻿뼗() disables office configuration.
                    if (isDisabled.ToLower().Equals(a.eg.뻿뼗()))
                    {
                        officeSetting.bClientConfigurationDisabled = true;
                    }
                    else if (isDisabled.ToLower().Equals(a.eg.뻿뼊()))
                    {
                        officeSetting.bClientConfigurationDisabled = false;
                    }
                }
                // Mirrors the disable flag into isActiveOffice. The completeness check below may
                // still overwrite it.
                if (officeSetting.bClientConfigurationDisabled)
                {
                    isActiveOffice = false;
                }
                else
                {
                    isActiveOffice = true;
                }
            }
            catch (Exception ex)
            {
                // A read failure keeps office handling active, just as the catch in the client
                // loader does.
                isActiveOffice = true;
            }

            // Checks every office field read above. Any null or empty one sets isActiveOffice to
            // true, overriding a disable value that matched a.eg.뻿뼗().
            if (
            string.IsNullOrEmpty(officeSetting.InComingCallEnabled) ||
            string.IsNullOrEmpty(officeSetting.InComingCallLight) || string.IsNullOrEmpty(officeSetting.InComingCallBrightness) ||
            string.IsNullOrEmpty(officeSetting.InComingCallFlashSpeed) || string.IsNullOrEmpty(officeSetting.InComingCallSound) ||
            string.IsNullOrEmpty(officeSetting.InComingCallVolume) || string.IsNullOrEmpty(officeSetting.InComingCallRingMode) ||
            string.IsNullOrEmpty(officeSetting.IncomingCallDisplayCallerIdOption) ||

            string.IsNullOrEmpty(officeSetting.OnCallEnabled) ||
            string.IsNullOrEmpty(officeSetting.OnCallLight) || string.IsNullOrEmpty(officeSetting.OnCallBrightness) ||
            string.IsNullOrEmpty(officeSetting.OnCallFlashSpeed) || string.IsNullOrEmpty(officeSetting.OnCallSound) || string.IsNullOrEmpty(officeSetting.OnCallVolume) ||
            string.IsNullOrEmpty(officeSetting.OnCallRingMode) ||

            string.IsNullOrEmpty(officeSetting.AvailableEnabled) ||
            string.IsNullOrEmpty(officeSetting.AvailableLight) || string.IsNullOrEmpty(officeSetting.AvailableBrightness) ||
            string.IsNullOrEmpty(officeSetting.AvailableFlashSpeed) || string.IsNullOrEmpty(officeSetting.AvailableSound) ||
            string.IsNullOrEmpty(officeSetting.AvailableVolume) || string.IsNullOrEmpty(officeSetting.AvailableRingMode) ||

            string.IsNullOrEmpty(officeSetting.AwayEnabled) ||
            string.IsNullOrEmpty(officeSetting.AwayLight) || string.IsNullOrEmpty(officeSetting.AwayBrightness) ||
            string.IsNullOrEmpty(officeSetting.AwayFlashSpeed) || string.IsNullOrEmpty(officeSetting.AwaySound) ||
            string.IsNullOrEmpty(officeSetting.AwayVolume) || string.IsNullOrEmpty(officeSetting.AwayRingMode) ||

            string.IsNullOrEmpty(officeSetting.InMeetingEnabled) ||
            string.IsNullOrEmpty(officeSetting.InMeetingLight) || string.IsNullOrEmpty(officeSetting.InMeetingBrightness) ||
            string.IsNullOrEmpty(officeSetting.InMeetingFlashSpeed) || string.IsNullOrEmpty(officeSetting.InMeetingSound) ||
            string.IsNullOrEmpty(officeSetting.InMeetingVolume) || string.IsNullOrEmpty(officeSetting.InMeetingRingMode) ||

            string.IsNullOrEmpty(officeSetting.DNDEnabled) ||
            string.IsNullOrEmpty(officeSetting.DNDLight) || string.IsNullOrEmpty(officeSetting.DNDBrightness) ||
            string.IsNullOrEmpty(officeSetting.DNDFlashSpeed) || string.IsNullOrEmpty(officeSetting.DNDSound) ||
            string.IsNullOrEmpty(officeSetting.DNDVolume) || string.IsNullOrEmpty(officeSetting.DNDRingMode))
            {
                isActiveOffice = true;
            }
        }
        /// <summary>
        /// Starts the form's tcpListener. Any exception from Start reaches the caller, because
        /// nothing here catches it.
        /// </summary>
        void StartTcpListener()
        {
            tcpListener.Start();
        }

        /// <summary>
        /// Calls three methods on msTeamsPollingProcessor in a fixed order: Initialize, then
        /// Connect, then StartPolling. There is no try block, so if one of them throws, the later
        /// calls are skipped and the exception reaches the caller.
        /// </summary>
        private void StartMsTeamsPolling()
        {
            msTeamsPollingProcessor.Initialize();
            // Comes after Initialize and before StartPolling. Reordering these calls would start
            // polling before the earlier steps have run.
            msTeamsPollingProcessor.Connect();
            msTeamsPollingProcessor.StartPolling();
        }

    }
}
