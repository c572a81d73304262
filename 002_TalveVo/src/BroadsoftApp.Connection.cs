/*
 * Keeps a CommunicatorClient connection and turns its presence and call-status events into a
 * currentStatus string, then hands each recognised change to BroadsoftStateChecker. Connect
 * attaches OnPresenceCallStatusChanged only after the client connects, Disconnect detaches it, and
 * Reconnect runs the two in that order. CheckConnection reconnects when the client reports no
 * active link, then puts the status fields back to a shared default. The string arrays list the
 * options for the settings grid, which EnableGrid and DisableGrid switch on and off.
 */
using CommunicatorLib;
using System;
using System.Windows.Forms;
using a;
using System.ServiceModel;
using System.Management;
using Microsoft.Win32;
using System.Net.Http;

namespace TalveVo
{
	public partial class BroadsoftApp
	{
		internal void EnableGrid()
		{
			// Enabling depends on ShowSecondGrid, while DisableGrid always switches the grid off,
			// so the grid can stay disabled after this call.
			if (mainConfigureForm.ShowSecondGrid)
			{
				settingsGrid.Enabled = true;
			}
		}

		internal void DisableGrid()
		{
			settingsGrid.Enabled = false;
		}

		internal void Connect()
		{
			WriteLog(eg.뼆뼹());
			try
			{
				// If Connect throws, the handler below is never attached and the failure is only
				// logged, so no status events arrive until a later reconnect.
				communicatorClient.Connect();
				communicatorClient.OnPresenceCallStatusChange += new CommunicatorLib.CommunicatorClient.PresenceCallStatusChangeEventHandler(OnPresenceCallStatusChanged);
			}
			catch (Exception e)
			{
				WriteLog(eg.뼆뼮() + e.Message);
			}
			WriteLog(eg.뼆뼰());
		}

		internal void Disconnect()
		{
			WriteLog(eg.뼆뼧());
			communicatorClient.Disconnect();
			// Removal uses a new delegate for the same method, which matches the one added in
			// Connect; if none was attached, this has no effect.
			communicatorClient.OnPresenceCallStatusChange -= new CommunicatorLib.CommunicatorClient.PresenceCallStatusChangeEventHandler(OnPresenceCallStatusChanged);
			WriteLog(eg.뼆뻪());
		}

		internal void Reconnect()
		{
			WriteLog(eg.뼆뽑());
			Disconnect();
			Connect();
			WriteLog(eg.뼆뻨());
		}

		internal void CheckConnection()
		{
			if (!communicatorClient.bConnectionActive)
			{
				Reconnect();
				// lastStatus, currentStatus and previousStatus all end up holding the same
				// default, so they agree after a reconnect.
				lastStatus = eg.뼆뼆();
				currentStatus = eg.뼆뼆();
				broadsoftPBX = false;
				previousStatus = lastStatus;
				ResetRow2Option();
			}
		}

		private void OnPresenceCallStatusChanged(object e, CommunicatorLib.CommunicatorClient.PresenceCallStatusChangeEventArgs f)
		{
			WriteLog(eg.뼆뻫());
			try
			{
				// Both values are compared below by exact string equality against fixed values.
				string m = f.presenceCallStatus.presenceStatus;
				string p = f.presenceCallStatus.callStatus;
				WriteLog(eg.뼆뻣() + m);
				WriteLog(eg.뼆뻼() + p);
				// Call state is tested before presence, so an active call overrides whatever
				// presence is reported. If nothing matches, currentStatus stays as it was and BroadsoftStateChecker is
				// not called.
				if (p == eg.뼆뼥())
				{
					currentStatus = eg.뼆뻧();
					BroadsoftStateChecker();
				}
				else if (p == eg.뼆뼝())
				{
					currentStatus = eg.뼆뽐();
					BroadsoftStateChecker();
				}
				else if (m == eg.뼆뻭())
				{
					currentStatus = eg.뼆뼍();
					BroadsoftStateChecker();
				}
				else if (m == eg.뼆뼙())
				{
					currentStatus = eg.뻽뼕();
					BroadsoftStateChecker();
				}
				else if (m == eg.뼆뽘())
				{
					currentStatus = eg.뻽뽈();
					BroadsoftStateChecker();
				}
				else if (m == eg.뼆뽟())
				{
					currentStatus = eg.뼆뼛();
					BroadsoftStateChecker();
				}
				else if (m == eg.뼆뻿())
				{
					currentStatus = eg.뼆뼆();
					BroadsoftStateChecker();
				}
			}
			catch (Exception s)
			{
				WriteLog(eg.뼆뽊() + s.Message);
			}
			WriteLog(eg.뼆뻸());
		}

		internal int currentIndex = -1;

		private string[] colorChoices = new string[] { eg.뼆뼜(), eg.뻱(), eg.뼆뼋(), eg.뼆뽄(), eg.뼆뼞(), eg.뻽뽃() };

		/// <summary>
		/// Same as colorChoices with one extra entry in the second position.
		/// </summary>
		private string[] colorChoicesExtended = new string[] { eg.뼆뼜(), eg.뻷(), eg.뻱(), eg.뼆뼋(), eg.뼆뽄(), eg.뼆뼞(), eg.뻽뽃() };

		private string[] speedChoices = new string[] { eg.뻽뼡(), eg.뻽뽞(), eg.뻽뻥() };

		private string[] volumeChoices = new string[] { eg.뼆뼿(), eg.뻽뼶(), eg.뻽뽍(), eg.뻽뽙(), eg.뻽뼏() };

		private string[] musicChoices = new string[] { eg.뻽뼗(), eg.뻽뼊(), eg.뻽뽆(), eg.뻽뽎(), eg.뻽뻬(), eg.뻽뻴(), eg.뻽뼹(), eg.뻽뼮(), eg.뻽뼰(), eg.뻽뼧(), eg.뻽뽠() };

		/// <summary>
		/// Same as musicChoices with four extra entries inserted before the shared final entry.
		/// </summary>
		private string[] musicChoicesExtended = new string[] { eg.뻽뼗(), eg.뻽뼊(), eg.뻽뽆(), eg.뻽뽎(), eg.뻽뻬(), eg.뻽뻴(), eg.뻽뼹(), eg.뻽뼮(), eg.뻽뼰(), eg.뻽뼧(), eg.뻽뻪(), eg.뻽뽑(), eg.뻽뻨(), eg.뻽뻫(), eg.뻽뽠() };

		private string[] soundChoices = new string[] { eg.뼃(), eg.뻽뻩(), eg.뻽뼺(), eg.뻽뼐(), eg.뻽뽋(), eg.뻽뽀(), eg.뻽뼿(), eg.뻽뼲(), eg.뻽뼵(), eg.뻽뼟(), eg.뻽뻦(), eg.뻽뻤(), eg.뻽뼛(), eg.뻽뼣(), eg.뻽뽠() };

		private string[] ringChoices = new string[] { eg.뻽뻯(), eg.뻽뻣(), eg.뻽뼫(), eg.뻽뻼(), eg.뻽뼝() };

		private string[] dimChoices = new string[] { eg.뻽뻳(), eg.뻽뽜(), eg.뻽뻺() };

		private string[] onOffChoices = new string[] { eg.뼯(), eg.뻽뼂() };

		/// <summary>
		/// Holds the same two entries as onOffChoices.
		/// </summary>
		private string[] onOffChoicesAlt = new string[] { eg.뼯(), eg.뻽뼂() };

		private string[] enableChoices = new string[] { eg.뽉(), eg.뼆뼕() };

		/// <summary>
		/// Lists every status the event handler can assign except the default used at start and
		/// after a reconnect.
		/// </summary>
		private string[] statusChoices = new string[] { eg.뼆뻧(), eg.뼆뽐(), eg.뼆뼛(), eg.뼆뼍(), eg.뻽뼕(), eg.뻽뽈() };

		/// <summary>
		/// Starts equal to lastStatus and currentStatus, the same default that CheckConnection
		/// restores.
		/// </summary>
		private string previousStatus = eg.뼆뼆();

		internal string lastStatus = eg.뼆뼆();

		internal string currentStatus = eg.뼆뼆();

		public CommunicatorClient communicatorClient = new CommunicatorLib.CommunicatorClient();

		internal string statusLabel = eg.뼾();

		internal string statusDetail = eg.뼾();
	}
}
