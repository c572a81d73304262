namespace TalveVo {
    public partial class PureConnectApp{
        /// <summary>
        /// Pushes the current phone-system status, or another source's status that takes priority,
        /// to the light at deviceIndex. deviceIndex must be a valid position in aoLorrenexDevices:
        /// negatives are ignored, but an index past the end makes the indexer throw. If none of the
        /// three outer branches matches (for example when bPureConnectConnected is false), the method returns without
        /// touching the device, and StatusChanged stays as it was.
        /// </summary>
        internal void ApplyStatusToDevice(int deviceIndex) {//PureConnect 상태 업데이트
            // A negative index is the "no device" case, so the method returns quietly instead of
            // indexing the array.
            if (deviceIndex < 0) {
                return;
            }
            int index = deviceIndex;
            // This exact-match test must come before the Contains tests below. An activeClients equal to
            // a.eg.뻽뼃() also contains it, so if this branch came later such a device would go into
            // the priority chain instead of always showing PureConnectUserStatus.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뼃()) && bPureConnectConnected) {
                // Every path that writes to the device sets StatusChanged to true just before the call, so
                // the flag and the shown state change together.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && bPureConnectConnected && 뻡뼸) {
                // When 뻡뽏 is set, PureConnectUserStatus beats every other source. No other source is checked in that
                // case.
                if (뻡뽏) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && bPureConnectConnected && !뻡뼸 && !PureConnectUserStatus.Equals(a.eg.뼆뼆())) {
                // When 뻡뽏 is set, PureConnectUserStatus again takes priority over all other sources.
                if (뻡뽏) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
                }
            }
        }

        /// <summary>
        /// Returns 뻡뼏 exactly as stored. Whatever set it decides whether the result can be null or
        /// empty.
        /// </summary>
        public string GetUserDisplayName() {
            return 뻡뼏;
        }
    }
}
