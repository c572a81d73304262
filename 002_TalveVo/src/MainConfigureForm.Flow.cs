namespace TalveVo
{
    /// <summary>
    /// The main window's side of Flow (issue 23): choosing the Flow page in the platform list (or finding
    /// it chosen at start) starts the FlowAppWrapper program and opens the pipe on which it reports Flow's
    /// presence (FlowAppWrapper.InitializeFlowInterface); choosing another page after it tells the program
    /// to exit and closes the pipe (CloseInterface). bFlowActive tells which.
    /// </summary>
    public partial class MainConfigureForm
    {
        private void FlowPlatformChosen(string platformName)
        {
            if (platformName == FLOW_APP && !bFlowActive)
            {
                bFlowActive = true;
                flowAppWrapper.InitializeFlowInterface();
            }
            else if (platformName != FLOW_APP && bFlowActive)
            {
                bFlowActive = false;
                flowAppWrapper.CloseInterface();
            }
        }
    }
}
