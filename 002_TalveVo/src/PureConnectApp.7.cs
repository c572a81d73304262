using System;
using System.Windows.Forms;
using System.Management;
using System.ServiceModel;
using System.Media;
using System.Net.WebSockets;
using Blynclight;



namespace TalveVo
{
    public partial class PureConnectApp
	{
		// this logic is for the respective phone buttons
		private void OnLightActionSelected(object e, EventArgs f)
		{
			// Any exception here, including a null cell value, is swallowed, so a failed step
			// leaves the later steps undone with no error shown.
			try
			{
				// A negative device index means no device is selected, so nothing is stored or
				// previewed.
				if (뻡뼓 < 0)
				{
					return;
				}
				string m = 뻡뼙.SelectedItem.ToString();
				뻡뼥 = 뻡뼤.CurrentCell;
				뻡뽐.Rows[6].Cells[1].Value = (object)m;
				// This choice forces fixed values into rows 4 and 5 before they are copied into
				// the stored settings below.
				if (m.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
				{
					뻡뽐.Rows[4].Cells[1].Value = (object)Localization.GetLocalizedString(a.eg.뻽뽠());
					뻡뽐.Rows[5].Cells[1].Value = (object)Localization.GetLocalizedString(a.eg.뻽뻯());
				}
				// The current grid row picks which per-state table receives the values; rows
				// outside 0 to 9 store nothing.
				if (뻡뼥.RowIndex == 0)
				{
					// Slots 4, 5 and 6 of the device's entry mirror grid rows 4, 5 and 6.
					뻡뻵[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뻵[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뻵[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 1)
				{
					뻡뻿[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뻿[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뻿[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 2)
				{
					뻡뼜[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뼜[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뼜[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 3)
				{
					뻡뼋[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뼋[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뼋[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 4)
				{
					뻡뽄[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뽄[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뽄[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 5)
				{
					뻡뼞[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뼞[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뼞[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 6)
				{
					뻡뼬[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뼬[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뼬[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 7)
				{
					뻡뽒[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뽒[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뽒[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 8)
				{
					뻡뼀[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뼀[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뼀[뻡뼓][6] = m;
				}
				else if (뻡뼥.RowIndex == 9)
				{
					뻡뼭[뻡뼓][4] = 뻡뽐.Rows[4].Cells[1].Value.ToString();
					뻡뼭[뻡뼓][5] = 뻡뽐.Rows[5].Cells[1].Value.ToString();
					뻡뼭[뻡뼓][6] = m;
				}
				int p = 뻡뼤.CurrentRow.Index;
				// The light is previewed only when 뻡뽔 equals the entry for the current row.
				if (뻡뽔.Equals(뻡뼈[p]))
				{
					if (m.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
					{
						mainConfigureForm.aoLorrenexDevices[뻡뼓].뽐();
					}
					else if (m.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
					{
						mainConfigureForm.aoLorrenexDevices[뻡뼓].뼤();
					}
					else if (m.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
					{
						// Rows 4 and 5 are set again before the device calls, so the grid shows
						// the fixed values even if the first reset was overwritten.
						뻡뽐.Rows[4].Cells[1].Value = (object)Localization.GetLocalizedString(a.eg.뻽뽠());
						뻡뽐.Rows[5].Cells[1].Value = (object)Localization.GetLocalizedString(a.eg.뻽뻯());
						mainConfigureForm.aoLorrenexDevices[뻡뼓].뽐();
						mainConfigureForm.aoLorrenexDevices[뻡뼓].뼥();
						mainConfigureForm.aoLorrenexDevices[뻡뼓].뼳();
					}
					// This runs for every choice, after any of the branch calls above.
					mainConfigureForm.aoLorrenexDevices[뻡뼓].뻿(뻡뽔);
				}
				if (mainConfigureForm.뼓뼧)
				{
					뻾();
				}
			}
			catch (Exception)
			{
			}
		}

	}
}
