/*
 * Connects this app to an Exchange-style REST service and keeps listening for its events, all on a
 * background worker. ConnectToExchange copies the connection form's values into fields and starts
 * the worker. ExchangeDoForever then finds the user's UPN through ExchangeAutoDiscovery and
 * DownloadUpnName, gets a token with GetAccessToken, and reads the applications link with
 * GetUserLinksAndApplicationsHref. It then hands over to GetNotifications, which follows the event
 * channel's next links until told to stop. State passes between steps through fields such as 뼤뼪,
 * 뼤뼼 and myReq, and UI changes are posted to mainConfigureForm with BeginInvoke.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Net;
using System.Text;
using System.Threading;
using System.IO;

namespace TalveVo
{
    public partial class ExchangeApp
    {
		/// <summary>
		/// Turns locDataView on only when the configure form's
		/// bManageDeviceIndependentlyInPhonesForm flag is set; otherwise its state is left
		/// unchanged.
		/// </summary>
		internal void EnableAccessTokenControl()
		{
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				locDataView.Enabled = true;
			}
		}
		/// <summary>
		/// Turns locDataView off whatever that flag holds.
		/// </summary>
		internal void DisableAccessTokenControl()
		{
			locDataView.Enabled = false;
		}
		private void ExchangeApp_DoWork(object sender, DoWorkEventArgs e)
		{
			// Clears 뼤뽁 first so that a stop set by an earlier DisconnectFromExchange does not end
			// the new session's polling loop at its first check.
			뼤뽁 = false;
			// A worker that was asked to cancel before this point reports the cancel and never
			// opens a connection.
			if ((sender as BackgroundWorker).CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			// Runs the whole connect-and-poll sequence synchronously on the worker thread; it
			// returns only when that sequence fails or GetNotifications leaves its loop.
			ExchangeDoForever();
		}
		internal void UpdateConnectionText()
		{
			// BeginInvoke posts 뽂 to the form's UI thread and returns at once, so callers assign
			// 뼤뼶 before calling this and never wait for the redraw.
			mainConfigureForm.BeginInvoke(new Action(뽂));
		}

		public void ConnectToExchange()
		{
			뼤뻹 = mainConfigureForm.connectionsForm.exchangeUserName;
			try
			{
				// Takes the second non-empty piece of the user name as the domain; for a name of
				// the form name<sep>host, the domain is host. A name with no separator, or with
				// nothing after it, throws IndexOutOfRangeException, which the catch turns into a
				// message and an early return before any worker starts.
				mainConfigureForm.connectionsForm.exchangeDomain = 뼤뻹.Split(new string[] { a.eg.뼓뽊() }, StringSplitOptions.RemoveEmptyEntries)[1];
			}
			catch (Exception)
			{
				// 뼤뼫 suppresses each message box in this file that checks it; the method still
				// returns.
				if (!뼤뼫)
				{
					System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼓뻸()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				return;
			}

			// These fields are read later from the worker thread, so they must all be set before
			// UpdateWorkerThread runs.
			뼤뻢 = mainConfigureForm.connectionsForm.exchangeDomain;
			// 뼤뼪 is emptied here and filled again only by DownloadUpnName.
			뼤뼪 = a.eg.뼾();
			뼤뽞 = mainConfigureForm.connectionsForm.exchangeUserPassword;
			뼤뽃 = mainConfigureForm.connectionsForm.exchangeServerUrl;
			UpdateWorkerThread();//Okay, Start the Work Thread to Connect to Outlook/Exchange...
		}

		public void DisconnectFromExchange()
		{
			try
			{
				if (myReq != null)
				{
					// For an HttpWebRequest, aborting makes a blocked GetResponse on the worker
					// throw a WebException, which wakes GetNotifications so it can see 뼤뽁; any
					// error from Abort itself is ignored.
					myReq.Abort();
				}
			}
			catch (Exception)
			{
			}

			// The status text chosen here depends on 뼥뼑; either way it is pushed to the form right
			// away.
			if (뼥뼑)
			{
				뼤뼶 = a.eg.뼓뼕();
				UpdateConnectionText();
			}
			else
			{
				뼤뼶 = a.eg.뼾();
				UpdateConnectionText();
			}
			// Setting 뼤뽁 makes GetNotifications break out at the top of its next pass.
			뼤뽁 = true;
			뼤뼦 = a.eg.뼆뼆();
			뼤뽗 = false;
			
			뼤뼻 = a.eg.뼆뼆();
			뼤뽂 = a.eg.뼆뼆();

			// 뼤뻯 acts as a one-shot skip: when it is set, it is cleared and UpdateDevices is not
			// called for this disconnect only.
			if (뼤뻯)
			{
				뼤뻯 = false;
				return;
			}


			UpdateDevices();

		}

		private void UpdateWorkerThread()
		{
			try
			{
				// RunWorkerAsync throws if the worker is already running, so a connect request
				// during a live run is ignored rather than starting a second run; any other
				// exception from starting is swallowed too.
				if (!mainConfigureForm.writeEnrty_backgroundWorker.IsBusy)
				{
					mainConfigureForm.writeEnrty_backgroundWorker.RunWorkerAsync();
				}
			}
			catch (Exception)
			{
			}
		}

		private void ExchangeDoForever()
		{
			// Holds the autodiscovery result; a nonzero value is matched against the status fields
			// below.
			int eventPollTimeoutValue = 0;



			// Without an internet connection, the method returns before 뼤뻳 is set, so 뼤뻳 keeps its
			// earlier value.
			if (!MainConfigureForm.IsConnectedToInternet())
			{
				return;
			}


			// 뼤뻳 stays true for the whole run, including the time GetNotifications spends polling,
			// and every return after this point sets it back to false.
			뼤뻳 = true;


			try
			{
				this.delogWrite(a.eg.뼓뽈());
				뼤뼶 = a.eg.뼾();
				UpdateConnectionText();
				뼤뼪 = a.eg.뼾();


				// An empty 뼤뽞 is replaced with the user name before the values are written back to
				// the connections form.
				if (string.IsNullOrEmpty(뼤뽞))
				{
					뼤뽞 = 뼤뻹;
					mainConfigureForm.BeginInvoke(new Action(뼦));
				}
				// These writes happen on the worker thread; 뼻 is then posted to the UI thread.
				mainConfigureForm.connectionsForm.exchangeUserName = 뼤뻹;
				mainConfigureForm.connectionsForm.exchangeUserPassword = 뼤뽞;
				mainConfigureForm.connectionsForm.exchangeServerUrl = 뼤뽃;
				mainConfigureForm.BeginInvoke(new Action(뼻));

				eventPollTimeoutValue = ExchangeAutoDiscovery();

				// A pass that finds the UPN returns 0, and ExchangeAutoDiscovery replaces the code
				// with 뼤뼉 whenever 뼤뼪 is still empty.
				if (eventPollTimeoutValue == 0)
				{
					this.delogWrite(a.eg.뼓뼁());
					this.delogWrite(a.eg.뼓뼷() + 뼤뼪);
				}
				else
				{
					// Each failure group logs, may show a message, posts its own UI action and
					// ends the run; a code matching none of them falls through to the check below.
					if (eventPollTimeoutValue == 뼤뽔)
					{
						this.delogWrite(a.eg.뼓뽌());
						mainConfigureForm.BeginInvoke(new Action(뽗));
						뼤뻳 = false;
						return;
					}
					else
					if (eventPollTimeoutValue == 뼤뼩 || eventPollTimeoutValue == 뼤뽏)
					{
						this.delogWrite(a.eg.뼓뼂());
						this.delogWrite(a.eg.뼓뼇());
						if (!뼤뼫)
						{
							System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼓뼔()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
						}

						mainConfigureForm.BeginInvoke(new Action(뽁));
						뼤뻳 = false;
						return;
					}
					else
					if (eventPollTimeoutValue == 뼤뼸 || eventPollTimeoutValue == 뼤뼚 || eventPollTimeoutValue == 뼤뼉)
					{
						this.delogWrite(a.eg.뼓뻮() + eventPollTimeoutValue.ToString(a.eg.뼓뼢()));
						this.delogWrite(a.eg.뼓뼇());
						mainConfigureForm.BeginInvoke(new Action(뻻));
						뼤뻳 = false;
						return;
					}
				}


				// Token requests need the UPN, 뼤뽞 and 뼤뽃; if any of them is empty, the else branch
				// shows a message (unless 뼤뼫 is set) and ends the run.
				if (!string.IsNullOrEmpty(뼤뼪) && !string.IsNullOrEmpty(뼤뽞) && !string.IsNullOrEmpty(뼤뽃))
				{
					this.delogWrite(a.eg.뼓뼑());
					this.delogWrite(a.eg.뼓뼷() + 뼤뼪);
					this.delogWrite(a.eg.뼓뽇() + 뼤뽞);

					//Access Token...
					뼤뼼 = GetAccessToken();
					// GetAccessToken returns null or an empty string on failure, and both are
					// treated alike here.
					if (string.IsNullOrEmpty(뼤뼼))
					{
						this.delogWrite(a.eg.뼓뼴());
						//An invalid grant error has already been reported to the user.
						if (뼤뽋)
						{
							this.delogWrite(a.eg.뼓뽛());
							뼤뽋 = false;
						}
						else if (!뼤뼫)
						{
							System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼓뼅()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
						}
						mainConfigureForm.BeginInvoke(new Action(뼨));
						뼤뻳 = false;

						return;
					}
					this.delogWrite(a.eg.뼓뽖());
					this.delogWrite(a.eg.뼓뽅());


					//User Links
					string userHref = GetUserLinksAndApplicationsHref(뼤뼼);
					// GetUserLinksAndApplicationsHref returns null or empty both on errors and
					// when the reply has no applications link; either case takes the else branch,
					// which sets 뼤뽚, 뼤뼌 and 뼤뼒 and ends the run.
					if (!string.IsNullOrEmpty(userHref))
					{
						this.delogWrite(a.eg.뼓뼠() + userHref);

						뼤뽚 = userHref;

						this.delogWrite(a.eg.뼓뻷());
						// 뼤뼌 comes from 뻽 given the applications link and the token; an empty
						// value ends the run with a message.
						뼤뼌 = 뻽(userHref, 뼤뼼);
						if (string.IsNullOrEmpty(뼤뼌))
						{
							this.delogWrite(a.eg.뼓뻱());
							if (!뼤뼫)
							{
								System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼓뼃()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							}
							mainConfigureForm.BeginInvoke(new Action(뽚));
							뼤뼶 = a.eg.뼓뼯();
							UpdateConnectionText();
							뼤뻳 = false;
							return;
						}
						this.delogWrite(a.eg.뼓뽉() + 뼤뼌);

						// This method never assigns 뼤뼈, so it has to be non-empty by this point;
						// it becomes the first URL that GetNotifications requests.
						if (string.IsNullOrEmpty(뼤뼈))
						{
							this.delogWrite(a.eg.뼓뽝());
							if (!뼤뼫)
							{
								System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼓뼄()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							}
							mainConfigureForm.BeginInvoke(new Action(뼌));
							뼤뼶 = a.eg.뼓뼯();
							UpdateConnectionText();
							뼤뻳 = false;
							return;
						}

						this.delogWrite(a.eg.뼓뼎() + 뼤뼈);

						this.delogWrite(a.eg.뼳뼾());
						// 뼆 runs once with 뼤뼌 before polling starts, and again from
						// GetNotifications whenever a matching event arrives.
						뼆(뼤뼌, 뼤뼼);
						this.delogWrite(a.eg.뼳뻽());
						mainConfigureForm.BeginInvoke(new Action(뼒));

						// Blocks here until the polling loop ends; only then does the code below
						// post 뽔 and clear 뼤뻳.
						GetNotifications(뼤뼈, 뼤뼼);
					}
					else
					{
						this.delogWrite(a.eg.뼳뼆());
						this.delogWrite(a.eg.뼳뽓());

						뼤뽚 = a.eg.뼳뻶();
						뼤뼌 = a.eg.뼳뻶();
						뼤뼒 = a.eg.뼳뻾();

						mainConfigureForm.BeginInvoke(new Action(뼈));
						뼤뼶 = a.eg.뼓뼯();
						UpdateConnectionText();
						뼤뻳 = false;

						return;
					}
				}
				else
				{
					if (!뼤뼫)
					{
						System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뻧()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					}
					mainConfigureForm.BeginInvoke(new Action(뼘));

					뼤뻳 = false;
					return;
				}
			}
			catch (Exception)
			{
				// Any exception that escapes the called methods ends the run with a generic
				// message, its own UI action and 뼤뻳 cleared.
				if (!뼤뼫)
				{
					System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뻡()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				mainConfigureForm.BeginInvoke(new Action(뼖));
				뼤뻳 = false;
				return;
			}
			// Reached only after GetNotifications returns, since every other path above returns
			// early.
			mainConfigureForm.BeginInvoke(new Action(뽔));
			뼤뻳 = false;
			return;
		}


		/// <summary>
		/// Tries four URL forms in a fixed order and stops at the first one that fills 뼤뼪. The
		/// order is HTTPS with the autodiscover postfix, then HTTP with it, then HTTPS and HTTP
		/// with the other postfix. Because DownloadUpnName fills 뼤뼪 only for HTTPS replies, the
		/// HTTP attempts can only contribute a status code.
		/// </summary>
		private int ExchangeAutoDiscovery()
		{
			this.delogWrite(a.eg.뼳뼽());

			int ExchangeConnectCode_Result = 0;

			// If the user name, server URL or domain is empty, no request is sent and, with 뼤뼪
			// empty, the result becomes 뼤뼉.
			if (!string.IsNullOrEmpty(뼤뻹)
				&& !string.IsNullOrEmpty(뼤뽃)
				&& !string.IsNullOrEmpty(뼤뻢))
			{
				this.delogWrite(a.eg.뼳뼍());
				ExchangeConnectCode_Result = this.DownloadUpnName(뼤뻢, true, true);

				if (string.IsNullOrEmpty(뼤뼪))
				{
					this.delogWrite(a.eg.뼳뽘() + ExchangeConnectCode_Result.ToString(a.eg.뼓뼢()));
					this.delogWrite(a.eg.뼳뼙());
					ExchangeConnectCode_Result = this.DownloadUpnName(뼤뻢, false, true);

					if (string.IsNullOrEmpty(뼤뼪))
					{
						this.delogWrite(a.eg.뼳뼥() + ExchangeConnectCode_Result.ToString(a.eg.뼓뼢()));
						this.delogWrite(a.eg.뼳뼤());
						ExchangeConnectCode_Result = this.DownloadUpnName(뼤뻢, true, false);

						if (string.IsNullOrEmpty(뼤뼪))
						{
							this.delogWrite(a.eg.뼳뽐() + ExchangeConnectCode_Result.ToString(a.eg.뼓뼢()));
							this.delogWrite(a.eg.뼳뼓());
							ExchangeConnectCode_Result = this.DownloadUpnName(뼤뻢, false, false);

							if (string.IsNullOrEmpty(뼤뼪))
							{
								this.delogWrite(a.eg.뼳뼳() + ExchangeConnectCode_Result.ToString(a.eg.뼓뼢()));
							}
						}
					}
				}
			}

			// The last attempt's code is kept only when a UPN was found; otherwise 뼤뼉 replaces it,
			// even if that attempt returned 0.
			if (string.IsNullOrEmpty(뼤뼪))
			{
				ExchangeConnectCode_Result = 뼤뼉;
			}


			return ExchangeConnectCode_Result;
		}


		/// <summary>
		/// Returns 0 on success and also when a WebException matches none of the five status
		/// checks; any other exception returns 뼤뼉. 뼤뼪 is emptied first, so it is non-empty
		/// afterwards only if this call parsed a UPN.
		/// </summary>
		private int DownloadUpnName(string useThisURL, bool useHTTPS, bool useAutoD)
		{
			int StatusCode = 0;

			string result = a.eg.뼾();
			뼤뼪 = a.eg.뼾();

			string prefix = a.eg.뼾();
			string postfix = a.eg.뼾();

			if (useHTTPS)
			{
				prefix = a.eg.뼳뻰();
			}
			else
			{
				prefix = a.eg.뼳뻵();
			}

			if (useAutoD)
			{
				postfix = a.eg.뼳뻿();
			}
			else
			{
				postfix = a.eg.뼳뼜();
			}

			// Records which scheme and postfix this attempt used, so after ExchangeAutoDiscovery
			// these hold the values of the last attempt made, whether or not it succeeded.
			뼤뻥 = useHTTPS;
			뼤뼡 = useAutoD;
			try
			{
				// The URL is the prefix, then the postfix, then the domain passed in.
				result = prefix + postfix + useThisURL;
				// The request is kept in myReq so that DisconnectFromExchange can abort it while
				// it blocks.
				myReq = WebRequest.Create(result);
				//try requesting find upn name
				myReq.ContentType = a.eg.뻶뻵();
				myReq.Method = a.eg.뼽뼜();
				// With 30000 ms per attempt, the four attempts together can wait up to two
				// minutes.
				myReq.Timeout = 30000;// Get the response From Exchange Server...

				WebResponse response = myReq.GetResponse();
				System.IO.Stream dataStream = response.GetResponseStream();
				System.IO.StreamReader reader = new System.IO.StreamReader(dataStream);

				string responseFromExchangeServer = reader.ReadToEnd().Trim();
				response.Close();
				dataStream.Close();
				reader.Close();
				this.delogWrite(a.eg.뼳뼋() + responseFromExchangeServer);
				//process the data here
				var linkObject = Newtonsoft.Json.JsonConvert.DeserializeObject<AutoDiscoveryResponseLinks>(responseFromExchangeServer);

				// Only a reply received over HTTPS may name the host that the credentials are sent to.
				if (useHTTPS && linkObject != null && linkObject._links.user != null)
				{
					string userHref = linkObject._links.user.href;
					if (!string.IsNullOrEmpty(userHref))
					{
						//The full UPN is taken from the link data...
						string[] linkBodyArray = userHref.Split(new string[] { a.eg.뼳뽄() }, StringSplitOptions.None);
						// The UPN is the second piece of the first segment: for a first segment
						// A<sep>B<sep>C, the value taken is B; with no inner separator, nothing is
						// taken.
						if (linkBodyArray.Length > 0)
						{
							string[] upnArray = linkBodyArray[0].Split(new string[] { a.eg.뼳뼞() }, StringSplitOptions.None);
							if (upnArray.Length > 1)
							{
								//User UPN...
								뼤뼪 = upnArray[1];
							}
						}
					}
				}
			}
			catch (WebException webException)
			{ 
				// The WebExceptionStatus name is lower-cased and matched by substring; checks run
				// in order, and the first match decides the code.
				string webExceptionStatus = webException.Status.ToString().ToLower();
				if (webExceptionStatus.Contains(a.eg.뼳뼬()))
				{
					StatusCode = 뼤뽔;
					return StatusCode;
				}
				else
				if (webExceptionStatus.Contains(a.eg.뽐뻽()))
				{
					StatusCode = 뼤뼩;
					return StatusCode;
				}
				else
				if (webExceptionStatus.Contains(a.eg.뽐뼆()))
				{
					StatusCode = 뼤뽏;
					return StatusCode;
				}
				else
				if (webExceptionStatus.Contains(a.eg.뼳뽒()))
				{
					StatusCode = 뼤뼸;
					return StatusCode;
				}
				else
				if (webExceptionStatus.Contains(a.eg.뽐뽓()))
				{
					StatusCode = 뼤뼚;
					return StatusCode;
				}
			}
			catch (Exception)
			{
				// Non-web failures, such as a JsonReaderException from a reply that isn't JSON,
				// return 뼤뼉.
				StatusCode = 뼤뼉;
				return StatusCode;
			}

			return StatusCode;
		}


		/// <summary>
		/// Returns token_type, a separator and access_token joined, ready to go into a header;
		/// returns null for a missing UPN or an empty reply, and an empty string after an
		/// exception.
		/// </summary>
		private string GetAccessToken()
		{
			try
			{
				// 뼤뽋 is cleared on every call and set only in the catch blocks below, so
				// ExchangeDoForever sees it true only when this call has already shown the user a
				// message.
				뼤뽋 = false;
				if (string.IsNullOrEmpty(뼤뼪))
				{
					return null;
				}

				// The token URL is the HTTPS prefix, the trimmed UPN and a fixed suffix.
				myReq = WebRequest.Create(a.eg.뼳뻰() + 뼤뼪.Trim() + a.eg.뼳뼀());
				this.delogWrite(a.eg.뼳뼭() + 뼤뼪.Trim() + a.eg.뼳뼀());
				if (myReq == null)
				{
					return null;
				}
				myReq.ContentType = a.eg.뼳뽕();
				myReq.Method = a.eg.뻶뻿();
				// Encoding.ASCII turns any non-ASCII character in 뼤뽞 or 뼤뽃 into '?', and
				// ContentLength must match this byte count before the request stream is opened.
				byte[] bytes = Encoding.ASCII.GetBytes(a.eg.뼳뽂() + 뼤뽞 + a.eg.뼳뼦() + 뼤뽃);
				myReq.ContentLength = bytes.Length;
				System.IO.Stream IO = myReq.GetRequestStream();
				if (IO == null)
				{
					return null;
				}

				IO.Write(bytes, 0, bytes.Length);
				IO.Close();
				// Set after the body is written, this timeout governs the GetResponse call that
				// follows.
				myReq.Timeout = 15000;
				WebResponse webRespons = myReq.GetResponse();
				if (webRespons == null)
				{
					return null;
				}
				System.IO.Stream _IO_readStream = webRespons.GetResponseStream();
				System.IO.StreamReader sR = new System.IO.StreamReader(_IO_readStream);
				if (sR == null)
				{
					return null;
				}
				string dataString = sR.ReadToEnd().Trim();
				webRespons.Close();
				_IO_readStream.Close();
				sR.Close();
				this.delogWrite(a.eg.뼳뼻());
				if (string.IsNullOrEmpty(dataString))
				{
					return null;
				}

				AccessToken accessToken = Newtonsoft.Json.JsonConvert.DeserializeObject<AccessToken>(dataString);


				// A JSON null deserializes to a null accessToken, which throws here and lands in
				// the general catch, returning an empty string.
				return accessToken.token_type + a.eg.뻶뼬() + accessToken.access_token;
			}
			catch (WebException webException)
			{
				// Every WebException path returns an empty string; only the fourth status match
				// also sets 뼤뽋, shows a message and updates the status text.
				string webExceptionStatus = webException.Status.ToString().ToLower();
				if (webExceptionStatus.Contains(a.eg.뼳뼬()))
				{
					return string.Empty;
				}
				else
				if (webExceptionStatus.Contains(a.eg.뽐뻽()))
				{
					return string.Empty;
				}
				else
				if (webExceptionStatus.Contains(a.eg.뽐뼆()))
				{
					return string.Empty;
				}
				else
				if (webExceptionStatus.Contains(a.eg.뼳뽒()))
				{
					뼤뽋 = true;
					System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뽗()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					뼤뼶 = a.eg.뼳뽁();
					UpdateConnectionText();
					return string.Empty;
				}
				else
				{
					return string.Empty;
				}
			}
			catch (Exception exception)
			{
				// Non-web failures are sorted by substrings of the lower-cased exception message
				// and logged first.
				string message_ = exception.Message.ToLower();
				this.delogWrite(a.eg.뼳뻻() + message_);
				if (message_.Contains(a.eg.뼳뼨()))
				{
					뼤뽋 = true;
					System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뽗()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					뼤뼶 = a.eg.뼳뽁();
					UpdateConnectionText();
				}
				else if (message_.Contains(a.eg.뽐뻶()) || message_.Contains(a.eg.뽐뻾()))
				{
					if (!뼤뼫)
					{
						System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뽚()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					}
					뼤뼶 = a.eg.뼳뼌();
					UpdateConnectionText();
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Fetches the user resource with the token in a header and returns its applications link:
		/// null for no token, an empty reply or a null deserialization, and an empty string when
		/// the link is absent or an exception occurs.
		/// </summary>
		private string GetUserLinksAndApplicationsHref(string accToken)
		{
			try
			{
				if (string.IsNullOrEmpty(accToken))
				{
					return null;
				}
				// Uses the same host pattern as the token request (HTTPS prefix, 뼤뼪 and a fixed
				// path); no timeout is set, so the request's default applies.
				myReq = WebRequest.Create(a.eg.뼳뻰() + 뼤뼪 + a.eg.뼳뼒());
				if (myReq == null)
				{
					return null;
				}
				// The value from GetAccessToken goes in unchanged, type prefix included.
				myReq.Headers.Add(a.eg.뻾뼂(), accToken);

				WebResponse webResponse = myReq.GetResponse();
				if (webResponse == null)
				{
					return null;
				}

				System.IO.Stream receiveStream = webResponse.GetResponseStream();
				System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream);
				if (readStream == null)
				{
					return null;
				}

				string dataString = readStream.ReadToEnd().Trim();
				webResponse.Close();
				receiveStream.Close();
				readStream.Close();
				this.delogWrite(a.eg.뼳뼈() + dataString);

				if (string.IsNullOrEmpty(dataString))
				{
					return null;
				}

				UserLinks userLinks = Newtonsoft.Json.JsonConvert.DeserializeObject<UserLinks>(dataString);
				if (userLinks == null)
				{
					return null;
				}
				if (userLinks._links != null && userLinks._links.applications != null)
				{
					return userLinks._links.applications.href;
				}
				return string.Empty;
			}
			catch (WebException webException)
			{
				// Unlike GetAccessToken, the second and third status matches here show a
				// connection message and set 뼤뼶 before falling through to the empty return.
				string webExceptionStatus = webException.Status.ToString().ToLower();
				if (webExceptionStatus.Contains(a.eg.뼳뼬()))
				{
					return string.Empty;
				}
				else
				if (webExceptionStatus.Contains(a.eg.뽐뻽()))
				{
					if (!뼤뼫)
					{
						System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뽚()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					}
					뼤뼶 = a.eg.뼳뼌();
					UpdateConnectionText();
				}
				else
				if (webExceptionStatus.Contains(a.eg.뽐뼆()))
				{
					if (!뼤뼫)
					{
						System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뽚()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					}
					뼤뼶 = a.eg.뼳뼌();
					UpdateConnectionText();
				}
				else
				if (webExceptionStatus.Contains(a.eg.뼳뽒()))
				{
					뼤뽋 = true;
					System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뽗()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					뼤뼶 = a.eg.뼳뽁();
					UpdateConnectionText();
					return string.Empty;
				}
				return string.Empty;
			}
			catch (Exception exception)
			{
				// Only the first message match shows its box regardless of 뼤뼫; both matches update
				// the status text.
				string message_ = exception.Message.ToLower();
				if (message_.Contains(a.eg.뼳뼘()))
				{
					System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뽗()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					뼤뼶 = a.eg.뼳뽁();
					UpdateConnectionText();
				}
				else if (message_.Contains(a.eg.뽐뻾()))
				{
					if (!뼤뼫)
					{
						System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(a.eg.뼳뽚()), Localization.GetLocalizedString(a.eg.뽓()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					}
					뼤뼶 = a.eg.뼳뼌();
					UpdateConnectionText();
				}
				return string.Empty;
			}
		}
		
		/// <summary>
		/// Long-polls the event channel until 뼤뽁 is set or a fatal error occurs. Each reply's next
		/// link, prefixed with the HTTPS scheme and 뼤뼪, becomes the next URL, and matching events
		/// trigger 뼆 again.
		/// </summary>
		private void GetNotifications(string eventHref, string accessToken)
		{
			string currWebRequest = eventHref;
			for (; ; )
			{
				// Clearing myReq and myRes each pass means a disconnect between requests finds
				// null and skips Abort.
				myReq = null;
				myRes = null;

				string currHref = currWebRequest;
				뼤뻺 = false;

				//Stop once the connection is being ended.
				if (뼤뽁)
				{
					break;
				}

				try
				{
					myReq = WebRequest.Create(currHref);
					myReq.Headers.Add(a.eg.뻾뼂(), accessToken);
					// The timeout scales with 뼤뽙; for example, 뼤뽙 = 4 gives 60000 ms.
					myReq.Timeout = 뼤뽙 * 15000;// In ms
					myRes = myReq.GetResponse();
					System.IO.Stream dataStream = myRes.GetResponseStream();
					System.IO.StreamReader reader = new System.IO.StreamReader(dataStream);

					string responseFromServer = reader.ReadToEnd().Trim();
					myRes.Close();
					dataStream.Close();
					reader.Close();
					this.delogWrite(a.eg.뼳뼖() + responseFromServer);
					EventChannel eventChannelReceived = Newtonsoft.Json.JsonConvert.DeserializeObject<EventChannel>(responseFromServer);
					// A reply without _links or next throws NullReferenceException, which the
					// general catch treats as fatal.
					뼤뽍 = eventChannelReceived._links.next.href;
					// If next is empty, currWebRequest keeps its value, and the same URL is
					// requested again on the next pass.
					if (!string.IsNullOrEmpty(뼤뽍))
					{
						currWebRequest = a.eg.뼳뻰() + 뼤뼪 + 뼤뽍;
						foreach (Sender sender in eventChannelReceived.sender)
						{
							foreach (Events @event in sender.events)
							{
								string r1 = @event.link.rel;
								string t1 = @event.type;
								// Only events whose link rel contains the first marker and whose
								// type contains one of two others make 뼆 run again with 뼤뼌;
								// currWebRequest is reset to the same next URL built above.
								if (r1.Contains(a.eg.뼳뽔()))
								{
									if (t1.Contains(a.eg.뼳뼩()) || t1.Contains(a.eg.뼳뽏()))
									{
										뼆(뼤뼌, accessToken);
										currWebRequest = a.eg.뼳뻰() + 뼤뼪 + 뼤뽍;
									}
								}
							}
						}
					}
				}
				catch (WebException webException)
				{
					string webExceptionStatus = webException.Status.ToString().ToLower();
					// This status match ends polling: the session fields are reset as in
					// DisconnectFromExchange, 뼥뼑 picks the status text, and 뼤뽁 is set.
					if (webExceptionStatus.Contains(a.eg.뼳뼬()))
					{
						mainConfigureForm.BeginInvoke(new Action(뼩));
						if (뼥뼑)
						{
							뼤뼶 = a.eg.뼓뼕();
							UpdateConnectionText();
						}
						else
						{
							뼤뼶 = a.eg.뼾();
							UpdateConnectionText();
						}

						뼤뼒 = string.Empty;
						뼤뼦 = a.eg.뼆뼆();
						뼤뽗 = false;
						뼤뼻 = a.eg.뼆뼆();
						뼤뽂 = a.eg.뼆뼆();
						뼤뽁 = true;
						뼤뻺 = false;
						break;
					}


					// Any WebException not handled above is retried after a wait: 10000 ms by
					// default, or 1000 ms for the 뽐뽓 match.
					int retryTime = 10000;
					// These three status matches also end polling, but they set 뼤뻺 and skip
					// resetting the session fields and posting to the form.
					if (webExceptionStatus.Contains(a.eg.뽐뻽()) ||
					webExceptionStatus.Contains(a.eg.뽐뼆()) ||
					webExceptionStatus.Contains(a.eg.뼳뽒()))
					{
						뼤뽁 = true;
						뼤뻺 = true;
						break;
					}
					else if (webExceptionStatus.Contains(a.eg.뽐뽓()))
					{
						retryTime = 1000;
					}

					// Don't hammer if there is a server problem
					System.Threading.Thread.Sleep(retryTime);

					// The retry resumes from the last next link if one is held, and otherwise
					// restarts at eventHref; 뼤뽍 is a field, so it keeps its value between passes.
					if (!string.IsNullOrEmpty(뼤뽍))
					{
						currWebRequest = a.eg.뼳뻰() + 뼤뼪 + 뼤뽍;
					}
					else
					{
						currWebRequest = eventHref;
					}
				}
				catch (Exception)
				{
					// Any non-web error, including a JSON parse or null-link failure, posts 뽏,
					// resets the session fields and ends polling.
					mainConfigureForm.BeginInvoke(new Action(뽏));
					if (뼥뼑)
					{
						뼤뼶 = a.eg.뼓뼕();
						UpdateConnectionText();
					}
					else
					{
						뼤뼶 = a.eg.뼾();
						UpdateConnectionText();
					}

					뼤뼒 = string.Empty;
					뼤뼦 = a.eg.뼆뼆();
					뼤뽗 = false;
					뼤뼻 = a.eg.뼆뼆();
					뼤뽂 = a.eg.뼆뼆();
					뼤뽁 = true;
					break;
				}
			}


			// Whichever way the loop ended, 뼤뻺 is false when the method returns.
			if (뼤뻺)
			{
				뼤뻺 = false;
			}
		}
	}
}
