/*
 * Shows hover tooltips for three connection buttons and receives docking-state change events. Each
 * tooltip handler makes sure its button has a label, then compares that label with two localized
 * strings and shows the matching localized tooltip through the shared toolTipMain for 2000 ms.
 */
using TalveVo.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        private void OnDockingStateChanged(object e, DockingStateListener.DockingStateChangedEventArgs f)
        {
            // dockingState must not be null, because Equals is called on it directly.
            String q = f.dockingState;

            if (q.Equals(뻰뻻))
            {
            }
            else if (q.Equals(뻰뼨))
            {
            }
        }

        private void OnIgnoredEvent(object e, EventArgs f)
        {
        }

        private void ShowConnectTooltip8(object e, EventArgs f)
        {
            // Fills in an empty label first, so the comparisons below have text to match.
            if (string.IsNullOrEmpty(zoomButton3.Text)) UpdateZoomApplyButtonText();

            // The button text must equal one of two localized labels; if it matches neither, no
            // tooltip is shown.
            if (zoomButton3.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                // Offsets are in pixels relative to the button's top-left corner, so the tooltip
                // appears 146 left and 22 above it.
                int w = -146;
                int z = -22;
                toolTipMain.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), zoomButton3, w, z, 2000);
            }
            else
            {
                if (zoomButton3.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    // This case puts the tooltip 32 pixels further left than the first case (-178
                    // against -146).
                    int w = -178;
                    int z = -22;
                    toolTipMain.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), zoomButton3, w, z, 2000);
                }
            }
        }

        private void ShowConnectTooltip13(object e, EventArgs f)
        {
            // Uses the same steps and offsets as the zoom handler, applied to statusControl5.
            if (string.IsNullOrEmpty(statusControl5.Text)) UpdateWebExTeamsApplyButtonText();

            if (statusControl5.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                toolTipMain.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), statusControl5, w, z, 2000);
            }
            else
            {
                if (statusControl5.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    toolTipMain.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), statusControl5, w, z, 2000);
                }
            }
        }

        private void ShowGenesysConnectTooltip(object e, EventArgs f)
        {
            // Uses the same steps and offsets again, this time for the Genesys connect button.
            if (string.IsNullOrEmpty(buttonConnectGenesys.Text)) UpdateGenesysApplyButtonText();

            if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int w = -146;
                int z = -22;
                toolTipMain.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), buttonConnectGenesys, w, z, 2000);
            }
            else
            {
                if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
                {
                    int w = -178;
                    int z = -22;
                    toolTipMain.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), buttonConnectGenesys, w, z, 2000);
                }
            }
        }
    }
}
