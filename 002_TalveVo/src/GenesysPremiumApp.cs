using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using System.Timers;
using System.DirectoryServices.AccountManagement;
using System.Management;
using System.Text.Json;
using WebSocketSharp;
namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
		/// <summary>
		/// Configuration form which contains the GUI for configuring this gateway.
		/// </summary>
		public MainConfigureForm mainConfigureForm;

		internal const byte GridColumn0 = 0;

		internal const byte GridColumn1 = 1;

		internal const byte GridColumn2 = 2;

		internal const byte GridColumn3 = 3;

		internal const byte GridColumn4 = 4;

		internal const byte GridColumn5 = 5;

		internal const byte GridColumn6 = 6;

		internal const byte StateIndex0 = 0;

		internal const byte StateIndex1 = 1;

		internal const byte StateIndex2 = 2;

		internal const byte StateIndex3 = 3;

		internal const byte StateIndex4 = 4;

		internal const byte StateIndex5 = 5;

		internal const byte StateIndex6 = 6;

		internal const byte StateIndex7 = 7;

		internal const byte StateIndex8 = 8;

		internal const byte StateIndex9 = 9;

		internal const byte StateIndex10 = 10;

		internal const byte StateIndex11 = 11;

		internal const byte GridColumnCount = 7;

		private const byte MaxTextLength = 70;

		private ComboBox gridComboBox1;

		private ComboBox gridComboBox2;

		private ComboBox gridComboBox3;

		private ComboBox gridComboBox4;

		private ComboBox gridComboBox5;

		private ComboBox gridComboBox6;

		private ComboBox gridComboBox7;

		private DataGridViewCell currentCell;

		private DataGridView presenceGrid;

		private DataGridView callGrid;

		internal bool isEnabled;

		internal bool hasActiveCall;

		internal bool isBusy;

		internal CheckBox alertOneCheckBox;

		internal TextBox alertOneTextBox;

		internal ComboBox alertOnePatternComboBox;

		internal ComboBox alertOneColorComboBox;

		internal CheckBox alertTwoCheckBox;

		internal TextBox alertTwoTextBox;

		internal ComboBox alertTwoColorComboBox;

		internal ComboBox alertTwoPatternComboBox;

		internal CheckBox alertThreeCheckBox;

		internal TextBox alertThreeTextBox;

		internal ComboBox alertThreeColorComboBox;

		internal ComboBox alertThreePatternComboBox;

		private WebSocket webSocket;

		internal WebRequest activeRequest;

		private WebRequest secondaryRequest;

		private Uri proxyUri;

		private bool usesProxy;

		internal bool isConnected;

		internal bool isConnecting;

		private bool loggingEnabled;

		internal bool isReady;

		public int tokenExpiresInSeconds;

		private Aes aes;

		private bool optionFlagOne;

		private bool optionFlagTwo;

		internal const byte FirstOption = 1;

		internal const byte SecondOption = 2;

		private MyHttpServer httpServer;

		internal int selectedRowIndex = -1;

		/// <summary>
		/// Each settings table holds one row per MainConfigureForm.뼳뽃 entry; the rows themselves
		/// stay null until Initialize allocates them, so no row may be read before Initialize has
		/// run.
		/// </summary>
		private string[][] presenceSettings = new string[(int)MainConfigureForm.뼳뽃][];

		private string[][] savedPresenceSettings = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings1 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings2 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings3 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings4 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings5 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings6 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings7 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings8 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings9 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings10 = new string[(int)MainConfigureForm.뼳뽃][];

		internal string[][] eventSettings11 = new string[(int)MainConfigureForm.뼳뽃][];

		private string[] colorOptions = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞(),
			a.eg.뻽뽃()
		};

		private string[] extendedColorOptions = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻷(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞(),
			a.eg.뻽뽃()
		};

		private string[] alertColorOptions = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻷(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞()
		};

		private string[] modeOptions = new string[]
		{
			a.eg.뻽뼡(),
			a.eg.뻽뽞(),
			a.eg.뻽뻥()
		};

		private string[] patternOptions = new string[]
		{
			a.eg.뻽뼶(),
			a.eg.뻽뽍(),
			a.eg.뻽뽙(),
			a.eg.뻽뼏()
		};

		private string[] eventOptions = new string[]
		{
			a.eg.뻽뼗(),
			a.eg.뻽뼊(),
			a.eg.뻽뽆(),
			a.eg.뻽뽎(),
			a.eg.뻽뻬(),
			a.eg.뻽뻴(),
			a.eg.뻽뼹(),
			a.eg.뻽뼮(),
			a.eg.뻽뼰(),
			a.eg.뻽뼧(),
			a.eg.뻽뽠()
		};

		private string[] extendedEventOptions = new string[]
		{
			a.eg.뻽뼗(),
			a.eg.뻽뼊(),
			a.eg.뻽뽆(),
			a.eg.뻽뽎(),
			a.eg.뻽뻬(),
			a.eg.뻽뻴(),
			a.eg.뻽뼹(),
			a.eg.뻽뼮(),
			a.eg.뻽뼰(),
			a.eg.뻽뼧(),
			a.eg.뻽뻪(),
			a.eg.뻽뽑(),
			a.eg.뻽뻨(),
			a.eg.뻽뻫(),
			a.eg.뻽뽠()
		};

		private string[] actionOptions = new string[]
		{
			a.eg.뼃(),
			a.eg.뻽뻩(),
			a.eg.뻽뼺(),
			a.eg.뻽뼐(),
			a.eg.뻽뽋(),
			a.eg.뻽뽀(),
			a.eg.뻽뼿(),
			a.eg.뻽뼲(),
			a.eg.뻽뼵(),
			a.eg.뻽뼟(),
			a.eg.뻽뻦(),
			a.eg.뻽뻤(),
			a.eg.뻽뼛(),
			a.eg.뻽뼣(),
			a.eg.뻽뽠()
		};

		private string[] levelOptions = new string[]
		{
			a.eg.뻽뻯(),
			a.eg.뻽뻣(),
			a.eg.뻽뼫(),
			a.eg.뻽뻼(),
			a.eg.뻽뼝()
		};

		private string[] soundOptions = new string[]
		{
			a.eg.뻽뻳(),
			a.eg.뻽뽜(),
			a.eg.뻽뻺()
		};

		private string[] toggleOptions = new string[2]
		{
			a.eg.뼯(),
			a.eg.뻽뼂()
		};

		private string[] presenceStatusNames = new string[]
		{
			a.eg.뼆뻧(),
			a.eg.뼆뽐(),
			a.eg.뻶뽇(),
			a.eg.뻧뻳(),
			a.eg.뻽뻸(),
			a.eg.뻽뽈(),
			a.eg.뻽뼕(),
			a.eg.뻶뽈(),
			a.eg.뻶뼁(),
			a.eg.뻶뼴(),
			a.eg.뻶뼷()
		};

		private string previousCallState = a.eg.뼆뼆();

		internal string callState = a.eg.뼆뼆();

		private string presenceStatus = a.eg.뼆뼆();

		private string lastStatusText = a.eg.뼾();

		private string lastEventText = a.eg.뼾();

		internal bool alertOneEnabled = true;

		internal string alertOneText = a.eg.뻧뽜();

		internal string alertOneColor = a.eg.뼆뼜();

		internal string alertOnePattern = a.eg.뻽뽍();

		internal bool alertTwoEnabled = true;

		internal int alertTwoSeconds = 5;

		internal string alertTwoColor = a.eg.뻷();

		internal string alertTwoPattern = a.eg.뻽뽍();

		internal bool alertThreeEnabled = true;

		internal int alertThreeSeconds = 10;

		internal string alertThreeColor = a.eg.뼆뼜();

		internal string alertThreePattern = a.eg.뻽뽍();

		private readonly Dictionary<string, Type> registeredTypes = new Dictionary<string, Type>();

		private string responseText = a.eg.뼾();

		public string error = a.eg.뼾();

		private string encryptionKey = a.eg.뻶뼀();

		private string encryptionIv = a.eg.뻶뼭();

		private int shortDelay = 5;

		private int longDelay = 10;

		internal string userId = a.eg.뼾();

		internal string channelId = a.eg.뼾();

		internal string organizationId = a.eg.뼾();

		internal string sessionId = a.eg.뼾();

		public GenesysPremiumApp(MainConfigureForm mainConfigureForm)
		{
			this.mainConfigureForm = mainConfigureForm;
		}

		public void Initialize()
		{
			int i;
			// The option lists start out as lookup keys and are replaced in place by their
			// localized text. Initialize must therefore run exactly once: a second run would pass
			// already-localized text back in as keys.
			for (i = 0; i < colorOptions.Length; i++)
			{
				colorOptions[i] = Localization.GetLocalizedString(colorOptions[i]);
			}
			int j;
			for (j = 0; j < extendedColorOptions.Length; j++)
			{
				extendedColorOptions[j] = Localization.GetLocalizedString(extendedColorOptions[j]);
			}
			int k;
			for (k = 0; k < alertColorOptions.Length; k++)
			{
				alertColorOptions[k] = Localization.GetLocalizedString(alertColorOptions[k]);
			}
			int l;
			for (l = 0; l < modeOptions.Length; l++)
			{
				modeOptions[l] = Localization.GetLocalizedString(modeOptions[l]);
			}
			int m;
			for (m = 0; m < patternOptions.Length; m++)
			{
				patternOptions[m] = Localization.GetLocalizedString(patternOptions[m]);
			}
			int n;
			for (n = 0; n < eventOptions.Length; n++)
			{
				eventOptions[n] = Localization.GetLocalizedString(eventOptions[n]);
			}
			int num;
			for (num = 0; num < extendedEventOptions.Length; num++)
			{
				extendedEventOptions[num] = Localization.GetLocalizedString(extendedEventOptions[num]);
			}
			int num2;
			for (num2 = 0; num2 < actionOptions.Length; num2++)
			{
				actionOptions[num2] = Localization.GetLocalizedString(actionOptions[num2]);
			}
			int num3;
			for (num3 = 0; num3 < levelOptions.Length; num3++)
			{
				levelOptions[num3] = Localization.GetLocalizedString(levelOptions[num3]);
			}
			int num4;
			for (num4 = 0; num4 < soundOptions.Length; num4++)
			{
				soundOptions[num4] = Localization.GetLocalizedString(soundOptions[num4]);
			}
			int num5;
			for (num5 = 0; num5 < toggleOptions.Length; num5++)
			{
				toggleOptions[num5] = Localization.GetLocalizedString(toggleOptions[num5]);
			}

			// The event tables get 7 cells per row, matching GridColumnCount, and the presence
			// tables get 11, matching the eleven entries of presenceStatusNames. Changing either
			// column or status count requires changing these sizes as well, or index lookups will
			// throw.
			for (int numMaps = 0; numMaps < MainConfigureForm.뼳뽃; numMaps++)
			{
				eventSettings1[numMaps] = new string[7];

				eventSettings2[numMaps] = new string[7];

				eventSettings3[numMaps] = new string[7];

				eventSettings4[numMaps] = new string[7];

				eventSettings5[numMaps] = new string[7];

				eventSettings6[numMaps] = new string[7];

				eventSettings7[numMaps] = new string[7];

				eventSettings8[numMaps] = new string[7];

				eventSettings9[numMaps] = new string[7];

				eventSettings10[numMaps] = new string[7];

				eventSettings11[numMaps] = new string[7];

				presenceSettings[numMaps] = new string[11];

				savedPresenceSettings[numMaps] = new string[11];
			}
			// Handlers are attached here and never detached, so calling Initialize again on the
			// same form would make every grid and alert event fire twice.
			presenceGrid = mainConfigureForm.뼜뽛;
			callGrid = mainConfigureForm.뼜뽖;
			presenceGrid.CellEnter += new DataGridViewCellEventHandler(this.뼾);
			callGrid.CellEnter += new DataGridViewCellEventHandler(뻽);
			callGrid.CellEndEdit += new DataGridViewCellEventHandler(뼆);
			callGrid.DataError += new DataGridViewDataErrorEventHandler(this.뼾);
			callGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.뼾);
			presenceGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.뼾);
			callGrid.CellPainting += new DataGridViewCellPaintingEventHandler(뻽);
			// Each alert's combo boxes are filled with the same pattern and alert color lists. A
			// selected index in one alert therefore means the same option in every other alert.
			alertOneCheckBox = mainConfigureForm.뼜뼷;
			alertOnePatternComboBox = mainConfigureForm.뼜뽟;
			alertOneColorComboBox = mainConfigureForm.뼜뻸;
			alertOneTextBox = mainConfigureForm.뼜뽈;
			alertOnePatternComboBox.Items.AddRange(patternOptions);
			alertOneColorComboBox.Items.AddRange(alertColorOptions);
			alertOneCheckBox.CheckedChanged += new EventHandler(뼍);
			alertOneColorComboBox.SelectedIndexChanged += new EventHandler(뽘);
			alertOnePatternComboBox.SelectedIndexChanged += new EventHandler(뼙);
			alertOneTextBox.TextChanged += new EventHandler(뼽);
			alertTwoCheckBox = mainConfigureForm.뼜뻬;
			alertTwoTextBox = mainConfigureForm.뼜뻼;
			alertTwoColorComboBox = mainConfigureForm.뼜뻫;
			alertTwoPatternComboBox = mainConfigureForm.뼜뽑;
			alertThreeCheckBox = mainConfigureForm.뼜뽎;
			alertThreeTextBox = mainConfigureForm.뼜뼧;
			alertThreeColorComboBox = mainConfigureForm.뼜뼮;
			alertThreePatternComboBox = mainConfigureForm.뼜뻴;
			alertTwoPatternComboBox.Items.AddRange(patternOptions);
			alertTwoColorComboBox.Items.AddRange(alertColorOptions);
			alertThreePatternComboBox.Items.AddRange(patternOptions);
			alertThreeColorComboBox.Items.AddRange(alertColorOptions);
			alertTwoCheckBox.CheckedChanged += new EventHandler(뼥);
			alertTwoTextBox.TextChanged += new EventHandler(뼤);
			alertTwoColorComboBox.SelectedIndexChanged += new EventHandler(뽐);
			alertTwoPatternComboBox.SelectedIndexChanged += new EventHandler(뼓);
			alertThreeCheckBox.CheckedChanged += new EventHandler(뼳);
			alertThreeTextBox.TextChanged += new EventHandler(뻰);
			alertThreeColorComboBox.SelectedIndexChanged += new EventHandler(뻵);
			alertThreePatternComboBox.SelectedIndexChanged += new EventHandler(뻿);
			alertTwoTextBox.LostFocus += new EventHandler(뼜);
			alertThreeTextBox.LostFocus += new EventHandler(뼋);
			// The system proxy is asked for its route to this address. When the answer differs
			// from the address itself, a proxy sits in the path and later requests are expected to
			// go through it.
			Uri address = new Uri(a.eg.뻧뻩());
			IWebProxy proxy = ((HttpWebRequest)WebRequest.Create(address)).Proxy;
			proxyUri = proxy.GetProxy(address);
			if (proxyUri.ToString() != address.ToString())
			{
				usesProxy = true;
			}
			// The key and IV strings are turned into raw ASCII bytes, so their lengths must match
			// a size Aes accepts. If they do not, the catch swallows the error and aes keeps its
			// generated key and IV instead of these.
			try
			{
				aes = Aes.Create();
				aes.Key = Encoding.ASCII.GetBytes(encryptionKey);
				aes.IV = Encoding.ASCII.GetBytes(encryptionIv);
			}
			catch (Exception)
			{
			}
		}

		private void Log(string callInformation)
		{
			if (loggingEnabled)
			{
				Logger.WriteToLog(callInformation);
			}
		}

		/// <summary>
		/// This overload for non-string arguments writes nothing, even when logging is enabled.
		/// </summary>
		private void Log(object callInformation)
		{
		}

		/// <summary>
		/// True whenever isConnected is false, including while a connection attempt is still in
		/// progress.
		/// </summary>
		public bool IsConnectionBroken()
		{
			bool result = false;
			if (!isConnected)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// This routine analyzes a received presence status.
		/// </summary>
		private void ProcessPresenceStatus(string genesyspremiumPresenceStatus)
		{
			Log(a.eg.뻧뼺() + genesyspremiumPresenceStatus);
			AnalyzeGenesysPremiumPresenceStatus(genesyspremiumPresenceStatus);
			뼥();
			this.Log(a.eg.뻧뼐());
		}

		/// <summary>
		/// The three reset methods below differ only in what they refresh afterwards. This one and
		/// ResetCallStateAndUpdateForm marshal the form update onto the UI thread with BeginInvoke,
		/// so they can be called from socket or timer threads. The other two call their refresh
		/// methods directly on the calling thread.
		/// </summary>
		internal void ResetCallState()
		{
			callState = a.eg.뼆뼆();
			previousCallState = a.eg.뼆뼆();
			hasActiveCall = false;
			mainConfigureForm.BeginInvoke(new Action(뽒));
			뼥();
		}

		internal void ResetCallStateAndRefresh()
		{
			callState = a.eg.뼆뼆();
			previousCallState = a.eg.뼆뼆();
			hasActiveCall = false;
			뻵();
			뼤();
		}

		internal void ClearCallStateAndRefresh()
		{
			callState = a.eg.뼆뼆();
			previousCallState = a.eg.뼆뼆();
			hasActiveCall = false;
			뻵();
			뼤();
		}

		internal void ResetCallStateAndUpdateForm()
		{
			callState = a.eg.뼆뼆();
			previousCallState = a.eg.뼆뼆();
			hasActiveCall = false;
			mainConfigureForm.BeginInvoke(new Action(뼀));
			뼥();
		}

		/// <summary>
		/// This performs the full teardown. Unlike DisconnectFromGenesysPremiumWithoutLightReset,
		/// it also calls 뼤() and stops timer 뼜뼯, which is what lets the light be reset. Any
		/// exception part-way through is swallowed, and in that case isConnected can stay true.
		/// </summary>
		public void DisconnectFromGenesysPremium()
		{
			Log(a.eg.뻧뽋());
			try
			{
				callState = a.eg.뼆뼆();
				hasActiveCall = false;
				presenceStatus = a.eg.뼆뼆();
				previousCallState = a.eg.뼆뼆();
				뼤();
				뼞();
				if (registeredTypes != null)
				{
					registeredTypes.Clear();
				}
				뻾(channelId);
				mainConfigureForm.뼜뼯.Stop();
				mainConfigureForm.뼞뽓.Stop();
				// The socket is nulled after Close so a later connect builds a fresh one, and so a
				// repeated disconnect skips this step.
				if (webSocket != null)
				{
					webSocket.Close();
					webSocket = null;
				}
				// activeRequest is aborted but not cleared, so a second disconnect aborts the same
				// request again.
				if (activeRequest != null)
				{
					activeRequest.Abort();
				}
				isConnected = false;
			}
			catch
			{
			}
			Log(a.eg.뻧뽀());
		}

		/// <summary>
		/// This matches DisconnectFromGenesysPremium except that it leaves timer 뼜뼯 running and
		/// skips 뼤(), so whatever the light shows is left as it is.
		/// </summary>
		public void DisconnectFromGenesysPremiumWithoutLightReset()
		{
			Log(a.eg.뻧뼿());
			try
			{
				callState = a.eg.뼆뼆();
				hasActiveCall = false;
				presenceStatus = a.eg.뼆뼆();
				previousCallState = a.eg.뼆뼆();
				뼞();
				if (registeredTypes != null)
				{
					registeredTypes.Clear();
				}
				뻾(channelId);
				mainConfigureForm.뼞뽓.Stop();
				if (webSocket != null)
				{
					webSocket.Close();
					webSocket = null;
				}
				if (activeRequest != null)
				{
					activeRequest.Abort();
				}
				isConnected = false;
			}
			catch
			{
			}
			this.Log(a.eg.뻧뼲());
		}

		/// <summary>
		/// Matching ignores case because the incoming status is lowercased first. The constants it
		/// is compared with therefore have to be lowercase, or they will never match.
		/// </summary>
		public void AnalyzeGenesysPremiumPresenceStatus(string genesyspremiumPresenceStatus)
		{
			this.Log(a.eg.뻧뼵());
			this.Log(a.eg.뻧뼟() + genesyspremiumPresenceStatus);
            // A null or empty status returns early and keeps the previous presenceStatus. An
            // unknown non-empty status also keeps it, because no branch assigns in that case.
            if (string.IsNullOrEmpty(genesyspremiumPresenceStatus))
            {
                return;
            }
            if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뼥()))
			{
				presenceStatus = a.eg.뼆뻧();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뼝()))
			{
				presenceStatus = a.eg.뼆뽐();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뻦()))
			{
				presenceStatus = a.eg.뻧뻳();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뻤()) || genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뼛()))
			{
				presenceStatus = a.eg.뻶뽇();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뼽()))
			{
				presenceStatus = a.eg.뻽뻸();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뽘()))
			{
				presenceStatus = a.eg.뻽뽈();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뼙()))
			{
				presenceStatus = a.eg.뻽뼕();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뼣()))
			{
				presenceStatus = a.eg.뻶뽈();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뼗()))
			{
				presenceStatus = a.eg.뻶뼁();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뼊()))
			{
				presenceStatus = a.eg.뻶뼴();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뻧뽆()))
			{
				presenceStatus = a.eg.뻶뼷();
			}
			else if (genesyspremiumPresenceStatus.ToLower().Equals(a.eg.뼆뻿()))
			{
				presenceStatus = a.eg.뼆뼆();
			}
			this.Log(a.eg.뻧뽎() + presenceStatus);
			this.Log(a.eg.뻧뻬());
		}
	}
}
