/*
 * Holds the option lists and per-radio-button settings tables of SkypeForBusinessApp, plus the
 * switch for its command grid. EnableSettingsGrid and DisableSettingsGrid change only
 * commandGridView.Enabled, and enabling also depends on a flag read from mainConfigureForm. Field
 * initializers set every array and text field when the instance is built.
 */
using System.Windows.Forms;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using a;
namespace TalveVo
{
	public partial class SkypeForBusinessApp 
	{
		#region Members
		internal void EnableSettingsGrid()
		{
			// The grid is only re-enabled when the form's bManageDeviceIndependentlyInPhonesForm flag is set, so a call here can leave
			// it disabled; DisableSettingsGrid has no such condition.
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				commandGridView.Enabled = true;
			}
		}

		internal void DisableSettingsGrid()
		{
			commandGridView.Enabled = false;
		}

		/// <summary>
		/// Starts at -1, which is not a valid index into any of the tables below.
		/// </summary>
		internal int selectedIndex = -1;

		/// <summary>
		/// Each table holds one row array per entry of MainConfigureForm.MAX_NUM_RADIO_BUTTONS; the rows themselves
		/// start as null until filled.
		/// </summary>
		string[][] brightnessLevels = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		/// <summary>
		/// Unlike the two private tables here, the tables from incomingCallSettings on are
		/// internal, so other code in the assembly can read and replace their rows.
		/// </summary>
		string[][] flashSpeeds = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] incomingCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] incomingImSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] onCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] availableSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] awaySettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] busySettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
		internal string[][] dndSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		string[] optionList1 = { eg.뼆뼜(), eg.뻱(), eg.뼆뼋(), eg.뼆뽄(), eg.뼆뼞(), eg.뻽뽃() };
		/// <summary>
		/// Same entries as optionList1 with one more inserted at index 1, so each later entry moves
		/// up by one: index 2 here matches index 1 there.
		/// </summary>
		string[] optionList2 = { eg.뼆뼜(), eg.뻷(), eg.뻱(), eg.뼆뼋(), eg.뼆뽄(), eg.뼆뼞(), eg.뻽뽃() };
		string[] optionList3 = { eg.뻽뼡(), eg.뻽뽞(), eg.뻽뻥() };
		string[] optionList4 = { eg.뻽뼶(), eg.뻽뽍(), eg.뻽뽙(), eg.뻽뼏() };

		string[] optionList5 = { eg.뻽뼗(), eg.뻽뼊(), eg.뻽뽆(), eg.뻽뽎(), eg.뻽뻬(), eg.뻽뻴(), eg.뻽뼹(), eg.뻽뼮(), eg.뻽뼰(), eg.뻽뼧(), eg.뻽뽠() };
		/// <summary>
		/// Keeps the first ten entries of optionList5 and its last one, with four more placed
		/// before that last one, giving 15 entries instead of 11.
		/// </summary>
		string[] optionList6 = { eg.뻽뼗(), eg.뻽뼊(), eg.뻽뽆(), eg.뻽뽎(), eg.뻽뻬(), eg.뻽뻴(), eg.뻽뼹(), eg.뻽뼮(), eg.뻽뼰(), eg.뻽뼧(), eg.뻽뻪(), eg.뻽뽑(), eg.뻽뻨(), eg.뻽뻫(), eg.뻽뽠() };
		string[] optionList7 = { eg.뼃(), eg.뻽뻩(), eg.뻽뼺(), eg.뻽뼐(), eg.뻽뽋(), eg.뻽뽀(), eg.뻽뼿(), eg.뻽뼲(), eg.뻽뼵(), eg.뻽뼟(), eg.뻽뻦(), eg.뻽뻤(), eg.뻽뼛(), eg.뻽뼣(), eg.뻽뽠() };

		string[] optionList8 = { eg.뻽뻯(), eg.뻽뻣(), eg.뻽뼫(), eg.뻽뻼(), eg.뻽뼝() };

		string[] optionList9 = { eg.뽓뼄(), eg.뽓뼎() };
		string[] optionList10 = { eg.뻽뻳(), eg.뻽뽜(), eg.뻽뻺() };
		string[] optionList11 = { eg.뼯(), eg.뻽뼂() };
		string[] optionList12 = { eg.뽉(), eg.뼆뼕() };
		string[] optionList13 = { eg.뼆뻧(), eg.뻽뼱(), eg.뼆뽐(), eg.뼆뼍(), eg.뻽뼕(), eg.뻽뽈(), eg.뼆뻵() };
		/// <summary>
		/// Built from the same two calls, in the same order, as optionList11.
		/// </summary>
		string[] optionList14 = { eg.뼯(), eg.뻽뼂() };
		#endregion

		/// <summary>
		/// initialText and currentText start from the same call, while secondaryText and
		/// tertiaryText share another.
		/// </summary>
		private string initialText = eg.뼆뼆();
		internal string currentText = eg.뼆뼆();
		internal string secondaryText = eg.뼾();
		internal string tertiaryText = eg.뼾();
	}
}
