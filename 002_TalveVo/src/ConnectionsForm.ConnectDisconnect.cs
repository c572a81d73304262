/*
 * Handles the connect and disconnect buttons of the connections form for several services, keyed
 * by the en-US name of the app selected in connectionsCheckedListBox. okButton_Click does work
 * only for the eg.뼳뼧() app. It reads the user name, password and server address from fixed rows of
 * emsConfigGrid, checks them, and stores them AES-encrypted in exchangeCredentials.
 * cancelButton_Click routes to a per-service disconnect method. Each of these clears the service's
 * connected flag, writes eg.뻽뼂() to its tried-last-time field, and sets the buttons from whether
 * the service's selected field equals eg.뼯(). Internal helpers return the checked names and set
 * the value and visibility of grid row 3.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUtility;

namespace TalveVo
{
    using eg = a.eg;

    public partial class ConnectionsForm : System.Windows.Forms.Form

    {
        /// <summary>
        /// Returns the checked entries of connectionsCheckedListBox translated back to their en-US
        /// names, in list order. With nothing checked, the result is an empty array.
        /// </summary>
        internal string[] 뼙()
        {
            var items = connectionsCheckedListBox.CheckedItems.Cast<string>().ToArray();
            for (var i = 0; i < items.Length; i++)
            {
                // Entries are replaced in the array built by ToArray, so the list box items
                // themselves keep their localized text.
                items[i] = Localization.GetEnUsStringFromLocalizedString(items[i]);
            }
            return items;
        }

        /// <summary>
        /// Connect handler for the app selected in connectionsCheckedListBox. SelectedItem must be non-null here, or the
        /// ToString call throws before any branch runs.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Comparing the en-US form lets the branches below match the same constants whatever
            // UI language is active.
            string selectedApp = Localization.GetEnUsStringFromLocalizedString(connectionsCheckedListBox.SelectedItem.ToString());

            // Only the eg.뼳뼧() branch does any work. Pressing OK with any other listed app
            // selected changes no state.
            if (selectedApp.Equals(eg.뼳뽟()))
            {
            }
            else if (selectedApp.Equals(eg.뼳뽊()))
            {
            }
            else if (selectedApp.Equals(eg.뻾뻭()))
            {
            }
            else if (selectedApp.Equals(eg.뼳뻨()))
            {
            }
            else if (selectedApp.Equals(eg.뼳뼧()))
            {
                try
                {
                    string previousAddress = eg.뼾();
                    // previousAddress ends up holding the user name kept from an earlier accepted
                    // click, which is compared against the new entry before encryption.
                    previousAddress = exchangeUserName;
                    뽐뽌.Text = eg.뼾();
                    // Row 1 holds the user name and row 4 the server address. A null cell in
                    // either shows the shared warning and returns before any field changes.
                    if (emsConfigGrid.Rows[1].Cells[1].Value == null || (emsConfigGrid.Rows[4].Cells[1].Value == null))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽙()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // From here on, fields are overwritten even if a later check returns. A
                    // rejected click can therefore still leave the new user name, address,
                    // password and domain in place.
                    exchangeUserName = emsConfigGrid.Rows[1].Cells[1].Value.ToString();
                    exchangeServerUrl = emsConfigGrid.Rows[4].Cells[1].Value.ToString();

                    if (string.IsNullOrEmpty(exchangeUserName) || string.IsNullOrEmpty(exchangeServerUrl))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽙()),
                       Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                       MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Row 3 is the password cell. When it is null or empty, it is filled with the
                    // user name, so the password falls back to the user name rather than being
                    // refused.
                    if (emsConfigGrid.Rows[3].Cells[1].Value == null) 
                    {
                        emsConfigGrid.Rows[3].Cells[1].Value = exchangeUserName;
                    }
                    if (emsConfigGrid.Rows[3].Cells[1].Value == null)
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽙()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                        return;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(emsConfigGrid.Rows[3].Cells[1].Value)))
                    {
                        emsConfigGrid.Rows[3].Cells[1].Value = exchangeUserName;
                    }
                    exchangeUserPassword = Convert.ToString(emsConfigGrid.Rows[3].Cells[1].Value);
                    if (string.IsNullOrEmpty(exchangeUserPassword))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽙()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    try
                    {
                        // The domain is the second non-empty piece of the user name split on
                        // eg.뼓뽊(). A name without that separator gives one piece, so index 1
                        // throws and the catch shows the eg.뼓뻸() message. With several separators,
                        // only the second piece is kept.
                        exchangeDomain = exchangeUserName.Split(new[] { eg.뼓뽊() }, StringSplitOptions.RemoveEmptyEntries)[1];
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뼓뻸()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // A user name different from one accepted earlier is refused. With no earlier
                    // name, the first entry passes.
                    if (!string.IsNullOrEmpty(previousAddress) && !previousAddress.Equals(exchangeUserName) )
                    {
                        MessageBox.Show(Localization.GetLocalizedString(eg.뻰뽍()),
                        Localization.GetLocalizedString(eg.뽓()), MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The values are joined with Environment.NewLine in the order user name,
                    // password, server address. Decryption needs the same aesAlgorithm Key and IV
                    // and must split on newlines in that order.
                    string encryptedSettings = Convert.ToBase64String(Utils.AesEncryptStringToBytes(
                            exchangeUserName + Environment.NewLine + exchangeUserPassword + Environment.NewLine + exchangeServerUrl, aesAlgorithm.Key, aesAlgorithm.IV));
                    exchangeCredentials = encryptedSettings;
                    // After the credentials are stored, only cancelButton stays usable and
                    // bExchgSettingsApplied is cleared. 뽐뼈 is set false here and set true by 뼥 on
                    // disconnect.
                    okButton.Enabled = false;
                    cancelButton.Enabled = true;
                    bExchgSettingsApplied = false;
                    뽐뼈 = false;
                }
                catch
                {
                }
            }
            else if (selectedApp.Equals(eg.뼜()))
            {
            }
        }

        internal void 뻽(string value)
        {
            try
            {
                // Writes the row 3 value cell. Any exception, such as the grid having fewer than
                // four rows, is swallowed and the call then has no effect.
                emsConfigGrid.Rows[3].Cells[1].Value = value;

            }
            catch { }
        }

        internal void 뼾(bool visible)
        {
            try
            {
                // Shows or hides the whole row 3. Failures are swallowed like in 뻽.
                emsConfigGrid.Rows[3].Visible = visible;
            }
            catch { }
        }
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Throws before dispatch if no item is selected, as okButton_Click does. The eg.뻾뻭()
            // app has no disconnect action here.
            string selectedApp = Localization.GetEnUsStringFromLocalizedString(connectionsCheckedListBox.SelectedItem.ToString());

            if (selectedApp.Equals(eg.뼳뼧()))
            {
                뼥();
            }
            else if (selectedApp.Equals(eg.뼳뽟()))
            {
                DisconnectFromSlack();
            }
            else if (selectedApp.Equals(eg.뼳뽊()))
            {
                DisconnectFromTeamsServer();
            }
            else if (selectedApp.Equals(eg.뻾뻭()))
            {
            }
            else if (selectedApp.Equals(eg.뼳뻨()))
            {
                DisconnectFromPureConnect();
            }
            else if (selectedApp.Equals(eg.뼜()))
            {
                DisconnectFromGenesys();
            }
        }

        /// <summary>
        /// Disconnect for the eg.뼳뼧() app. It calls no service and only resets flags and buttons,
        /// leaving exchangeCredentials and the grid values as they were. Unlike the other
        /// disconnects, it leaves applyButton alone.
        /// </summary>
        private void 뼥()
        {
            뽐뼈 = true;
            // Only when sfbExchangeSelected equals eg.뼯() is the okButton button left usable after the disconnect.
            // Otherwise both buttons are disabled.
            if (sfbExchangeSelected.Equals(eg.뼯()))
            {
                cancelButton.Enabled = false;
                okButton.Enabled = true;
            }
            else
            {
                cancelButton.Enabled = false;
                okButton.Enabled = false;
            }
            bConnectedNow = false;
            // Each disconnect method here writes the same eg.뻽뼂() value to its own tried-last-time
            // field.
            exchangeConnectionTriedLastTime = eg.뻽뼂();
        }
        /// <summary>
        /// The mainConfigureForm timers are stopped right after the service disconnect, so they cannot act against
        /// a closed connection.
        /// </summary>
        public void DisconnectFromSlack()
        {
            // The same button rule as the other disconnects: okButton and applyButton are re-enabled only when slackSelected
            // equals eg.뼯().
            if (slackSelected.Equals(eg.뼯()))
            {
                cancelButton.Enabled = false;
                okButton.Enabled = true;
                applyButton.Enabled = true;
            }
            else
            {
                cancelButton.Enabled = false;
                okButton.Enabled = false;
                applyButton.Enabled = false;
            }
            // No client call is made in this method. Only the connected flag and the
            // tried-last-time field change besides the buttons.
            bSlackConnectedNow = false;
            slackConnectionTriedLastTime = eg.뻽뼂();
        }


        /// <summary>
        /// All three mainConfigureForm timers tied to this service are stopped after the disconnect.
        /// </summary>
        public void DisconnectFromTeamsServer()
        {
            // As with Slack, only buttons and flags change here, and no server call is made.
            if (teamsServerSelected.Equals(eg.뼯()))
            {
                cancelButton.Enabled = false;
                okButton.Enabled = true;
                applyButton.Enabled = true;
            }
            else
            {
                cancelButton.Enabled = false;
                okButton.Enabled = false;
                applyButton.Enabled = false;
            }
            bTeamsServerConnectedNow = false;
            teamsServerConnectionTriedLastTime = eg.뻽뼂();
        }

        /// <summary>
        /// Unlike the other disconnects, no timer is stopped here. Only mainConfigureForm.pureConnectApp.DisconnectCicPure() is called.
        /// </summary>
        public void DisconnectFromPureConnect()
        {
            // The service disconnect runs first. If it throws, the buttons,
            // bPureConnectConnectedNow and the tried-last-time field keep their old values.
            mainConfigureForm.pureConnectApp.DisconnectCicPure();
            if (pureConnectSelected.Equals(eg.뼯()))
            {
                cancelButton.Enabled = false;
                okButton.Enabled = true;
                applyButton.Enabled = true;
            }
            else
            {
                cancelButton.Enabled = false;
                okButton.Enabled = false;
                applyButton.Enabled = false;
            }
            bPureConnectConnectedNow = false;
            pureConnectConnectionTriedLastTime = eg.뻽뼂();
        }

        public void DisconnectFromGenesys()
        {
            // Same order as DisconnectFromPureConnect: an exception from genesysApp leaves the
            // buttons and bGenConnectedNow unchanged.
            mainConfigureForm.genesysApp.DisconnectFromGenesys();
            if (genesysSelected.Equals(eg.뼯()))
            {
                okButton.Enabled = true;
                cancelButton.Enabled = false;
                applyButton.Enabled = true;
            }
            else
            {
                okButton.Enabled = false;
                cancelButton.Enabled = false;
                applyButton.Enabled = false;
            }
            bGenConnectedNow = false;
            genesysConnectionTriedLastTime = eg.뻽뼂();
        }



        /// <summary>
        /// Unlike the other disconnects, this only delegates to genesysPremiumApp and changes no
        /// button, flag or tried-last-time field. cancelButton_Click never calls it.
        /// </summary>
        public void DisconnectFromGenesysPremium( )
        {
            mainConfigureForm.genesysPremiumApp.DisconnectFromGenesysPremium();
        }
    }
}
