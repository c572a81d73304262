using App;
using BCF;
using BroadWorksConnect;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class PhubApp
    {
        /// <summary>
        /// Detaches what AddComboboxEvents attached to the grid's editing combo box. The grid
        /// reuses one editing control across cells, so handlers left attached would fire again for
        /// the next cell. Each row must detach the same pair it attached: row 3 uses
        /// Combobox3SelectedIndexChanged with Combobox2DrawItem, and row 2 uses the reverse.
        /// </summary>
        private void RemoveComboboxEvents(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                뻶뼢 = 뻾뻧.CurrentCell;

                if (뻶뼢.RowIndex == 0)
                {
                    if (뻶뼁 != null)
                    {
                        뻶뼁.SelectedIndexChanged -= new System.EventHandler(Combobox0SelectedIndexChanged);
                        뻶뼁.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox0DrawItem);
                        // DrawMode goes back to Normal so a later cell that gets the reused
                        // control without owner drawing still paints its items.
                        뻶뼁.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻶뼢.RowIndex == 1)
                {
                    if (뻶뼷 != null)
                    {
                        뻶뼷.SelectedIndexChanged -= new System.EventHandler(Combobox1SelectedIndexChanged);
                        뻶뼷.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox1DrawItem);
                        뻶뼷.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻶뼢.RowIndex == 3)
                {
                    if (뻶뽌 != null)
                    {
                        뻶뽌.SelectedIndexChanged -= new System.EventHandler(this.Combobox3SelectedIndexChanged);
                        뻶뽌.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(this.Combobox2DrawItem);
                        뻶뽌.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻶뼢.RowIndex == 2)
                {
                    if (뻶뼂 != null)
                    {
                        뻶뼂.SelectedIndexChanged -= new System.EventHandler(this.Combobox2SelectedIndexChanged);
                        뻶뼂.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(this.Combobox3DrawItem);
                        뻶뼂.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻶뼢.RowIndex == 4)
                {
                    if (뻶뼇 != null)
                    {
                        뻶뼇.SelectedIndexChanged -= new System.EventHandler(Combobox4SelectedIndexChanged);
                        뻶뼇.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox4DrawItem);
                        뻶뼇.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻶뼢.RowIndex == 5)
                {
                    if (뻶뼔 != null)
                    {
                        뻶뼔.SelectedIndexChanged -= new System.EventHandler(Combobox5SelectedIndexChanged);
                        뻶뼔.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox5DrawItem);
                        뻶뼔.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뻶뼢.RowIndex == 6)
                {
                    if (뻶뻮 != null)
                    {
                        뻶뻮.SelectedIndexChanged -= new System.EventHandler(Combobox6SelectedIndexChanged);
                        뻶뻮.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox6DrawItem);
                        뻶뻮.DrawMode = DrawMode.Normal;
                    }
                }               

            }
            catch
            {
                // Any failure, such as no current cell, ends the cleanup silently and leaves the
                // handlers as they were.
                return;
            }
        }

        /// <summary>
        /// An empty handler, once attached, keeps the grid from showing its default error dialog
        /// when a cell value is not in the combo box list.
        /// </summary>
        private void capability_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {

        }

        //---------------------------------------------------------------
        private void AddComboboxEvents(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A negative 뻶뽈 means no device is selected, so no combo box gets handlers and
                // nothing is written into the per-device stores.
                if (뻶뽈 < 0)
                    return;

                뻶뼢 = 뻾뻧.CurrentCell;

                if (뻶뼢.RowIndex == 0)
                {
                    if (e.Control is ComboBox)
                    {
                        뻶뼁 = (ComboBox)e.Control;

                        if (뻶뼁 != null)
                        {
                            뻶뼁.DrawMode = DrawMode.OwnerDrawFixed;
                            뻶뼁.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox0DrawItem);
                            뻶뼁.SelectedIndexChanged += new System.EventHandler(Combobox0SelectedIndexChanged);
                        }
                    }                   
                }
                else if (뻶뼢.RowIndex == 1)
                {
                    if (e.Control is ComboBox)
                    {
                        뻶뼷 = (ComboBox)e.Control;

                        if (뻶뼷 != null)
                        {
                            뻶뼷.DrawMode = DrawMode.OwnerDrawFixed;
                            뻶뼷.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox1DrawItem);
                            뻶뼷.SelectedIndexChanged += new System.EventHandler(Combobox1SelectedIndexChanged);
                        }
                    }
                }
                else if (뻶뼢.RowIndex == 3)
                {
                    if (e.Control is ComboBox)
                    {
                        뻶뽌 = (ComboBox)e.Control;

                        if (뻶뽌 != null)
                        {
                            // The row 3 list depends on the current value. While it holds enable,
                            // the two page options are taken out so enable is the only mode
                            // offered. Otherwise enable is taken out and both page options are
                            // removed and then added again, so they always appear once and at the
                            // end, even if the control already held them.
                            if (뻶뽌.SelectedItem.ToString().Equals(
                                Localization.GetLocalizedString(Localization.aaaa.Local_define_enable)))
                            {
                                뻶뽌.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall)); // page listen all
                                뻶뽌.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall)); // page default call
                            }
                            else
                            {
                                뻶뽌.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_define_enable));
                                뻶뽌.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall)); // page multicast - listen all
                                뻶뽌.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall)); // page multicast - default call

                                뻶뽌.Items.Add(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall)); // page multicast - listen all
                                뻶뽌.Items.Add(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall)); // page default call

                                // The selection comes back from the per-device, per-row store 뻶뼑.
                                // A stored enable has no entry in this list, so it is shown as
                                // listen all.
                                if (뻶뼑[뻶뽈][뻾뻾.CurrentRow.Index].ToString().Equals(
                                    Localization.GetLocalizedString(Localization.aaaa.Local_define_enable)))
                                {
                                    뻶뽌.SelectedItem = Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall);
                                }
                                else
                                {
                                    뻶뽌.SelectedItem = 뻶뼑[뻶뽈][뻾뻾.CurrentRow.Index];
                                }
                            }

                            // Handlers are attached only after the item list and selection are
                            // set, so rebuilding the list does not trigger
                            // Combobox3SelectedIndexChanged.
                            뻶뽌.DrawMode = DrawMode.OwnerDrawFixed;
                            뻶뽌.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Combobox2DrawItem);
                            뻶뽌.SelectedIndexChanged += new System.EventHandler(this.Combobox3SelectedIndexChanged);
                        }
                    }
                }
                else if (뻶뼢.RowIndex == 2)
                {
                    if (e.Control is ComboBox)
                    {
                        뻶뼂 = (ComboBox)e.Control;

                        if (뻶뼂 != null)
                        {
                            뻶뼂.DrawMode = DrawMode.OwnerDrawFixed;
                            뻶뼂.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Combobox3DrawItem);
                            뻶뼂.SelectedIndexChanged += new System.EventHandler(this.Combobox2SelectedIndexChanged);
                        }
                    }
                }
                else if (뻶뼢.RowIndex == 4)
                {
                    if (e.Control is ComboBox)
                    {
                        뻶뼇 = (ComboBox)e.Control;

                        if (뻶뼇 != null)
                        {
                            뻶뼇.DrawMode = DrawMode.OwnerDrawFixed;
                            뻶뼇.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox4DrawItem);
                            뻶뼇.SelectedIndexChanged += new System.EventHandler(Combobox4SelectedIndexChanged);
                        }
                    }
                }
                else if (뻶뼢.RowIndex == 5)
                {
                    if (e.Control is ComboBox)
                    {
                        뻶뼔 = (ComboBox)e.Control;

                        if (뻶뼔 != null)
                        {
                            뻶뼔.DrawMode = DrawMode.OwnerDrawFixed;
                            뻶뼔.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox5DrawItem);
                            뻶뼔.SelectedIndexChanged += new System.EventHandler(Combobox5SelectedIndexChanged);
                        }
                    }
                }
                else if (뻶뼢.RowIndex == 6)
                {
                    if (e.Control is ComboBox)
                    {
                        뻶뻮 = (ComboBox)e.Control;

                        if (뻶뻮 != null)
                        {
                            뻶뻮.DrawMode = DrawMode.OwnerDrawFixed;
                            뻶뻮.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox6DrawItem);
                            뻶뻮.SelectedIndexChanged += new System.EventHandler(Combobox6SelectedIndexChanged);
                        }
                    }
                }
            }
            catch
            {
                return;
            }
        }

        // set combobox item background color
        private void Combobox0DrawItem(object sender, DrawItemEventArgs e)
        {
            // All draw handlers share one routine. Separate names exist so each row's handler can
            // be attached and detached on its own.
            CombobxItemSelect(sender, e);
        }
        private void Combobox1DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox2DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox3DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox4DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox5DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox6DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox7DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox8DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }

        private void CombobxItemSelect(object sender, DrawItemEventArgs e)
        {
            try
            {
                var combo = sender as ComboBox;
                if (combo != null)
                {
                    // The background is painted even when e.Index is -1, which happens for an
                    // empty or unselected box, so the edit area is still cleared.
                    e.DrawBackground();

                    if (e.Index >= 0)
                    {
                        StringFormat format = new StringFormat();
                        format.LineAlignment = StringAlignment.Center; // 가운데 정렬
                        format.Alignment = StringAlignment.Center; // 가운데 정렬

                        System.Drawing.Brush textBrush = new SolidBrush(combo.ForeColor);
                        // set color when item check
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            textBrush = SystemBrushes.HighlightText;
                            // The selected item gets a fixed blue fill with highlight text. Other
                            // items use the combo box's own fore colour on the default background.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }

                        e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, textBrush, e.Bounds, format);
                    }
                }
            }
            catch
            {
                return;
            }
        }
        //---------------------------------------------------------------

        // for Access Type
        private void Combobox0SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (뻶뽈 < 0)
                    return;

                string item = 뻶뼁.SelectedItem.ToString();

                // 뻶뼢 is taken here from 뻾뻾, not from 뻾뻧. Its row index picks which of the four
                // stores 뻶뼴, 뻶뽛, 뻶뼅 and 뻶뽖 receives the value. Rows beyond 3 of 뻾뻾 are shown in
                // the grid but stored nowhere.
                뻶뼢 = 뻾뻾.CurrentCell;
                뻾뻧.Rows[0].Cells[1].Value = item;

                if (뻶뼢.RowIndex == 0)
                {
                    뻶뼴[뻶뽈][0] = item;
                }
                else if (뻶뼢.RowIndex == 1)
                {
                    뻶뽛[뻶뽈][0] = item;
                }
                else if (뻶뼢.RowIndex == 2)
                {
                    뻶뼅[뻶뽈][0] = item;
                }
                else if (뻶뼢.RowIndex == 3)
                {
                    뻶뽖[뻶뽈][0] = item;
                }

                // Only the custom setting unlocks rows 1 to 6 for editing. Every other access type
                // locks them, so they keep the values that come with that access type.
                if(item.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_access_custom_setting))) // Device Custom Setting
                {
                    뻾뻧.Rows[1].Cells[1].ReadOnly = false;
                    뻾뻧.Rows[2].Cells[1].ReadOnly = false;
                    뻾뻧.Rows[3].Cells[1].ReadOnly = false;
                    뻾뻧.Rows[4].Cells[1].ReadOnly = false;
                    뻾뻧.Rows[5].Cells[1].ReadOnly = false;
                    뻾뻧.Rows[6].Cells[1].ReadOnly = false;

                    //keymap적용
                    int index = 뻾뻾.CurrentRow.Index;
                    string selectDevice = 뻾뼾[index];

                    // Device commands go out only when the device listed for the current row in 뻾뼾
                    // is the one in 뻾뼆. For other rows only the stored choices change.
                    if (뻾뼆.Equals(selectDevice))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뽄(뻾뼆);
                    }
                }
                else
                {
                    뻾뻧.Rows[1].Cells[1].ReadOnly = true;
                    뻾뻧.Rows[2].Cells[1].ReadOnly = true;
                    뻾뻧.Rows[3].Cells[1].ReadOnly = true;
                    뻾뻧.Rows[4].Cells[1].ReadOnly = true;
                    뻾뻧.Rows[5].Cells[1].ReadOnly = true;
                    뻾뻧.Rows[6].Cells[1].ReadOnly = true;

                    int index = 뻾뻾.CurrentRow.Index;
                    string selectDevice = 뻾뼾[index];

                    if (뻾뼆.Equals(selectDevice))
                    {
                        // The order of these calls is kept as shown: both flags are set before
                        // their matching calls run, then the final three calls follow.
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뼍 = true;
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뻽();
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뼙 = true;
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뽓();
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼥();
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼳();
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼬();
                    }
                }

                // When the 뼓뽎 flag of the main form is set, 뼋 runs after every change made here.
                if (mainConfigureForm.뼓뽎 == true)
                {
                    뼋();
                }
                
            }
            catch(Exception ex)
            {
                
            }
        }
        
        // for model
        private void Combobox1SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
				if (뻶뽈 < 0)
                    return;

                string item = 뻶뼷.SelectedItem.ToString();

                뻶뼢 = 뻾뻾.CurrentCell;
                뻾뻧.Rows[1].Cells[1].Value = item;

                byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻶뽈].byDeviceType;

                // Only the device types in this list link the model choice to row 3. Any other
                // type leaves row 3 unchanged.
                if (deviceType == 3 ||
                    deviceType == 15 ||
                    deviceType == 23 ||
                    deviceType == 17 ||
                    deviceType == 12 ||
                    deviceType == 4 ||
                    deviceType == 16 ||
                    deviceType == 24 ||
                    deviceType == 21 ||
                    deviceType == 7 ||
                    deviceType == 13 ||
                    deviceType == 22 ||
                    deviceType == 6 ||
                    deviceType == 14 ||
                    deviceType == 5 ||
                    deviceType == 8 ||
                    deviceType == 9
                    )
                {
                    // The row 3 value is saved into 뻶뼑 before it is overwritten, unless it is
                    // enable. Moving from the default keymap to another model then brings back the
                    // earlier page choice instead of enable.
                    if (!뻾뻧.Rows[3].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_define_enable)))
                    {
                        뻶뼑[뻶뽈][뻾뻾.CurrentRow.Index] = 뻾뻧.Rows[3].Cells[1].Value.ToString();
                    }

                    if (item.Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_modelname_DefaultKeymap)))
                    {
                        // The default keymap forces row 3 to enable.
                        뻾뻧.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_define_enable);
                    }
                    else
                    {
                        // A saved enable has no meaning outside the default keymap, so it is shown
                        // as listen all.
                        if (뻶뼑[뻶뽈][뻾뻾.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(Localization.aaaa.Local_define_enable)))
                        {
                            뻾뻧.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall);
                        }
                        else
                        {
                            뻾뻧.Rows[3].Cells[1].Value = 뻶뼑[뻶뽈][뻾뻾.CurrentRow.Index];
                        }                        
                    }                               
                }

                // The default keymap forces row 2 to default call. Any other model restores the
                // row 2 choice kept in 뻶뽇 for this device and row.
                if (item.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_modelname_DefaultKeymap)))
                {
                    뻾뻧.Rows[2].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall);
                }
                else
                {
                    뻾뻧.Rows[2].Cells[1].Value = 뻶뽇[뻶뽈][뻾뻾.CurrentRow.Index];
                }

                int index = 뻾뻾.CurrentRow.Index;

                // The stores are written after rows 2 and 3 have been adjusted, so the saved copy
                // matches what the grid shows.
                if (뻶뼢.RowIndex == 0)
                {
                    뻶뼴[뻶뽈][1] = item;
                    뻶뼴[뻶뽈][3] = 뻾뻧.Rows[3].Cells[1].Value.ToString();
                    뻶뼴[뻶뽈][2] = 뻾뻧.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 1)
                {
                    뻶뽛[뻶뽈][1] = item;
                    뻶뽛[뻶뽈][3] = 뻾뻧.Rows[3].Cells[1].Value.ToString();
                    뻶뽛[뻶뽈][2] = 뻾뻧.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 2)
                {
                    뻶뼅[뻶뽈][1] = item;
                    뻶뼅[뻶뽈][3] = 뻾뻧.Rows[3].Cells[1].Value.ToString();
                    뻶뼅[뻶뽈][2] = 뻾뻧.Rows[2].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 3)
                {
                    뻶뽖[뻶뽈][1] = item;
                    뻶뽖[뻶뽈][3] = 뻾뻧.Rows[3].Cells[1].Value.ToString();
                    뻶뽖[뻶뽈][2] = 뻾뻧.Rows[2].Cells[1].Value.ToString();
                }

                //Model Name에 따른 keymap 변경
                string selectDevice = 뻾뼾[index];

                if (뻾뼆.Equals(selectDevice))
                {
                    // The model name is passed to the device before 뻡 runs, so the key map is
                    // applied for the new model.
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뽐 = 뻾뻧.Rows[1].Cells[1].Value.ToString();
                    뻡();
                    
                }

                if (mainConfigureForm.뼓뽎 == true)
                {
                    뼋();
                }
                
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        
        // for  page listen <레이블, 제목변경>
        private void Combobox2SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (뻶뽈 < 0)
                    return;

                string item = 뻶뼂.SelectedItem.ToString();

                뻶뼢 = 뻾뻾.CurrentCell;
                뻾뻧.Rows[2].Cells[1].Value = item;
                // Row 2 choices are also kept per device and per row in 뻶뽇.
                // Combobox1SelectedIndexChanged reads them back when the model changes away from
                // the default keymap.
                뻶뽇[뻶뽈][뻾뻾.CurrentRow.Index] = item;

                if (뻶뼢.RowIndex == 0)
                {
                    뻶뼴[뻶뽈][2] = item;
                }
                else if (뻶뼢.RowIndex == 1)
                {
                    뻶뽛[뻶뽈][2] = item;
                }
                else if (뻶뼢.RowIndex == 2)
                {
                    뻶뼅[뻶뽈][2] = item;
                }
                else if (뻶뼢.RowIndex == 3)
                {
                    뻶뽖[뻶뽈][2] = item;
                }

                if (mainConfigureForm.뼓뽎 == true)
                {
                    뼋();
                }

                int index = 뻾뻾.CurrentRow.Index;
                // The value is read back from the grid cell just written. It is also saved into 뻾뼍
                // at the end of the handler, so the next call can see the previous choice.
                string currentMulticast = 뻾뻧.Rows[2].Cells[1].Value.ToString();
                                
                //Model Name에 따른 keymap 변경
                mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뼓 = currentMulticast;
                string selectDevice = 뻾뼾[index];

                if (뻾뼆.Equals(selectDevice))
                {                  
                    byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻶뽈].byDeviceType;

                    if (deviceType == 3 ||
                        deviceType == 15 ||
                        deviceType == 23 ||
                        deviceType == 17 ||
                        deviceType == 12 ||
                        deviceType == 4 ||
                        deviceType == 16 ||
                        deviceType == 24 ||
                        deviceType == 21 ||
                        deviceType == 7 ||
                        deviceType == 13 ||
                        deviceType == 22 ||
                        deviceType == 6 ||
                        deviceType == 14 ||
                        deviceType == 5 ||
                        deviceType == 8 ||
                        deviceType == 9
                    )
                    {
                        // Only the device types in this list use this path. Types 1 and 2 take the
                        // simpler path below, and any other type sends nothing.
                        if (currentMulticast.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall))) //page multicast - listen all
                        {
                            mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뼙 = true;
                            mainConfigureForm.aoLorrenexDevices[뻶뽈].뽓();
                            mainConfigureForm.aoLorrenexDevices[뻶뽈].뽘();

                            // The 100 ms pause applies only when the previous choice, held in 뻾뼍,
                            // was default call. Its place between 뽘 and 뼬 is kept as shown.
                            if (뻾뼍 == Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall))
                            {
                                Thread.Sleep(100);
                            }

                            mainConfigureForm.aoLorrenexDevices[뻶뽈].뼬();
                        }
                        else if (뻾뼆.Equals(Localization.aaaa.Page_multicast))
                        {
                            //지정그룹 페이지
                            ;
                        }
                        else if (currentMulticast.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall))) //page multicast - default call
                        {
                            // Default call only reapplies the key map through 뻡.
                            뻡();
                        }
                        else
                        {
                            // Any other choice runs 뽘, the conditional pause, 뼬 and then the key
                            // map, in that order.
                            mainConfigureForm.aoLorrenexDevices[뻶뽈].뽘();

                            if (뻾뼍 == Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall))
                            {
                                Thread.Sleep(100);
                            }

                            mainConfigureForm.aoLorrenexDevices[뻶뽈].뼬();

                            뻡();
                        }
                    }
                    else
                    {
                        // For types 1 and 2, listen all sets the 뼓뼍 flag before 뻽 and 뼬 run. Other
                        // choices clear the flag and call 뼾 with false.
                        if(deviceType == 1 || deviceType == 2)
                        {
                            if (currentMulticast.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall))) //page multicast - listen all
                            {
                                mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뼍 = true;
                                mainConfigureForm.aoLorrenexDevices[뻶뽈].뻽();
                                mainConfigureForm.aoLorrenexDevices[뻶뽈].뼬();
                            }
                            else if (뻾뼆.Equals(Localization.aaaa.Page_multicast))
                            {
                                //지정그룹 페이지
                                ;
                            }
                            else
                            {
                                mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뼍 = false;
                                mainConfigureForm.aoLorrenexDevices[뻶뽈].뼾(false, Localization.aaaa.Page_multicast);
                            }
                        }
                    }
                }

                //이전 선택을 위한 변수 저장
                뻾뼍 = currentMulticast;
                
            }
            catch (Exception ex)
            {
            }
        }

        // for  page remote priority
        private void Combobox3SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (뻶뽈 < 0)
                    return;

                string item = 뻶뽌.SelectedItem.ToString();

                뻶뼢 = 뻾뻾.CurrentCell;
                뻾뻧.Rows[3].Cells[1].Value = item;
                // Row 3 choices are saved per device and per row in 뻶뼑.
                // Combobox1SelectedIndexChanged and AddComboboxEvents read them back.
                뻶뼑[뻶뽈][뻾뻾.CurrentRow.Index] = item;

                if (뻶뼢.RowIndex == 0)
                {
                    뻶뼴[뻶뽈][3] = item;
                }
                else if (뻶뼢.RowIndex == 1)
                {
                    뻶뽛[뻶뽈][3] = item;
                }
                else if (뻶뼢.RowIndex == 2)
                {
                    뻶뼅[뻶뽈][3] = item;
                }
                else if (뻶뼢.RowIndex == 3)
                {
                    뻶뽖[뻶뽈][3] = item;
                }

                if (mainConfigureForm.뼓뽎 == true)
                {
                    뼋();
                }

                int index = 뻾뻾.CurrentRow.Index;
                string selectDevice = 뻾뼾[index];

                if (뻾뼆.Equals(selectDevice))
                {
                    string currentItem = 뻾뻧.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뼳 = currentItem;

                    // Only listen all and default call send a command. Any other row 3 value is
                    // stored on the device object through 뼓뼳 but nothing is sent.
                    if (currentItem.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼽();
                    }
                    else if (currentItem.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뻡();
                    }
                        
                }
            }
            catch (Exception ex)
            {
                               
            }
        }

        // for  page listen type
        private void Combobox4SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
				if (뻶뽈 < 0)
                    return;

                byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻶뽈].byDeviceType;
                string item = 뻶뼇.SelectedItem.ToString();

                뻶뼢 = 뻾뻾.CurrentCell;
                뻾뻧.Rows[4].Cells[1].Value = item;
              
                // Disable forces a fixed pair: output becomes amplified default speaker and row 6
                // becomes speaker earpiece. Enabling replaces each of those two values with normal
                // default speaker and speaker, but only where the cell still holds the value set
                // for disable, so other choices are kept.
                if(item.Equals(
                    Localization.GetLocalizedString(Localization.aaaa.Local_define_disable)))
                {
                    뻾뻧.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker);
                    뻾뻧.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER_EARPIECE);
                }
                else
                {
                    if (뻾뻧.Rows[5].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker)))
                    {
                        뻾뻧.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_normal_default_speaker);
                    }

                    if(뻾뻧.Rows[6].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER_EARPIECE)))
                    {
                        뻾뻧.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER);
                    }
                    
                }

                // The listen type and output are sent only when listen is enabled and the output
                // is not amplified. Otherwise 뼥 and 뼳 run instead. Both lookups take the en-US
                // text, so they work the same in any UI language.
                if (!item.Equals(
                    Localization.GetLocalizedString(Localization.aaaa.Local_define_disable))
                    && !뻾뻧.Rows[5].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker)))
                {
                    byte page_listen_type = 뼾(deviceType,
                        Localization.GetEnUsStringFromLocalizedString(item));
                    byte page_listen_output_type = 뻽(
                        Localization.GetEnUsStringFromLocalizedString(뻾뻧.Rows[5].Cells[1].Value.ToString()));

                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뻽(page_listen_type);
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓();
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼙();
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼆(page_listen_output_type);
                    // The 300 ms pause sits between sending the output type and 뼥. The order of
                    // calls before it is kept as shown.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼥();

                    int index = 뻾뻾.CurrentRow.Index;
                    string selectDevice = 뻾뼾[index];

                    // The extra 뼙 and 뼤 calls run only for the current device and only when row 6
                    // is speaker.
                    if (뻾뼆.Equals(selectDevice) &&
                        뻾뻧.Rows[6].Cells[1].Value.ToString().Equals(
                            Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼙();
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼤();
                    }
                        
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼥();
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼳();
                }

                // Rows 4 to 6 are stored together because this handler may have changed rows 5 and
                // 6.
                if (뻶뼢.RowIndex == 0)
                {
                    뻶뼴[뻶뽈][4] = item;
                    뻶뼴[뻶뽈][5] = 뻾뻧.Rows[5].Cells[1].Value.ToString();
                    뻶뼴[뻶뽈][6] = 뻾뻧.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 1)
                {
                    뻶뽛[뻶뽈][4] = item;
                    뻶뽛[뻶뽈][5] = 뻾뻧.Rows[5].Cells[1].Value.ToString();
                    뻶뽛[뻶뽈][6] = 뻾뻧.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 2)
                {
                    뻶뼅[뻶뽈][4] = item;
                    뻶뼅[뻶뽈][5] = 뻾뻧.Rows[5].Cells[1].Value.ToString();
                    뻶뼅[뻶뽈][6] = 뻾뻧.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 3)
                {
                    뻶뽖[뻶뽈][4] = item;
                    뻶뽖[뻶뽈][5] = 뻾뻧.Rows[5].Cells[1].Value.ToString();
                    뻶뽖[뻶뽈][6] = 뻾뻧.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뽎 == true)
                {
                    뼋();
                }
                
            }
            catch (Exception ex)
            {
            }
        }

        // for  page listen output device
        private void Combobox5SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
				if (뻶뽈 < 0)
                    return;

                byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뻶뽈].byDeviceType;
                string item = 뻶뼔.SelectedItem.ToString();

                뻶뼢 = 뻾뻾.CurrentCell;
                뻾뻧.Rows[5].Cells[1].Value = item;

                // This is the same rule as in Combobox4SelectedIndexChanged: the device is updated
                // only when listen is not disabled and the output is not amplified.
                if (!뻾뻧.Rows[4].Cells[1].Value.ToString().Equals(
                    Localization.GetLocalizedString(Localization.aaaa.Local_define_disable))
                    && !item.Equals(
                    Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker)))
                {
                    byte page_listen_type = 뼾(deviceType,
                        Localization.GetEnUsStringFromLocalizedString(뻾뻧.Rows[4].Cells[1].Value.ToString()));
                    byte page_listen_output_type = 뻽(
                        Localization.GetEnUsStringFromLocalizedString(item));

                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뻽(page_listen_type);
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓();
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼙();
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼆(page_listen_output_type);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼥();

                    int index = 뻾뻾.CurrentRow.Index;
                    string selectDevice = 뻾뼾[index];

                    if (뻾뼆.Equals(selectDevice) && 
                        뻾뻧.Rows[6].Cells[1].Value.ToString().Equals(
                            Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER)))
                    {
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼙();
                        mainConfigureForm.aoLorrenexDevices[뻶뽈].뼤();
                    }
                }
                else
                {
                    // Choosing amplified default speaker forces the matching state: listen is set
                    // to disable and row 6 to speaker earpiece. This keeps the three rows
                    // consistent with the rule in Combobox4SelectedIndexChanged.
                    if(item.Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker)))
                    {                        
                        뻾뻧.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_define_disable);
                        뻾뻧.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER_EARPIECE);
                    }

                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼥();
                    mainConfigureForm.aoLorrenexDevices[뻶뽈].뼳();
                }

                if (뻶뼢.RowIndex == 0)
                {
                    뻶뼴[뻶뽈][5] = item;
                    뻶뼴[뻶뽈][4] = 뻾뻧.Rows[4].Cells[1].Value.ToString();
                    뻶뼴[뻶뽈][6] = 뻾뻧.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 1)
                {
                    뻶뽛[뻶뽈][5] = item;
                    뻶뽛[뻶뽈][4] = 뻾뻧.Rows[4].Cells[1].Value.ToString();
                    뻶뽛[뻶뽈][6] = 뻾뻧.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 2)
                {
                    뻶뼅[뻶뽈][5] = item;
                    뻶뼅[뻶뽈][4] = 뻾뻧.Rows[4].Cells[1].Value.ToString();
                    뻶뼅[뻶뽈][6] = 뻾뻧.Rows[6].Cells[1].Value.ToString();
                }
                else if (뻶뼢.RowIndex == 3)
                {
                    뻶뽖[뻶뽈][5] = item;
                    뻶뽖[뻶뽈][4] = 뻾뻧.Rows[4].Cells[1].Value.ToString();
                    뻶뽖[뻶뽈][6] = 뻾뻧.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뽎 == true)
                {
                    뼋();
                }
                
            }
            catch (Exception ex)
            {
            }
        }
    }
}
