using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        internal void UpdateAllAppliedLabels()
        {
            UpdateAppliedLabel01();
            UpdateAppliedLabel02();
            UpdateAppliedLabel03();
            UpdateAppliedLabel04();
            UpdateAppliedLabel05();
            UpdateAppliedLabel06();
            UpdateAppliedLabel07();
            UpdateAppliedLabel08();
            UpdateAppliedLabel09();
            UpdateAppliedLabel10();
            UpdateAppliedLabel11();
            UpdateAppliedLabel12();
            UpdateAppliedLabel13();
            UpdateAppliedLabel14();
            UpdateAppliedLabel15();
            UpdateAppliedLabel16();
            UpdateAppliedLabel17();
            UpdateAppliedLabel18();
            UpdateAppliedLabel19();
            UpdateAppliedLabel20();
            UpdateAppliedLabel21();
            UpdateAppliedLabel22();
            UpdateAppliedLabel23();
        }

        private void PauseAllDevices()
        {
            for (int i = 0; i < lorrenexDeviceCount; i++)
            {
                aoLorrenexDevices[i].bPaused = true;
                aoLorrenexDevices[i].ApplyPause();
            }
        }

        private void ResumeAllDevices()
        {
            for (int i = 0; i < lorrenexDeviceCount; i++)
            {
                aoLorrenexDevices[i].resumeEvent.Set();
            }
        }

        internal void FillDeviceLists()
        {
            try
            {
                cboDevices01.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices01.Items.Insert(i, deviceType);
                    }
                }

                cboDevices02.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices02.Items.Insert(i, deviceType);
                    }
                }

                cboDevices03.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices03.Items.Insert(i, deviceType);
                    }
                }

                cboDevices04.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices04.Items.Insert(i, deviceType);
                    }
                }

                cboDevices05.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices05.Items.Insert(i, deviceType);
                    }
                }

                cboDevices06.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices06.Items.Insert(i, deviceType);
                    }
                }

                cboDevices07.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices07.Items.Insert(i, deviceType);
                    }
                }

                cboDevices08.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices08.Items.Insert(i, deviceType);
                    }
                }

                cboDevices09.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices09.Items.Insert(i, deviceType);
                    }
                }

                cboDevices10.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices10.Items.Insert(i, deviceType);
                    }
                }

                cboDevices11.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices11.Items.Insert(i, deviceType);
                    }
                }

                cboDevices12.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices12.Items.Insert(i, deviceType);
                    }
                }

                cboDevices13.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices13.Items.Insert(i, deviceType);
                    }
                }

                cboDevices14.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices14.Items.Insert(i, deviceType);
                    }
                }

                cboDevices15.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices15.Items.Insert(i, deviceType);
                    }
                }

                cboDevices16.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices16.Items.Insert(i, deviceType);
                    }
                }

                cboDevices17.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices17.Items.Insert(i, deviceType);
                    }
                }

                cboDevices18.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices18.Items.Insert(i, deviceType);
                    }
                }

                cboDevices19.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices19.Items.Insert(i, deviceType);
                    }
                }

                cboDevices20.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices20.Items.Insert(i, deviceType);
                    }
                }

                cboDevices21.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices21.Items.Insert(i, deviceType);
                    }
                }

                cboDevices22.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices22.Items.Insert(i, deviceType);
                    }
                }

                cboDevices23.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices23.Items.Insert(i, deviceType);
                    }
                }

                cboDevices24.Items.Clear();
                if (connectedDeviceCount > 0)
                {
                    for (int i = 0; i < connectedDeviceCount; i++)
                    {
                        string deviceType = GetDeviceTypeName(deviceManager.aoDevInfo[i].byDeviceType);
                        cboDevices24.Items.Insert(i, deviceType);
                    }
                }

                if (appSettings.bAllDevicesOption)
                {
                    int index = cboDevices01.Items.Count;
                    cboDevices01.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices02.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices03.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices04.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices05.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices06.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices07.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices08.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices09.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices10.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices11.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices12.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices13.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices14.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices15.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices16.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices17.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices18.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices19.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices20.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices22.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices23.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                    cboDevices24.Items.Insert(index, TalveVoForm.Strings.AllDevices());
                }

                try
                {
                    if (cboDevices01.Items.Count > 0)
                    {
                        cboDevices01.SelectedIndex = 0;
                    }

                    if (cboDevices02.Items.Count > 0)
                    {
                        cboDevices02.SelectedIndex = 0;
                    }

                    if (cboDevices03.Items.Count > 0)
                    {
                        cboDevices03.SelectedIndex = 0;
                    }

                    if (cboDevices04.Items.Count > 0)
                    {
                        cboDevices04.SelectedIndex = 0;
                    }

                    if (cboDevices05.Items.Count > 0)
                    {
                        cboDevices05.SelectedIndex = 0;
                    }

                    if (cboDevices06.Items.Count > 0)
                    {
                        cboDevices06.SelectedIndex = 0;
                    }

                    if (cboDevices07.Items.Count > 0)
                    {
                        cboDevices07.SelectedIndex = 0;
                    }

                    if (cboDevices08.Items.Count > 0)
                    {
                        cboDevices08.SelectedIndex = 0;
                    }

                    if (cboDevices09.Items.Count > 0)
                    {
                        cboDevices09.SelectedIndex = 0;
                    }

                    if (cboDevices10.Items.Count > 0)
                    {
                        cboDevices10.SelectedIndex = 0;
                    }

                    if (cboDevices11.Items.Count > 0)
                    {
                        cboDevices11.SelectedIndex = 0;
                    }

                    if (cboDevices12.Items.Count > 0)
                    {
                        cboDevices12.SelectedIndex = 0;
                    }

                    if (cboDevices13.Items.Count > 0)
                    {
                        cboDevices13.SelectedIndex = 0;
                    }

                    if (cboDevices14.Items.Count > 0)
                    {
                        cboDevices14.SelectedIndex = 0;
                    }

                    if (cboDevices15.Items.Count > 0)
                    {
                        cboDevices15.SelectedIndex = 0;
                    }

                    if (cboDevices16.Items.Count > 0)
                    {
                        cboDevices16.SelectedIndex = 0;
                    }

                    if (cboDevices17.Items.Count > 0)
                    {
                        cboDevices17.SelectedIndex = 0;
                    }

                    if (cboDevices18.Items.Count > 0)
                    {
                        cboDevices18.SelectedIndex = 0;
                    }

                    if (cboDevices19.Items.Count > 0)
                    {
                        cboDevices19.SelectedIndex = 0;
                    }

                    if (cboDevices20.Items.Count > 0)
                    {
                        cboDevices20.SelectedIndex = 0;
                    }

                    if (cboDevices21.Items.Count > 0)
                    {
                        cboDevices21.SelectedIndex = 0;
                    }

                    if (cboDevices22.Items.Count > 0)
                    {
                        cboDevices22.SelectedIndex = 0;
                    }

                    if (cboDevices23.Items.Count > 0)
                    {
                        cboDevices23.SelectedIndex = 0;
                    }

                    if (cboDevices24.Items.Count > 0)
                    {
                        cboDevices24.SelectedIndex = 0;
                    }
                }
                catch (Exception)
                {
                }

                if (cboDevices01.Items.Count == 0)
                {
                    btnApply01.Enabled = false;
                }
                else
                {
                    btnApply01.Enabled = true;
                }

                if (cboDevices02.Items.Count == 0)
                {
                    btnApply02.Enabled = false;
                }
                else
                {
                    btnApply02.Enabled = true;
                }

                if (cboDevices05.Items.Count == 0)
                {
                    btnApply05.Enabled = false;
                }
                else
                {
                    btnApply05.Enabled = true;
                }

                if (cboDevices06.Items.Count == 0)
                {
                    btnApply06.Enabled = false;
                }
                else
                {
                    btnApply06.Enabled = true;
                }

                if (cboDevices07.Items.Count == 0)
                {
                    btnApply07.Enabled = false;
                }
                else
                {
                    btnApply07.Enabled = true;
                }

                if (cboDevices08.Items.Count == 0)
                {
                    btnApply08.Enabled = false;
                }
                else
                {
                    btnApply08.Enabled = true;
                }

                if (cboDevices09.Items.Count == 0)
                {
                    btnApply09.Enabled = false;
                }
                else
                {
                    btnApply09.Enabled = true;
                }

                if (cboDevices10.Items.Count == 0)
                {
                    btnApply10.Enabled = false;
                }
                else
                {
                    btnApply10.Enabled = true;
                }

                if (cboDevices11.Items.Count == 0)
                {
                    btnApply11.Enabled = false;
                }
                else
                {
                    btnApply11.Enabled = true;
                }

                if (cboDevices12.Items.Count == 0)
                {
                    btnApply12.Enabled = false;
                }
                else
                {
                    btnApply12.Enabled = true;
                }

                if (cboDevices13.Items.Count == 0)
                {
                    btnApply13.Enabled = false;
                }
                else
                {
                    btnApply13.Enabled = true;
                }

                if (cboDevices14.Items.Count == 0)
                {
                    btnApply14.Enabled = false;
                }
                else
                {
                    btnApply14.Enabled = true;
                }

                if (cboDevices15.Items.Count == 0)
                {
                    btnApply15.Enabled = false;
                }
                else
                {
                    btnApply15.Enabled = true;
                }

                if (cboDevices16.Items.Count == 0)
                {
                    btnApply16.Enabled = false;
                }
                else
                {
                    btnApply16.Enabled = true;
                }

                if (cboDevices17.Items.Count == 0)
                {
                    btnApply17.Enabled = false;
                }
                else
                {
                    btnApply17.Enabled = true;
                }

                if (cboDevices18.Items.Count == 0)
                {
                    btnApply18.Enabled = false;
                }
                else
                {
                    btnApply18.Enabled = true;
                }

                if (cboDevices19.Items.Count == 0)
                {
                    btnApply19.Enabled = false;
                }
                else
                {
                    btnApply19.Enabled = true;
                }

                if (cboDevices20.Items.Count == 0)
                {
                    btnApply20.Enabled = false;
                }
                else
                {
                    btnApply20.Enabled = true;
                }

                if (cboDevices21.Items.Count == 0)
                {
                    btnApply21.Enabled = false;
                }
                else
                {
                    btnApply21.Enabled = true;
                }

                if (cboDevices22.Items.Count == 0)
                {
                    btnApply22.Enabled = false;
                }
                else
                {
                    btnApply22.Enabled = true;
                }

                if (cboDevices23.Items.Count == 0)
                {
                    btnApply23.Enabled = false;
                }
                else
                {
                    btnApply23.Enabled = true;
                }

                if (cboDevices03.Items.Count == 0)
                {
                    btnApply03.Enabled = false;
                }
                else
                {
                    btnApply03.Enabled = true;
                }

                if (cboDevices04.Items.Count == 0)
                {
                    btnApply04.Enabled = false;
                }
                else
                {
                    btnApply04.Enabled = true;
                }

                btnRefreshDevices.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void ConfigureMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsAnyIntegrationEnabled())
                {
                    launcherForm.Show();
                    launcherForm.StartPosition = FormStartPosition.Manual;
                    Rectangle rect = Screen.PrimaryScreen.WorkingArea;
                    launcherForm.Location = new Point((rect.Width - launcherForm.Width) / 2, (rect.Height - launcherForm.Height) / 2);
                    launcherForm.BringToFront();
                    launcherForm.bDisplayMainConfigureForm = true;
                    if (launcherForm.appCount == 0)
                    {
                        try
                        {
                            launcherForm.cboApps.SelectedIndex = -1;
                            launcherForm.cboApps.SelectedIndex = 0;
                        }
                        catch
                        {
                        }
                    }

                    return;
                }

                LoadSettings01();
                LoadSettings02();
                LoadSettings03();
                LoadSettings04();
                LoadSettings05();
                LoadSettings06();
                LoadSettings07();
                LoadSettings08();
                LoadSettings09();
                LoadSettings10();
                LoadSettings11();
                LoadSettings12();
                LoadSettings13();
                LoadSettings14();
                LoadSettings15();
                LoadSettings16();
                LoadSettings17();
                LoadSettings18();
                LoadSettings19();
                LoadSettings20();
                LoadSettings21();
                LoadSettings22();
                handler21.LoadSettings();
                LoadSettings23();
                LoadSettings24();
                handler23.LoadSettings();
                if (!bDevicesLoaded)
                {
                    LoadDevices(true);
                }

                if (launcherForm.IsIntegration01Enabled() && cboDevices01.Items.Count > 0)
                {
                    cboDevices01.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration02Enabled() && cboDevices02.Items.Count > 0)
                {
                    cboDevices02.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration03Enabled() && cboDevices03.Items.Count > 0)
                {
                    cboDevices03.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration04Enabled() && cboDevices04.Items.Count > 0)
                {
                    cboDevices04.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration05Enabled() && cboDevices05.Items.Count > 0)
                {
                    cboDevices05.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration06Enabled() && cboDevices06.Items.Count > 0)
                {
                    cboDevices06.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration07Enabled() && cboDevices07.Items.Count > 0)
                {
                    cboDevices07.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration08Enabled() && cboDevices08.Items.Count > 0)
                {
                    cboDevices08.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration09Enabled() && cboDevices09.Items.Count > 0)
                {
                    cboDevices09.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration10Enabled() && cboDevices10.Items.Count > 0)
                {
                    cboDevices10.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration11Enabled() && cboDevices11.Items.Count > 0)
                {
                    cboDevices11.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration12Enabled() && cboDevices12.Items.Count > 0)
                {
                    cboDevices12.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration13Enabled() && cboDevices13.Items.Count > 0)
                {
                    cboDevices13.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration14Enabled() && cboDevices14.Items.Count > 0)
                {
                    cboDevices14.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration15Enabled() && cboDevices15.Items.Count > 0)
                {
                    cboDevices15.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration16Enabled() && cboDevices16.Items.Count > 0)
                {
                    cboDevices16.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration17Enabled() && cboDevices17.Items.Count > 0)
                {
                    cboDevices17.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration18Enabled() && cboDevices18.Items.Count > 0)
                {
                    cboDevices18.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration19Enabled() && cboDevices19.Items.Count > 0)
                {
                    cboDevices19.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration20Enabled() && cboDevices20.Items.Count > 0)
                {
                    cboDevices20.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration21Enabled() && cboDevices21.Items.Count > 0)
                {
                    cboDevices21.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration22Enabled() && cboDevices22.Items.Count > 0)
                {
                    cboDevices22.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration23Enabled() && cboDevices23.Items.Count > 0)
                {
                    cboDevices23.SelectedIndex = 0;
                }

                if (launcherForm.IsIntegration24Enabled() && cboDevices24.Items.Count > 0)
                {
                    cboDevices24.SelectedIndex = 0;
                }
            }
            catch
            {
            }

            Show();
            WindowState = FormWindowState.Normal;
            CenterToScreen();
            this.BringToFront();
            if (launcherForm.IsIntegration24Enabled())
            {
                handler24.LoadSettings();
                handler24.UpdateStatus();
                handler24.UpdateControls();
            }

            if (launcherForm.IsIntegration25Enabled())
            {
                handler25.LoadSettings();
            }
        }

        private bool IsAnyIntegrationEnabled()
        {
            bool having = false;
            if (launcherForm.IsIntegration01Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration07Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration08Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration09Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration10Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration11Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration12Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration13Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration14Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration02Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration03Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration04Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration15Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration16Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration17Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration18Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration19Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration20Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration05Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration06Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration21Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration24Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration25Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration22Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration23Enabled())
            {
                having = true;
            }
            else if (launcherForm.IsIntegration26Enabled())
            {
                having = true;
            }

            return having;
        }

        internal void ResetAllMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < connectedDeviceCount; i++)
            {
                if (deviceManager.aoDevInfo[i].byDeviceType == 0x11)
                {
                    deviceManager.ResetNameDisplay(i);
                    deviceManager.ClearTextOnNameDisplay(i);
                }
            }

            ResetAll();
        }

        private void ResetAll()
        {
            bOverrideActive = false;
            StopStatusUpdates();
            handler01.Pause();
            handler02.Pause();
            handler03.Pause();
            handler04.Pause();
            handler05.Pause();
            handler06.Pause();
            handler07.Pause();
            handler08.Pause();
            handler09.Pause();
            handler10.Pause();
            handler11.Pause();
            handler12.Pause();
            handler13.Pause();
            handler14.Pause();
            handler15.Pause();
            handler16.Pause();
            handler17.Pause();
            handler18.Pause();
            handler19.Pause();
            handler20.Pause();
            handler21.Pause();
            handler22.Pause();
            handler23.Pause();
            bResumingOnResetAll = true;
            RestartStatusUpdates();
            handler01.Resume();
            handler02.Resume();
            handler04.Resume();
            handler05.Resume();
            handler06.Resume();
            handler07.Resume();
            handler08.Resume();
            handler09.Resume();
            handler10.Resume();
            handler11.Resume();
            handler12.Resume();
            handler13.Resume();
            handler14.Resume();
            handler15.Resume();
            handler16.Resume();
            handler17.Resume();
            handler18.Resume();
            handler19.Resume();
            handler03.Resume();
            handler22.Resume();
            handler21.Resume();
            handler20.Resume();
            handler23.Resume();
        }

        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            bExitRequested = true;
            Close();
        }

        private void cboDevices01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboDevices01.SelectedIndex >= connectedDeviceCount && cboDevices01.SelectedItem.ToString() == TalveVoForm.Strings.AllDevices())
                {
                    lblStatusCaption01.Visible = false;
                    lblAppliedStatus01.Visible = false;
                    btnIdentify01.Enabled = false;
                    btnRemove01.Enabled = false;
                    return;
                }

                lblStatusCaption01.Visible = true;
                lblAppliedStatus01.Visible = true;
                btnIdentify01.Enabled = true;
                handler01.selectedDeviceIndex = cboDevices01.SelectedIndex;
                if (cboDevices01.SelectedIndex >= 0)
                {
                    lastSelectedDeviceIndex = cboDevices01.SelectedIndex;
                }

                if (handler01.selectedDeviceIndex >= 0 && handler01.selectedDeviceIndex < lorrenexDeviceCount)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[handler01.selectedDeviceIndex].appliedActivities))
                    {
                        if (!aoLorrenexDevices[handler01.selectedDeviceIndex].appliedActivities.Contains(TalveVoForm.Strings.AppliedMarker()))
                        {
                            handler01.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            handler01.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        handler01.DisableDeviceFunctionsForActivities();
                    }
                }

                handler01.RefreshDeviceFunctions();
                UpdateAppliedLabel01();
            }
            catch
            {
            }
        }

        private void UpdateAppliedLabel01()
        {
            if (cboDevices01.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[cboDevices01.SelectedIndex].appliedActivities.Contains(TalveVoForm.Strings.AppliedMarker()))
                    {
                        lblAppliedStatus01.Text = Localization.GetLocalizedString(TalveVoForm.Strings.AppliedLabelKey());
                    }
                    else
                    {
                        lblAppliedStatus01.Text = Localization.GetLocalizedString(TalveVoForm.Strings.NotAppliedLabelKey());
                    }
                }
                catch
                {
                }
            }
        }

        internal void ApplyToAllDevices()
        {
            try
            {
                if (connectedDeviceCount <= 0)
                {
                    return;
                }

                for (int i = 0; i < connectedDeviceCount; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].appliedActivities))
                    {
                        if (aoLorrenexDevices[i].appliedActivities.Equals(TalveVoForm.Strings.NotAppliedMarker()))
                        {
                            aoLorrenexDevices[i].appliedActivities = TalveVoForm.Strings.AppliedMarker();
                        }
                        else if (!aoLorrenexDevices[i].appliedActivities.Contains(TalveVoForm.Strings.AppliedMarker()))
                        {
                            aoLorrenexDevices[i].appliedActivities = aoLorrenexDevices[i].appliedActivities + TalveVoForm.Strings.AppliedMarkerSuffix();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].appliedActivities = TalveVoForm.Strings.AppliedMarker();
                    }
                }

                handler01.EnableDeviceFunctionsForActivities();
                handler01.RefreshDeviceFunctions();
                SaveDeviceAssignments();
                if (bStatusEnabled)
                {
                    handler01.ApplyStatus();
                }

                handler01.Resume();
            }
            catch
            {
            }
        }

        internal void ApplyWhenNoDeviceConnected()
        {
            try
            {
                if (connectedDeviceCount == 0)
                {
                    for (int i = 0; i < lorrenexDeviceCount; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].appliedActivities))
                        {
                            if (!aoLorrenexDevices[i].appliedActivities.Contains(TalveVoForm.Strings.AppliedMarker()))
                            {
                                aoLorrenexDevices[i].appliedActivities = aoLorrenexDevices[i].appliedActivities + TalveVoForm.Strings.AppliedMarkerSuffix();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].appliedActivities = TalveVoForm.Strings.AppliedMarker();
                        }
                    }

                    handler01.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    handler01.RefreshDeviceFunctions();
                    SaveDeviceAssignments();
                    if (bStatusEnabled)
                    {
                        handler01.ApplyStatus();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Faz com que o LED pisque no dispositivo selecionado no ComboBox de dispositivo conectado.
        /// </summary>
        private void btnIdentify01_Click(object sender, EventArgs e)
        {
            if (connectedDeviceCount <= 0)
            {
                return;
            }

            int index = cboDevices01.SelectedIndex;
            IdentifyDevice(index);
        }

        private void IdentifyDevice(int deviceIndex)
        {
            identifyDeviceIndex = deviceIndex;
            aoLorrenexDevices[identifyDeviceIndex].bIdentifying = true;
            aoLorrenexDevices[identifyDeviceIndex].UpdateIdentifyState();
            identifyThread = new Thread(IdentifyDeviceThread);
            identifyThread.Priority = ThreadPriority.Normal;
            identifyThread.Start();
        }

        private void IdentifyDeviceThread()
        {
            try
            {
                BeginInvoke(new Action(BeginIdentifyUi));
                if (aoLorrenexDevices[identifyDeviceIndex].deviceFamily != 1 && aoLorrenexDevices[identifyDeviceIndex].deviceFamily != 2)
                {
                    aoLorrenexDevices[identifyDeviceIndex].statusName = TalveVoForm.Strings.IdentifyStatus();
                    aoLorrenexDevices[identifyDeviceIndex].LightOn();
                    aoLorrenexDevices[identifyDeviceIndex].SetCursorMode(3);
                    aoLorrenexDevices[identifyDeviceIndex].SendUpdate();
                    Thread.Sleep(2600);
                }
                else
                {
                    aoLorrenexDevices[identifyDeviceIndex].bPaused = true;
                    aoLorrenexDevices[identifyDeviceIndex].ApplyPause();
                    aoLorrenexDevices[identifyDeviceIndex].statusName = TalveVoForm.Strings.IdentifyStatus();
                    for (int i = 0; i < 4; i++)
                    {
                        aoLorrenexDevices[identifyDeviceIndex].LightOn();
                        Thread.Sleep(330);
                        aoLorrenexDevices[identifyDeviceIndex].LightOff();
                        Thread.Sleep(330);
                    }
                }
            }
            catch (Exception)
            {
            }

            BeginInvoke(new Action(EndIdentifyUi));
            aoLorrenexDevices[identifyDeviceIndex].bIdentifying = false;
            aoLorrenexDevices[identifyDeviceIndex].UpdateIdentifyState();
            handler01.Resume();
            handler02.Resume();
            handler04.Resume();
            handler05.Resume();
            handler06.Resume();
            handler07.Resume();
            handler08.Resume();
            handler09.Resume();
            handler10.Resume();
            handler11.Resume();
            handler12.Resume();
            handler13.Resume();
            handler14.Resume();
            handler15.Resume();
            handler16.Resume();
            handler17.Resume();
            handler18.Resume();
            handler19.Resume();
            handler03.Resume();
            handler22.Resume();
            handler21.Resume();
            handler20.Resume();
            handler23.Resume();
        }
    }
}
