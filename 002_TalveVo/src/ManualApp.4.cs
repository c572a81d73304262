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
        if (뼥뻺 < 0) return;
        string value = 뼥뻩.SelectedItem.ToString();

        뼥뽀 = 뼥뼵.CurrentCell;
        뼥뼟.Rows[2].Cells[1].Value = value;

        // The change is kept twice: in the per-row store and in column 2 of the store picked by
        // the selected row. Only rows 0 to 4 have a store, so editing rows 5 or 6 skips the second
        // write.
        뼥뼗[뼥뻺][뼥뼵.CurrentRow.Index] = value;
        if (뼥뽀.RowIndex == 0) 뼥뼊[뼥뻺][2] = value;
        else if (뼥뽀.RowIndex == 1) 뼥뽆[뼥뻺][2] = value;
        else if (뼥뽀.RowIndex == 2) 뼥뽎[뼥뻺][2] = value;
        else if (뼥뽀.RowIndex == 3) 뼥뻬[뼥뻺][2] = value;
        else if (뼥뽀.RowIndex == 4) 뼥뻴[뼥뻺][2] = value;

        // Settings are saved only while a device is connected, and here before the device is
        // driven, so a later failure in the device calls does not lose the saved choice.
        if (mainConfigureForm.DeviceConnected)
        {
          SaveSettings();
        }

        int rowIndex = 뼥뼵.CurrentRow.Index;
        // The action is read back from the grid cell written above, so it equals the selected
        // combo item.
        string action = 뼥뼟.Rows[2].Cells[1].Value.ToString();

        mainConfigureForm.aoLorrenexDevices[뼥뻺].LightAction = action;

        // The device is only driven when the row being edited matches the active state; edits to
        // other rows are stored and saved but not sent.
        if (뼥뼕.Equals(뼥뻭[rowIndex])) 
        {
          byte deviceType = mainConfigureForm.DeviceManager.aoDevInfo[뼥뻺].byDeviceType;
          // Only these device types take the StopLight, ResetLight, PrepareAction and SetAction
          // path; types 0x01 and 0x02 go to the VoIP light branch below, and any other type gets
          // no device call at all.
          if (deviceType == 0x03 || deviceType == 0x0F || deviceType == 0x17 || deviceType == 0x11 || deviceType == 0x0C || deviceType == 0x04 || deviceType == 0x10 || deviceType == 0x18 || deviceType == 0x15 ||
              deviceType == 0x07 || deviceType == 0x0D || deviceType == 0x16 || deviceType == 0x06 || deviceType == 0x0E || deviceType == 0x05 || deviceType == 0x08 || deviceType == 0x09)
          {
            if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.LightOff())))
            {
              mainConfigureForm.aoLorrenexDevices[뼥뻺].StopLight();
              mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetLight();
            }
            else if (!뼥뼕.Equals(AppStrings.Values.Idle()))
            { //The user changed the light action.
              // ResetLight comes before PrepareAction so the new action starts from a reset light;
              // the same reset follows StopLight in the Light Off branch.
              mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetLight();
              mainConfigureForm.aoLorrenexDevices[뼥뻺].PrepareAction();
              if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.Shift()))) //Shift
              {
                // The action codes sent are 1 for Shift, 2 for Vibrate and 3 for Shake; an action
                // text matching none of them sends no SetAction after PrepareAction.
                mainConfigureForm.aoLorrenexDevices[뼥뻺].SetAction((byte)1);
              }
              else if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.Vibrate()))) //Vibrate
              {
                mainConfigureForm.aoLorrenexDevices[뼥뻺].SetAction((byte)2);
              }
              else if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.Shake()))) //Shake
              {
                mainConfigureForm.aoLorrenexDevices[뼥뻺].SetAction((byte)3);
              }
            }
          }
          else
          {
            if (deviceType == 0x01 || deviceType == 0x02) //External DECT.
            {
              if (action.Equals(Localization.GetLocalizedString(AppStrings.Values.LightOff())))
              {
                // The flag is set before TurnOffVoipLight and cleared again before SetVoipLight,
                // so it always matches the last command sent.
                mainConfigureForm.aoLorrenexDevices[뼥뻺].VoipLightOff = true;
                mainConfigureForm.aoLorrenexDevices[뼥뻺].TurnOffVoipLight();
                mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetLight();
              }
              else if (!뼥뼕.Equals(AppStrings.Values.Idle()))
              {
                mainConfigureForm.aoLorrenexDevices[뼥뻺].VoipLightOff = false;
                mainConfigureForm.aoLorrenexDevices[뼥뻺].SetVoipLight(false, AppStrings.Values.ManualAppName());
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
        if (뼥뻺 < 0) return;
        string value = 뼥뽜.SelectedItem.ToString();

        뼥뽀 = 뼥뼵.CurrentCell;
        뼥뼟.Rows[3].Cells[1].Value = value;

        // Alert choices use column 3 of the per-row stores, next to the light action in column 2.
        뼥뼣[뼥뻺][뼥뼵.CurrentRow.Index] = value;
        if (뼥뽀.RowIndex == 0) 뼥뼊[뼥뻺][3] = value;
        else if (뼥뽀.RowIndex == 1) 뼥뽆[뼥뻺][3] = value;
        else if (뼥뽀.RowIndex == 2) 뼥뽎[뼥뻺][3] = value;
        else if (뼥뽀.RowIndex == 3) 뼥뻬[뼥뻺][3] = value;
        else if (뼥뽀.RowIndex == 4) 뼥뻴[뼥뻺][3] = value;

        if (mainConfigureForm.DeviceConnected)
        {
          SaveSettings();
        }

        int rowIndex = 뼥뼵.CurrentRow.Index;

        if (뼥뼕.Equals(뼥뻭[rowIndex]))
        {
          string alert = 뼥뼟.Rows[3].Cells[1].Value.ToString();
          mainConfigureForm.aoLorrenexDevices[뼥뻺].AlertAction = alert;
          // Only Shift and Shake alerts drive the device; any other alert value is stored in
          // AlertAction but starts or stops nothing.
          if (alert.Equals(Localization.GetLocalizedString(AppStrings.Values.AlertShift()))) //Shift.
          {
            mainConfigureForm.aoLorrenexDevices[뼥뻺].StopAlert();
          }
          else if (alert.Equals(Localization.GetLocalizedString(AppStrings.Values.AlertShake()))) //Shake.
          {
            mainConfigureForm.aoLorrenexDevices[뼥뻺].StartShake();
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
        if (뼥뻺 < 0) return;
        byte deviceType = mainConfigureForm.DeviceManager.aoDevInfo[뼥뻺].byDeviceType;
        string state = 뼥뼺.SelectedItem.ToString();
        뼥뽀 = 뼥뼵.CurrentCell;
        뼥뼟.Rows[4].Cells[1].Value = state;

        // Choosing Normal clears rows 5 and 6 to No Change and No Color, so a Normal off-hook
        // state never carries a custom light or colour.
        if (state.Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookNormal()))) //We just changed Off Hook to 'Normal'.
        {
          뼥뼟.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoChange()); //Set OffHook Light to 'No Change'
          뼥뼟.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoColor());
        }
        else
        { //User left either Off Hook Light or Off Hook Color unset; reset them when user changes Off Hook away from Normal.
          // Leaving Normal fills any unset light or colour with Shift and the default colour, so
          // the custom branch below always has a real light value to convert.
          if (뼥뼟.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.NoChange())))
          {
            뼥뼟.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.ShiftLight()); //Shift.
          }
          if (뼥뼟.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.NoColor())))
          {
            뼥뼟.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.DefaultColor());
          }
        }

        // The custom path runs only when the state is not Normal and the light is not No Change;
        // every other case falls to the reset path in the else branch.
        if (!state.Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookNormal())) && //Custom Off Hook state.
            !뼥뼟.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.NoChange()))) //and not in 'No Change'.
        {
          //If the Off Hook state is custom, then override the 'Light at Off Hook State'.
          byte offHookState = GetState(deviceType, Localization.GetEnUsStringFromLocalizedString(state));
          byte color = GetColor(Localization.GetEnUsStringFromLocalizedString(뼥뼟.Rows[5].Cells[1].Value.ToString()));

          mainConfigureForm.aoLorrenexDevices[뼥뻺].SetOffHookState(offHookState);
          mainConfigureForm.aoLorrenexDevices[뼥뻺].ApplyOffHookState();
          mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetPortLed();
          mainConfigureForm.aoLorrenexDevices[뼥뻺].SetOffHookColor(color);

          // The pause gives the device time to take the state and colour commands before
          // SendPulses follows; removing it or reordering these calls may leave the lamp without
          // the new colour.
          System.Threading.Thread.Sleep(300);

          //Sends SetNumberOfPulses and also the color for port A/B.
          mainConfigureForm.aoLorrenexDevices[뼥뻺].SendPulses();

          //Changing the color while the state is on does not produce any light changes. Need to reset the state.
          int rowIndex = 뼥뼵.CurrentRow.Index;
          // Changing the colour while the state is on shows no change, so for the off-hook default
          // colour the port LED is reset and the colour applied again, but only on the active row.
          if (뼥뼕.Equals(뼥뻭[rowIndex]) &&
              뼥뼟.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookDefaultColor())) //The 'Light Off Hook Default' color is chosen.
              )
          {
            mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetPortLed();
            mainConfigureForm.aoLorrenexDevices[뼥뻺].ApplyOffHookDefaultColor();
          }
        }
        else
        {
          // SendPulses runs before ResetOffHookLed, so the pulse count and port colours are resent
          // before the off-hook LED is cleared.
          mainConfigureForm.aoLorrenexDevices[뼥뻺].SendPulses(); //Sends SetNumberOfPulses and also the color for port A/B.
          mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetOffHookLed();
        }

        // The off-hook state, light and colour are stored together in columns 4, 5 and 6, because
        // the code above may have changed the other two cells as well.
        if (뼥뽀.RowIndex == 0)
        {
          뼥뼊[뼥뻺][4] = state;
          뼥뼊[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          뼥뼊[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (뼥뽀.RowIndex == 1)
        {
          뼥뽆[뼥뻺][4] = state;
          뼥뽆[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          뼥뽆[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (뼥뽀.RowIndex == 2)
        {
          뼥뽎[뼥뻺][4] = state;
          뼥뽎[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          뼥뽎[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (뼥뽀.RowIndex == 3)
        {
          뼥뻬[뼥뻺][4] = state;
          뼥뻬[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          뼥뻬[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (뼥뽀.RowIndex == 4)
        {
          뼥뻴[뼥뻺][4] = state;
          뼥뻴[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString(); //Off Hook Light Notification.
          뼥뻴[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }

        // Unlike the light action handler, settings are saved here only after the device calls; an
        // exception in them skips the save.
        if (mainConfigureForm.DeviceConnected)
        {
          SaveSettings();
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
        if (뼥뻺 < 0) return;
        byte deviceType = mainConfigureForm.DeviceManager.aoDevInfo[뼥뻺].byDeviceType;
        string light = 뼥뼐.SelectedItem.ToString();
        뼥뽀 = 뼥뼵.CurrentCell;
        뼥뼟.Rows[5].Cells[1].Value = light;


        // This mirrors the off-hook state handler, with the state read from the grid instead of
        // the light.
        if (!뼥뼟.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookNormal())) && //Not Normal Off Hook state.
            !light.Equals(Localization.GetLocalizedString(AppStrings.Values.NoChange()))) //and Off Hook light is not 'No Change'.
        {
          //If the Off Hook state is custom, then override the 'Light at Off Hook State'.
          //The color can also be changed now, because custom state is active.
          byte offHookState = GetState(deviceType, Localization.GetEnUsStringFromLocalizedString(뼥뼟.Rows[4].Cells[1].Value.ToString()));
          byte color = GetColor(Localization.GetEnUsStringFromLocalizedString(light));

          mainConfigureForm.aoLorrenexDevices[뼥뻺].SetOffHookState(offHookState);
          mainConfigureForm.aoLorrenexDevices[뼥뻺].ApplyOffHookState();
          mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetPortLed();
          mainConfigureForm.aoLorrenexDevices[뼥뻺].SetOffHookColor(color);

          // Same pause as in the off-hook state handler; keep the order state, apply, reset LED,
          // colour, pause, pulses, because SendPulses also sends the port A/B colour chosen just
          // before.
          System.Threading.Thread.Sleep(300);

          //Sends SetNumberOfPulses and also the color for port A/B.
          mainConfigureForm.aoLorrenexDevices[뼥뻺].SendPulses();

          //Changing the color while the state is on does not produce any light changes. Need to reset the state.
          int rowIndex = 뼥뼵.CurrentRow.Index;
          if (뼥뼕.Equals(뼥뻭[rowIndex]) &&
              뼥뼟.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookDefaultColor())) //The 'Light Off Hook Default' color is chosen.
              )
          {
            mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetPortLed();
            mainConfigureForm.aoLorrenexDevices[뼥뻺].ApplyOffHookDefaultColor();
          }
        }
        else
        {
          //If user chose 'No Change', then revert the Off Hook state and color to defaults.
          if (light.Equals(Localization.GetLocalizedString(AppStrings.Values.NoChange())))
          {
            뼥뼟.Rows[4].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.OffHookNormal());
            뼥뼟.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoColor());
          }

          mainConfigureForm.aoLorrenexDevices[뼥뻺].SendPulses(); //Sends SetNumberOfPulses and also the color for port A/B.
          mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetOffHookLed(); //Resets LED at off hook.
        }

        if (뼥뽀.RowIndex == 0)
        {
          뼥뼊[뼥뻺][5] = light; //Off Hook Light Notification.
          // Column 4 is written from the grid because the No Change branch above may have reset it
          // to Normal.
          뼥뼊[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          뼥뼊[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (뼥뽀.RowIndex == 1)
        {
          뼥뽆[뼥뻺][5] = light; //Off Hook Light Notification.
          뼥뽆[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          뼥뽆[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (뼥뽀.RowIndex == 2)
        {
          뼥뽎[뼥뻺][5] = light; //Off Hook Light Notification.
          뼥뽎[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          뼥뽎[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (뼥뽀.RowIndex == 3)
        {
          뼥뻬[뼥뻺][5] = light; //Off Hook Light Notification.
          뼥뻬[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          뼥뻬[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }
        else if (뼥뽀.RowIndex == 4)
        {
          뼥뻴[뼥뻺][5] = light; //Off Hook Light Notification.
          뼥뻴[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString(); //Off Hook action.
          뼥뻴[뼥뻺][6] = 뼥뼟.Rows[6].Cells[1].Value.ToString(); //Off Hook Light Color.
        }

        if (mainConfigureForm.DeviceConnected)
        {
          SaveSettings();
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
        if (뼥뻺 < 0) return;
        string value = 뼥뽋.SelectedItem.ToString();

        뼥뽀 = 뼥뼵.CurrentCell;
        뼥뼟.Rows[6].Cells[1].Value = value;
        // Choosing No Color also turns the state back to Normal and the light to No Change, so no
        // custom off-hook setup is left with no colour.
        if (value.Equals(Localization.GetLocalizedString(AppStrings.Values.NoColor()))) //Set custom back to 'Normal' and 'No Change'.
        {
          뼥뼟.Rows[4].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.OffHookNormal()); //Off Hook state to 'Normal'.
          뼥뼟.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoChange()); //Off Hook light to 'No Change'.
        }

        if (뼥뽀.RowIndex == 0)
        {
          뼥뼊[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString();
          뼥뼊[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString();
          뼥뼊[뼥뻺][6] = value;
        }
        else if (뼥뽀.RowIndex == 1)
        {
          뼥뽆[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString();
          뼥뽆[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString();
          뼥뽆[뼥뻺][6] = value;
        }
        else if (뼥뽀.RowIndex == 2)
        {
          뼥뽎[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString();
          뼥뽎[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString();
          뼥뽎[뼥뻺][6] = value;
        }
        else if (뼥뽀.RowIndex == 3)
        {
          뼥뻬[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString();
          뼥뻬[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString();
          뼥뻬[뼥뻺][6] = value;
        }
        else if (뼥뽀.RowIndex == 4)
        {
          뼥뻴[뼥뻺][4] = 뼥뼟.Rows[4].Cells[1].Value.ToString();
          뼥뻴[뼥뻺][5] = 뼥뼟.Rows[5].Cells[1].Value.ToString();
          뼥뻴[뼥뻺][6] = value;
        }

        int rowIndex = 뼥뼵.CurrentRow.Index;
        // On the active row the colour is applied whatever the off-hook state is, and RefreshState
        // then applies the state again so the new colour shows.
        if (뼥뼕.Equals(뼥뻭[rowIndex]))
        { //Always apply this setting on the device, regardless of state.
          if (value.Equals(Localization.GetLocalizedString(AppStrings.Values.DefaultColor())))
          {
            mainConfigureForm.aoLorrenexDevices[뼥뻺].ApplyDefaultColor();
          }
          else if (value.Equals(Localization.GetLocalizedString(AppStrings.Values.OffHookDefaultColor())))
          {
            mainConfigureForm.aoLorrenexDevices[뼥뻺].ApplyOffHookDefaultColor();
          }
          else if (value.Equals(Localization.GetLocalizedString(AppStrings.Values.NoColor()))) //Revert Off Hook state back to 'Normal'.
          {
            // These cells were already reset above, so the stores written earlier and this branch
            // hold the same values.
            뼥뼟.Rows[4].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.OffHookNormal()); //Normal
            뼥뼟.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppStrings.Values.NoChange()); //No Change
            mainConfigureForm.aoLorrenexDevices[뼥뻺].ApplyDefaultColor();
            mainConfigureForm.aoLorrenexDevices[뼥뻺].SendPulses();
            mainConfigureForm.aoLorrenexDevices[뼥뻺].ResetOffHookLed();
          }
          mainConfigureForm.aoLorrenexDevices[뼥뻺].RefreshState(뼥뼕);
        }

        if (mainConfigureForm.DeviceConnected)
        {
          SaveSettings();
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
        뼥뼢 = true;

        #region Monitor items.
        // Setting RowCount can throw depending on the grid setup; the rows are then used as they
        // are, and an exception indexing them would end initialization early.
        try { 뼥뼵.RowCount = 7; }
        catch { }
        뼥뼵.Rows[0].Height = 58;
        ((TextAndImageCell)뼥뼵.Rows[0].Cells[0]).Value = AppStrings.Values.OnCall(); //On Call.
        ((TextAndImageCell)뼥뼵.Rows[0].Cells[0]).Image = Properties.Resources.OnCall;
        뼥뼵.Rows[1].Height = 58;
        ((TextAndImageCell)뼥뼵.Rows[1].Cells[0]).Value = AppStrings.Values.Available(); //Available
        ((TextAndImageCell)뼥뼵.Rows[1].Cells[0]).Image = Properties.Resources.Available;
        뼥뼵.Rows[2].Height = 58;
        ((TextAndImageCell)뼥뼵.Rows[2].Cells[0]).Value = AppStrings.Values.Away(); //Away.
        ((TextAndImageCell)뼥뼵.Rows[2].Cells[0]).Image = Properties.Resources.Away;
        뼥뼵.Rows[3].Height = 58;
        ((TextAndImageCell)뼥뼵.Rows[3].Cells[0]).Value = AppStrings.Values.Busy(); //Busy.
        ((TextAndImageCell)뼥뼵.Rows[3].Cells[0]).Image = Properties.Resources.Busy;
        뼥뼵.Rows[4].Height = 58;
        ((TextAndImageCell)뼥뼵.Rows[4].Cells[0]).Value = AppStrings.Values.DoNotDisturb(); //Do Not Disturb.
        ((TextAndImageCell)뼥뼵.Rows[4].Cells[0]).Image = Properties.Resources.DoNoDisturb;
        // Rows 5 and 6 are one pixel taller than the others.
        뼥뼵.Rows[5].Height = 59;
        ((TextAndImageCell)뼥뼵.Rows[5].Cells[0]).Value = AppStrings.Values.Offline(); //Offline.
        ((TextAndImageCell)뼥뼵.Rows[5].Cells[0]).Image = Properties.Resources.Offline;
        뼥뼵.Rows[6].Height = 59;
        ((TextAndImageCell)뼥뼵.Rows[6].Cells[0]).Value = AppStrings.Values.Custom(); //Custom
        #endregion

        #region Configure Items.

        #region Brightness.
        try { 뼥뼟.RowCount = 7; }
        catch { }
        뼥뼟.Rows[0].Height = 29;
        뼥뼟.Rows[0].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.Brightness());//"Brightness";
        ((DataGridViewComboBoxCell)뼥뼟.Rows[0].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)뼥뼟.Rows[0].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뼝);
        // The brightness row is filled with choices but kept hidden.
        뼥뼟.Rows[0].Visible = false;
        #endregion

        뼥뼟.Rows[1].Height = 29;
        뼥뼟.Rows[1].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.LightHeader());
        #region Light.
        뼥뼟.Rows[2].Height = 29;
        뼥뼟.Rows[2].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.Action());//"Action";
        ((DataGridViewComboBoxCell)뼥뼟.Rows[2].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)뼥뼟.Rows[2].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뻪);
        #endregion

        #region Color column.
        뼥뼟.Rows[3].Height = 29;
        뼥뼟.Rows[3].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.Color());//"Color";
        ((DataGridViewComboBoxCell)뼥뼟.Rows[3].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)뼥뼟.Rows[3].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뼧);
        #endregion

        뼥뼟.Rows[4].Height = 29;
        뼥뼟.Rows[4].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.CustomHeader());//"Custom.";
        뼥뼟.Rows[5].Height = 29;
        뼥뼟.Rows[5].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.Light());// "Light";
        ((DataGridViewComboBoxCell)뼥뼟.Rows[5].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)뼥뼟.Rows[5].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뻣);
        뼥뼟.Rows[6].Height = 29;
        뼥뼟.Rows[6].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.OffHookColor()); //Color;
        ((DataGridViewComboBoxCell)뼥뼟.Rows[6].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)뼥뼟.Rows[6].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뻼);
        #endregion

        #region Mic/Speaker buttons.
        try { 뼥뻦.RowCount = 1; }
        catch { }
        뼥뻦.Rows[0].Height = 29;
        뼥뻦.Rows[0].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.PhoneDeviceLights());//"Phone&&Device Lights";
        // Phone and device lights and soft keys show only the not-supported text and have no
        // choices.
        뼥뻦.Rows[0].Cells[COL_INDEX_HQ].Value = AppStrings.Values.NotSupported();
        #endregion

        #region Soft buttons.
        try { 뼥뻤.RowCount = 1; }
        catch { }
        뼥뻤.Rows[0].Height = 29;
        뼥뻤.Rows[0].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.SoftKeys());//"Soft Keys";
        뼥뻤.Rows[0].Cells[COL_INDEX_HQ].Value = AppStrings.Values.NotSupported();
        #endregion

        #region Other items.

        try { 뼥뼛.RowCount = 2; }
        catch { }
        뼥뼛.Rows[0].Height = 29;
        뼥뼛.Rows[0].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.ShiftKey());//"Shift Key";
        ((DataGridViewComboBoxCell)뼥뼛.Rows[0].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)뼥뼛.Rows[0].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뽟);

        뼥뼛.Rows[1].Height = 29;
        뼥뼛.Rows[1].Cells[0].Value = Localization.GetLocalizedString(AppStrings.Values.NonLockingHotkey()); //Non-Locking Hotkey
        ((DataGridViewComboBoxCell)뼥뼛.Rows[1].Cells[COL_INDEX_HQ]).Items.Clear();
        ((DataGridViewComboBoxCell)뼥뼛.Rows[1].Cells[COL_INDEX_HQ]).Items.AddRange(뼥뽊);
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
        뼥뼟.Location = new System.Drawing.Point(뼥뼟.Location.X, 뼥뻦.Location.Y + 뼥뻦.Height - 1);

        mainConfigureForm.Hotkey1NameTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey1_Name; //Hotkey 1.
        mainConfigureForm.Hotkey2NameTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey2_Name; //Hotkey 2.
        mainConfigureForm.Hotkey3NameTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey3_Name; //Hotkey 3.
        mainConfigureForm.Hotkey4NameTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey4_Name; //Hotkey 4.
        mainConfigureForm.Hotkey1LightComboBox.Items.Clear();
        mainConfigureForm.Hotkey1LightComboBox.Items.AddRange(뼥뼰);
        // Saved hotkey lights are localized before being shown, so they match the localized items
        // added just above.
        mainConfigureForm.Hotkey1LightComboBox.Text = Localization.GetLocalizedString(Properties.ConfigSettingsManual.Default.Hotkey1_Light);
        mainConfigureForm.Hotkey2LightComboBox.Items.Clear();
        mainConfigureForm.Hotkey2LightComboBox.Items.AddRange(뼥뼰);
        mainConfigureForm.Hotkey2LightComboBox.Text = Localization.GetLocalizedString(Properties.ConfigSettingsManual.Default.Hotkey2_Light);
        mainConfigureForm.Hotkey3LightComboBox.Items.Clear();
        mainConfigureForm.Hotkey3LightComboBox.Items.AddRange(뼥뼰);
        mainConfigureForm.Hotkey3LightComboBox.Text = Localization.GetLocalizedString(Properties.ConfigSettingsManual.Default.Hotkey3_Light);
        mainConfigureForm.Hotkey4LightComboBox.Items.Clear();
        mainConfigureForm.Hotkey4LightComboBox.Items.AddRange(뼥뼰);
        mainConfigureForm.Hotkey4LightComboBox.Text = Localization.GetLocalizedString(Properties.ConfigSettingsManual.Default.Hotkey4_Light);

        mainConfigureForm.Hotkey1CharTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey1_Char; //Hotkey 1.
        mainConfigureForm.Hotkey2CharTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey2_Char; //Hotkey 2.
        mainConfigureForm.Hotkey3CharTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey3_Char; //Hotkey 3.
        mainConfigureForm.Hotkey4CharTextBox.Text = Properties.ConfigSettingsManual.Default.Hotkey4_Char; //Hotkey 4.

        //Hotkey 1.
        mainConfigureForm.Hotkey1EnabledCheckBox.Checked = Properties.ConfigSettingsManual.Default.Hotkey1_Enabled;
        //Hotkey 2.
        mainConfigureForm.Hotkey2EnabledCheckBox.Checked = Properties.ConfigSettingsManual.Default.Hotkey2_Enabled;
        //Hotkey 3.
        mainConfigureForm.Hotkey3EnabledCheckBox.Checked = Properties.ConfigSettingsManual.Default.Hotkey3_Enabled;
        //Hotkey 4.
        mainConfigureForm.Hotkey4EnabledCheckBox.Checked = Properties.ConfigSettingsManual.Default.Hotkey4_Enabled;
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
        if (뼥뼵.RowCount == 0) return;

        if (뼥뽈.Equals(AppStrings.Values.StateOnCall()))
        {
          // Moving to row 6 first forces the grid out of edit mode, which is the only way a
          // pending edit gets committed; selecting the target row directly would leave an open
          // edit uncommitted.
          뼥뼵.CurrentCell = 뼥뼵.Rows[6].Cells[0]; //Force exit out of editmode is the only way to commit.
          뼥뼵.CurrentCell = 뼥뼵.Rows[0].Cells[0];
        }
        else if (뼥뽈.Equals(AppStrings.Values.StateAvailable()))
        {
          뼥뼵.CurrentCell = 뼥뼵.Rows[6].Cells[0];
          뼥뼵.CurrentCell = 뼥뼵.Rows[1].Cells[0];
          // Only the Available state also sets the light action and colour combo boxes; the other
          // states select their row and nothing more.
          mainConfigureForm.LightActionComboBox.Text = Localization.GetLocalizedString(AppStrings.Values.AvailableAction());
          mainConfigureForm.LightColorComboBox.Text = Localization.GetLocalizedString(AppStrings.Values.AvailableColor());
        
        }
        else if (뼥뽈.Equals(AppStrings.Values.StateAway()))
        {
          뼥뼵.CurrentCell = 뼥뼵.Rows[6].Cells[0];
          뼥뼵.CurrentCell = 뼥뼵.Rows[2].Cells[0];
        }
        else if (뼥뽈.Equals(AppStrings.Values.StateBusy()))
        {
          뼥뼵.CurrentCell = 뼥뼵.Rows[6].Cells[0];
          뼥뼵.CurrentCell = 뼥뼵.Rows[3].Cells[0];
        }
        else if (뼥뽈.Equals(AppStrings.Values.StateDoNotDisturb()))
        {
          뼥뼵.CurrentCell = 뼥뼵.Rows[6].Cells[0];
          뼥뼵.CurrentCell = 뼥뼵.Rows[4].Cells[0];
        }
        else if (뼥뽈.Equals(AppStrings.Values.StateOffline()))
        {
          뼥뼵.CurrentCell = 뼥뼵.Rows[6].Cells[0];
          뼥뼵.CurrentCell = 뼥뼵.Rows[5].Cells[0];
        }

        if (뼥뻺 >= 0)
        {
          // The grids can be edited only when a device is connected, the flag is set, and the
          // device lists this app among its applications; otherwise all four are disabled.
          if (mainConfigureForm.DeviceConnected && 뼥뼨 && mainConfigureForm.aoLorrenexDevices[뼥뻺].Applications.Contains(AppStrings.Values.ManualAppName()))
          {
            뼥뼟.Enabled = true;
            뼥뻦.Enabled = true;
            뼥뻤.Enabled = true;
            뼥뼛.Enabled = true;
          }
          else
          {
            뼥뼟.Enabled = false;
            뼥뻦.Enabled = false;
            뼥뻤.Enabled = false;
            뼥뼛.Enabled = false;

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
