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
			int num = this.뼬뽅.CurrentCell.RowIndex;
			int num2 = this.뼬뼠.CurrentCell.RowIndex;
			switch (num)
			{
			case 0:
				if (num2 == 0)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip1");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip2");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip3");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip4");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip5");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip6");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip7");
					return;
				}
				if (num2 == 8)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip9");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip9");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip10");
					return;
				}
				break;
			case 1:
				if (num2 == 0)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip11");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip12");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip13");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip14");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip15");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip16");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip17");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip18");
					return;
				}
				break;
			case 2:
				if (num2 == 0)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip19");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip20");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip21");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip22");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip23");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip24");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip25");
					return;
				}
				if (num2 == 7)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip8");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip26");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip27");
					return;
				}
				break;
			case 3:
				if (num2 == 0)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip28");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip29");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip30");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip31");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip32");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip33");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip34");
					return;
				}
				if (num2 == 7)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip8");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip35");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip36");
					return;
				}
				break;
			case 4:
				if (num2 == 0)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip37");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip38");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip39");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip40");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip41");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip42");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip43");
					return;
				}
				if (num2 == 7)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip8");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip44");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip45");
					return;
				}
				break;
			case 5:
				if (num2 == 0)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip46");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip47");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip48");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip49");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip50");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip51");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip52");
					return;
				}
				if (num2 == 7)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip8");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip53");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip54");
					return;
				}
				break;
			case 6:
				if (num2 == 0)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip1");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip55");
					return;
				}
				if (num2 == 1)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip2");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip56");
					return;
				}
				if (num2 == 2)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip3");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip57");
					return;
				}
				if (num2 == 3)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip4");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip58");
					return;
				}
				if (num2 == 4)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip5");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip59");
					return;
				}
				if (num2 == 5)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip6");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip060");
					return;
				}
				if (num2 == 6)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip7");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip61");
					return;
				}
				if (num2 == 9)
				{
					this.mainConfigureForm.뻿뼌.Text = Localization.GetLocalizedString("KeyComboboxTooltip10");
					this.mainConfigureForm.뻿뽚.Text = Localization.GetLocalizedString("KeyTbTooltip62");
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
				this.뼬뼧 = this.뼬뼠.CurrentCell;
				if (this.뼬뼧.RowIndex == 0)
				{
					if (this.뼬뼣 != null)
					{
						this.뼬뼣.SelectedIndexChanged -= this.뻽;
						this.뼬뼣.DrawItem -= this.Row0ComboBox_DrawItem;
						this.뼬뼣.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 1)
				{
					if (this.뼬뼗 != null)
					{
						this.뼬뼗.SelectedIndexChanged -= this.뼆;
						this.뼬뼗.DrawItem -= this.Row1ComboBox_DrawItem;
						this.뼬뼗.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 3)
				{
					if (this.뼬뼊 != null)
					{
						this.뼬뼊.SelectedIndexChanged -= this.뻶;
						this.뼬뼊.DrawItem -= this.Row3ComboBox_DrawItem;
						this.뼬뼊.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 2)
				{
					if (this.뼬뽆 != null)
					{
						this.뼬뽆.SelectedIndexChanged -= this.뽓;
						this.뼬뽆.DrawItem -= this.Row2ComboBox_DrawItem;
						this.뼬뽆.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 4)
				{
					if (this.뼬뽎 != null)
					{
						this.뼬뽎.SelectedIndexChanged -= this.뻾;
						this.뼬뽎.DrawItem -= this.Row4ComboBox_DrawItem;
						this.뼬뽎.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 5)
				{
					if (this.뼬뻬 != null)
					{
						this.뼬뻬.SelectedIndexChanged -= this.뻧;
						this.뼬뻬.DrawItem -= this.Row5ComboBox_DrawItem;
						this.뼬뻬.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 6)
				{
					if (this.뼬뻴 != null)
					{
						this.뼬뻴.SelectedIndexChanged -= this.뻡;
						this.뼬뻴.DrawItem -= this.Row6ComboBox_DrawItem;
						this.뼬뻴.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 7)
				{
					if (this.뼬뼹 != null)
					{
						this.뼬뼹.SelectedIndexChanged -= this.뼽;
						this.뼬뼹.DrawItem -= this.Row7ComboBox_DrawItem;
						this.뼬뼹.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 8)
				{
					if (this.뼬뼮 != null)
					{
						this.뼬뼮.SelectedIndexChanged -= this.뼍;
						this.뼬뼮.DrawItem -= this.Row8ComboBox_DrawItem;
						this.뼬뼮.DrawMode = DrawMode.Normal;
						return;
					}
				}
				else if (this.뼬뼧.RowIndex == 9 && this.뼬뼰 != null)
				{
					this.뼬뼰.SelectedIndexChanged -= this.뽘;
					this.뼬뼰.DrawItem -= this.Row9ComboBox_DrawItem;
					this.뼬뼰.DrawMode = DrawMode.Normal;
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
				if (this.뼬뼛 < 0)
				{
					return;
				}
				this.뼬뼧 = this.뼬뼠.CurrentCell;
				if (this.뼬뼧.RowIndex == 0)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뼣 = (ComboBox)f.Control;
						if (this.뼬뼣 != null)
						{
							this.뼬뼣.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뼣.DrawItem += this.Row0ComboBox_DrawItem;
							this.뼬뼣.SelectedIndexChanged += this.뻽;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 1)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뼗 = (ComboBox)f.Control;
						if (this.뼬뼗 != null)
						{
							this.뼬뼗.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뼗.DrawItem += this.Row1ComboBox_DrawItem;
							this.뼬뼗.SelectedIndexChanged += this.뼆;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 3)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뼊 = (ComboBox)f.Control;
						if (this.뼬뼊 != null)
						{
							if (this.뼬뼊.SelectedItem.ToString().Equals(Localization.GetLocalizedString("ComboboxAlways")))
							{
								this.뼬뼊.Items.Remove(Localization.GetLocalizedString("CLI_LastCallerNumber"));
								this.뼬뼊.Items.Remove(Localization.GetLocalizedString("CLI_LastRDNoNumber"));
							}
							else
							{
								this.뼬뼊.Items.Remove(Localization.GetLocalizedString("ComboboxAlways"));
								this.뼬뼊.Items.Remove(Localization.GetLocalizedString("CLI_LastCallerNumber"));
								this.뼬뼊.Items.Remove(Localization.GetLocalizedString("CLI_LastRDNoNumber"));
								this.뼬뼊.Items.Add(Localization.GetLocalizedString("CLI_LastCallerNumber"));
								this.뼬뼊.Items.Add(Localization.GetLocalizedString("CLI_LastRDNoNumber"));
								if (this.뼬뻪[this.뼬뼛][this.뼬뽅.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString("ComboboxAlways")))
								{
									this.뼬뼊.SelectedItem = Localization.GetLocalizedString("CLI_LastCallerNumber");
								}
								else
								{
									this.뼬뼊.SelectedItem = this.뼬뻪[this.뼬뼛][this.뼬뽅.CurrentRow.Index];
								}
							}
							this.뼬뼊.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뼊.DrawItem += this.Row3ComboBox_DrawItem;
							this.뼬뼊.SelectedIndexChanged += this.뻶;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 2)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뽆 = (ComboBox)f.Control;
						if (this.뼬뽆 != null)
						{
							this.뼬뽆.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뽆.DrawItem += this.Row2ComboBox_DrawItem;
							this.뼬뽆.SelectedIndexChanged += this.뽓;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 4)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뽎 = (ComboBox)f.Control;
						if (this.뼬뽎 != null)
						{
							this.뼬뽎.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뽎.DrawItem += this.Row4ComboBox_DrawItem;
							this.뼬뽎.SelectedIndexChanged += this.뻾;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 5)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뻬 = (ComboBox)f.Control;
						if (this.뼬뻬 != null)
						{
							this.뼬뻬.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뻬.DrawItem += this.Row5ComboBox_DrawItem;
							this.뼬뻬.SelectedIndexChanged += this.뻧;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 6)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뻴 = (ComboBox)f.Control;
						if (this.뼬뻴 != null)
						{
							this.뼬뻴.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뻴.DrawItem += this.Row6ComboBox_DrawItem;
							this.뼬뻴.SelectedIndexChanged += this.뻡;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 7)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뼹 = (ComboBox)f.Control;
						if (this.뼬뼹 != null)
						{
							this.뼬뼹.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뼹.DrawItem += this.Row7ComboBox_DrawItem;
							this.뼬뼹.SelectedIndexChanged += this.뼽;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 8)
				{
					if (f.Control is ComboBox)
					{
						this.뼬뼮 = (ComboBox)f.Control;
						if (this.뼬뼮 != null)
						{
							this.뼬뼮.DrawMode = DrawMode.OwnerDrawFixed;
							this.뼬뼮.DrawItem += this.Row8ComboBox_DrawItem;
							this.뼬뼮.SelectedIndexChanged += this.뼍;
							return;
						}
					}
				}
				else if (this.뼬뼧.RowIndex == 9 && f.Control is ComboBox)
				{
					this.뼬뼰 = (ComboBox)f.Control;
					if (this.뼬뼰 != null)
					{
						this.뼬뼰.DrawMode = DrawMode.OwnerDrawFixed;
						this.뼬뼰.DrawItem += this.Row9ComboBox_DrawItem;
						this.뼬뼰.SelectedIndexChanged += this.뽘;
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
