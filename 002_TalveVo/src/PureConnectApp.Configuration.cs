/*
 * Shows context help and manages the combo-box editing controls for two grids in the configuration
 * screen of PureConnectApp. ShowCellHelp combines the current row of dataGridView1 with the
 * current row of dataGridView2 to pick a title string and a description string from Localization.
 * It writes them to two labels on mainConfigureForm. OnEditingControlShowing takes the ComboBox a
 * grid shows for editing and stores it in a field chosen by dataGridView2's current row. It then
 * switches the control to owner drawing and wires that row's handlers, and DetachComboHandlers
 * undoes this for the same row, so the two calls must be paired. The last two handlers paint cells
 * without the focus rectangle.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
  public partial class PureConnectApp
  {
    /// <summary>
    /// The help text depends only on the current cells of the two grids when this runs, because
    /// sender and e are never read. For example, option row 3 with section row 4 shows
    /// NumberFormatProfileLoc1 as the title and NumberFormatProfileLoc4 as the description. Unlike
    /// the other handlers here there is no try/catch, so a null mainConfigureForm or a missing
    /// current cell raises an exception to the caller.
    /// </summary>
    void ShowCellHelp(object sender, DataGridViewCellEventArgs e)
    {
      // The row of the current cell in dataGridView1 picks the help variant, and the row in dataGridView2 picks the
      // section. Both grids must have a current cell, or reading RowIndex throws.
      int					optionRow = dataGridView1.CurrentCell.RowIndex;
      int					sectionRow = dataGridView2.CurrentCell.RowIndex;

      // Only option rows 0 to 9 and section rows 0 to 6 are handled. Any other pair matches no
      // branch, and both labels keep the text they showed before, since nothing is cleared first.
      // Adding an option or a section means adding a case, or an else-if branch inside every case.
      switch (optionRow)
      {
        // For option rows 0 to 7, pureConnectHelpTitleLabel always gets the section's Loc1 string. pureConnectHelpDescriptionLabel gets the detail
        // string for that row. Row 0 maps to Loc2, row 1 to Loc0, and rows 2 to 7 to Loc3 to Loc8.
        case 0:
          // In every case the section branches follow the same order of key families:
          // IndividualDirectoryConfig, OfficeLocationConfig, PopDialMappingConfig,
          // StandardizationProfile, NumberFormatProfile, ExceptionList and ServiceNumberList.
          if (sectionRow == 0)
          {
            // Each matched branch sets title and description as a pair, so the two labels never
            // show text from different sections after a match.
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc2);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc2);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc2);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc2);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc2);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc2);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc2);
          }
          break;
        // Option row 1 takes the Loc0 key, so the description keys do not rise with the row number
        // at the start of the table.
        case 1:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc0);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text       = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text       = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc0);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text       = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text       = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc0);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc0);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc0);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc0);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc0);
          }
          break;
        case 2:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc3);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc3);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text    = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text    = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc3);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text    = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text    = Localization.GetLocalizedString(Localization.StandardizationProfileLoc3);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text    = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text    = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc3);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text    = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text    = Localization.GetLocalizedString(Localization.ExceptionListLoc3);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text    = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text    = Localization.GetLocalizedString(Localization.ServiceNumberListLoc3);
          }
          break;
        case 3:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc4);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc4);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc4);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc4);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc4);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc4);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc4);
          }
          break;
        case 4:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc5);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc5);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc5);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc5);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc5);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc5);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc5);
          }
          break;
        case 5:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc6);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc6);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc6);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc6);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc6);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc6);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc6);
          }
          break;
        case 6:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc7);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc7);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc7);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc7);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc7);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc7);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc7);
          }
          break;
        case 7:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc8);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc8);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc8);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc8);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc8);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc8);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc8);
          }
          break;
        // From option row 8 the table stops following one key family per section. Sections 0 to 2
        // still take Loc9. Sections 3 to 6 keep their own Loc1 title but take their description
        // from SpecialStatusLoc0, OverrideRulesLoc0, AutoDelLoc0 and UserInfoOption4Loc0.
        case 8:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc9);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc9);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc9);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            // Example: option row 8 with section row 3 shows StandardizationProfileLoc1 as the
            // title and SpecialStatusLoc0 as the description, not a StandardizationProfile key.
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.SpecialStatusLoc0);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.OverrideRulesLoc0);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.AutoDelLoc0);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.UserInfoOption4Loc0);
          }
          break;
        // Option row 9 uses a UserInfoOptionNLoc0 key for every section, in a non-sequential
        // order. Sections 0 to 6 map to option numbers 6, 5, 3, 1, 0, 2 and 7. Option 4 is the one
        // used by row 8, section 6, so options 0 to 7 each appear once across rows 8 and 9.
        case 9:
          if (sectionRow == 0)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.IndividualDirectoryConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.UserInfoOption6Loc0);
          }
          else if (sectionRow == 1)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.OfficeLocationConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.UserInfoOption5Loc0);
          }
          else if (sectionRow == 2)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.PopDialMappingConfigLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.UserInfoOption3Loc0);
          }
          else if (sectionRow == 3)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.StandardizationProfileLoc1);
            // Example: option row 9 with section row 3 gives StandardizationProfileLoc1 as the
            // title and UserInfoOption1Loc0 as the description.
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.UserInfoOption1Loc0);
          }
          else if (sectionRow == 4)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.NumberFormatProfileLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.UserInfoOption0Loc0);
          }
          else if (sectionRow == 5)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ExceptionListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.UserInfoOption2Loc0);
          }
          else if (sectionRow == 6)
          {
            mainConfigureForm. pureConnectHelpTitleLabel.Text     = Localization.GetLocalizedString(Localization.ServiceNumberListLoc1);
            mainConfigureForm. pureConnectHelpDescriptionLabel.Text     = Localization.GetLocalizedString(Localization.UserInfoOption7Loc0);
          }
          break;
      }
    }

    /// <summary>
    /// Reverses what OnEditingControlShowing did for the row that dataGridView2's current cell is
    /// on. It removes that row's DrawItem and SelectedIndexChanged handlers from the stored
    /// ComboBox and sets DrawMode back to Normal. It relies on the current row being the same one
    /// that was current when the handlers were attached. The field itself is not set to null, so
    /// the control reference stays stored after this call.
    /// </summary>
    void DetachComboHandlers(object sender, DataGridViewCellEventArgs e)
    {
      // Any exception is swallowed by the empty catch below, for example a NullReferenceException
      // when dataGridView2 has no current cell. The method then returns without detaching
      // anything.
      try
      {
        // dataGridViewCell is a shared field that this method and OnEditingControlShowing both
        // overwrite. After either call it holds dataGridView2's current cell.
        dataGridViewCell = dataGridView2.CurrentCell;
        // Rows are tested in the order 0, 1, 3, 2, 4, 5, 6. Each RowIndex can match at most one
        // branch, so this order does not change the result, and a row above 6 detaches nothing.
        if (dataGridViewCell.RowIndex == 0)
        {
          // The null check covers a row whose combo field has not yet been set by
          // OnEditingControlShowing.
          if (mainStatusBadgeComboBox != null)
          {
            // The -= operator removes a delegate that matches this target and method. A new
            // delegate instance therefore removes the one added at attach time, and if none is
            // subscribed the removal does nothing. If the handler was added twice, one
            // subscription remains after this.
            mainStatusBadgeComboBox.SelectedIndexChanged -= new System.EventHandler(
                this.combobox1_SelectedIndexChanged);
            mainStatusBadgeComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(
                this.combobox1_DrawItem);
            // DrawMode goes back to Normal once the DrawItem handler is gone, so the control
            // paints its own items again instead of relying on an owner-draw handler.
            mainStatusBadgeComboBox.DrawMode = DrawMode.Normal;
          }
        }
        else if (dataGridViewCell.RowIndex == 1)
        {
          if (mainStatusNameComboBox != null)
          {
            // Row 1 removes combobox2_SelectedIndexChanged and combobox2_DrawItem, the same pair
            // the row 1 branch of OnEditingControlShowing adds. Without this., the names still
            // refer to the same instance methods.
            mainStatusNameComboBox.SelectedIndexChanged -= new System.EventHandler(combobox2_SelectedIndexChanged);
            mainStatusNameComboBox.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(combobox2_DrawItem);
            mainStatusNameComboBox.DrawMode = DrawMode.Normal;
          }
        }

        else if (dataGridViewCell.RowIndex == 3)
        {
          // Rows 2 and 3 swap handlers. Row 3 draws with combobox4_DrawItem and reacts to selection with combobox3's handler, while
          // row 2 does the reverse. Attach and detach must keep the same crossing.
          if (mainStatusBusyTimeComboBox != null)
          {
            // This pair must be exactly the pair added in the row 3 branch of
            // OnEditingControlShowing. If a different method is named here, the -= matches nothing
            // and the attached handler keeps firing.
            mainStatusBusyTimeComboBox.SelectedIndexChanged -=
                new System.EventHandler(combobox3_SelectedIndexChanged);
            mainStatusBusyTimeComboBox.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(combobox4_DrawItem);
            mainStatusBusyTimeComboBox.DrawMode = DrawMode.Normal;
          }
        }
        else if (dataGridViewCell.RowIndex == 2)
        {
          if (mainStatusTaskNameComboBox != null)
          {
            mainStatusTaskNameComboBox.SelectedIndexChanged -=
                new System.EventHandler(combobox4_SelectedIndexChanged);
            mainStatusTaskNameComboBox.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(combobox3_DrawItem);
            mainStatusTaskNameComboBox.DrawMode = DrawMode.Normal;
          }
        }

        else if (dataGridViewCell.RowIndex == 4)
        {
          if (mainStatusEmailAddressComboBox != null)
          {
            // Rows 4 and 5 follow row 0's pattern with the combobox5 and combobox6 pairs.
            mainStatusEmailAddressComboBox.SelectedIndexChanged -=
                new System.EventHandler(combobox5_SelectedIndexChanged);
            mainStatusEmailAddressComboBox.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(combobox5_DrawItem);
            mainStatusEmailAddressComboBox.DrawMode = DrawMode.Normal;
          }
        }

        else if (dataGridViewCell.RowIndex == 5)
        {
          if (mainStatusLogonUserNameComboBox != null)
          {
            mainStatusLogonUserNameComboBox.SelectedIndexChanged -=
                new System.EventHandler(combobox6_SelectedIndexChanged);
            mainStatusLogonUserNameComboBox.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(combobox6_DrawItem);
            mainStatusLogonUserNameComboBox.DrawMode = DrawMode.Normal;
          }
        }

        else if (dataGridViewCell.RowIndex == 6)
        {
          if (mainStatusStatusMarkComboBox != null)
          {
            // Row 6 uses handlers outside the comboboxN naming, OnLightActionSelected and
            // Combobox_DrawItem. They must stay in step with the row 6 branch of
            // OnEditingControlShowing.
            mainStatusStatusMarkComboBox.SelectedIndexChanged -=
                new System.EventHandler(OnLightActionSelected);
            mainStatusStatusMarkComboBox.DrawItem -=
                new System.Windows.Forms.DrawItemEventHandler(Combobox_DrawItem);
            mainStatusStatusMarkComboBox.DrawMode = DrawMode.Normal;
          }
        }
      } // try
      catch
      {}
    }

    /// <summary>
    /// Does nothing with the error arguments. When attached to a DataGridView's DataError event,
    /// any handler stops the grid's default error dialog. Because e.ThrowException is left unset,
    /// the data error is neither shown nor rethrown.
    /// </summary>
    void OnGridDataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
    {}

    /// <summary>
    /// Wires the ComboBox editing control, chosen by dataGridView2's current row from 0 to 6. It
    /// stores the control in that row's field, sets OwnerDrawFixed and adds that row's DrawItem and
    /// SelectedIndexChanged handlers. Editing controls that are not ComboBox, and rows above 6, are
    /// left untouched. Each call adds one more subscription. DataGridView can hand the same editing
    /// control to later edits, so DetachComboHandlers must run for the same row before the next
    /// attach, or the handlers run once per subscription.
    /// </summary>
    void OnEditingControlShowing(object sender,
        System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)                    
    {
      // The empty catch below swallows any failure. For row 3 the item list may already have been
      // changed before an exception, for example an out-of-range index into brightnessSettings. In
      // that case no handlers are attached and DrawMode stays as it was.
      try
      {
        // A negative selectedDeviceIndex means there is no valid column in brightnessSettings to read from. The method returns
        // before any combo box is stored or wired.
        if (selectedDeviceIndex < 0)
        {
          return;
        }
        // The branch is chosen from dataGridView2's current cell, not from sender. The wiring
        // therefore depends on that grid's state even when another grid raises the event.
        dataGridViewCell = dataGridView2.CurrentCell;
        if (dataGridViewCell.RowIndex == 0)
        {
          // The is test ensures that only a ComboBox is cast. With any other editing control,
          // nothing is stored or wired for the row.
          if (e.Control is ComboBox)
          {
            mainStatusBadgeComboBox = (ComboBox)e.Control;
            if (mainStatusBadgeComboBox != null)
            {
              // OwnerDrawFixed makes the control raise DrawItem for each item at a fixed height,
              // and combobox1_DrawItem then paints the item.
              mainStatusBadgeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
              mainStatusBadgeComboBox.DrawItem +=
                  new System.Windows.Forms.DrawItemEventHandler(this.combobox1_DrawItem);
              mainStatusBadgeComboBox.SelectedIndexChanged +=
                new System.EventHandler(this.combobox1_SelectedIndexChanged);
            }
          }
        }
        else if (dataGridViewCell.RowIndex == 1)
        {
          if (e.Control is ComboBox)
          {
            mainStatusNameComboBox = (ComboBox)e.Control;
            if (mainStatusNameComboBox != null)
            {
              mainStatusNameComboBox.DrawMode = DrawMode.OwnerDrawFixed;
              mainStatusNameComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  combobox2_DrawItem);
              mainStatusNameComboBox.SelectedIndexChanged += new System.EventHandler(combobox2_SelectedIndexChanged);
            }
          }
        }

        else if (dataGridViewCell.RowIndex == 3)
        {
          if (e.Control is ComboBox)
          {
            mainStatusBusyTimeComboBox = (ComboBox)e.Control;
            if (mainStatusBusyTimeComboBox != null)
            {
              // Convert.ToString turns a null SelectedItem into an empty string, so a combo with
              // no selection takes the else branch. When the current selection is the
              // OverrideDirectId text, the SuppressAutoDeleteId and IgnoreAutoDeleteId strings are
              // removed and the OverrideDirectId entry is kept.
              if (Convert.ToString(mainStatusBusyTimeComboBox.SelectedItem).Equals(Localization.GetLocalizedString(
                  Localization.OverrideDirectId)))
              {
                mainStatusBusyTimeComboBox.Items.Remove(Localization.GetLocalizedString(
                    Localization.SuppressAutoDeleteId));
                mainStatusBusyTimeComboBox.Items.Remove(Localization.GetLocalizedString(
                    Localization.IgnoreAutoDeleteId));
              }
              else
              {
                // Otherwise all three strings are removed, and then the two are added back at the
                // end. Repeated edits on a reused control therefore do not pile up copies, and the
                // OverrideDirectId entry is left out. Items.Remove on an item that is not present
                // does nothing, so this also works on the first edit.
                mainStatusBusyTimeComboBox.Items.Remove(Localization.GetLocalizedString(
                    Localization.OverrideDirectId));
                mainStatusBusyTimeComboBox.Items.Remove(Localization.GetLocalizedString(
                    Localization.SuppressAutoDeleteId));
                mainStatusBusyTimeComboBox.Items.Remove(Localization.GetLocalizedString(
                    Localization.IgnoreAutoDeleteId));

                // After these two Add calls the list ends with the SuppressAutoDeleteId string
                // followed by the IgnoreAutoDeleteId string.
                mainStatusBusyTimeComboBox.Items.Add(Localization.GetLocalizedString(
                    Localization.SuppressAutoDeleteId));
                mainStatusBusyTimeComboBox.Items.Add(Localization.GetLocalizedString(
                    Localization.IgnoreAutoDeleteId));
                // The stored value is read from brightnessSettings at column selectedDeviceIndex and at dataGridView1's current row index. dataGridView1
                // must still have a current row at this point.
                if (brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index].ToString().Equals(
                    Localization.GetLocalizedString(Localization.OverrideDirectId)))
                {
                  // A stored OverrideDirectId value cannot be selected, because that entry was
                  // just removed, so the SuppressAutoDeleteId entry is selected in its place.
                  // Example: if the stored value equals the OverrideDirectId text, the list ends
                  // with the two strings just added, and the first of them is shown.
                  mainStatusBusyTimeComboBox.SelectedItem = Localization.GetLocalizedString(
                      Localization.SuppressAutoDeleteId);
                }
                else
                {
                  // Any other stored value is selected unchanged, using the same column and row
                  // indexes as the comparison above.
                  mainStatusBusyTimeComboBox.SelectedItem = brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index];
                }
              }
              // DrawMode and the handlers are set only after the item edits and the selection. The
              // changes above therefore do not reach the combobox3_SelectedIndexChanged handler
              // added in this call.
              mainStatusBusyTimeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
              mainStatusBusyTimeComboBox.DrawItem +=
                  new System.Windows.Forms.DrawItemEventHandler(combobox4_DrawItem);
              mainStatusBusyTimeComboBox.SelectedIndexChanged += new System.EventHandler(
                  combobox3_SelectedIndexChanged);
            }
          }
        }
        else if (dataGridViewCell.RowIndex == 2)
        {
          if (e.Control is ComboBox)
          {
            // Row 2 stores its control in mainStatusTaskNameComboBox, and DetachComboHandlers
            // removes the handlers from that same field.
            mainStatusTaskNameComboBox = (ComboBox)e.Control;
            if (mainStatusTaskNameComboBox != null)
            {
              // As noted in DetachComboHandlers, row 2 uses combobox3_DrawItem for drawing and combobox4's handler for selection.
              // This is the reverse of row 3.
              mainStatusTaskNameComboBox.DrawMode = DrawMode.OwnerDrawFixed;
              mainStatusTaskNameComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  combobox3_DrawItem);
              mainStatusTaskNameComboBox.SelectedIndexChanged +=
                  new System.EventHandler(combobox4_SelectedIndexChanged);
            }
          }
        }

        else if (dataGridViewCell.RowIndex == 4)
        {
          if (e.Control is ComboBox)
          {
            mainStatusEmailAddressComboBox = (ComboBox)e.Control;
            if (mainStatusEmailAddressComboBox != null)
            {
              // Row 4 adds combobox5's drawing and selection handlers. The row 4 branch of
              // DetachComboHandlers removes exactly this pair.
              mainStatusEmailAddressComboBox.DrawMode = DrawMode.OwnerDrawFixed;
              mainStatusEmailAddressComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  combobox5_DrawItem);
              mainStatusEmailAddressComboBox.SelectedIndexChanged +=
                  new System.EventHandler(combobox5_SelectedIndexChanged);
            }
          }
        }
        else if (dataGridViewCell.RowIndex == 5)
        {
          if (e.Control is ComboBox)
          {
            mainStatusLogonUserNameComboBox = (ComboBox)e.Control;
            if (mainStatusLogonUserNameComboBox != null)
            {
              // Row 5 adds combobox6's pair in the same way, and DetachComboHandlers' row 5 branch
              // removes it.
              mainStatusLogonUserNameComboBox.DrawMode = DrawMode.OwnerDrawFixed;
              mainStatusLogonUserNameComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  combobox6_DrawItem);
              mainStatusLogonUserNameComboBox.SelectedIndexChanged +=
                  new System.EventHandler(combobox6_SelectedIndexChanged);
            }
          }
        }

        else if (dataGridViewCell.RowIndex == 6)
        {
          if (e.Control is ComboBox)
          {
            // Row 6 stores the control in mainStatusStatusMarkComboBox and pairs Combobox_DrawItem
            // with OnLightActionSelected. These names must match the row 6 branch of
            // DetachComboHandlers.
            mainStatusStatusMarkComboBox = (ComboBox)e.Control;
            if (mainStatusStatusMarkComboBox != null)
            {
              mainStatusStatusMarkComboBox.DrawMode = DrawMode.OwnerDrawFixed;
              mainStatusStatusMarkComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(
                  Combobox_DrawItem);
              mainStatusStatusMarkComboBox.SelectedIndexChanged +=
                  new System.EventHandler(OnLightActionSelected);
            }
          }
        }
      }      
      catch
      {}
    }


    /// <summary>
    /// Paints the cell with every DataGridViewPaintParts flag except Focus. The dotted focus
    /// rectangle is left out, while background, border, content, error icon and selection colour
    /// still draw.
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
      // Setting Handled to true tells the grid that the cell is fully painted, so the grid skips
      // its default painting, which would add the focus rectangle back. It must follow the Paint
      // call, or the cell would be left unpainted.
      e.Handled = true;
    }

    /// <summary>
    /// Paints exactly the same parts as PaintCellWithoutFocus. The two bodies are identical, so a
    /// change to the painted parts must be made in both to keep their cells alike.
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
      // As above, Handled stops the default painting that would otherwise add the focus rectangle.
      e.Handled = true;
    }
  }
}
