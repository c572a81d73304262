using System;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
	public partial class GenesysApp
	{
		private void OnStatusSettingSelected(object sender, EventArgs e)
		{
			try
			{
				// A negative index means no device is selected, so nothing is stored or sent.
				if (this.뽘뻱 < 0)
				{
					return;
				}
				string text = this.뽘뽖.SelectedItem.ToString();
				this.뽘뽅 = this.뽘뼠.CurrentCell;
				this.뽘뻷.Rows[6].Cells[1].Value = text;
				// For this option, grid rows 4 and 5 are forced to fixed localized values before
				// they are copied, so the stored entry always holds those values, not earlier
				// ones.
				if (text.Equals(Localization.GetLocalizedString(TalveVo.a.eg.뻽뻺())))
				{
					this.뽘뻷.Rows[4].Cells[1].Value = Localization.GetLocalizedString(TalveVo.a.eg.뻽뽠());
					this.뽘뻷.Rows[5].Cells[1].Value = Localization.GetLocalizedString(TalveVo.a.eg.뻽뻯());
				}
				// The current row picks which of the ten per-state tables gets the setting. Rows 0
				// to 9 map to one table each; any other row stores nothing, but the light can
				// still be updated below.
				if (this.뽘뽅.RowIndex == 0)
				{
					// Slots 4, 5 and 6 of the device's entry mirror grid rows 4, 5 and 6.
					this.뽘뽉[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뽘뽉[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뽘뽉[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 1)
				{
					this.뽘뽝[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뽘뽝[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뽘뽝[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 2)
				{
					this.뽘뼄[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뽘뼄[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뽘뼄[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 3)
				{
					this.뽘뼎[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뽘뼎[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뽘뼎[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 4)
				{
					this.뼙뼾[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뼙뼾[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뼙뼾[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 5)
				{
					this.뼙뻽[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뼙뻽[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뼙뻽[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 6)
				{
					this.뼙뼆[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뼙뼆[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뼙뼆[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 7)
				{
					this.뼙뽓[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뼙뽓[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뼙뽓[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 8)
				{
					this.뼙뻶[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뼙뻶[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뼙뻶[this.뽘뻱][6] = text;
				}
				else if (this.뽘뽅.RowIndex == 9)
				{
					this.뼙뻾[this.뽘뻱][4] = this.뽘뻷.Rows[4].Cells[1].Value.ToString();
					this.뼙뻾[this.뽘뻱][5] = this.뽘뻷.Rows[5].Cells[1].Value.ToString();
					this.뼙뻾[this.뽘뻱][6] = text;
				}
				int rowIndex = this.뽘뼠.CurrentRow.Index;
				// The light is only driven when the edited row's state equals the current state.
				if (this.뼙뼜.Equals(this.뼙뻰[rowIndex]))
				{
					if (text.Equals(Localization.GetLocalizedString(TalveVo.a.eg.뻽뻳())))
					{
						this.mainConfigureForm.aoLorrenexDevices[this.뽘뻱].뽐();
					}
					else if (text.Equals(Localization.GetLocalizedString(TalveVo.a.eg.뻽뽜())))
					{
						this.mainConfigureForm.aoLorrenexDevices[this.뽘뻱].뼤();
					}
					else if (text.Equals(Localization.GetLocalizedString(TalveVo.a.eg.뻽뻺())))
					{
						this.뽘뻷.Rows[4].Cells[1].Value = Localization.GetLocalizedString(TalveVo.a.eg.뻽뽠());
						this.뽘뻷.Rows[5].Cells[1].Value = Localization.GetLocalizedString(TalveVo.a.eg.뻽뻯());
						this.mainConfigureForm.aoLorrenexDevices[this.뽘뻱].뽐();
						this.mainConfigureForm.aoLorrenexDevices[this.뽘뻱].뼥();
						this.mainConfigureForm.aoLorrenexDevices[this.뽘뻱].뼳();
					}
					// This runs after any colour-specific call above, including when the text
					// matched none of them.
					this.mainConfigureForm.aoLorrenexDevices[this.뽘뻱].뻰(this.뼙뼜);
				}
				if (this.mainConfigureForm.뼓뼣)
				{
					this.뻡();
				}
			}
			catch (Exception)
			{
			}
		}

		internal void SaveAccessToken()
		{
			// The wait handle guards the stored credentials: WaitOne waits for it, Reset holds it
			// for this save, and Set releases it after Save.
			this.mainConfigureForm.뻰뼌.WaitOne();
			this.mainConfigureForm.뻰뼌.Reset();
			GenesysCredentials.Default.GenesysAccessToken = this.accessToken;
			GenesysCredentials.Default.Save();
			this.mainConfigureForm.뻰뼌.Set();
		}
	}
}
