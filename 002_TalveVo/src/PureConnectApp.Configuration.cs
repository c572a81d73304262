using System;
using System.Windows.Forms;

namespace TalveVo
{
  public partial class PureConnectApp
  {
    void ShowCellHelp(object sender, DataGridViewCellEventArgs e)
    {
      // The row of the current cell in 뻡뼤 picks the help variant, and the row in 뻡뽐 picks the
      // section. Both grids must have a current cell, or reading RowIndex throws.
      int					optionRow = 뻡뼤.CurrentCell.RowIndex;
      int					sectionRow = 뻡뽐.CurrentCell.RowIndex;

      // Only option rows 0 to 8 and section rows 0 to 6 are matched. Any other pair leaves both
      // help labels unchanged, so they keep the text from the previous selection.
      switch (optionRow)
      {
        // For option rows 0 to 7, 뼞뽜 always gets the section's Loc1 string. 뼞뻳 gets the detail
        // string for that row. Row 0 maps to Loc2, row 1 to Loc0, and rows 2 to 7 to Loc3 to Loc8.
        case 0:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc2);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc2);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc2);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc2);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc2);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc2);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc2);
          }
          break;
        case 1:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc0);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text       = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text       = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc0);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text       = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text       = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc0);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc0);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc0);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc0);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc0);
          }
          break;
        case 2:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc3);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc3);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text    = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text    = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc3);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text    = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text    = Localization.GetLocalizedString(Localization.StandardizationProfileLoc3);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text    = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text    = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc3);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text    = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text    = Localization.GetLocalizedString(Localization.ExceptionListLoc3);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text    = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text    = Localization.GetLocalizedString(Localization.ServiceNumberListLoc3);
          }
          break;
        case 3:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc4);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc4);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc4);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc4);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc4);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc4);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc4);
          }
          break;
        case 4:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc5);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc5);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc5);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc5);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc5);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc5);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc5);
          }
          break;
        case 5:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc6);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc6);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc6);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc6);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc6);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc6);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc6);
          }
          break;
        case 6:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc7);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc7);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc7);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc7);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc7);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc7);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc7);
          }
          break;
        case 7:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc8);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc8);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc8);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc8);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc8);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc8);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc8);
          }
          break;
        // From row 8 the detail string no longer follows the section's own LocN sequence. Each
        // section takes a separately named string instead, so adding a section means filling in
        // these rows by hand as well.
        case 8:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc9);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc9);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc9);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.SpecialStatusLoc0);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.OverrideRulesLoc0);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.AutoDelLoc0);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.UserInfoOption4Loc0);
          }
          break;
        // Row 9 pairs each section with a UserInfoOption string. The order of these strings does
        // not follow the section index, so keep this mapping as written rather than deriving it.
        case 9:
          if (sectionRow == 0)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.UserInfoOption6Loc0);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.UserInfoOption5Loc0);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.UserInfoOption3Loc0);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.UserInfoOption1Loc0);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.UserInfoOption0Loc0);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.UserInfoOption2Loc0);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. 뼞뽜.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. 뼞뻳.Text     = Localization.GetLocalizedString(Localization.UserInfoOption7Loc0);
          }
          break;
      }
    }

    /// <summary>
    /// This undoes what OnEditingControlShowing wires up for the same section row. Each branch must
    /// remove exactly the delegates added there, or handlers pile up each time the editing control
    /// is reused.
    /// </summary>
    void DetachComboHandlers(object sender, DataGridViewCellEventArgs e)
    {
      // Any exception while detaching is swallowed, so the grid carries on with whatever handlers
      // remain attached.
      try
      {
        // The current cell is read again here instead of trusting the stored one. The branch must
        // match the row whose combo box was wired, so this has to run before the selection moves
        // on.
        뻡뼥 = 뻡뽐.CurrentCell;
        if (뻡뼥.RowIndex == 0)
        {
          // The combo box field stays null until that row has been edited once. The check lets the
          // first edit of a grid pass through without a detach.
          if (뻡뻾 != null)
          {
            // The same method name is passed for both the SelectedIndexChanged and DrawItem
            // delegates. Removal matches on the target and method of the delegate, so each line
            // must name the same method as its += counterpart.
            뻡뻾.SelectedIndexChanged -= new System.EventHandler(
                this.뼾);
            뻡뻾.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(
                this.뼾);
            // Returning to Normal drawing matters because the grid reuses one editing control.
            // Without it, the next row's combo box would start out owner-drawn with no DrawItem
            // handler attached.
            뻡뻾.DrawMode = DrawMode.Normal;
          }
        }
        else if (뻡뼥.RowIndex == 1)
        {
          if (뻡뻧 != null)
          {
            뻡뻧.SelectedIndexChanged -= new System.EventHandler(뻽);
            뻡뻧.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(뻽);
            뻡뻧.DrawMode = DrawMode.Normal;
          }
        }

        else if (뻡뼥.RowIndex == 3)
        {
          // Rows 2 and 3 swap handlers. Row 3 draws with 뼆 and reacts to selection with 뽓, while
          // row 2 does the reverse. Attach and detach must keep the same crossing.
          if (뻡뻡 != null)
          {
            뻡뻡.SelectedIndexChanged -=
                new System.EventHandler(뽓);
            뻡뻡.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(뼆);
            뻡뻡.DrawMode = DrawMode.Normal;
          }
        }
        else if (뻡뼥.RowIndex == 2)
        {
          if (뻡뼽 != null)
          {
            뻡뼽.SelectedIndexChanged -=
                new System.EventHandler(뼆);
            뻡뼽.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(뽓);
            뻡뼽.DrawMode = DrawMode.Normal;
          }
        }

        else if (뻡뼥.RowIndex == 4)
        {
          if (뻡뼍 != null)
          {
            뻡뼍.SelectedIndexChanged -=
                new System.EventHandler(뻶);
            뻡뼍.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(뻶);
            뻡뼍.DrawMode = DrawMode.Normal;
          }
        }

        else if (뻡뼥.RowIndex == 5)
        {
          if (뻡뽘 != null)
          {
            뻡뽘.SelectedIndexChanged -=
                new System.EventHandler(뻾);
            뻡뽘.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(뻾);
            뻡뽘.DrawMode = DrawMode.Normal;
          }
        }

        else if (뻡뼥.RowIndex == 6)
        {
          if (뻡뼙 != null)
          {
            뻡뼙.SelectedIndexChanged -=
                new System.EventHandler(뻧);
            뻡뼙.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(뻧);
            뻡뼙.DrawMode = DrawMode.Normal;
          }
        }
      } // try
      catch
      {}
    }

    /// <summary>
    /// An empty handler still counts as handling DataError, so the grid shows no default error
    /// dialog for bad cell values.
    /// </summary>
    void OnGridDataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
    {}

    /// <summary>
    /// The grid raises this each time a cell's editor appears, and it may reuse the same ComboBox
    /// instance. The handlers added here are removed again in DetachComboHandlers.
    /// </summary>
    void OnEditingControlShowing(object sender,
        System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)                    
    {
      // Any exception raised while wiring is swallowed, including one from reading a null
      // SelectedItem. The editor is then shown with whatever state was set before the failure.
      try
      {
        // A negative 뻡뼓 means there is no valid column in 뻡뼳 to read from. The method returns
        // before any combo box is stored or wired.
        if (뻡뼓 < 0)
        {
          return;
        }
        // The stored cell is overwritten here. DetachComboHandlers later relies on it to pick the
        // matching branch.
        뻡뼥 = 뻡뽐.CurrentCell;
        if (뻡뼥.RowIndex == 0)
        {
          // Only ComboBox editors are wired. Text or other editors in these rows pass through
          // untouched and leave the stored combo box field as it was.
          if (e.Control is ComboBox)
          {
            뻡뻾 = (ComboBox)e.Control;
            if (뻡뻾 != null)
            {
              뻡뻾.DrawMode = DrawMode.OwnerDrawFixed;
              뻡뻾.DrawItem +=
                  new System.Windows.Forms.DrawItemEventHandler(this.뼾);
              뻡뻾.SelectedIndexChanged +=
                new System.EventHandler(this.뼾);
            }
          }
        }
        else if (뻡뼥.RowIndex == 1)
        {
          if (e.Control is ComboBox)
          {
            뻡뻧 = (ComboBox)e.Control;
            if (뻡뻧 != null)
            {
              뻡뻧.DrawMode = DrawMode.OwnerDrawFixed;
              뻡뻧.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  뻽);
              뻡뻧.SelectedIndexChanged += new System.EventHandler(뻽);
            }
          }
        }

        else if (뻡뼥.RowIndex == 3)
        {
          if (e.Control is ComboBox)
          {
            // Row 3's item list is rebuilt on each edit. Its contents depend on whether the
            // current value is the OverrideDirectId entry.
            뻡뻡 = (ComboBox)e.Control;
            if (뻡뻡 != null)
            {
              // When the editor shows OverrideDirectId, the two auto-delete entries are dropped.
              // The list then offers the override choice without them.
              if (뻡뻡.SelectedItem.ToString().Equals(Localization.GetLocalizedString(
                  Localization.OverrideDirectId)))
              {
                뻡뻡.Items.Remove(Localization.GetLocalizedString(
                    Localization.SuppressAutoDeleteId));
                뻡뻡.Items.Remove(Localization.GetLocalizedString(
                    Localization.IgnoreAutoDeleteId));
              }
              else
              {
                // Removing an item that is not present does nothing in ComboBox.Items. All three
                // are removed and then the two are re-added, so repeated edits never leave
                // duplicates. The two entries also always end up at the end of the list in this
                // order.
                뻡뻡.Items.Remove(Localization.GetLocalizedString(
                    Localization.OverrideDirectId));
                뻡뻡.Items.Remove(Localization.GetLocalizedString(
                    Localization.SuppressAutoDeleteId));
                뻡뻡.Items.Remove(Localization.GetLocalizedString(
                    Localization.IgnoreAutoDeleteId));

                뻡뻡.Items.Add(Localization.GetLocalizedString(
                    Localization.SuppressAutoDeleteId));
                뻡뻡.Items.Add(Localization.GetLocalizedString(
                    Localization.IgnoreAutoDeleteId));
                // The stored value is read from 뻡뼳 at column 뻡뼓 and at 뻡뼤's current row index. 뻡뼤
                // must still have a current row at this point.
                if (뻡뼳[뻡뼓][뻡뼤.CurrentRow.Index].ToString().Equals(
                    Localization.GetLocalizedString(Localization.OverrideDirectId)))
                {
                  // OverrideDirectId was just removed from the list, so it cannot be selected.
                  // SuppressAutoDeleteId takes its place as the shown value.
                  뻡뻡.SelectedItem = Localization.GetLocalizedString(
                      Localization.SuppressAutoDeleteId);
                }
                else
                {
                  // Setting SelectedItem to a value not in the list leaves no item selected. It
                  // does not add the value.
                  뻡뻡.SelectedItem = 뻡뼳[뻡뼓][뻡뼤.CurrentRow.Index];
                }
              }
              // Owner drawing is switched on only after the item list is final, so the first
              // DrawItem sees the rebuilt items.
              뻡뻡.DrawMode = DrawMode.OwnerDrawFixed;
              뻡뻡.DrawItem +=
                  new System.Windows.Forms.DrawItemEventHandler(뼆);
              뻡뻡.SelectedIndexChanged += new System.EventHandler(
                  뽓);
            }
          }
        }
        else if (뻡뼥.RowIndex == 2)
        {
          if (e.Control is ComboBox)
          {
            뻡뼽 = (ComboBox)e.Control;
            if (뻡뼽 != null)
            {
              // As noted in DetachComboHandlers, row 2 uses 뽓 for drawing and 뼆 for selection.
              // This is the reverse of row 3.
              뻡뼽.DrawMode = DrawMode.OwnerDrawFixed;
              뻡뼽.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  뽓);
              뻡뼽.SelectedIndexChanged +=
                  new System.EventHandler(뼆);
            }
          }
        }

        else if (뻡뼥.RowIndex == 4)
        {
          if (e.Control is ComboBox)
          {
            뻡뼍 = (ComboBox)e.Control;
            if (뻡뼍 != null)
            {
              뻡뼍.DrawMode = DrawMode.OwnerDrawFixed;
              뻡뼍.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  뻶);
              뻡뼍.SelectedIndexChanged +=
                  new System.EventHandler(뻶);
            }
          }
        }
        else if (뻡뼥.RowIndex == 5)
        {
          if (e.Control is ComboBox)
          {
            뻡뽘 = (ComboBox)e.Control;
            if (뻡뽘 != null)
            {
              뻡뽘.DrawMode = DrawMode.OwnerDrawFixed;
              뻡뽘.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  뻾);
              뻡뽘.SelectedIndexChanged +=
                  new System.EventHandler(뻾);
            }
          }
        }

        else if (뻡뼥.RowIndex == 6)
        {
          if (e.Control is ComboBox)
          {
            뻡뼙 = (ComboBox)e.Control;
            if (뻡뼙 != null)
            {
              뻡뼙.DrawMode = DrawMode.OwnerDrawFixed;
              뻡뼙.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  뻧);
              뻡뼙.SelectedIndexChanged +=
                  new System.EventHandler(뻧);
            }
          }
        }
      }      
      catch
      {}
    }


    /// <summary>
    /// The Focus part is left out of the flag list, so the dotted focus rectangle is never drawn,
    /// while selection colour, borders, content and error icons still are.
    /// </summary>
    void PaintCellWithoutFocus(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
    {

      e.Paint(e.CellBounds,
          System.Windows.Forms.DataGridViewPaintParts.Background | 
          System.Windows.Forms.DataGridViewPaintParts.Border |
          System.Windows.Forms.DataGridViewPaintParts.ContentBackground | 
          System.Windows.Forms.DataGridViewPaintParts.ContentForeground | 
          System.Windows.Forms.DataGridViewPaintParts.ErrorIcon |
          System.Windows.Forms.DataGridViewPaintParts.SelectionBackground
          );
      // Without Handled the grid would paint the cell again in full after this handler, focus
      // rectangle included.
      e.Handled = true;
    }

    /// <summary>
    /// This is the same painting as PaintCellWithoutFocus, kept as a separate method so it can be
    /// attached to another grid.
    /// </summary>
    void PaintOtherCellWithoutFocus(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
    {
      e.Paint(e.CellBounds,
          System.Windows.Forms.DataGridViewPaintParts.Background |
          System.Windows.Forms.DataGridViewPaintParts.Border |
          System.Windows.Forms.DataGridViewPaintParts.ContentBackground |
          System.Windows.Forms.DataGridViewPaintParts.ContentForeground |
          System.Windows.Forms.DataGridViewPaintParts.ErrorIcon |
          System.Windows.Forms.DataGridViewPaintParts.SelectionBackground
          );
      // Setting Handled is required here for the same reason, so that default painting does not
      // redraw the focus mark.
      e.Handled = true;
    }
  }
}
