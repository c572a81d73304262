namespace TalveVo
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
#pragma warning disable CA1416

  public partial class ManualApp
  {
    const int COL_INDEX_HQ = 1;

    private void LightActionChanged(object sender, EventArgs e)
    {
      try
      {
        // A negative value here means no target, so nothing is stored or sent; the same guard
        // opens every handler in this class.
        if (selectedDeviceIndex < 0) return;
        string value = comboBox3.SelectedItem.ToString();

        currentCell = dgvStatusList.CurrentCell;
        dgvBody.Rows[2].Cells[1].Value = value;

        // The change is kept twice: in the per-row store and in column 2 of the store picked by
        // the selected row. Only rows 0 to 4 have a store, so editing rows 5 or 6 skips the second
        // write.
        flashSpeedSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index] = value;
        if (currentCell.RowIndex == 0) onCallSettings[selectedDeviceIndex][2] = value;
        else if (currentCell.RowIndex == 1) availableSettings[selectedDeviceIndex][2] = value;
        else if (currentCell.RowIndex == 2) awaySettings[selectedDeviceIndex][2] = value;
        else if (currentCell.RowIndex == 3) busySettings[selectedDeviceIndex][2] = value;
        else if (currentCell.RowIndex == 4) dndSettings[selectedDeviceIndex][2] = value;

        // Settings are saved only while a device is connected, and here before the device is
        // driven, so a later failure in the device calls does not lose the saved choice.
        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
        {
          ApplyManualSettings();
        }

        int rowIndex = dgvStatusList.CurrentRow.Index;
        // The action is read back from the grid cell written above, so it equals the selected
        // combo item.
        string action = dgvBody.Rows[2].Cells[1].Value.ToString();

        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].flashSetting = action;

        // The device is only driven when the row being edited matches the active state; edits to
        // other rows are stored and saved but not sent.
        if (뼥뼕.Equals(뼥뻭[rowIndex])) 
        {
          byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
          // Only these device types take the StopLightFlash, UpdateLight, StartLightFlash and SelectLightFlashSpeed
          // path; types 0x01 and 0x02 go to the VoIP light branch below, and any other type gets
          // no device call at all.
          if (deviceType == 0x03 || deviceType == 0x0F || deviceType == 0x17 || deviceType == 0x11 || deviceType == 0x0C || deviceType == 0x04 || deviceType == 0x10 || deviceType == 0x18 || deviceType == 0x15 ||
              deviceType == 0x07 || deviceType == 0x0D || deviceType == 0x16 || deviceType == 0x06 || deviceType == 0x0E || deviceType == 0x05 || deviceType == 0x08 || deviceType == 0x09)
          {
            if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.LightOff())))
            {
              mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopLightFlash();
              mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
            }
            else if (!뼥뼕.Equals(AppStrings.Values.Idle()))
            { //The user changed the light action.
              // UpdateLight comes before StartLightFlash so the new action starts from a reset light;
              // the same reset follows StopLightFlash in the Light Off branch.
              mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
              mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartLightFlash();
              if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.Shift()))) //Shift
              {
                // The action codes sent are 1 for Shift, 2 for Vibrate and 3 for Shake; an action
                // text matching none of them sends no SelectLightFlashSpeed after StartLightFlash.
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed((byte)1);
              }
              else if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.Vibrate()))) //Vibrate
              {
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed((byte)2);
              }
              else if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.Shake()))) //Shake
              {
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed((byte)3);
              }
            }
          }
          else
          {
            if (deviceType == 0x01 || deviceType == 0x02) //External DECT.
            {
              if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.LightOff())))
              {
                // The flag is set before WaitForBlinkThread and cleared again before Blink,
                // so it always matches the last command sent.
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
              }
              else if (!뼥뼕.Equals(AppStrings.Values.Idle()))
              {
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = false;
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].Blink(false, a.eg.뼓뼉());
              }
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    private void AlertChanged(object sender, EventArgs e)
    {
      try
      {
        if (selectedDeviceIndex < 0) return;
        string value = comboBox4.SelectedItem.ToString();

        currentCell = dgvStatusList.CurrentCell;
        dgvBody.Rows[3].Cells[1].Value = value;

        // Alert choices use column 3 of the per-row stores, next to the light action in column 2.
        brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index] = value;
        if (currentCell.RowIndex == 0) onCallSettings[selectedDeviceIndex][3] = value;
        else if (currentCell.RowIndex == 1) availableSettings[selectedDeviceIndex][3] = value;
        else if (currentCell.RowIndex == 2) awaySettings[selectedDeviceIndex][3] = value;
        else if (currentCell.RowIndex == 3) busySettings[selectedDeviceIndex][3] = value;
        else if (currentCell.RowIndex == 4) dndSettings[selectedDeviceIndex][3] = value;

        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
        {
          ApplyManualSettings();
        }

        int rowIndex = dgvStatusList.CurrentRow.Index;

        if (뼥뼕.Equals(뼥뻭[rowIndex]))
        {
          string alert = dgvBody.Rows[3].Cells[1].Value.ToString();
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].soundSetting = alert;
          // Only Shift and Shake alerts drive the device; any other alert value is stored in
          // soundSetting but starts or stops nothing.
          if (alert.Equals(Localization.GetLocalizedString(AppStrings.Values.AlertShift()))) //Shift.
          {
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetLightDim();
          }
          else if (alert.Equals(Localization.GetLocalizedString(AppStrings.Values.AlertShake()))) //Shake.
          {
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearLightDim();
          }
        }
      }
      catch (Exception)
      {
      }
    }

    private void OffHookStateChanged(object sender, EventArgs e)
    {
      try
      {
        if (selectedDeviceIndex < 0) return;
        byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
        string state = comboBox5.SelectedItem.ToString();
        currentCell = dgvStatusList.CurrentCell;
        dgvBody.Rows[4].Cells[1].Value = state;

        // Choosing Normal clears rows 5 and 6 to No Change and No Color, so a Normal off-hook
        // state never carries a custom light or colour.
        if (state.Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookNormal()))) //We just changed Off Hook to 'Normal'.
        {
          dgvBody.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoChange()); //Set OffHook Light to 'No Change'
          dgvBody.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoColor());
        }
        else
        { //User left either Off Hook Light or Off Hook Color unset; reset them when user changes Off Hook away from Normal.
          // Leaving Normal fills any unset light or colour with Shift and the default colour, so
          // the custom branch below always has a real light value to convert.
          if (dgvBody.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.NoChange())))
          {
            dgvBody.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.ShiftLight()); //Shift.
          }
          if (dgvBody.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.NoColor())))
          {
            dgvBody.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.DefaultColor());
          }
        }

        // The custom path runs only when the state is not Normal and the light is not No Change;
        // every other case falls to the reset path in the else branch.
        if (!state.Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookNormal())) && //Custom Off Hook state.
            !dgvBody.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.NoChange()))) //and not in 'No Change'.
        {
          //If the Off Hook state is custom, then override the 'Light at Off Hook State'.
          byte offHookState = GetState(deviceType, Localization.GetEnUsStringFromLocalizedString(state));
          byte color = GetColor(Localization.GetEnUsStringFromLocalizedString(dgvBody.Rows[5].Cells[1].Value.ToString()));

          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(offHookState);
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(color);

          // The pause gives the device time to take the state and colour commands before
          // StopMusicPlay follows; removing it or reordering these calls may leave the lamp without
          // the new colour.
          System.Threading.Thread.Sleep(300);

          //Sends SetNumberOfPulses and also the color for port A/B.
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

          //Changing the color while the state is on does not produce any light changes. Need to reset the state.
          int rowIndex = dgvStatusList.CurrentRow.Index;
          // Changing the colour while the state is on shows no change, so for the off-hook default
          // colour the port LED is reset and the colour applied again, but only on the active row.
          if (뼥뼕.Equals(뼥뻭[rowIndex]) &&
              dgvBody.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookDefaultColor())) //The 'Light Off Hook Default' color is chosen.
              )
          {
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
          }
        }
        else
        {
          // StopMusicPlay runs before SetVolumeMute, so the pulse count and port colours are resent
          // before the off-hook LED is cleared.
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay(); //Sends SetNumberOfPulses and also the color for port A/B.
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
        }

        // The off-hook state, light and colour are stored together in columns 4, 5 and 6, because
        // the code above may have changed the other two cells as well.
        if (currentCell.RowIndex == 0)
        {
          onCallSettings[selectedDeviceIndex][4] = state;
          onCallSettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          onCallSettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (currentCell.RowIndex == 1)
        {
          availableSettings[selectedDeviceIndex][4] = state;
          availableSettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          availableSettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (currentCell.RowIndex == 2)
        {
          awaySettings[selectedDeviceIndex][4] = state;
          awaySettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          awaySettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (currentCell.RowIndex == 3)
        {
          busySettings[selectedDeviceIndex][4] = state;
          busySettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          busySettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (currentCell.RowIndex == 4)
        {
          dndSettings[selectedDeviceIndex][4] = state;
          dndSettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          dndSettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }

        // Unlike the light action handler, settings are saved here only after the device calls; an
        // exception in them skips the save.
        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
        {
          ApplyManualSettings();
        }
      }
      catch (Exception)
      {
      }
    }

    private void OffHookLightChanged(object sender, EventArgs e)
    {
      try
      {
        if (selectedDeviceIndex < 0) return;
        byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
        string light = comboBox6.SelectedItem.ToString();
        currentCell = dgvStatusList.CurrentCell;
        dgvBody.Rows[5].Cells[1].Value = light;


        // This mirrors the off-hook state handler, with the state read from the grid instead of
        // the light.
        if (!dgvBody.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookNormal())) && //Not Normal Off Hook state.
            !light.Equals(Localization.GetLocalizedString(AppStrings.Values.NoChange()))) //and Off Hook light is not 'No Change'.
        {
          //If the Off Hook state is custom, then override the 'Light at Off Hook State'.
          //The color can also be changed now, because custom state is active.
          byte offHookState = GetState(deviceType, Localization.GetEnUsStringFromLocalizedString(dgvBody.Rows[4].Cells[1].Value.ToString()));
          byte color = GetColor(Localization.GetEnUsStringFromLocalizedString(light));

          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(offHookState);
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(color);

          // Same pause as in the off-hook state handler; keep the order state, apply, reset LED,
          // colour, pause, pulses, because StopMusicPlay also sends the port A/B colour chosen just
          // before.
          System.Threading.Thread.Sleep(300);

          //Sends SetNumberOfPulses and also the color for port A/B.
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

          //Changing the color while the state is on does not produce any light changes. Need to reset the state.
          int rowIndex = dgvStatusList.CurrentRow.Index;
          if (뼥뼕.Equals(뼥뻭[rowIndex]) &&
              dgvBody.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookDefaultColor())) //The 'Light Off Hook Default' color is chosen.
              )
          {
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
          }
        }
        else
        {
          //If user chose 'No Change', then revert the Off Hook state and color to defaults.
          if (light.Equals(Localization.GetLocalizedString(AppStrings.Values.NoChange())))
          {
            dgvBody.Rows[4].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.OffHookNormal());
            dgvBody.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoColor());
          }

          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay(); //Sends SetNumberOfPulses and also the color for port A/B.
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute(); //Resets LED at off hook.
        }

        if (currentCell.RowIndex == 0)
        {
          onCallSettings[selectedDeviceIndex][5] = light; //Off Hook Light Notification.
          // Column 4 is written from the grid because the No Change branch above may have reset it
          // to Normal.
          onCallSettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          onCallSettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (currentCell.RowIndex == 1)
        {
          availableSettings[selectedDeviceIndex][5] = light; //Off Hook Light Notification.
          availableSettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          availableSettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (currentCell.RowIndex == 2)
        {
          awaySettings[selectedDeviceIndex][5] = light; //Off Hook Light Notification.
          awaySettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          awaySettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (currentCell.RowIndex == 3)
        {
          busySettings[selectedDeviceIndex][5] = light; //Off Hook Light Notification.
          busySettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          busySettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (currentCell.RowIndex == 4)
        {
          dndSettings[selectedDeviceIndex][5] = light; //Off Hook Light Notification.
          dndSettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          dndSettings[selectedDeviceIndex][6] = dgvBody.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }

        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
        {
          ApplyManualSettings();
        }
      }
      catch (Exception)
      {
      }
    }

    private void OffHookColorChanged(object sender, EventArgs e)
    {
      try
      {
        if (selectedDeviceIndex < 0) return;
        string value = comboBox7.SelectedItem.ToString();

        currentCell = dgvStatusList.CurrentCell;
        dgvBody.Rows[6].Cells[1].Value = value;
        // Choosing No Color also turns the state back to Normal and the light to No Change, so no
        // custom off-hook setup is left with no colour.
        if (value.Equals(Localization.GetLocalizedString(AppStrings.Values.NoColor()))) //Set custom back to 'Normal' and 'No Change'.
        {
          dgvBody.Rows[4].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.OffHookNormal()); //Off Hook state to 'Normal'.
          dgvBody.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoChange()); //Off Hook light to 'No Change'.
        }

        if (currentCell.RowIndex == 0)
        {
          onCallSettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString();
          onCallSettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString();
          onCallSettings[selectedDeviceIndex][6] = value;
        }
        else if (currentCell.RowIndex == 1)
        {
          availableSettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString();
          availableSettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString();
          availableSettings[selectedDeviceIndex][6] = value;
        }
        else if (currentCell.RowIndex == 2)
        {
          awaySettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString();
          awaySettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString();
          awaySettings[selectedDeviceIndex][6] = value;
        }
        else if (currentCell.RowIndex == 3)
        {
          busySettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString();
          busySettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString();
          busySettings[selectedDeviceIndex][6] = value;
        }
        else if (currentCell.RowIndex == 4)
        {
          dndSettings[selectedDeviceIndex][4] = dgvBody.Rows[4].Cells[1].Value.ToString();
          dndSettings[selectedDeviceIndex][5] = dgvBody.Rows[5].Cells[1].Value.ToString();
          dndSettings[selectedDeviceIndex][6] = value;
        }

        int rowIndex = dgvStatusList.CurrentRow.Index;
        // On the active row the colour is applied whatever the off-hook state is, and SetManualStatus
        // then applies the state again so the new colour shows.
        if (뼥뼕.Equals(뼥뻭[rowIndex]))
        { //Always apply this setting on the device, regardless of state.
          if (value.Equals(Localization.GetLocalizedString(AppStrings.Values.DefaultColor())))
          {
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
          }
          else if (value.Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookDefaultColor())))
          {
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
          }
          else if (value.Equals(Localization.GetLocalizedString(AppStrings.Values.NoColor()))) //Revert Off Hook state back to 'Normal'.
          {
            // These cells were already reset above, so the stores written earlier and this branch
            // hold the same values.
            dgvBody.Rows[4].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.OffHookNormal()); //Normal
            dgvBody.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoChange()); //No Change
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
          }
          mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetManualStatus(뼥뼕);
        }

        if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
        {
          ApplyManualSettings();
        }
      }
      catch (Exception)
      {
      }
    }

    internal void InitializeGrids()
    {
      try
      {
        // This flag is set at the start of initialization and is not cleared in this method.
        bSettingsLoaded = true;

        #region Monitor items.
        // Setting RowCount can throw depending on the grid setup; the rows are then used as they
        // are, and an exception indexing them would end initialization early.
        try { dgvStatusList.RowCount = 7; }
        catch { }
        dgvStatusList.Rows[0].Height = 58;
        ((TextAndImageCell)dgvStatusList.Rows[0].Cells[0]).Value = AppStrings.Values.OnCall(); //On Call.
        ((TextAndImageCell)dgvStatusList.Rows[0].Cells[0]).Image = Properties.Resources.OnCall;
        dgvStatusList.Rows[1].Height = 58;
        ((TextAndImageCell)dgvStatusList.Rows[1].Cells[0]).Value = AppStrings.Values.Available(); //Available
        ((TextAndImageCell)dgvStatusList.Rows[1].Cells[0]).Image = Properties.Resources.Available;
        dgvStatusList.Rows[2].Height = 58;
        ((TextAndImageCell)dgvStatusList.Rows[2].Cells[0]).Value = AppStrings.Values.Away(); //Away.
        ((TextAndImageCell)dgvStatusList.Rows[2].Cells[0]).Image = Properties.Resources.Away;
        dgvStatusList.Rows[3].Height = 58;
        ((TextAndImageCell)dgvStatusList.Rows[3].Cells[0]).Value = AppStrings.Values.Busy(); //Busy.
        ((TextAndImageCell)dgvStatusList.Rows[3].Cells[0]).Image = Properties.Resources.Busy;
        dgvStatusList.Rows[4].Height = 58;
        ((TextAndImageCell)dgvStatusList.Rows[4].Cells[0]).Value = AppStrings.Values.DoNotDisturb(); //Do Not Disturb.
        ((TextAndImageCell)dgvStatusList.Rows[4].Cells[0]).Image = Properties.Resources.DoNoDisturb;
        // Rows 5 and 6 are one pixel taller than the others.
        dgvStatusList.Rows[5].Height = 59;
        ((TextAndImageCell)dgvStatusList.Rows[5].Cells[0]).Value = AppStrings.Values.Offline(); //Offline.
        ((TextAndImageCell)dgvStatusList.Rows[5].Cells[0]).Image = Properties.Resources.Offline;
        dgvStatusList.Rows[6].Height = 59;
        ((TextAndImageCell)dgvStatusList.Rows[6].Cells[0]).Value = AppStrings.Values.Custom(); //Custom
        #endregion

        #region Configure Items.

        #region Brightness.
        try { dgvBody.RowCount = 7; }
        catch { }
        dgvBody.Rows[0].Height = 29;
        dgvBody.Rows[0].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.Brightness());//"Brightness";
        ((DataGridViewComboBoxCell)dgvBody.Rows[0].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)dgvBody.Rows[0].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뼝);
        // The brightness row is filled with choices but kept hidden.
        dgvBody.Rows[0].Visible = false;
        #endregion

        dgvBody.Rows[1].Height = 29;
        dgvBody.Rows[1].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.LightHeader());
        #region Light.
        dgvBody.Rows[2].Height = 29;
        dgvBody.Rows[2].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.Action());//"Action";
        ((DataGridViewComboBoxCell)dgvBody.Rows[2].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)dgvBody.Rows[2].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뻪);
        #endregion

        #region Color column.
        dgvBody.Rows[3].Height = 29;
        dgvBody.Rows[3].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.Color());//"Color";
        ((DataGridViewComboBoxCell)dgvBody.Rows[3].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)dgvBody.Rows[3].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뼧);
        #endregion

        dgvBody.Rows[4].Height = 29;
        dgvBody.Rows[4].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.CustomHeader());//"Custom.";
        dgvBody.Rows[5].Height = 29;
        dgvBody.Rows[5].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.Light());// "Light";
        ((DataGridViewComboBoxCell)dgvBody.Rows[5].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)dgvBody.Rows[5].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뻣);
        dgvBody.Rows[6].Height = 29;
        dgvBody.Rows[6].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.OffHookColor()); //Color;
        ((DataGridViewComboBoxCell)dgvBody.Rows[6].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)dgvBody.Rows[6].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뻼);
        #endregion

        #region Mic/Speaker buttons.
        try { dgvColor.RowCount = 1; }
        catch { }
        dgvColor.Rows[0].Height = 29;
        dgvColor.Rows[0].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.PhoneDeviceLights());//"Phone&&Device Lights";
        // Phone and device lights and soft keys show only the not-supported text and have no
        // choices.
        dgvColor.Rows[0].Cells[COL_INDEX_HQ].Value = AppStrings.Values.NotSupported();
        #endregion

        #region Soft buttons.
        try { dgvNameText.RowCount = 1; }
        catch { }
        dgvNameText.Rows[0].Height = 29;
        dgvNameText.Rows[0].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.SoftKeys());//"Soft Keys";
        dgvNameText.Rows[0].Cells[COL_INDEX_HQ].Value = AppStrings.Values.NotSupported();
        #endregion

        #region Other items.

        try { dgvNameFont.RowCount = 2; }
        catch { }
        dgvNameFont.Rows[0].Height = 29;
        dgvNameFont.Rows[0].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.ShiftKey());//"Shift Key";
        ((DataGridViewComboBoxCell)dgvNameFont.Rows[0].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)dgvNameFont.Rows[0].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뽟);

        dgvNameFont.Rows[1].Height = 29;
        dgvNameFont.Rows[1].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.NonLockingHotkey()); //Non-Locking Hotkey
        ((DataGridViewComboBoxCell)dgvNameFont.Rows[1].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)dgvNameFont.Rows[1].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뽊);
        #endregion

        #region Hotkeys.
        if (mainConfigureForm.HotkeyComboBox.Items.Count > 0)
        {
          mainConfigureForm.HotkeyComboBox.SelectedIndex = -1;
          // Setting the index to -1 and then 0 makes SelectedIndexChanged fire even when index 0
          // was already selected, so its handler always runs once here.
          mainConfigureForm.HotkeyComboBox.SelectedIndex = 0; //Force event.
        }
        // SelectCurrentState runs before the grid is placed below the other grid and before the
        // hotkey controls are filled from saved settings.
        SelectCurrentState();

        // Subtracting one pixel makes the two grids overlap by one pixel, so their borders meet as
        // a single line.
        dgvBody.Location = new System.Drawing.Point(dgvBody.Location.X, dgvColor.Location.Y + dgvColor.Height - 1);

        mainConfigureForm.hotkey1NameTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey1_Name; //Hotkey 1.
        mainConfigureForm.hotkey2NameTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey2_Name; //Hotkey 2.
        mainConfigureForm.hotkey3NameTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey3_Name; //Hotkey 3.
        mainConfigureForm.hotkey4NameTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey4_Name; //Hotkey 4.
        mainConfigureForm.hotkey1LightComboBox.Items.Clear();
        mainConfigureForm.hotkey1LightComboBox.Items.AddRange(뼥뼰);
        // Saved hotkey lights are localized before being shown, so they match the localized items
        // added just above.
        mainConfigureForm.hotkey1LightComboBox.Text = Localization.GetLocalizedString(Properties.ConfigSettingsManual.Default.Hotkey1_Light);
        mainConfigureForm.hotkey2LightComboBox.Items.Clear();
        mainConfigureForm.hotkey2LightComboBox.Items.AddRange(뼥뼰);
        mainConfigureForm.hotkey2LightComboBox.Text = Localization.GetLocalizedString(Properties.ConfigSettingsManual.Default.Hotkey2_Light);
        mainConfigureForm.hotkey3LightComboBox.Items.Clear();
        mainConfigureForm.hotkey3LightComboBox.Items.AddRange(뼥뼰);
        mainConfigureForm.hotkey3LightComboBox.Text = Localization.GetLocalizedString(Properties.ConfigSettingsManual.Default.Hotkey3_Light);
        mainConfigureForm.hotkey4LightComboBox.Items.Clear();
        mainConfigureForm.hotkey4LightComboBox.Items.AddRange(뼥뼰);
        mainConfigureForm.hotkey4LightComboBox.Text = Localization.GetLocalizedString(Properties.ConfigSettingsManual.Default.Hotkey4_Light);

        mainConfigureForm.textBoxHotKey1.Text = Properties.ConfigSettingsManual.Default.Hotkey1_Char; //Hotkey 1.
        mainConfigureForm.textBoxHotKey2.Text = Properties.ConfigSettingsManual.Default.Hotkey2_Char; //Hotkey 2.
        mainConfigureForm.textBoxHotKey3.Text = Properties.ConfigSettingsManual.Default.Hotkey3_Char; //Hotkey 3.
        mainConfigureForm.textBoxHotKey4.Text = Properties.ConfigSettingsManual.Default.Hotkey4_Char; //Hotkey 4.

        //Hotkey 1.
        mainConfigureForm.hotkey1EnabledCheckBox.Checked = Properties.ConfigSettingsManual.Default.Hotkey1_Enabled;
        //Hotkey 2.
        mainConfigureForm.hotkey2EnabledCheckBox.Checked = Properties.ConfigSettingsManual.Default.Hotkey2_Enabled;
        //Hotkey 3.
        mainConfigureForm.hotkey3EnabledCheckBox.Checked = Properties.ConfigSettingsManual.Default.Hotkey3_Enabled;
        //Hotkey 4.
        mainConfigureForm.hotkey4EnabledCheckBox.Checked = Properties.ConfigSettingsManual.Default.Hotkey4_Enabled;
        #endregion
      }
      catch (Exception)
      {
      }
    }

    internal void SelectCurrentState() //Called by MainConfigureForm.
    {
      try
      {
        // With no rows there is nothing to select, and the enable and disable step at the end is
        // skipped as well.
        if (dgvStatusList.RowCount == 0) return;

        if (manualUserStatus.Equals(a.eg.뼆뽐()))
        {
          // Moving to row 6 first forces the grid out of edit mode, which is the only way a
          // pending edit gets committed; selecting the target row directly would leave an open
          // edit uncommitted.
          dgvStatusList.CurrentCell = dgvStatusList.Rows[6].Cells[0]; //Force exit out of editmode is the only way to commit.
          dgvStatusList.CurrentCell = dgvStatusList.Rows[0].Cells[0];
        }
        else if (manualUserStatus.Equals(a.eg.뼆뼍()))
        {
          dgvStatusList.CurrentCell = dgvStatusList.Rows[6].Cells[0];
          dgvStatusList.CurrentCell = dgvStatusList.Rows[1].Cells[0];
          // Only the Available state also sets the light action and colour combo boxes; the other
          // states select their row and nothing more.
          mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(AppStrings.Values.AvailableAction());
          mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(AppStrings.Values.AvailableColor());
        
        }
        else if (manualUserStatus.Equals(a.eg.뻽뼕()))
        {
          dgvStatusList.CurrentCell = dgvStatusList.Rows[6].Cells[0];
          dgvStatusList.CurrentCell = dgvStatusList.Rows[2].Cells[0];
        }
        else if (manualUserStatus.Equals(a.eg.뻽뽈()))
        {
          dgvStatusList.CurrentCell = dgvStatusList.Rows[6].Cells[0];
          dgvStatusList.CurrentCell = dgvStatusList.Rows[3].Cells[0];
        }
        else if (manualUserStatus.Equals(a.eg.뼆뻵()))
        {
          dgvStatusList.CurrentCell = dgvStatusList.Rows[6].Cells[0];
          dgvStatusList.CurrentCell = dgvStatusList.Rows[4].Cells[0];
        }
        else if (manualUserStatus.Equals(a.eg.뼆뼆()))
        {
          dgvStatusList.CurrentCell = dgvStatusList.Rows[6].Cells[0];
          dgvStatusList.CurrentCell = dgvStatusList.Rows[5].Cells[0];
        }

        if (selectedDeviceIndex >= 0)
        {
          // The grids can be edited only when a device is connected, the flag is set, and the
          // device lists this app among its applications; otherwise all four are disabled.
          if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && bManualActive && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뼓뼉()))
          {
            dgvBody.Enabled = true;
            dgvColor.Enabled = true;
            dgvNameText.Enabled = true;
            dgvNameFont.Enabled = true;
          }
          else
          {
            dgvBody.Enabled = false;
            dgvColor.Enabled = false;
            dgvNameText.Enabled = false;
            dgvNameFont.Enabled = false;

          }
        }
      }
      catch (Exception)
      {
      }
    }
  }
}
#pragma warning restore CA1416
