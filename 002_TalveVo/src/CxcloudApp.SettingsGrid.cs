/*
 * Wires two grids into one settings page for the selected device. The current row of dataGridMenu
 * picks one of seven per-device settings arrays, and the rows of dataGridConfigure show and edit
 * its values. Selecting a cell fills in localized title and tip texts. When the grid shows a
 * ComboBox editor, the editor is cached in a field for that row, switched to owner drawing, and
 * given a draw handler and a selection handler; ending the edit removes the same pair again. The
 * row 0 handler stores the chosen mode, locks or unlocks rows 1 to 6 and may drive the device
 * light, and the handlers all overwrite the shared recentCell field.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Timers;
using System.Web;
using System.Net.Sockets;
using System.Net.Security;
using System.IO.Compression;
using System.Management;
using System.DirectoryServices.AccountManagement;
using System.ComponentModel;
namespace TalveVo{public partial class CxcloudApp{
/// <summary>
/// Fills the two text fields of mainConfigureForm with localized text for the selected setting. m
/// is the current row of dataGridMenu and p is the current row of dataGridConfigure, so together they pick one cell of a 7
/// by 7 table.
/// </summary>
private void OnSettingsCellSelected(object e,System.Windows.Forms.DataGridViewCellEventArgs f){int m=dataGridMenu.CurrentCell.RowIndex;int p=dataGridConfigure.CurrentCell.RowIndex;
// For a given p, labelConfigureTitleTip always gets the same title whatever m is; only the labelConfigureTip text changes with m. Row
// values outside 0 to 6 in either grid leave both texts as they were.
switch(m){case 0:if(p==0){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼸());}
else if(p==1){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼚());
}else if(p==2){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼉());
}else if(p==3){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻹());
}else if(p==4){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻢());
}else if(p==5){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼪());
}else if(p==6){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼼());
}break;case 1:if(p==0){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻥());
}else if(p==1){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼡());
}else if(p==2){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽞());
}else if(p==3){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽃());
}else if(p==4){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼏());
}else if(p==5){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼱());
}else if(p==6){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽙());
}break;case 2:if(p==0){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽍());
}else if(p==1){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼶());
}else if(p==2){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻲());
}else if(p==3){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽠());
}else if(p==4){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻯());
}else if(p==5){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻺());
}else if(p==6){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼫());
}break;case 3:if(p==0){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻳());
}else if(p==1){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽜());
}else if(p==2){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻩());
}else if(p==3){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼺());
}else if(p==4){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼐());
}else if(p==5){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽋());
}else if(p==6){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽀());
}break;case 4:if(p==0){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼿());
}else if(p==1){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼲());
}else if(p==2){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼵());
}else if(p==3){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼟());
}else if(p==4){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻦());
}else if(p==5){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻤());
}else if(p==6){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼛());
}break;case 5:if(p==0){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼣());
}else if(p==1){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼗());
}else if(p==2){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼊());
}else if(p==3){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽆());
}else if(p==4){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽎());
}else if(p==5){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻬());
}else if(p==6){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻴());
}break;case 6:if(p==0){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼹());
}else if(p==1){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼮());
}else if(p==2){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼰());
}else if(p==3){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뼧());
}else if(p==4){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻪());
}else if(p==5){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뽑());
}else if(p==6){mainConfigureForm.labelConfigureTitleTip.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.labelConfigureTip.Text=Localization.GetLocalizedString(a.eg.뽓뻨());
}break;}}private void OnSettingsCellEditEnded(object e,System.Windows.Forms.DataGridViewCellEventArgs f){try{recentCell=dataGridConfigure.CurrentCell;if(recentCell.RowIndex==0){if(cbApp!=null){cbApp.SelectedIndexChanged
-=new System.EventHandler(this.OnModeSelectionChanged);cbApp.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(this.DrawModeComboItem);cbApp.DrawMode=System.Windows.Forms.DrawMode.Normal;}}
else if(recentCell.RowIndex==1){if(cbAlarmLink!=null){cbAlarmLink.SelectedIndexChanged-=new System.EventHandler(ioSelectMinQuality);cbAlarmLink.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow1ComboItem);
// Each row's teardown mirrors its setup in OnSettingsEditingControlShowing and removes the very
// same draw and selection methods. The grid can hand the same ComboBox back for a later edit, and
// without this step the handlers would pile up and run once per earlier edit. Removing a handler
// that was never added does nothing, and the null checks cover rows whose field was never set. Any
// exception here, for example from a null CurrentCell, is swallowed by the empty catch.
cbAlarmLink.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(recentCell.RowIndex==3){if(cbPresencesound!=null){cbPresencesound.SelectedIndexChanged-=new System.EventHandler(ioBoxSelectWarningType);cbPresencesound.DrawItem
-=new System.Windows.Forms.DrawItemEventHandler(DrawRow3ComboItem);cbPresencesound.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(recentCell.RowIndex==2){if(cbPresence!=null){cbPresence.SelectedIndexChanged
-=new System.EventHandler(ioSelectMaxQuality);cbPresence.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow2ComboItem);cbPresence.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(recentCell.RowIndex==4){if(cbHeadset!=null){cbHeadset.SelectedIndexChanged
-=new System.EventHandler(ioBoxSelectMajorType);cbHeadset.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow4ComboItem);cbHeadset.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(recentCell.RowIndex==5){if(cbPhone!=null){cbPhone.SelectedIndexChanged
-=new System.EventHandler(ioBoxSelectMajorSubType);cbPhone.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow5ComboItem);cbPhone.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(recentCell.RowIndex==6){if(cbVoiceMsg!=null){cbVoiceMsg.SelectedIndexChanged
-=new System.EventHandler(ioBoxSelectCriticalType);cbVoiceMsg.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow6ComboItem);cbVoiceMsg.DrawMode=System.Windows.Forms.DrawMode.Normal;}}}catch{}}private void OnSettingsDataError(object e,System.Windows.Forms.DataGridViewDataErrorEventArgs f){}private void OnSettingsEditingControlShowing(object e,System.Windows.Forms.DataGridViewEditingControlShowingEventArgs f)
{try{if(selectedDeviceIndex<0){return;}recentCell=dataGridConfigure.CurrentCell;if(recentCell.RowIndex==0){if(f.Control is System.Windows.Forms.ComboBox){cbApp=(System.Windows.Forms.ComboBox)f.Control;
// The cast follows the type test, so the null check only guards the field itself. OwnerDrawFixed
// must be set before DrawItem is of any use, because with DrawMode Normal the control paints its
// own items and never raises DrawItem. The early return on a negative selectedDeviceIndex means no
// editor is wired at all until a device is chosen.
if(cbApp!=null){cbApp.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;cbApp.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(this.DrawModeComboItem);
// Row 0 is the mode row. Picking an item there runs OnModeSelectionChanged, which writes the value
// into index 0 of the matching settings array and locks or unlocks the other rows.
cbApp.SelectedIndexChanged+=new System.EventHandler(this.OnModeSelectionChanged);}}}else if(recentCell.RowIndex==1){if(f.Control is System.Windows.Forms.ComboBox){cbAlarmLink=(System.Windows.Forms.ComboBox)f.Control;
// Rows 1, 2, 4, 5 and 6 repeat the row 0 pattern, each with its own cached field, draw method and
// selection method. OnSettingsCellEditEnded relies on this one-to-one pairing to detach exactly
// what was attached, so a new row needs matching changes in both handlers.
if(cbAlarmLink!=null){cbAlarmLink.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;cbAlarmLink.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow1ComboItem);
// Unlike the other rows, row 3 reshapes its item list before any handler is attached, so the
// choices it offers depend on the value it currently holds.
cbAlarmLink.SelectedIndexChanged+=new System.EventHandler(ioSelectMinQuality);}}}else if(recentCell.RowIndex==3){if(f.Control is System.Windows.Forms.ComboBox){cbPresencesound=(System.Windows.Forms.ComboBox)f.Control;
// When the editor's current item is the a.eg.뻽뻥() text, the a.eg.뻽뼡() and a.eg.뻽뽞() entries are
// taken out, so the list keeps the current entry and loses the other two. Items.Remove does
// nothing for an entry that is not in the list, so these calls work whether or not the entries are
// present.
if(cbPresencesound!=null){if(Convert.ToString(cbPresencesound.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))){cbPresencesound.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
// In every other case all three entries are removed first. The last two are then added back at the
// end of the list, and the a.eg.뻽뻥() entry stays out.
cbPresencesound.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));}else{cbPresencesound.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));cbPresencesound.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
// Removing before adding means repeated showings of the editor don't add extra copies of these two
// entries. It also puts them after the remaining items, in the same order each time.
cbPresencesound.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));cbPresencesound.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));cbPresencesound.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
// The selection is read from brightnessSettings for the chosen device and the current dataGridMenu
// row. The device index is non-negative here because of the early return at the top. A stored
// value equal to the a.eg.뻽뻥() text is no longer in the list, so the editor shows the a.eg.뻽뼡()
// entry in its place. Any other stored value is selected as it stands; for example, a stored
// a.eg.뻽뽞() text selects that entry.
if(brightnessSettings[selectedDeviceIndex][dataGridMenu.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))){cbPresencesound.SelectedItem=Localization.GetLocalizedString(a.eg.뻽뼡());}
else{cbPresencesound.SelectedItem=brightnessSettings[selectedDeviceIndex][dataGridMenu.CurrentRow.Index];}}cbPresencesound.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;cbPresencesound.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow3ComboItem);
// Handlers are attached after the item list is changed, so the removals and the selection above do
// not raise ioBoxSelectWarningType on this control.
cbPresencesound.SelectedIndexChanged+=new System.EventHandler(ioBoxSelectWarningType);}}}else if(recentCell.RowIndex==2){if(f.Control is System.Windows.Forms.ComboBox){cbPresence=(System.Windows.Forms.ComboBox)f.Control;
// Row 2's editor goes to cbPresence and row 3's to cbPresencesound. OnSettingsCellEditEnded uses
// the same row-to-field pairing, so the two handlers must be kept in step when either one changes.
if(cbPresence!=null){cbPresence.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;cbPresence.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow2ComboItem);cbPresence.SelectedIndexChanged
+=new System.EventHandler(ioSelectMaxQuality);}}}else if(recentCell.RowIndex==4){if(f.Control is System.Windows.Forms.ComboBox){cbHeadset=(System.Windows.Forms.ComboBox)f.Control;if(cbHeadset!=null)
{cbHeadset.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;cbHeadset.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow4ComboItem);cbHeadset.SelectedIndexChanged+=new System.EventHandler(ioBoxSelectMajorType);
}}}else if(recentCell.RowIndex==5){if(f.Control is System.Windows.Forms.ComboBox){cbPhone=(System.Windows.Forms.ComboBox)f.Control;if(cbPhone!=null){cbPhone.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;
// If anything fails while these editors are being wired, the empty catch below swallows it. The
// editor then keeps whatever draw mode and handlers were set before the failure.
cbPhone.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow5ComboItem);cbPhone.SelectedIndexChanged+=new System.EventHandler(ioBoxSelectMajorSubType);}}}else if(recentCell.RowIndex==6){if(f.Control is System.Windows.Forms.ComboBox)
{cbVoiceMsg=(System.Windows.Forms.ComboBox)f.Control;if(cbVoiceMsg!=null){cbVoiceMsg.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;cbVoiceMsg.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow6ComboItem);
// Each row has its own draw method, and every one of them forwards to DrawCenteredComboItem. Setup
// and teardown name the row's method on both sides, so one row's drawing can be changed in its own
// method without touching the others.
cbVoiceMsg.SelectedIndexChanged+=new System.EventHandler(ioBoxSelectCriticalType);}}}}catch{}}private void DrawModeComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow1ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}
/// <summary>
/// The sender must be a ComboBox; for any other sender nothing is drawn, not even the background.
/// Index is -1 when there is no item to paint, and then only the background is drawn.
/// </summary>
private void DrawRow3ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow2ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow4ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow5ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow6ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawCenteredComboItem(object e,System.Windows.Forms.DrawItemEventArgs f)
{try{System.Windows.Forms.ComboBox m=e as System.Windows.Forms.ComboBox;if(m!=null){f.DrawBackground();if(f.Index>=0){System.Drawing.StringFormat p=new System.Drawing.StringFormat();
// The text is centered both across and down the item's bounds. The brush starts as the control's
// ForeColor, so unselected items match the grid's own text color.
p.LineAlignment=System.Drawing.StringAlignment.Center;p.Alignment=System.Drawing.StringAlignment.Center;System.Drawing.Brush s=new System.Drawing.SolidBrush(m.ForeColor);
// DrawItemState is a set of flags, so Selected is tested with a mask and still matches when Focus
// or other flags are set too. A selected item gets the system highlight-text brush on a fill of
// RGB 78, 175, 255 that covers the background drawn just before. Unselected items keep that
// background and the ForeColor brush.
if((f.State& System.Windows.Forms.DrawItemState.Selected)==System.Windows.Forms.DrawItemState.Selected){s=System.Drawing.SystemBrushes.HighlightText;
// The text drawn is the item's ToString() result, the same text OnModeSelectionChanged reads from
// SelectedItem and compares with the localized strings.
f.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(78,175,255)),f.Bounds);}f.Graphics.DrawString(m.Items[f.Index].ToString(),
m.Font,s,f.Bounds,p);}}}catch{}}private void OnModeSelectionChanged(object e,System.EventArgs f){try{if(selectedDeviceIndex<0){return;}string m=cbApp.SelectedItem.ToString();recentCell=dataGridMenu.CurrentCell;
// The chosen mode is always shown in cell 1 of row 0 of dataGridConfigure. It is stored at index 0 of the array
// picked by the current row of dataGridMenu, for device selectedDeviceIndex. That device index is never negative here,
// because of the early return above. Rows outside 0 to 6 store nothing.
dataGridConfigure.Rows[0].Cells[1].Value=m;if(recentCell.RowIndex==0){incomingCallSettings[selectedDeviceIndex][0]=m;}else if(recentCell.RowIndex==1){onCallSettings[selectedDeviceIndex][0]=m;}else if(recentCell.RowIndex==2){incomingChatSettings[selectedDeviceIndex][0]=m;
}else if(recentCell.RowIndex==3){onChatSettings[selectedDeviceIndex][0]=m;}else if(recentCell.RowIndex==4){availableSettings[selectedDeviceIndex][0]=m;}else if(recentCell.RowIndex==5){unavailableSettings[selectedDeviceIndex][0]=m;}else if(recentCell.RowIndex
==6){busySettings[selectedDeviceIndex][0]=m;}if(m.Equals(Localization.GetLocalizedString(a.eg.뼯()))){dataGridConfigure.Rows[1].Cells[1].ReadOnly=false;dataGridConfigure.Rows[2].Cells[1].ReadOnly=false;
// Only the mode equal to the a.eg.뼯() text unlocks the value cells of rows 1 to 6. Any other mode
// makes them read-only, so only row 0 stays editable until this mode is picked again. An
// out-of-range menu row makes statusNames throw, and the outer catch ends the handler quietly.
dataGridConfigure.Rows[3].Cells[1].ReadOnly=false;dataGridConfigure.Rows[4].Cells[1].ReadOnly=false;dataGridConfigure.Rows[5].Cells[1].ReadOnly=false;dataGridConfigure.Rows[6].Cells[1].ReadOnly=false;
// The light is updated only when currentStatus equals the statusNames entry for the current row of dataGridMenu. Changes to
// other entries are stored but not sent to the device.
int p=dataGridMenu.CurrentRow.Index;if(currentStatus.Equals(statusNames[p]))
{mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetPresenceStatus(currentStatus);}}else{dataGridConfigure.Rows[1].Cells[1].ReadOnly=true;dataGridConfigure.Rows[2].Cells[1].ReadOnly=true;dataGridConfigure.Rows[3].Cells[1].ReadOnly=true;
// In the other branch the device gets lightOff set to true, and then WaitForBlinkThread, StopMusicPlay, SetVolumeMute and UpdateLight are called in that
// order. If bManageDeviceIndependentlyInPhonesForm is set on mainConfigureForm, SaveCustomLightSettings then runs after either branch.
dataGridConfigure.Rows[4].Cells[1].ReadOnly=true;dataGridConfigure.Rows[5].Cells[1].ReadOnly=true;dataGridConfigure.Rows[6].Cells[1].ReadOnly=true;int s=dataGridMenu.CurrentRow.Index;if(currentStatus.Equals(statusNames[s]))
{mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff=true;mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();}}if(mainConfigureForm.bManageDeviceIndependentlyInPhonesForm){SaveCustomLightSettings();}}catch(Exception)
{}}}}
