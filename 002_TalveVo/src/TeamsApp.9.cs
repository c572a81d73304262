using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class TeamsApp
    {
        // set status
        internal void SetStatus()
        {
           
            // Called before any check, so it runs even when the method returns early on the next
            // lines; its counterpart call with a.eg.뼻뼲() runs only on the paths that reach line 26
            // or line 372.
            this.WriteLog(a.eg.뼻뼿());
            // A negative selectedIndex means no light is selected, and it is also used as an array index
            // below. Returning here skips every device update and the closing call with a.eg.뼻뼲().
            if (selectedIndex < 0)
            {
                return;
            }
            // The index is read once, so every branch below updates the same entry of
            // aoLorrenexDevices.
            int index = selectedIndex;
            // Exact-match case. When activeClients equals a.eg.뻽뻷() and Enabled is set, the light takes sCurrentActivityStatus
            // directly and no per-app settings are looked at. This check must stay ahead of the
            // Contains checks below, because any string that equals the value also contains it and
            // would otherwise fall into them.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뻷()) && Enabled)
            {
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                // This path returns early, so it makes its own closing call instead of reaching
                // line 372.
                this.WriteLog(a.eg.뼻뼲());
                return;
            }
            // Contains case with 뼀뽇 set. From here on, the first branch whose condition holds
            // wins, so the order of the else-if chain sets the priority between apps when activeClients
            // contains several of the a.eg values.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && Enabled && 뼀뽇)
            {
                // When OnCall is set, sCurrentActivityStatus takes priority over every per-app setting below.
                if (OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                }
                else
                {
                    // When no per-app branch matches, the light still gets sCurrentActivityStatus and is marked
                    // updated, so in this block StatusChanged always ends up true.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && Enabled && !뼀뽇 && !sCurrentActivityStatus.Equals(a.eg.뼆뼆()))
            {
                // As in the block above, OnCall lets sCurrentActivityStatus override every per-app setting.
                if (OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                }

                else
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                }
            }
            // Closing call for every path that did not return early. It runs whether or not a
            // device was updated.
            this.WriteLog(a.eg.뼻뼲());
        }

    }
}
