using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class FlowApp
	{
		/// <summary>
		/// Runs when a cell edit ends. DataGridView can reuse the same editing ComboBox for other
		/// cells, so the handlers added in the editing-control handler are detached here. Otherwise
		/// a later edit would raise each handler once per earlier attach.
		/// </summary>
		private void 뼆(object sender, DataGridViewCellEventArgs args)
		{
			try
			{
				뻾뼏 = 뻾뼗.CurrentCell;
				if (뻾뼏.RowIndex == 0)
				{
					if (뻾뻹 != null)
					{
						뻾뻹.SelectedIndexChanged -= 뼾;
						뻾뻹.DrawItem -= 뼾;
						뻾뻹.DrawMode = DrawMode.Normal;
					}
				}
				else if (뻾뼏.RowIndex == 1)
				{
					if (뻾뻢 != null)
					{
						뻾뻢.SelectedIndexChanged -= 뻽;
						뻾뻢.DrawItem -= 뻽;
						뻾뻢.DrawMode = DrawMode.Normal;
					}
				}
				else if (뻾뼏.RowIndex == 3)
				{
					if (뻾뼪 != null)
					{
						뻾뼪.SelectedIndexChanged -= 뽓;
						뻾뼪.DrawItem -= 뼆;
						뻾뼪.DrawMode = DrawMode.Normal;
					}
				}
				else if (뻾뼏.RowIndex == 2)
				{
					if (뻾뼼 != null)
					{
						뻾뼼.SelectedIndexChanged -= 뼆;
						뻾뼼.DrawItem -= 뽓;
						뻾뼼.DrawMode = DrawMode.Normal;
					}
				}
				else if (뻾뼏.RowIndex == 4)
				{
					if (뻾뻥 != null)
					{
						뻾뻥.SelectedIndexChanged -= 뻶;
						뻾뻥.DrawItem -= 뻶;
						뻾뻥.DrawMode = DrawMode.Normal;
					}
				}
				else if (뻾뼏.RowIndex == 5)
				{
					if (뻾뼡 != null)
					{
						뻾뼡.SelectedIndexChanged -= 뻾;
						뻾뼡.DrawItem -= 뻾;
						뻾뼡.DrawMode = DrawMode.Normal;
					}
				}
				else if (뻾뼏.RowIndex == 6)
				{
					if (뻾뽞 != null)
					{
						뻾뽞.SelectedIndexChanged -= 뻧;
						뻾뽞.DrawItem -= 뻧;
						뻾뽞.DrawMode = DrawMode.Normal;
					}
				}
				else if (뻾뼏.RowIndex == 7 && 뻾뽃 != null)
				{
					뻾뽃.SelectedIndexChanged -= 뻡;
					뻾뽃.DrawItem -= 뻡;
					뻾뽃.DrawMode = DrawMode.Normal;
				}
			}
			catch
			{
			}
		}

		private void 뼾(object sender, DataGridViewDataErrorEventArgs args)
		{
		}

		/// <summary>
		/// Hooks the editing ComboBox for the grid row being edited. Each of rows 0 to 7 gets its
		/// own draw and selection handler, which is detached again when the edit ends. When no
		/// device is chosen (뻾뼉 &lt; 0), nothing is hooked, so the dropdown keeps normal drawing.
		/// </summary>
		private void 뼾(object sender, DataGridViewEditingControlShowingEventArgs args)
		{
			try
			{
				if (뻾뼉 < 0)
				{
					return;
				}
				뻾뼏 = 뻾뼗.CurrentCell;
				if (뻾뼏.RowIndex == 0)
				{
					if (args.Control is ComboBox)
					{
						뻾뻹 = (ComboBox)args.Control;
						if (뻾뻹 != null)
						{
							뻾뻹.DrawMode = DrawMode.OwnerDrawFixed;
							뻾뻹.DrawItem += 뼾;
							뻾뻹.SelectedIndexChanged += 뼾;
						}
					}
				}
				else if (뻾뼏.RowIndex == 1)
				{
					if (args.Control is ComboBox)
					{
						뻾뻢 = (ComboBox)args.Control;
						if (뻾뻢 != null)
						{
							뻾뻢.DrawMode = DrawMode.OwnerDrawFixed;
							뻾뻢.DrawItem += 뻽;
							뻾뻢.SelectedIndexChanged += 뻽;
						}
					}
				}
				else if (뻾뼏.RowIndex == 3)
				{
					if (args.Control is ComboBox)
					{
						뻾뼪 = (ComboBox)args.Control;
						if (뻾뼪 != null)
						{
							// Row 3's item list depends on its current value. When it shows the 뻽뻥
							// text, the 뻽뼡 and 뻽뽞 choices are hidden. Otherwise 뻽뻥 is removed and
							// the other two are re-added at the end.
							if (뻾뼪.SelectedItem.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
							{
								뻾뼪.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뻾뼪.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
							}
							else
							{
								// Removing before adding keeps each of these items from appearing
								// twice when the same control is reused.
								뻾뼪.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
								뻾뼪.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뻾뼪.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
								뻾뼪.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뻾뼪.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
								// A stored 뻽뻥 value for this state is replaced by 뻽뼡, because 뻽뻥
								// is no longer in the list and could not be selected.
								if (뻾뼱[뻾뼉][뻾뼣.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
								{
									뻾뼪.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
								}
								else
								{
									뻾뼪.SelectedItem = 뻾뼱[뻾뼉][뻾뼣.CurrentRow.Index];
								}
							}
							뻾뼪.DrawMode = DrawMode.OwnerDrawFixed;
							뻾뼪.DrawItem += 뼆;
							뻾뼪.SelectedIndexChanged += 뽓;
						}
					}
				}
				else if (뻾뼏.RowIndex == 2)
				{
					if (args.Control is ComboBox)
					{
						뻾뼼 = (ComboBox)args.Control;
						if (뻾뼼 != null)
						{
							뻾뼼.DrawMode = DrawMode.OwnerDrawFixed;
							뻾뼼.DrawItem += 뽓;
							뻾뼼.SelectedIndexChanged += 뼆;
						}
					}
				}
				else if (뻾뼏.RowIndex == 4)
				{
					if (args.Control is ComboBox)
					{
						뻾뻥 = (ComboBox)args.Control;
						if (뻾뻥 != null)
						{
							뻾뻥.DrawMode = DrawMode.OwnerDrawFixed;
							뻾뻥.DrawItem += 뻶;
							뻾뻥.SelectedIndexChanged += 뻶;
						}
					}
				}
				else if (뻾뼏.RowIndex == 5)
				{
					if (args.Control is ComboBox)
					{
						뻾뼡 = (ComboBox)args.Control;
						if (뻾뼡 != null)
						{
							뻾뼡.DrawMode = DrawMode.OwnerDrawFixed;
							뻾뼡.DrawItem += 뻾;
							뻾뼡.SelectedIndexChanged += 뻾;
						}
					}
				}
				else if (뻾뼏.RowIndex == 6)
				{
					if (args.Control is ComboBox)
					{
						뻾뽞 = (ComboBox)args.Control;
						if (뻾뽞 != null)
						{
							뻾뽞.DrawMode = DrawMode.OwnerDrawFixed;
							뻾뽞.DrawItem += 뻧;
							뻾뽞.SelectedIndexChanged += 뻧;
						}
					}
				}
				else if (뻾뼏.RowIndex == 7 && args.Control is ComboBox)
				{
					뻾뽃 = (ComboBox)args.Control;
					if (뻾뽃 != null)
					{
						뻾뽃.DrawMode = DrawMode.OwnerDrawFixed;
						뻾뽃.DrawItem += 뻡;
						뻾뽃.SelectedIndexChanged += 뻡;
					}
				}
			}
			catch
			{
			}
		}

		private void 뼾(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻽(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뼆(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뽓(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻶(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻾(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻧(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뻡(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		private void 뼽(object sender, DrawItemEventArgs args)
		{
			뼍(sender, args);
		}

		/// <summary>
		/// Shared owner-draw routine for every dropdown: item text is centered both ways within the
		/// item bounds.
		/// </summary>
		private void 뼍(object sender, DrawItemEventArgs args)
		{
			try
			{
				if (sender is ComboBox comboBox)
				{
					args.DrawBackground();
					// Index is -1 when there is no item to draw, for example an empty edit area.
					// Only the background is painted then.
					if (args.Index >= 0)
					{
						StringFormat format = new StringFormat();
						format.LineAlignment = StringAlignment.Center;
						format.Alignment = StringAlignment.Center;
						Brush brush = new SolidBrush(comboBox.ForeColor);
						// Selected items get a solid light-blue fill (78, 175, 255) with the
						// system highlight text color on top.
						if ((args.State & DrawItemState.Selected) == DrawItemState.Selected)
						{
							brush = SystemBrushes.HighlightText;
							args.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), args.Bounds);
						}
						args.Graphics.DrawString(comboBox.Items[args.Index].ToString(), comboBox.Font, brush, args.Bounds, format);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Row 0 choice. Column 0 of the per-state arrays (뻾뽍, 뻾뼶, 뻾뻲, 뻾뽠) is picked by the current
		/// row of 뻾뼣, rows 0 to 3. The device is changed only when that row is the state now shown
		/// (뻾뼟 equals 뻾뼲[rowIndex]).
		/// </summary>
		private void 뼾(object sender, EventArgs args)
		{
			try
			{
				if (뻾뼉 < 0)
				{
					return;
				}
				string selected = 뻾뻹.SelectedItem.ToString();
				// Any exception in these handlers ends them silently, and every step after the
				// failing one is skipped. The stored arrays and the device can then disagree.
				뻾뼏 = 뻾뼣.CurrentCell;
				뻾뼗.Rows[0].Cells[1].Value = selected;
				if (뻾뼏.RowIndex == 0)
				{
					뻾뽍[뻾뼉][0] = selected;
				}
				else if (뻾뼏.RowIndex == 1)
				{
					뻾뼶[뻾뼉][0] = selected;
				}
				else if (뻾뼏.RowIndex == 2)
				{
					뻾뻲[뻾뼉][0] = selected;
				}
				else if (뻾뼏.RowIndex == 3)
				{
					뻾뽠[뻾뼉][0] = selected;
				}
				// Only the 뼯 choice unlocks rows 1 to 7. Any other value locks them, so the
				// remaining settings cannot be edited.
				if (selected.Equals(Localization.GetLocalizedString(a.eg.뼯())))
				{
					뻾뼗.Rows[1].Cells[1].ReadOnly = false;
					뻾뼗.Rows[2].Cells[1].ReadOnly = false;
					뻾뼗.Rows[3].Cells[1].ReadOnly = false;
					뻾뼗.Rows[4].Cells[1].ReadOnly = false;
					뻾뼗.Rows[5].Cells[1].ReadOnly = false;
					뻾뼗.Rows[7].Cells[1].ReadOnly = false;
					뻾뼗.Rows[6].Cells[1].ReadOnly = false;
					뻾뼗.Rows[7].Cells[1].ReadOnly = false;
					int rowIndex = 뻾뼣.CurrentRow.Index;
					if (뻾뼟.Equals(뻾뼲[rowIndex]))
					{
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뻡(뻾뼟);
					}
				}
				else
				{
					뻾뼗.Rows[1].Cells[1].ReadOnly = true;
					뻾뼗.Rows[2].Cells[1].ReadOnly = true;
					뻾뼗.Rows[3].Cells[1].ReadOnly = true;
					뻾뼗.Rows[4].Cells[1].ReadOnly = true;
					뻾뼗.Rows[5].Cells[1].ReadOnly = true;
					뻾뼗.Rows[7].Cells[1].ReadOnly = true;
					뻾뼗.Rows[6].Cells[1].ReadOnly = true;
					int rowIndex = 뻾뼣.CurrentRow.Index;
					if (뻾뼟.Equals(뻾뼲[rowIndex]))
					{
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뼍 = true;
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뻽();
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뼙 = true;
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뽓();
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼥();
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼳();
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼬();
					}
				}
				// When 뼓뻬 is set on the main form, every change here also goes through 뼜.
				if (mainConfigureForm.뼓뻬)
				{
					뼜();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 1 choice. It also rewrites rows 2 and 3, and those derived values are stored
		/// together with the choice.
		/// </summary>
		private void 뻽(object sender, EventArgs args)
		{
			try
			{
				if (뻾뼉 < 0)
				{
					return;
				}
				string selected = 뻾뻢.SelectedItem.ToString();
				뻾뼏 = 뻾뼣.CurrentCell;
				뻾뼗.Rows[1].Cells[1].Value = selected;
				byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType;
				// Only these device types have a row 3 value that follows row 1; types 1 and 2 and
				// any others skip it.
				if (deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17 || deviceType == 12 || deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14 || deviceType == 5 || deviceType == 8 || deviceType == 9)
				{
					// Before row 3 is overwritten, its real value is saved per state in 뻾뼱. The
					// placeholder 뻽뻥 is never saved, so the value can be restored once row 1
					// changes back.
					if (!뻾뼗.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
					{
						뻾뼱[뻾뼉][뻾뼣.CurrentRow.Index] = 뻾뼗.Rows[3].Cells[1].Value.ToString();
					}
					if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
					{
						뻾뼗.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
					}
					else if (뻾뼱[뻾뼉][뻾뼣.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
					{
						뻾뼗.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
					}
					else
					{
						뻾뼗.Rows[3].Cells[1].Value = 뻾뼱[뻾뼉][뻾뼣.CurrentRow.Index];
					}
				}
				// With the 뻽뽃 choice, row 2 is forced to 뻽뼏. Otherwise the value remembered for
				// this state in 뻾뽙 is restored.
				if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
				{
					뻾뼗.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
				}
				else
				{
					뻾뼗.Rows[2].Cells[1].Value = 뻾뽙[뻾뼉][뻾뼣.CurrentRow.Index];
				}
				int rowIndex = 뻾뼣.CurrentRow.Index;
				if (뻾뼏.RowIndex == 0)
				{
					뻾뽍[뻾뼉][1] = selected;
					뻾뽍[뻾뼉][3] = 뻾뼗.Rows[3].Cells[1].Value.ToString();
					뻾뽍[뻾뼉][2] = 뻾뼗.Rows[2].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 1)
				{
					뻾뼶[뻾뼉][1] = selected;
					뻾뼶[뻾뼉][3] = 뻾뼗.Rows[3].Cells[1].Value.ToString();
					뻾뼶[뻾뼉][2] = 뻾뼗.Rows[2].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 2)
				{
					뻾뻲[뻾뼉][1] = selected;
					뻾뻲[뻾뼉][3] = 뻾뼗.Rows[3].Cells[1].Value.ToString();
					뻾뻲[뻾뼉][2] = 뻾뼗.Rows[2].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 3)
				{
					뻾뽠[뻾뼉][1] = selected;
					뻾뽠[뻾뼉][3] = 뻾뼗.Rows[3].Cells[1].Value.ToString();
					뻾뽠[뻾뼉][2] = 뻾뼗.Rows[2].Cells[1].Value.ToString();
				}
				if (뻾뼟.Equals(뻾뼲[rowIndex]))
				{
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뽐 = 뻾뼗.Rows[1].Cells[1].Value.ToString();
					뻡();
				}
				if (mainConfigureForm.뼓뻬)
				{
					뼜();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Row 2 choice. 뻾뽙 remembers it per state so that the row 1 handler can restore it later.
		/// </summary>
		private void 뼆(object sender, EventArgs args)
		{
			try
			{
				if (뻾뼉 < 0)
				{
					return;
				}
				string selected = 뻾뼼.SelectedItem.ToString();
				뻾뼏 = 뻾뼣.CurrentCell;
				뻾뼗.Rows[2].Cells[1].Value = selected;
				뻾뽙[뻾뼉][뻾뼣.CurrentRow.Index] = selected;
				if (뻾뼏.RowIndex == 0)
				{
					뻾뽍[뻾뼉][2] = selected;
				}
				else if (뻾뼏.RowIndex == 1)
				{
					뻾뼶[뻾뼉][2] = selected;
				}
				else if (뻾뼏.RowIndex == 2)
				{
					뻾뻲[뻾뼉][2] = selected;
				}
				else if (뻾뼏.RowIndex == 3)
				{
					뻾뽠[뻾뼉][2] = selected;
				}
				if (mainConfigureForm.뼓뻬)
				{
					뼜();
				}
				int rowIndex = 뻾뼣.CurrentRow.Index;
				string value = 뻾뼗.Rows[2].Cells[1].Value.ToString();
				// The value is copied to the device object even when its state is not the one
				// shown. The commands below only run for the shown state.
				mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뼓 = value;
				if (뻾뼟.Equals(뻾뼲[rowIndex]))
				{
					byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType;
					// Device types are split into two command sets: the long list, and types 1 and
					// 2. Any other type gets no live update.
					if (deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17 || deviceType == 12 || deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14 || deviceType == 5 || deviceType == 8 || deviceType == 9)
					{
						if (value.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
						{
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뼙 = true;
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뽓();
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뽘();
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뼬();
						}
						else if (!뻾뼟.Equals(a.eg.뻽뼱()))
						{
							if (value.Equals(Localization.GetLocalizedString(a.eg.뼆뼿())))
							{
								뻡();
							}
							else
							{
								뻡();
							}
						}
					}
					else if (deviceType == 1 || deviceType == 2)
					{
						if (value.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
						{
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뼍 = true;
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뻽();
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뼬();
						}
						else if (!뻾뼟.Equals(a.eg.뻽뼱()))
						{
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뼍 = false;
							mainConfigureForm.aoLorrenexDevices[뻾뼉].뼾(false, a.eg.뻽뼎());
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 3 choice. 뻾뼱 keeps it per state for the row 1 and editing-control logic.
		/// </summary>
		private void 뽓(object sender, EventArgs args)
		{
			try
			{
				if (뻾뼉 < 0)
				{
					return;
				}
				string selected = 뻾뼪.SelectedItem.ToString();
				뻾뼏 = 뻾뼣.CurrentCell;
				뻾뼗.Rows[3].Cells[1].Value = selected;
				뻾뼱[뻾뼉][뻾뼣.CurrentRow.Index] = selected;
				if (뻾뼏.RowIndex == 0)
				{
					뻾뽍[뻾뼉][3] = selected;
				}
				else if (뻾뼏.RowIndex == 1)
				{
					뻾뼶[뻾뼉][3] = selected;
				}
				else if (뻾뼏.RowIndex == 2)
				{
					뻾뻲[뻾뼉][3] = selected;
				}
				else if (뻾뼏.RowIndex == 3)
				{
					뻾뽠[뻾뼉][3] = selected;
				}
				if (mainConfigureForm.뼓뻬)
				{
					뼜();
				}
				int rowIndex = 뻾뼣.CurrentRow.Index;
				if (뻾뼟.Equals(뻾뼲[rowIndex]))
				{
					string value = 뻾뼗.Rows[3].Cells[1].Value.ToString();
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뼳 = value;
					// Only 뻽뼡 and 뻽뽞 send a command; other values are stored without touching the
					// device.
					if (value.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
					{
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼽();
					}
					else if (value.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
					{
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뻡();
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 4 choice. Rows 4, 5 and 6 are linked: 뻽뽠 in row 4 forces row 5 to 뻽뻯 and row 6 to
		/// 뻽뻺. Leaving 뻽뽠 swaps those two placeholders for 뻽뼫 and 뻽뻳.
		/// </summary>
		private void 뻶(object sender, EventArgs args)
		{
			try
			{
				if (뻾뼉 < 0)
				{
					return;
				}
				byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType;
				string selected = 뻾뻥.SelectedItem.ToString();
				뻾뼏 = 뻾뼣.CurrentCell;
				뻾뼗.Rows[4].Cells[1].Value = selected;
				if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
				{
					뻾뼗.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
					뻾뼗.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
				}
				else
				{
					if (뻾뼗.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
					{
						뻾뼗.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
					}
					if (뻾뼗.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
					{
						뻾뼗.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
					}
				}
				// The mode and rate are sent only when both are real choices. Otherwise the second
				// branch sends 뼥 and 뼳 instead.
				if (!selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !뻾뼗.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
				{
					// The English text is used for the lookups, so the mapping to mode and rate
					// bytes does not depend on the display language.
					byte mode = this.뼾(deviceType, Localization.GetEnUsStringFromLocalizedString(selected));
					byte rate = 뻽(Localization.GetEnUsStringFromLocalizedString(뻾뼗.Rows[5].Cells[1].Value.ToString()));
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뻽(mode);
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓();
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼙();
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼆(rate);
					// Blocks the UI thread for 300 ms between the rate command and 뼥. Each change
					// here therefore freezes the screen that long.
					Thread.Sleep(300);
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼥();
					int rowIndex = 뻾뼣.CurrentRow.Index;
					// Row 6 equal to 뻽뽜 adds 뼙 and 뼤, but only for the state now shown.
					if (뻾뼟.Equals(뻾뼲[rowIndex]) && 뻾뼗.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
					{
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼙();
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼤();
					}
				}
				else
				{
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼥();
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼳();
				}
				if (뻾뼏.RowIndex == 0)
				{
					뻾뽍[뻾뼉][4] = selected;
					뻾뽍[뻾뼉][5] = 뻾뼗.Rows[5].Cells[1].Value.ToString();
					뻾뽍[뻾뼉][6] = 뻾뼗.Rows[6].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 1)
				{
					뻾뼶[뻾뼉][4] = selected;
					뻾뼶[뻾뼉][5] = 뻾뼗.Rows[5].Cells[1].Value.ToString();
					뻾뼶[뻾뼉][6] = 뻾뼗.Rows[6].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 2)
				{
					뻾뻲[뻾뼉][4] = selected;
					뻾뻲[뻾뼉][5] = 뻾뼗.Rows[5].Cells[1].Value.ToString();
					뻾뻲[뻾뼉][6] = 뻾뼗.Rows[6].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 3)
				{
					뻾뽠[뻾뼉][4] = selected;
					뻾뽠[뻾뼉][5] = 뻾뼗.Rows[5].Cells[1].Value.ToString();
					뻾뽠[뻾뼉][6] = 뻾뼗.Rows[6].Cells[1].Value.ToString();
				}
				if (mainConfigureForm.뼓뻬)
				{
					뼜();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Row 5 choice. It mirrors the row 4 handler. Picking 뻽뻯 here pushes row 4 back to 뻽뽠 and
		/// row 6 to 뻽뻺, so the three rows stay consistent.
		/// </summary>
		private void 뻾(object sender, EventArgs args)
		{
			try
			{
				if (뻾뼉 < 0)
				{
					return;
				}
				byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻾뼉].byDeviceType;
				string selected = 뻾뼡.SelectedItem.ToString();
				뻾뼏 = 뻾뼣.CurrentCell;
				뻾뼗.Rows[5].Cells[1].Value = selected;
				if (!뻾뼗.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
				{
					byte mode = this.뼾(deviceType, Localization.GetEnUsStringFromLocalizedString(뻾뼗.Rows[4].Cells[1].Value.ToString()));
					byte rate = 뻽(Localization.GetEnUsStringFromLocalizedString(selected));
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뻽(mode);
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓();
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼙();
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼆(rate);
					Thread.Sleep(300);
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼥();
					int rowIndex = 뻾뼣.CurrentRow.Index;
					if (뻾뼟.Equals(뻾뼲[rowIndex]) && 뻾뼗.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
					{
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼙();
						mainConfigureForm.aoLorrenexDevices[뻾뼉].뼤();
					}
				}
				else
				{
					if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
					{
						뻾뼗.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
						뻾뼗.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
					}
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼥();
					mainConfigureForm.aoLorrenexDevices[뻾뼉].뼳();
				}
				// All three linked rows are stored again, because the branch above may have
				// rewritten rows 4 and 6.
				if (뻾뼏.RowIndex == 0)
				{
					뻾뽍[뻾뼉][5] = selected;
					뻾뽍[뻾뼉][4] = 뻾뼗.Rows[4].Cells[1].Value.ToString();
					뻾뽍[뻾뼉][6] = 뻾뼗.Rows[6].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 1)
				{
					뻾뼶[뻾뼉][5] = selected;
					뻾뼶[뻾뼉][4] = 뻾뼗.Rows[4].Cells[1].Value.ToString();
					뻾뼶[뻾뼉][6] = 뻾뼗.Rows[6].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 2)
				{
					뻾뻲[뻾뼉][5] = selected;
					뻾뻲[뻾뼉][4] = 뻾뼗.Rows[4].Cells[1].Value.ToString();
					뻾뻲[뻾뼉][6] = 뻾뼗.Rows[6].Cells[1].Value.ToString();
				}
				else if (뻾뼏.RowIndex == 3)
				{
					뻾뽠[뻾뼉][5] = selected;
					뻾뽠[뻾뼉][4] = 뻾뼗.Rows[4].Cells[1].Value.ToString();
					뻾뽠[뻾뼉][6] = 뻾뼗.Rows[6].Cells[1].Value.ToString();
				}
				if (mainConfigureForm.뼓뻬)
				{
					뼜();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
