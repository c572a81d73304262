using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class SkypeForBusinessApp
	{
		private void SettingsGrid_CellEnter(object e, DataGridViewCellEventArgs f)
		{
			int num = this.contactGridView.CurrentCell.RowIndex;
			int num2 = this.commandGridView.CurrentCell.RowIndex;
			switch (num)
			{
			case 0:
				if (num2 == 0)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip1");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip2");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip3");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip4");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip5");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip6");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip7");
					return;
				}
				if (num2 == 8)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip9");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip9");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip10");
					return;
				}
				break;
			case 1:
				if (num2 == 0)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip11");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip12");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip13");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip14");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip15");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip16");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip17");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip18");
					return;
				}
				break;
			case 2:
				if (num2 == 0)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip19");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip20");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip21");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip22");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip23");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip24");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip25");
					return;
				}
				if (num2 == 7)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip8");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip26");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip27");
					return;
				}
				break;
			case 3:
				if (num2 == 0)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip28");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip29");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip30");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip31");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip32");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip33");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip34");
					return;
				}
				if (num2 == 7)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip8");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip35");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip36");
					return;
				}
				break;
			case 4:
				if (num2 == 0)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip37");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip38");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip39");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip40");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip41");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip42");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip43");
					return;
				}
				if (num2 == 7)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip8");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip44");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip45");
					return;
				}
				break;
			case 5:
				if (num2 == 0)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip46");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip47");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip48");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip49");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip50");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip51");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip52");
					return;
				}
				if (num2 == 7)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip8");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip53");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip54");
					return;
				}
				break;
			case 6:
				if (num2 == 0)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip55");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip56");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip57");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip58");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip59");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip060");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip61");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.sfbComboboxTooltip.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.sfbTextTooltip.Text = Localization.GetLocalizedString("KeyTbTooltip62");
					return;
				}
				break;
			default:
				return;
			}
		}

		private void SettingsGrid_CellEndEdit(object e, DataGridViewCellEventArgs f)
		{
			try
			{
				this.currCell = this.commandGridView.CurrentCell;
				if (this.currCell.RowIndex == 0)
				{
					if (this.Status != null)
					{
						this.Status.SelectedIndexChanged -= this.Status_SelectedIndexChanged;
						this.Status.DrawItem -= this.Row0ComboBox_DrawItem;
						this.Status.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 1)
				{
					if (this.Acknowledge != null)
					{
						this.Acknowledge.SelectedIndexChanged -= this.Acknowledge_SelectedIndexChanged;
						this.Acknowledge.DrawItem -= this.Row1ComboBox_DrawItem;
						this.Acknowledge.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 3)
				{
					if (this.CallMode != null)
					{
						this.CallMode.SelectedIndexChanged -= this.CallMode_SelectedIndexChanged;
						this.CallMode.DrawItem -= this.Row3ComboBox_DrawItem;
						this.CallMode.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 2)
				{
					if (this.Call != null)
					{
						this.Call.SelectedIndexChanged -= this.Call_SelectedIndexChanged;
						this.Call.DrawItem -= this.Row2ComboBox_DrawItem;
						this.Call.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 4)
				{
					if (this.NewIncomingCall != null)
					{
						this.NewIncomingCall.SelectedIndexChanged -= this.NewIncomingCall_SelectedIndexChanged;
						this.NewIncomingCall.DrawItem -= this.Row4ComboBox_DrawItem;
						this.NewIncomingCall.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 5)
				{
					if (this.Hold != null)
					{
						this.Hold.SelectedIndexChanged -= this.Hold_SelectedIndexChanged;
						this.Hold.DrawItem -= this.Row5ComboBox_DrawItem;
						this.Hold.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 6)
				{
					if (this.CallHungup != null)
					{
						this.CallHungup.SelectedIndexChanged -= this.CallHungup_SelectedIndexChanged;
						this.CallHungup.DrawItem -= this.Row6ComboBox_DrawItem;
						this.CallHungup.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 7)
				{
					if (this.ApplicationShare != null)
					{
						this.ApplicationShare.SelectedIndexChanged -= this.ApplicationShare_SelectedIndexChanged;
						this.ApplicationShare.DrawItem -= this.Row7ComboBox_DrawItem;
						this.ApplicationShare.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 8)
				{
					if (this.Available != null)
					{
						this.Available.SelectedIndexChanged -= this.Available_SelectedIndexChanged;
						this.Available.DrawItem -= this.Row8ComboBox_DrawItem;
						this.Available.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.currCell.RowIndex == 9 && this.CallComplete != null)
				{
					this.CallComplete.SelectedIndexChanged -= this.CallComplete_SelectedIndexChanged;
					this.CallComplete.DrawItem -= this.Row9ComboBox_DrawItem;
					this.CallComplete.DrawMode = DrawMode.Normal;
				}
			}
			catch
			{
			}
		}

		private void SettingsGrid_DataError(object e, DataGridViewDataErrorEventArgs f)
		{
		}

		private void SettingsGrid_EditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
		{
			try
			{
				if (this.selectedIndex < 0)
				{
					return;
				}
				this.currCell = this.commandGridView.CurrentCell;
				if (this.currCell.RowIndex == 0)
				{
					if (f.Control is ComboBox)
					{
						this.Status = (ComboBox)f.Control;
						if (this.Status != null)
						{
							this.Status.DrawMode = DrawMode.OwnerDrawFixed;
							this.Status.DrawItem += this.Row0ComboBox_DrawItem;
							this.Status.SelectedIndexChanged += this.Status_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 1)
				{
					if (f.Control is ComboBox)
					{
						this.Acknowledge = (ComboBox)f.Control;
						if (this.Acknowledge != null)
						{
							this.Acknowledge.DrawMode = DrawMode.OwnerDrawFixed;
							this.Acknowledge.DrawItem += this.Row1ComboBox_DrawItem;
							this.Acknowledge.SelectedIndexChanged += this.Acknowledge_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 3)
				{
					if (f.Control is ComboBox)
					{
						this.CallMode = (ComboBox)f.Control;
						if (this.CallMode != null)
						{
							if (Convert.ToString(this.CallMode.SelectedItem).Equals(Localization.GetLocalizedString("ComboboxAlways")))
							{
								this.CallMode.Items.Remove(Localization.GetLocalizedString("CLI_LastCallerNumber"));
								this.CallMode.Items.Remove(Localization.GetLocalizedString("CLI_LastRDNoNumber"));
							}
							else
							{
								this.CallMode.Items.Remove(Localization.GetLocalizedString("ComboboxAlways"));
								this.CallMode.Items.Remove(Localization.GetLocalizedString("CLI_LastCallerNumber"));
								this.CallMode.Items.Remove(Localization.GetLocalizedString("CLI_LastRDNoNumber"));
								this.CallMode.Items.Add(Localization.GetLocalizedString("CLI_LastCallerNumber"));
								this.CallMode.Items.Add(Localization.GetLocalizedString("CLI_LastRDNoNumber"));
								if (this.brightnessLevels[this.selectedIndex][this.contactGridView.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString("ComboboxAlways")))
								{
									this.CallMode.SelectedItem = Localization.GetLocalizedString("CLI_LastCallerNumber");
								}
								else
								{
									this.CallMode.SelectedItem = this.brightnessLevels[this.selectedIndex][this.contactGridView.CurrentRow.Index];
								}
							}
							this.CallMode.DrawMode = DrawMode.OwnerDrawFixed;
							this.CallMode.DrawItem += this.Row3ComboBox_DrawItem;
							this.CallMode.SelectedIndexChanged += this.CallMode_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 2)
				{
					if (f.Control is ComboBox)
					{
						this.Call = (ComboBox)f.Control;
						if (this.Call != null)
						{
							this.Call.DrawMode = DrawMode.OwnerDrawFixed;
							this.Call.DrawItem += this.Row2ComboBox_DrawItem;
							this.Call.SelectedIndexChanged += this.Call_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 4)
				{
					if (f.Control is ComboBox)
					{
						this.NewIncomingCall = (ComboBox)f.Control;
						if (this.NewIncomingCall != null)
						{
							this.NewIncomingCall.DrawMode = DrawMode.OwnerDrawFixed;
							this.NewIncomingCall.DrawItem += this.Row4ComboBox_DrawItem;
							this.NewIncomingCall.SelectedIndexChanged += this.NewIncomingCall_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 5)
				{
					if (f.Control is ComboBox)
					{
						this.Hold = (ComboBox)f.Control;
						if (this.Hold != null)
						{
							this.Hold.DrawMode = DrawMode.OwnerDrawFixed;
							this.Hold.DrawItem += this.Row5ComboBox_DrawItem;
							this.Hold.SelectedIndexChanged += this.Hold_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 6)
				{
					if (f.Control is ComboBox)
					{
						this.CallHungup = (ComboBox)f.Control;
						if (this.CallHungup != null)
						{
							this.CallHungup.DrawMode = DrawMode.OwnerDrawFixed;
							this.CallHungup.DrawItem += this.Row6ComboBox_DrawItem;
							this.CallHungup.SelectedIndexChanged += this.CallHungup_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 7)
				{
					if (f.Control is ComboBox)
					{
						this.ApplicationShare = (ComboBox)f.Control;
						if (this.ApplicationShare != null)
						{
							this.ApplicationShare.DrawMode = DrawMode.OwnerDrawFixed;
							this.ApplicationShare.DrawItem += this.Row7ComboBox_DrawItem;
							this.ApplicationShare.SelectedIndexChanged += this.ApplicationShare_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 8)
				{
					if (f.Control is ComboBox)
					{
						this.Available = (ComboBox)f.Control;
						if (this.Available != null)
						{
							this.Available.DrawMode = DrawMode.OwnerDrawFixed;
							this.Available.DrawItem += this.Row8ComboBox_DrawItem;
							this.Available.SelectedIndexChanged += this.Available_SelectedIndexChanged;
							return;
						}
					}
				}
				else if (this.currCell.RowIndex == 9 && f.Control is ComboBox)
				{
					this.CallComplete = (ComboBox)f.Control;
					if (this.CallComplete != null)
					{
						this.CallComplete.DrawMode = DrawMode.OwnerDrawFixed;
						this.CallComplete.DrawItem += this.Row9ComboBox_DrawItem;
						this.CallComplete.SelectedIndexChanged += this.CallComplete_SelectedIndexChanged;
					}
				}
			}
			catch
			{
			}
		}

		private void Row0ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row1ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row3ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row2ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row4ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row5ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row6ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row7ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row8ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void Row9ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			this.ComboBox_DrawItem(e, f);
		}

		private void ComboBox_DrawItem(object e, DrawItemEventArgs f)
		{
			try
			{
				ComboBox comboBox = e as ComboBox;
				if (comboBox != null)
				{
					f.DrawBackground();
					if (f.Index >= 0)
					{
						StringFormat format = new StringFormat
						{
							LineAlignment = StringAlignment.Center,
							Alignment = StringAlignment.Center
						};
						Brush brush = new SolidBrush(comboBox.ForeColor);
						if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
						{
							brush = SystemBrushes.HighlightText;
							f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), f.Bounds);
						}
						f.Graphics.DrawString(comboBox.Items[f.Index].ToString(), comboBox.Font, brush, f.Bounds, format);
					}
				}
			}
			catch
			{
			}
		}
	}
}
