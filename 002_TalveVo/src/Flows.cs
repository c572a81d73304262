/*
 * Declares shared data: the FlowApp option lists and state fields, a flat record of per-state
 * alert settings, and Win32 constants for device and file I/O. FlowApp fills each option list once
 * from TextTable when an instance is built, and it keeps its current selection, text, status, a
 * message queue and six settings tables as fields that its other partial parts share.
 * ConfigurationSettingsZoom has one group of seven string fields for each of six presence states,
 * plus a flag. Constants holds bit flags, error codes and wait results whose values match the
 * Win32 definitions.
 */
using System.Collections;
using System.Net.WebSockets;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security;
using System.Linq.Expressions;
using WebSocketSharp;
using WebSocketSharp.Server;
using System.Media;
using Microsoft.Web.WebView2.WinForms;

namespace TalveVo
{
	public partial class FlowApp
	{
		/// <summary>
		/// Starts at -1, which is not a valid index into any array, so it has to be set before it
		/// can select an entry.
		/// </summary>
		internal int currentIndex = -1;

		private string[] optionList1 = new string[] { TextTable.Text01(), TextTable.Text02(), TextTable.Text03(), TextTable.Text04(), TextTable.Text05(), TextTable.Text06() };

		/// <summary>
		/// Holds the same entries as optionList1, with TextTable.Text07() inserted at position 1,
		/// so matching items sit one index higher here.
		/// </summary>
		private string[] optionList2 = new string[] { TextTable.Text01(), TextTable.Text07(), TextTable.Text02(), TextTable.Text03(), TextTable.Text04(), TextTable.Text05(), TextTable.Text06() };

		private string[] optionList3 = new string[] { TextTable.Text08(), TextTable.Text09(), TextTable.Text10() };

		private string[] optionList4 = new string[] { TextTable.Text11(), TextTable.Text12(), TextTable.Text13(), TextTable.Text14(), TextTable.Text15() };

		private string[] optionList5 = new string[] { TextTable.Text16(), TextTable.Text17(), TextTable.Text18(), TextTable.Text19(), TextTable.Text20(), TextTable.Text21(), TextTable.Text22(), TextTable.Text23(), TextTable.Text24(), TextTable.Text25(), TextTable.Text26() };

		/// <summary>
		/// Repeats the first ten entries of optionList5, then adds Text27 to Text30, and keeps
		/// Text26 as the last entry, as optionList5 and optionList7 do.
		/// </summary>
		private string[] optionList6 = new string[] { TextTable.Text16(), TextTable.Text17(), TextTable.Text18(), TextTable.Text19(), TextTable.Text20(), TextTable.Text21(), TextTable.Text22(), TextTable.Text23(), TextTable.Text24(), TextTable.Text25(), TextTable.Text27(), TextTable.Text28(), TextTable.Text29(), TextTable.Text30(), TextTable.Text26() };

		private string[] optionList7 = new string[] { TextTable.Text31(), TextTable.Text32(), TextTable.Text33(), TextTable.Text34(), TextTable.Text35(), TextTable.Text36(), TextTable.Text37(), TextTable.Text38(), TextTable.Text39(), TextTable.Text40(), TextTable.Text41(), TextTable.Text42(), TextTable.Text43(), TextTable.Text44(), TextTable.Text26() };

		private string[] optionList8 = new string[] { TextTable.Text45(), TextTable.Text46(), TextTable.Text47(), TextTable.Text48(), TextTable.Text49() };

		private string[] optionList9 = new string[] { TextTable.Text50(), TextTable.Text51(), TextTable.Text52() };

		private string[] optionList10 = new string[] { TextTable.Text53(), TextTable.Text54() };

		/// <summary>
		/// Holds the same two entries as optionList10 but is a separate array, so a change to one
		/// does not change the other.
		/// </summary>
		private string[] optionList11 = new string[] { TextTable.Text53(), TextTable.Text54() };

		private string[] optionList12 = new string[] { TextTable.Text55(), TextTable.Text56(), TextTable.Text57(), TextTable.Text58() };

		private string defaultText = TextTable.Text59();

		/// <summary>
		/// Starts equal to defaultText. Both are read from the same TextTable call.
		/// </summary>
		internal string currentText = TextTable.Text59();

		/// <summary>
		/// lastStatus, lastState and lastEvent all start from the same TextTable.Text60() value.
		/// </summary>
		internal string lastStatus = TextTable.Text60();

		/// <summary>
		/// A non-generic Queue holds plain objects, so readers must cast what they dequeue. It has
		/// no locking of its own.
		/// </summary>
		internal System.Collections.Queue messageQueue = new System.Collections.Queue();

		internal string lastState = TextTable.Text60();

		internal string lastEvent = TextTable.Text60();

		/// <summary>
		/// One row per light, sized from MainConfigureForm.MAX_NUM_RADIO_BUTTONS; rows start as
		/// null until filled in.
		/// </summary>
		private string[][] settingsTable1 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		/// <summary>
		/// Has the same jagged shape as settingsTable1. Each row stays null until it is given its
		/// own array.
		/// </summary>
		private string[][] settingsTable2 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		/// <summary>
		/// Unlike the first two tables, this one and the ones below are internal, so other code in
		/// the assembly can read them.
		/// </summary>
		internal string[][] settingsTable3 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] settingsTable4 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] settingsTable5 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] settingsTable6 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
	}

	public class ConfigurationSettingsZoom
	{
		/// <summary>
		/// Every setting is stored as a string, booleans and levels included, so the values have to
		/// be converted before they can be used as numbers or flags.
		/// </summary>
		public string InComingCallEnabled;

		public string InComingCallLight;

		public string InComingCallBrightness;

		public string InComingCallFlashSpeed;

		public string InComingCallSound;

		public string InComingCallVolume;

		public string InComingCallRingMode;

		public string AvailableEnabled;

		public string AvailableLight;

		public string AvailableBrightness;

		public string AvailableFlashSpeed;

		public string AvailableSound;

		public string AvailableVolume;

		public string AvailableRingMode;

		public string AwayEnabled;

		public string AwayLight;

		public string AwayBrightness;

		public string AwayFlashSpeed;

		public string AwaySound;

		public string AwayVolume;

		public string AwayRingMode;

		public string BusyEnabled;

		public string BusyLight;

		public string BusyBrightness;

		public string BusyFlashSpeed;

		public string BusySound;

		public string BusyVolume;

		public string BusyRingMode;

		public string InMeetingEnabled;

		public string InMeetingLight;

		public string InMeetingBrightness;

		public string InMeetingFlashSpeed;

		public string InMeetingSound;

		public string InMeetingVolume;

		public string InMeetingRingMode;

		public string DNDEnabled;

		public string DNDLight;

		public string DNDBrightness;

		public string DNDFlashSpeed;

		public string DNDSound;

		public string DNDVolume;

		public string DNDRingMode;

		/// <summary>
		/// The only non-string field, set apart from the six per-state groups above.
		/// </summary>
		public bool bClientConfigurationDisabled;
	}

	public partial class Constants
	{
		/// <summary>
		/// Equals 0xFFFFFFFF, the 32-bit form of -1. INFINITE below has the same value but is used
		/// as a wait timeout.
		/// </summary>
		internal const uint INVALID_HANDLE_VALUE = uint.MaxValue;

		internal const uint ERROR_INVALID_HANDLE = 6u;

		internal const uint ERROR_INSUFFICIENT_BUFFER = 122u;

		/// <summary>
		/// GENERIC_READ and GENERIC_WRITE are single bits (0x80000000 and 0x40000000), so OR-ing
		/// them requests read-write access.
		/// </summary>
		internal const uint GENERIC_READ = 2147483648u;

		internal const uint GENERIC_WRITE = 1073741824u;

		internal const uint FILE_SHARE_READ = 1u;

		internal const uint FILE_SHARE_WRITE = 2u;

		/// <summary>
		/// Shares the value 0x40000000 with GENERIC_WRITE, which is allowed because it goes in a
		/// different CreateFile parameter.
		/// </summary>
		internal const uint FILE_FLAG_OVERLAPPED = 1073741824u;

		internal const uint OPEN_EXISTING = 3u;

		internal const uint FILE_ATTRIBUTE_NORMAL = 128u;

		internal const uint NO_FLAGS = 0u;

		/// <summary>
		/// The DIGCF values are bit flags meant to be combined, for example DIGCF_PRESENT |
		/// DIGCF_DEVICEINTERFACE gives 18.
		/// </summary>
		internal const uint DIGCF_NONE = 0u;

		internal const uint DIGCF_DEFAULT = 1u;

		internal const uint DIGCF_PRESENT = 2u;

		internal const uint DIGCF_ALLCLASSES = 4u;

		internal const uint DIGCF_PROFILE = 8u;

		internal const uint DIGCF_DEVICEINTERFACE = 16u;

		internal const uint ERROR_SUCCESS = 0u;

		/// <summary>
		/// Returned when an overlapped read or write has started but not yet finished, so the
		/// caller waits on its event.
		/// </summary>
		internal const uint ERROR_IO_PENDING = 997u;

		internal const uint INFINITE = uint.MaxValue;

		internal const uint WAIT_ABANDONED = 128u;

		internal const uint WAIT_OBJECT_0 = 0u;

		/// <summary>
		/// A wait call returns this when the timeout runs out before the object is signalled.
		/// </summary>
		internal const uint WAIT_TIMEOUT = 258u;
	}
}
