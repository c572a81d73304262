using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;

namespace TalveVo
{
	public partial class GenesysPremiumApp
	{
		/// <summary>
		/// изменилась ячейка в таблице
		/// </summary>
		private void 뻽(object e, DataGridViewCellEventArgs f) {
			// Two grids are read. The row of 뻶뽓 picks the outer case (0 to 10) and the row of 뻶뻶
			// picks the inner case (0 to 6). Rows outside these ranges leave both labels
			// unchanged.
			int num = 뻶뽓.CurrentCell.RowIndex;
			int num2 = 뻶뻶.CurrentCell.RowIndex;
			// The title in 뼜뼴 depends only on the 뻶뻶 row and repeats the same key for every 뻶뽓
			// row. The help text in 뼜뽇 has a separate key for each of the 77 combinations, for
			// example row 3 with row 4 uses 뻡뼾.
			switch (num) {
				case 0:
					switch (num2) {
						case 0:
							// Both texts go through Localization each time, so changing the
							// language shows up on the next cell change without caching.
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뽈());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼁());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼷());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뽌());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼂());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼇());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼔());
							break;
						default:
							break;
					}
					break;
				case 1:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뻮());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼢());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼑());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뽇());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼴());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뽛());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼅());
							break;
						default:
							break;
					}
					break;
				case 2:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뽖());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뽅());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼠());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뻷());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뻱());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼃());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼯());
							break;
						default:
							break;
					}
					break;
				case 3:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뽉());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뽝());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼄());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻧뼎());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼾());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻽());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼆());
							break;
						default:
							break;
					}
					break;
				case 4:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽓());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻶());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻾());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻧());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻡());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼽());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼍());
							break;
						default:
							break;
					}
					break;
				case 5:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽘());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼙());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼥());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼤());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽐());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼓());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼳());
							break;
						default:
							break;
					}
					break;
				case 6:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻰());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻵());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻿());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼜());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼋());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽄());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼞());
							break;
						default:
							break;
					}
					break;
				case 7:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼬());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽒());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼀());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼭());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽕());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽂());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼦());
							break;
						default:
							break;
					}
					break;
				case 8:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼻());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽗());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽁());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻻());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼨());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽚());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼌());
							break;
						default:
							break;
					}
					break;
				case 9:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼒());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼈());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼘());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼖());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽔());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼩());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뽏());
							break;
						default:
							break;
					}
					break;
				case 10:
					switch (num2) {
						case 0:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼸());
							break;
						case 1:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼚());
							break;
						case 2:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼉());
							break;
						case 3:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻹());
							break;
						case 4:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뻢());
							break;
						case 5:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼪());
							break;
						case 6:
							mainConfigureForm.뼜뼴.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.뼜뽇.Text = Localization.GetLocalizedString(a.eg.뻡뼼());
							break;
						default:
							break;
					}
					break;
			}
		}

		/// <summary>
		/// покинули ячейку
		/// </summary>
		private void 뼆(object e, DataGridViewCellEventArgs f) {
			try {
				// DataGridView reuses one editing control for the cells of a column. The handlers
				// added when editing began must therefore be removed on leaving. Otherwise the
				// next edit would attach them a second time and each event would run twice.
				뻶뼆 = 뻶뻶.CurrentCell;
				if (뻶뼆.RowIndex == 0) {
					if (뽓뼯 != null) {
						뽓뼯.SelectedIndexChanged -= 뼾;
						뽓뼯.DrawItem -= 뼾;
						// Owner drawing is switched back off so that a later reuse of the control
						// in a row without custom drawing shows its items normally.
						뽓뼯.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (뻶뼆.RowIndex == 1) {
					if (뽓뽉 != null) {
						뽓뽉.SelectedIndexChanged -= 뻽;
						뽓뽉.DrawItem -= 뻽;
						뽓뽉.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (뻶뼆.RowIndex == 3) {
					if (뽓뽝 != null) {
						뽓뽝.SelectedIndexChanged -= 뽓;
						뽓뽝.DrawItem -= 뼆;
						뽓뽝.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (뻶뼆.RowIndex == 2) {
					if (뽓뼄 != null) {
						뽓뼄.SelectedIndexChanged -= 뼆;
						뽓뼄.DrawItem -= 뽓;
						뽓뼄.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (뻶뼆.RowIndex == 4) {
					if (뽓뼎 != null) {
						뽓뼎.SelectedIndexChanged -= 뻶;
						뽓뼎.DrawItem -= 뻶;
						뽓뼎.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (뻶뼆.RowIndex == 5) {
					if (뻶뼾 != null) {
						뻶뼾.SelectedIndexChanged -= 뻾;
						뻶뼾.DrawItem -= 뻾;
						뻶뼾.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (뻶뼆.RowIndex == 6 && 뻶뻽 != null) {
					뻶뻽.SelectedIndexChanged -= 뻧;
					뻶뻽.DrawItem -= 뻧;
					뻶뻽.DrawMode = DrawMode.Normal;
					return;
				}
			}
			catch {
			}
		}

		/// <summary>
		/// ошибка в ячейке таблицы
		/// </summary>
		private void 뼾(object e, DataGridViewDataErrorEventArgs f) {
		}

		/// <summary>
		/// выбрали ячейку в таблице
		/// </summary>
		private void 뼾(object e, DataGridViewEditingControlShowingEventArgs f) {
			try {
				// A negative 뻶뻾 means no data set is selected. Nothing is hooked up in that case,
				// so the cell-leave handler finds nothing of its own to detach.
				if (뻶뻾 < 0) {
					return;
				}
				// The current cell is kept in 뻶뼆, which the cell-leave handler also overwrites.
				// Its row index decides which field holds the editing ComboBox and which draw and
				// selection handlers it gets.
				뻶뼆 = 뻶뻶.CurrentCell;
				if (뻶뼆.RowIndex == 0) {
					if (f.Control is ComboBox) {
						뽓뼯 = (ComboBox)f.Control;
						if (뽓뼯 != null) {
							// Owner drawing must be switched on before DrawItem is attached, or
							// the DrawItem handler is never called.
							뽓뼯.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뼯.DrawItem += 뼾;
							뽓뼯.SelectedIndexChanged += 뼾;
							return;
						}
					}
					return;
				}
				if (뻶뼆.RowIndex == 1) {
					if (f.Control is ComboBox) {
						뽓뽉 = (ComboBox)f.Control;
						if (뽓뽉 != null) {
							뽓뽉.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뽉.DrawItem += 뻽;
							뽓뽉.SelectedIndexChanged += 뻽;
							return;
						}
					}
					return;
				}
				if (뻶뼆.RowIndex == 3) {
					if (f.Control is ComboBox) {
						뽓뽝 = (ComboBox)f.Control;
						if (뽓뽝 != null) {
							// The entry matching the 뻽뻥 text stays in the list only when it is
							// already the selected item. In that case just the 뻽뼡 and 뻽뽞 entries
							// are taken out, so the user cannot switch to them from here.
							if (뽓뽝.SelectedItem.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))) {
								뽓뽝.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뽓뽝.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
							} else {
								뽓뽝.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
								뽓뽝.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뽓뽝.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
								뽓뽝.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
								뽓뽝.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
								// The stored value is looked up by 뻶뻾 and then by the current row
								// of 뻶뽓. If it equals the 뻽뻥 text, that entry has just been
								// removed, so the selection falls back to the 뻽뼡 entry instead.
								if (뻶뻧[뻶뻾][뻶뽓.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))) {
									뽓뽝.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
								} else {
									// The stored value is assigned as the selected item. It only
									// takes effect if an equal item is still in the list.
									뽓뽝.SelectedItem = 뻶뻧[뻶뻾][뻶뽓.CurrentRow.Index];
								}
							}
							// Row 3 uses 뼆 for drawing and 뽓 for selection. The cell-leave handler
							// must detach the same pair, not the other way round.
							뽓뽝.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뽝.DrawItem += 뼆;
							뽓뽝.SelectedIndexChanged += 뽓;
							return;
						}
					}
					return;
				}
				if (뻶뼆.RowIndex == 2) {
					if (f.Control is ComboBox) {
						뽓뼄 = (ComboBox)f.Control;
						if (뽓뼄 != null) {
							뽓뼄.DrawMode = DrawMode.OwnerDrawFixed;
							// Row 2 uses the reverse pairing from row 3: 뽓 draws and 뼆 handles
							// selection. Keep the detach in the cell-leave handler in step with
							// this.
							뽓뼄.DrawItem += 뽓;
							뽓뼄.SelectedIndexChanged += 뼆;
							return;
						}
					}
					return;
				}
				if (뻶뼆.RowIndex == 4) {
					if (f.Control is ComboBox) {
						뽓뼎 = (ComboBox)f.Control;
						if (뽓뼎 != null) {
							뽓뼎.DrawMode = DrawMode.OwnerDrawFixed;
							뽓뼎.DrawItem += 뻶;
							뽓뼎.SelectedIndexChanged += 뻶;
							return;
						}
					}
					return;
				}
				if (뻶뼆.RowIndex == 5) {
					if (f.Control is ComboBox) {
						뻶뼾 = (ComboBox)f.Control;
						if (뻶뼾 != null) {
							뻶뼾.DrawMode = DrawMode.OwnerDrawFixed;
							뻶뼾.DrawItem += 뻾;
							뻶뼾.SelectedIndexChanged += 뻾;
							return;
						}
					}
				} else if (뻶뼆.RowIndex == 6 && f.Control is ComboBox) {
					뻶뻽 = (ComboBox)f.Control;
					if (뻶뻽 != null) {
						뻶뻽.DrawMode = DrawMode.OwnerDrawFixed;
						뻶뻽.DrawItem += 뻧;
						뻶뻽.SelectedIndexChanged += 뻧;
					}
				}
			} catch {
			}
		}

		private void 뼾(object e, DataGridViewCellPaintingEventArgs f) {
			// Every part except Focus is painted, so the dotted focus rectangle never appears in
			// these cells.
			f.Paint(f.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			// Handled is set so the grid does not paint the cell again over this output.
			f.Handled = true;
		}

		private void 뻽(object e, DataGridViewCellPaintingEventArgs f) {
			// This handler paints the same parts as 뼾 for the grid it is attached to, leaving out
			// the focus rectangle. Setting Handled stops the default paint.
			f.Paint(f.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			f.Handled = true;
		}
	}
	
}
