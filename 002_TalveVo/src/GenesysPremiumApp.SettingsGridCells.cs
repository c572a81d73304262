/*
 * Handles events of two settings grids, presenceGrid and callGrid. When a cell changes, the row
 * picked in each grid selects a localized title and help text for two labels on mainConfigureForm.
 * When an editing control is shown, its ComboBox is stored in one of seven fields chosen by
 * callGrid's current row. The row 3 list is also rebuilt around the stored addRGB value, and row 6
 * gets LightModeComboBox_SelectedIndexChanged attached. When the cell is left, the field for that
 * row is set back to normal drawing and row 6's handler is detached. Both of these handlers write
 * the shared currentCell field, and two painting handlers draw cells without the focus rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using WebSocketSharp;

namespace TalveVo
{
	public partial class GenesysPremiumApp
	{
		/// <summary>
		/// изменилась ячейка в таблице
		/// </summary>
		private void 뻽(object e, DataGridViewCellEventArgs f) {
			// Two grids are read. The row of presenceGrid picks the outer case (0 to 10) and the row of callGrid
			// picks the inner case (0 to 6). Rows outside these ranges leave both labels
			// unchanged.
			int num = presenceGrid.CurrentCell.RowIndex;
			// Both grids need a current cell here: unlike the edit handlers below, this method has
			// no try block, so a null CurrentCell on either grid throws out of the event.
			int num2 = callGrid.CurrentCell.RowIndex;
			// The title in GPELabelName depends only on the callGrid row and repeats the same key for every presenceGrid
			// row. The help text in GPELabelName2 has a separate key for each of the 77 combinations, for
			// example row 3 with row 4 uses 뻡뼾.
			switch (num) {
				// Worked case: presenceGrid row 0 with callGrid row 2 sets the title from 뻽뼾 and
				// the help text from 뻧뼷; moving only presenceGrid to row 1 keeps that title and
				// changes the help key to 뻧뼑.
				case 0:
					switch (num2) {
						case 0:
							// Each case writes both labels together, so the help text shown always
							// belongs to the same row pair as the title above it.
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뽈());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼁());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼷());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뽌());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼂());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼇());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼔());
							break;
						// A callGrid row past 6 lands here and writes nothing, so both labels keep
						// the text of the last handled pair.
						default:
							break;
					}
					break;
				case 1:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뻮());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼢());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼑());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뽇());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼴());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뽛());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼅());
							break;
						default:
							break;
					}
					break;
				case 2:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뽖());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뽅());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼠());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뻷());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뻱());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼃());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼯());
							break;
						default:
							break;
					}
					break;
				case 3:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뽉());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뽝());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼄());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻧뼎());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							// Help keys switch from the 뻧 family to the 뻡 family in the middle of
							// this row, at callGrid row 4, not at a presenceGrid row boundary;
							// every later case uses 뻡 keys.
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼾());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻽());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼆());
							break;
						default:
							break;
					}
					break;
				case 4:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽓());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻶());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻾());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻧());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻡());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼽());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼍());
							break;
						default:
							break;
					}
					break;
				case 5:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽘());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼙());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼥());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼤());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽐());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼓());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼳());
							break;
						default:
							break;
					}
					break;
				case 6:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻰());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻵());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻿());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼜());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼋());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽄());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼞());
							break;
						default:
							break;
					}
					break;
				case 7:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼬());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽒());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼀());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼭());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽕());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽂());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼦());
							break;
						default:
							break;
					}
					break;
				case 8:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼻());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽗());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽁());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻻());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼨());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽚());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼌());
							break;
						default:
							break;
					}
					break;
				case 9:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼒());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼈());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼘());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼖());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽔());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼩());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뽏());
							break;
						default:
							break;
					}
					break;
				// Row 10 is the last presenceGrid row with text; a new row added to that grid
				// needs its own case here, or its labels never change.
				case 10:
					switch (num2) {
						case 0:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뽉());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼸());
							break;
						case 1:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뼄());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼚());
							break;
						case 2:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼉());
							break;
						case 3:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻹());
							break;
						case 4:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뻢());
							break;
						case 5:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼪());
							break;
						case 6:
							mainConfigureForm.GPELabelName.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
							mainConfigureForm.GPELabelName2.Text = Localization.GetLocalizedString(a.eg.뻡뼼());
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
			// The empty catch swallows any failure, such as callGrid having no current cell, and
			// the editor is then left without its draw mode reset.
			try {
				// The row comes from callGrid.CurrentCell, not from f, and is also stored in the
				// shared currentCell field that the editing handler sets.
				currentCell = callGrid.CurrentCell;
				// Rows map one to one onto stored editors, row 0 to gridComboBox1 through row 6 to
				// gridComboBox7; the tests exclude each other, so checking row 3 before row 2
				// gives the same result.
				if (currentCell.RowIndex == 0) {
					// A null field means no ComboBox was ever shown for that row, so there is
					// nothing to reset and the method simply ends.
					if (gridComboBox1 != null) {
						// DrawMode.Normal makes the control draw its items itself again, with no
						// owner-draw handler involved.
						gridComboBox1.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (currentCell.RowIndex == 1) {
					if (gridComboBox2 != null) {
						gridComboBox2.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (currentCell.RowIndex == 3) {
					if (gridComboBox4 != null) {
						gridComboBox4.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (currentCell.RowIndex == 2) {
					if (gridComboBox3 != null) {
						gridComboBox3.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (currentCell.RowIndex == 4) {
					if (gridComboBox5 != null) {
						gridComboBox5.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (currentCell.RowIndex == 5) {
					if (gridComboBox6 != null) {
						gridComboBox6.DrawMode = DrawMode.Normal;
						return;
					}
				} else if (currentCell.RowIndex == 6 && gridComboBox7 != null) {
					// This -= pairs with the += in the editing-control handler. Removing a handler
					// that is not attached does nothing. Without this line, the handler would stay
					// on the ComboBox after editing ends, and the grid may hand that same control
					// to another row.
					gridComboBox7.SelectedIndexChanged -= LightModeComboBox_SelectedIndexChanged;
					gridComboBox7.DrawMode = DrawMode.Normal;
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
			// The empty catch covers failures such as an addRGB index out of range or a null
			// CurrentRow; the editor then opens with whatever items it already held.
			try {
				// A negative selectedRowIndex means no data set is selected. Nothing is hooked up in that case,
				// so the cell-leave handler finds nothing of its own to detach.
				if (selectedRowIndex < 0) {
					return;
				}
				// The current cell is kept in currentCell, which the cell-leave handler also overwrites.
				// Its row index decides which field holds the editing ComboBox and which draw and
				// selection handlers it gets.
				currentCell = callGrid.CurrentCell;
				if (currentCell.RowIndex == 0) {
					// f.Control is the grid's editing control; the type test skips non-ComboBox
					// editors such as text boxes, leaving the stored field as it was.
					if (f.Control is ComboBox) {
						gridComboBox1 = (ComboBox)f.Control;
						// Rows 0, 1, 2, 4 and 5 only record the control so the leave handler can
						// reset it later; their item lists are left untouched.
						if (gridComboBox1 != null) {
							return;
						}
					}
					return;
				}
				if (currentCell.RowIndex == 1) {
					if (f.Control is ComboBox) {
						gridComboBox2 = (ComboBox)f.Control;
						if (gridComboBox2 != null) {
							return;
						}
					}
					return;
				}
				// Only row 3 has its item list changed before the user sees it, depending on what
				// is currently selected.
				if (currentCell.RowIndex == 3) {
					if (f.Control is ComboBox) {
						gridComboBox4 = (ComboBox)f.Control;
						if (gridComboBox4 != null) {
							// If the current selection is the 뻽뻥 text, that entry stays and the 뻽뼡
							// and 뻽뽞 entries are taken out, so neither can be picked while 뻽뻥 is
							// chosen. Convert.ToString also accepts a null SelectedItem without
							// throwing.
							if (Convert.ToString(gridComboBox4.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))) {
								gridComboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								gridComboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
							} else {
								// Otherwise all three texts are removed and only 뻽뼡 and 뻽뽞 are
								// added back at the end. Removing first keeps each text in the
								// list once even if the control returns still holding them. For
								// example, [X, 뻽뻥, 뻽뼡] becomes [X] and then [X, 뻽뼡, 뻽뽞].
								gridComboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
								gridComboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
								gridComboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
								gridComboBox4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
								gridComboBox4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
								// The stored value is looked up by selectedRowIndex and then by the current row
								// of presenceGrid. If it equals the 뻽뻥 text, that entry has just been
								// removed, so the selection falls back to the 뻽뼡 entry instead.
								if (addRGB[selectedRowIndex][presenceGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))) {
									gridComboBox4.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
								} else {
									// The value stored for this data set and presence row becomes
									// the selection, so the editor opens showing the saved choice.
									gridComboBox4.SelectedItem = addRGB[selectedRowIndex][presenceGrid.CurrentRow.Index];
								}
							}
							return;
						}
					}
					return;
				}
				if (currentCell.RowIndex == 2) {
					if (f.Control is ComboBox) {
						gridComboBox3 = (ComboBox)f.Control;
						if (gridComboBox3 != null) {
							return;
						}
					}
					return;
				}
				if (currentCell.RowIndex == 4) {
					if (f.Control is ComboBox) {
						gridComboBox5 = (ComboBox)f.Control;
						if (gridComboBox5 != null) {
							return;
						}
					}
					return;
				}
				// Unlike the other rows, row 5 has no return after its check, but it reaches the
				// end of the try with the same effect.
				if (currentCell.RowIndex == 5) {
					if (f.Control is ComboBox) {
						gridComboBox6 = (ComboBox)f.Control;
						if (gridComboBox6 != null) {
							return;
						}
					}
				} else if (currentCell.RowIndex == 6 && f.Control is ComboBox) {
					// Each += here must be matched by the -= in the cell-leave handler before the
					// next show. Otherwise the same handler is attached twice and
					// LightModeComboBox_SelectedIndexChanged runs twice for one selection change.
					gridComboBox7 = (ComboBox)f.Control;
					if (gridComboBox7 != null) {
						gridComboBox7.SelectedIndexChanged += LightModeComboBox_SelectedIndexChanged;
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// All paint parts except Focus are drawn, so the focus rectangle never appears on these
		/// cells. Setting Handled to true stops the grid from painting the cell its default way
		/// afterwards, which would draw the focus rectangle again.
		/// </summary>
		private void 뼾(object e, DataGridViewCellPaintingEventArgs f) {
			f.Paint(f.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			f.Handled = true;
		}

		/// <summary>
		/// Paints exactly the same parts as the other CellPainting handler; a change to the part
		/// list here does not carry over to that method, so both must be edited to keep the same
		/// look.
		/// </summary>
		private void 뻽(object e, DataGridViewCellPaintingEventArgs f) {
			f.Paint(f.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
			f.Handled = true;
		}
	}
	
}
