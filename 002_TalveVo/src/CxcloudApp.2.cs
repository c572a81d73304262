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
using System.Text.Json;
namespace TalveVo{public partial class CxcloudApp{
/// <summary>
/// Fills the two text fields of mainConfigureForm with localized text for the selected setting. m
/// is the current row of 뼆뼀 and p is the current row of 뼆뼭, so together they pick one cell of a 7
/// by 7 table.
/// </summary>
private void OnSettingsCellSelected(object e,System.Windows.Forms.DataGridViewCellEventArgs f){int m=뼆뼀.CurrentCell.RowIndex;int p=뼆뼭.CurrentCell.RowIndex;
// For a given p, 뼞뼼 always gets the same title whatever m is; only the 뼞뼪 text changes with m. Row
// values outside 0 to 6 in either grid leave both texts as they were.
switch(m){case 0:if(p==0){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼸());}
else if(p==1){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼚());
}else if(p==2){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼉());
}else if(p==3){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻹());
}else if(p==4){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻢());
}else if(p==5){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼪());
}else if(p==6){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼼());
}break;case 1:if(p==0){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻥());
}else if(p==1){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼡());
}else if(p==2){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽞());
}else if(p==3){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽃());
}else if(p==4){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼏());
}else if(p==5){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼱());
}else if(p==6){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽙());
}break;case 2:if(p==0){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽍());
}else if(p==1){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼶());
}else if(p==2){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻲());
}else if(p==3){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽠());
}else if(p==4){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻯());
}else if(p==5){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻺());
}else if(p==6){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼫());
}break;case 3:if(p==0){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻳());
}else if(p==1){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽜());
}else if(p==2){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻩());
}else if(p==3){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼺());
}else if(p==4){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼐());
}else if(p==5){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽋());
}else if(p==6){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽀());
}break;case 4:if(p==0){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼿());
}else if(p==1){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼲());
}else if(p==2){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼵());
}else if(p==3){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼟());
}else if(p==4){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻦());
}else if(p==5){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻤());
}else if(p==6){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼛());
}break;case 5:if(p==0){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼣());
}else if(p==1){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼗());
}else if(p==2){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼊());
}else if(p==3){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽆());
}else if(p==4){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽎());
}else if(p==5){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻬());
}else if(p==6){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻴());
}break;case 6:if(p==0){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뽉());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼹());
}else if(p==1){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뼄());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼮());
}else if(p==2){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼾());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼰());
}else if(p==3){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼆());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뼧());
}else if(p==4){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻶());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻪());
}else if(p==5){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뻧());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뽑());
}else if(p==6){mainConfigureForm.뼞뼼.Text=Localization.GetLocalizedString(a.eg.뻽뼽());mainConfigureForm.뼞뼪.Text=Localization.GetLocalizedString(a.eg.뽓뻨());
}break;}}private void OnSettingsCellEditEnded(object e,System.Windows.Forms.DataGridViewCellEventArgs f){try{뼆뼾=뼆뼭.CurrentCell;if(뼆뼾.RowIndex==0){if(뻽뻱!=null){뻽뻱.SelectedIndexChanged
-=new System.EventHandler(this.OnModeSelectionChanged);뻽뻱.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(this.DrawModeComboItem);뻽뻱.DrawMode=System.Windows.Forms.DrawMode.Normal;}}
else if(뼆뼾.RowIndex==1){if(뻽뼃!=null){뻽뼃.SelectedIndexChanged-=new System.EventHandler(뻽);뻽뼃.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow1ComboItem);
// Setting DrawMode back to Normal stops the shared editing control from drawing its items centred
// once it serves a row without a handler attached.
뻽뼃.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(뼆뼾.RowIndex==3){if(뻽뼯!=null){뻽뼯.SelectedIndexChanged-=new System.EventHandler(뽓);뻽뼯.DrawItem
-=new System.Windows.Forms.DrawItemEventHandler(DrawRow3ComboItem);뻽뼯.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(뼆뼾.RowIndex==2){if(뻽뽉!=null){뻽뽉.SelectedIndexChanged
-=new System.EventHandler(뼆);뻽뽉.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow2ComboItem);뻽뽉.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(뼆뼾.RowIndex==4){if(뻽뽝!=null){뻽뽝.SelectedIndexChanged
-=new System.EventHandler(뻶);뻽뽝.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow4ComboItem);뻽뽝.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(뼆뼾.RowIndex==5){if(뻽뼄!=null){뻽뼄.SelectedIndexChanged
-=new System.EventHandler(뻾);뻽뼄.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow5ComboItem);뻽뼄.DrawMode=System.Windows.Forms.DrawMode.Normal;}}else if(뼆뼾.RowIndex==6){if(뻽뼎!=null){뻽뼎.SelectedIndexChanged
-=new System.EventHandler(뻧);뻽뼎.DrawItem-=new System.Windows.Forms.DrawItemEventHandler(DrawRow6ComboItem);뻽뼎.DrawMode=System.Windows.Forms.DrawMode.Normal;}}}catch{}}private void OnSettingsDataError(object e,System.Windows.Forms.DataGridViewDataErrorEventArgs f){}private void OnSettingsEditingControlShowing(object e,System.Windows.Forms.DataGridViewEditingControlShowingEventArgs f)
{try{if(뻽뻷<0){return;}뼆뼾=뼆뼭.CurrentCell;if(뼆뼾.RowIndex==0){if(f.Control is System.Windows.Forms.ComboBox){뻽뻱=(System.Windows.Forms.ComboBox)f.Control;
// The DataGridView reuses one editing control, so this handler and OnSettingsCellEditEnded must
// stay in step. Every handler attached here is removed there, or it would be attached again on
// each edit and fire several times.
if(뻽뻱!=null){뻽뻱.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;뻽뻱.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(this.DrawModeComboItem);
// The combo box is kept in a field for each row so that OnSettingsCellEditEnded can detach the
// same delegates from the same instance.
뻽뻱.SelectedIndexChanged+=new System.EventHandler(this.OnModeSelectionChanged);}}}else if(뼆뼾.RowIndex==1){if(f.Control is System.Windows.Forms.ComboBox){뻽뼃=(System.Windows.Forms.ComboBox)f.Control;
// DrawItem is raised only when DrawMode is OwnerDrawFixed, so the mode is set before the draw
// handler is attached.
if(뻽뼃!=null){뻽뼃.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;뻽뼃.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow1ComboItem);
뻽뼃.SelectedIndexChanged+=new System.EventHandler(뻽);}}}else if(뼆뼾.RowIndex==3){if(f.Control is System.Windows.Forms.ComboBox){뻽뼯=(System.Windows.Forms.ComboBox)f.Control;
// Row 3 keeps a different item list depending on the current choice. If the 뻽뻥 entry is selected,
// the 뻽뼡 and 뻽뽞 entries are taken out, so only the remaining items can be chosen.
if(뻽뼯!=null){if(뻽뼯.SelectedItem.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))){뻽뼯.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
// Otherwise all three entries are removed before two are added back. Removing a missing item does
// nothing, so the list ends up with 뻽뼡 and 뻽뽞 exactly once each, however often the control is
// reused.
뻽뼯.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));}else{뻽뼯.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));뻽뼯.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
// After this rebuild the 뻽뻥 entry is no longer in the list, so a stored value equal to it cannot
// be selected directly.
뻽뼯.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));뻽뼯.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));뻽뼯.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
// A stored 뻽뻥 value is therefore shown as 뻽뼡. Any other stored value for this device and row is
// selected as it is.
if(뼆뻽[뻽뻷][뼆뼀.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))){뻽뼯.SelectedItem=Localization.GetLocalizedString(a.eg.뻽뼡());}
else{뻽뼯.SelectedItem=뼆뻽[뻽뻷][뼆뼀.CurrentRow.Index];}}뻽뼯.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;뻽뼯.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow3ComboItem);
// Handlers are attached after the item list is changed, so the removals and the selection above do
// not raise 뽓 on this control.
뻽뼯.SelectedIndexChanged+=new System.EventHandler(뽓);}}}else if(뼆뼾.RowIndex==2){if(f.Control is System.Windows.Forms.ComboBox){뻽뽉=(System.Windows.Forms.ComboBox)f.Control;
// Rows 2, 4, 5 and 6 only get centred drawing and their own selection handler; their item lists
// are left unchanged.
if(뻽뽉!=null){뻽뽉.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;뻽뽉.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow2ComboItem);뻽뽉.SelectedIndexChanged
+=new System.EventHandler(뼆);}}}else if(뼆뼾.RowIndex==4){if(f.Control is System.Windows.Forms.ComboBox){뻽뽝=(System.Windows.Forms.ComboBox)f.Control;if(뻽뽝!=null)
{뻽뽝.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;뻽뽝.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow4ComboItem);뻽뽝.SelectedIndexChanged+=new System.EventHandler(뻶);
}}}else if(뼆뼾.RowIndex==5){if(f.Control is System.Windows.Forms.ComboBox){뻽뼄=(System.Windows.Forms.ComboBox)f.Control;if(뻽뼄!=null){뻽뼄.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;
// Each row has its own selection handler, and OnSettingsCellEditEnded detaches it by row index.
뻽뼄.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow5ComboItem);뻽뼄.SelectedIndexChanged+=new System.EventHandler(뻾);}}}else if(뼆뼾.RowIndex==6){if(f.Control is System.Windows.Forms.ComboBox)
{뻽뼎=(System.Windows.Forms.ComboBox)f.Control;if(뻽뼎!=null){뻽뼎.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;뻽뼎.DrawItem+=new System.Windows.Forms.DrawItemEventHandler(DrawRow6ComboItem);
// The draw wrappers for each row all forward to DrawCenteredComboItem. They are separate methods
// so that each row detaches exactly the delegate it attached.
뻽뼎.SelectedIndexChanged+=new System.EventHandler(뻧);}}}}catch{}}private void DrawModeComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow1ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}
/// <summary>
/// Draws one drop-down item with its text centred both ways. Index is -1 when there is no item to
/// paint, and then only the background is drawn.
/// </summary>
private void DrawRow3ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow2ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow4ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow5ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawRow6ComboItem(object e,System.Windows.Forms.DrawItemEventArgs f){DrawCenteredComboItem(e,f);}private void DrawCenteredComboItem(object e,System.Windows.Forms.DrawItemEventArgs f)
{try{System.Windows.Forms.ComboBox m=e as System.Windows.Forms.ComboBox;if(m!=null){f.DrawBackground();if(f.Index>=0){System.Drawing.StringFormat p=new System.Drawing.StringFormat();
// The text brush starts as the combo box's own ForeColor and is replaced only for the selected
// item.
p.LineAlignment=System.Drawing.StringAlignment.Center;p.Alignment=System.Drawing.StringAlignment.Center;System.Drawing.Brush s=new System.Drawing.SolidBrush(m.ForeColor);
// A selected item gets HighlightText for its text and a fixed light blue fill (78,175,255) behind
// it, in place of the system highlight colour.
if((f.State& System.Windows.Forms.DrawItemState.Selected)==System.Windows.Forms.DrawItemState.Selected){s=System.Drawing.SystemBrushes.HighlightText;
// The fill is painted before the text so that it does not cover the string.
f.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(78,175,255)),f.Bounds);}f.Graphics.DrawString(m.Items[f.Index].ToString(),
m.Font,s,f.Bounds,p);}}}catch{}}private void OnModeSelectionChanged(object e,System.EventArgs f){try{if(뻽뻷<0){return;}string m=뻽뻱.SelectedItem.ToString();뼆뼾=뼆뼀.CurrentCell;
// The chosen mode is always shown in cell 1 of row 0 of 뼆뼭. It is stored at index 0 of the array
// picked by the current row of 뼆뼀, for device 뻽뻷. That device index is never negative here,
// because of the early return above. Rows outside 0 to 6 store nothing.
뼆뼭.Rows[0].Cells[1].Value=m;if(뼆뼾.RowIndex==0){뼆뽓[뻽뻷][0]=m;}else if(뼆뼾.RowIndex==1){뼆뻶[뻽뻷][0]=m;}else if(뼆뼾.RowIndex==2){뼆뻾[뻽뻷][0]=m;
}else if(뼆뼾.RowIndex==3){뼆뻧[뻽뻷][0]=m;}else if(뼆뼾.RowIndex==4){뼆뻡[뻽뻷][0]=m;}else if(뼆뼾.RowIndex==5){뼆뼽[뻽뻷][0]=m;}else if(뼆뼾.RowIndex
==6){뼆뼍[뻽뻷][0]=m;}if(m.Equals(Localization.GetLocalizedString(a.eg.뼯()))){뼆뼭.Rows[1].Cells[1].ReadOnly=false;뼆뼭.Rows[2].Cells[1].ReadOnly=false;
// Only the 뼯 mode makes settings rows 1 to 6 editable; every other mode sets them read-only.
뼆뼭.Rows[3].Cells[1].ReadOnly=false;뼆뼭.Rows[4].Cells[1].ReadOnly=false;뼆뼭.Rows[5].Cells[1].ReadOnly=false;뼆뼭.Rows[6].Cells[1].ReadOnly=false;
// The light is updated only when 뼆뼞 equals the 뼆뼋 entry for the current row of 뼆뼀. Changes to
// other entries are stored but not sent to the device.
int p=뼆뼀.CurrentRow.Index;if(뼆뼞.Equals(뼆뼋[p]))
{mainConfigureForm.aoLorrenexDevices[뻽뻷].뼋(뼆뼞);}}else{뼆뼭.Rows[1].Cells[1].ReadOnly=true;뼆뼭.Rows[2].Cells[1].ReadOnly=true;뼆뼭.Rows[3].Cells[1].ReadOnly=true;
// In the other branch the device gets 뼓뼍 set to true, and then 뻽, 뼥, 뼳 and 뼬 are called in that
// order. If 뼓뽆 is set on mainConfigureForm, 뻶 then runs after either branch.
뼆뼭.Rows[4].Cells[1].ReadOnly=true;뼆뼭.Rows[5].Cells[1].ReadOnly=true;뼆뼭.Rows[6].Cells[1].ReadOnly=true;int s=뼆뼀.CurrentRow.Index;if(뼆뼞.Equals(뼆뼋[s]))
{mainConfigureForm.aoLorrenexDevices[뻽뻷].뼓뼍=true;mainConfigureForm.aoLorrenexDevices[뻽뻷].뻽();mainConfigureForm.aoLorrenexDevices[뻽뻷].뼥();mainConfigureForm.aoLorrenexDevices[뻽뻷].뼳();mainConfigureForm.aoLorrenexDevices[뻽뻷].뼬();}}if(mainConfigureForm.뼓뽆){뻶();}}catch(Exception)
{}}}}
