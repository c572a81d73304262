/*
 * Connects to the running Lync client through Microsoft.Lync.Model, subscribes to client,
 * conversation, modality and contact events on it and on its delegator clients, and turns those
 * events into status text, alarm and presence updates. ConnectToLyncClient sets hookedSfb once its
 * hooks are attached, and RefreshConnection calls it again only while hookedSfb is false.
 * Sign-out, shutdown and caught failures clear the flag, so the next refresh hooks again. Incoming
 * audio/video conversations are forwarded to voicemail or disconnected when
 * ShouldRedirectIncomingCall, driven by currentText and per-device settings, says so.
 * secondaryText and tertiaryText come from the signed-in contact's URI and registry lookups.
 */
using System;
using System.Windows.Forms;

namespace TalveVo {
public partial class SkypeForBusinessApp {
	/// <summary>
	/// Does nothing while hookedSfb is true, so repeated calls after a successful hook are cheap.
	/// An exception from GetClient or from the subscriptions falls through to the outer catch,
	/// which logs the message and stack trace and leaves hookedSfb false so RefreshConnection can
	/// retry.
	/// </summary>
	internal void ConnectToLyncClient() {
		try {
			if (!this.hookedSfb) {
				// Clearing both values first means a GetClient that throws leaves _LyncClient null
				// and no URI text from an earlier session.
				this._LyncClient = null;
				this.secondaryText = string.Empty;
				this.Log(a.eg.뽂뽒());
				this._LyncClient = Microsoft.Lync.Model.LyncClient.GetClient(false);
				this.Log(a.eg.뽂뼀());
				// Capabilities of None, or a value whose int cast is -1, counts as an unusable
				// client: no handler is attached and the else branch leaves hookedSfb false.
				if (this._LyncClient.Capabilities != Microsoft.Lync.Model.LyncClientCapabilityTypes.None && (int)this._LyncClient.Capabilities != -1) {
					// Each handler is removed before it is added, so running this method again on
					// the same client object attaches it once rather than twice.
					this._LyncClient.StateChanged -= new EventHandler<Microsoft.Lync.Model.ClientStateChangedEventArgs>(this.OnClientStateChanged);
					this._LyncClient.StateChanged += new EventHandler<Microsoft.Lync.Model.ClientStateChangedEventArgs>(this.OnClientStateChanged);
					this._LyncClient.ConversationManager.ConversationAdded -= new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationAdded);
					this._LyncClient.ConversationManager.ConversationAdded += new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationAdded);
					this._LyncClient.ConversationManager.ConversationRemoved -= new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationRemoved);
					this._LyncClient.ConversationManager.ConversationRemoved += new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationRemoved);
					this._LyncClient.DelegatorClientAdded -= new EventHandler<Microsoft.Lync.Model.DelegatorClientCollectionEventArgs>(this.OnDelegatorClientAdded);
					this._LyncClient.DelegatorClientAdded += new EventHandler<Microsoft.Lync.Model.DelegatorClientCollectionEventArgs>(this.OnDelegatorClientAdded);
					// Hooks modalities of conversations already open at connect time.
					// ConversationAdded only attaches handlers to conversations it reports. The
					// empty catch means a failure on one conversation ends the loop for the rest
					// without aborting the connect.
					try {
						for (int conversationIndex = 0; conversationIndex < this._LyncClient.ConversationManager.Conversations.Count; conversationIndex++) {
							this._LyncClient.ConversationManager.Conversations[conversationIndex].Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].ModalityStateChanged -= new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnInstantMessageModalityStateChanged);
							this._LyncClient.ConversationManager.Conversations[conversationIndex].Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].ModalityStateChanged += new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnInstantMessageModalityStateChanged);
							this._LyncClient.ConversationManager.Conversations[conversationIndex].Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].ModalityStateChanged -= new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnAudioVideoModalityStateChanged);
							this._LyncClient.ConversationManager.Conversations[conversationIndex].Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].ModalityStateChanged += new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnAudioVideoModalityStateChanged);
						}
					} catch {
					}

					// Delegator clients get the same conversation and state handlers. Each one has
					// its own try, so a delegator that throws is skipped and the remaining ones
					// are still hooked.
					foreach (Microsoft.Lync.Model.DelegatorClient delegatorClient in this._LyncClient.DelegatorClients) {
						try {
							delegatorClient.ConversationManager.ConversationAdded -= new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationAdded);
							delegatorClient.ConversationManager.ConversationAdded += new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationAdded);
							delegatorClient.ConversationManager.ConversationRemoved -= new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationRemoved);
							delegatorClient.ConversationManager.ConversationRemoved += new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationRemoved);
							delegatorClient.StateChanged -= new EventHandler<Microsoft.Lync.Model.ClientStateChangedEventArgs>(this.OnClientStateChanged);
							delegatorClient.StateChanged += new EventHandler<Microsoft.Lync.Model.ClientStateChangedEventArgs>(this.OnClientStateChanged);
							try {
								for (int conversationIndex = 0; conversationIndex < delegatorClient.ConversationManager.Conversations.Count; conversationIndex++) {
									delegatorClient.ConversationManager.Conversations[conversationIndex].Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].ModalityStateChanged -= new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnInstantMessageModalityStateChanged);
									delegatorClient.ConversationManager.Conversations[conversationIndex].Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].ModalityStateChanged += new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnInstantMessageModalityStateChanged);
									delegatorClient.ConversationManager.Conversations[conversationIndex].Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].ModalityStateChanged -= new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnAudioVideoModalityStateChanged);
									delegatorClient.ConversationManager.Conversations[conversationIndex].Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].ModalityStateChanged += new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnAudioVideoModalityStateChanged);
								}
							} catch {
							}

							if (delegatorClient.Self.Contact != null) {
								delegatorClient.Self.Contact.ContactInformationChanged += new EventHandler<Microsoft.Lync.Model.ContactInformationChangedEventArgs>(this.OnContactInformationChanged);
							}
						} catch {
						}
					}

					if (this._LyncClient.Self.Contact != null) {
						this._LyncClient.Self.Contact.ContactInformationChanged += new EventHandler<Microsoft.Lync.Model.ContactInformationChangedEventArgs>(this.OnContactInformationChanged);
					}

					// Seeds currentContactStatus, so the first OnContactInformationChanged
					// compares against a real previous availability. On failure the earlier value
					// is kept.
					try {
						this.currentContactStatus = (Microsoft.Lync.Model.ContactAvailability)this._LyncClient.Self.Contact.GetContactInformation(Microsoft.Lync.Model.ContactInformationType.Availability);
					} catch {
					}

					// The flag is set before the URI and registry work, which has its own catches,
					// so a failure there does not undo the hook.
					this.hookedSfb = true;
					this.UpdatePresenceStatus();
					if (this._LyncClient.Self.Contact != null) {
						try {
							// Keeps the part after the first separator from a.eg.뽂뼭() as
							// secondaryText. A URI without the separator gives one element, and
							// secondaryText stays empty from the reset above.
							string[] uriParts = this._LyncClient.Self.Contact.Uri.Split(new string[] {a.eg.뽂뼭()}, System.StringSplitOptions.None);
							if (uriParts.Length > 1) {
								this.secondaryText = uriParts[1];
							}

							// RegistryKey.ToString returns the key's name, here the current-user
							// hive name, which Registry.GetValue needs as the start of a full key
							// path.
							string registryRoot = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Default).ToString();
							registryRoot += a.eg.뻶뼽();
							string registryPath = string.Empty;
							try {
								// Up to four sub-paths, each ending in secondaryText, are tried in
								// order under the same value name. The search stops at the first
								// non-empty string. GetValue returns null for a missing key or
								// value. A non-string value makes the cast throw before
								// assignment, so tertiaryText keeps its earlier value.
								registryPath = registryRoot + a.eg.뽂뽕() + this.secondaryText;
								this.tertiaryText = (string)Microsoft.Win32.Registry.GetValue(registryPath, a.eg.뽂뽂(), null);
								if (string.IsNullOrEmpty(this.tertiaryText)) {
									registryPath = registryRoot + a.eg.뽂뼦() + this.secondaryText;
									this.tertiaryText = (string)Microsoft.Win32.Registry.GetValue(registryPath, a.eg.뽂뽂(), null);
								}

								if (string.IsNullOrEmpty(this.tertiaryText)) {
									registryPath = registryRoot + a.eg.뽂뼻() + this.secondaryText;
									this.tertiaryText = (string)Microsoft.Win32.Registry.GetValue(registryPath, a.eg.뽂뽂(), null);
								}

								if (string.IsNullOrEmpty(this.tertiaryText)) {
									registryPath = registryRoot + a.eg.뽂뽗() + this.secondaryText;
									this.tertiaryText = (string)Microsoft.Win32.Registry.GetValue(registryPath, a.eg.뽂뽂(), null);
								}
							} catch {
							}
						} catch {
						}
					}
				} else {
					this.hookedSfb = false;
				}
			}
		} catch (System.Exception exception) {
			// Failure path: three log lines, then hookedSfb is cleared so a later refresh
			// reconnects.
			this.Log(a.eg.뽂뽁());
			this.Log(a.eg.뽂뻻() + exception.Message);
			this.Log(a.eg.뽂뼨() + exception.StackTrace);
			this.hookedSfb = false;
		}
	}

	/// <summary>
	/// Registered on the main client and on every delegator, so any of them signing out, signing
	/// off or shutting down drops the hook. The current text is saved in initialText before being
	/// replaced by the a.eg.뼆뼆() value. OnConversationAdded checks that same value to skip call
	/// redirection.
	/// </summary>
	private void OnClientStateChanged(object sender, Microsoft.Lync.Model.ClientStateChangedEventArgs e) {
		this.Log(a.eg.뽂뽚());
		try {
			if (e.NewState == Microsoft.Lync.Model.ClientState.SignedOut || e.NewState == Microsoft.Lync.Model.ClientState.ShuttingDown || e.NewState == Microsoft.Lync.Model.ClientState.SigningOut) {
				this.hookedSfb = false;
				this.initialText = this.currentText;
				this.currentText = a.eg.뼆뼆();
				this.AlarmOn = false;
				this.UpdateDeviceStatus();
			}
		} catch {
		}
	}

	/// <summary>
	/// Attaches handlers to the new conversation, then checks its audio/video and instant message
	/// modalities in separate try blocks. A failure in the call branch therefore still lets the
	/// message check run.
	/// </summary>
	private void OnConversationAdded(object sender, Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs e) {
		this.Log(a.eg.뽂뼌());
		try {
			e.Conversation.StateChanged += new EventHandler<Microsoft.Lync.Model.Conversation.ConversationStateChangedEventArgs>(this.OnConversationStateChanged);
			e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].ModalityStateChanged += new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnInstantMessageModalityStateChanged);
			e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].ModalityStateChanged += new EventHandler<Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs>(this.OnAudioVideoModalityStateChanged);
			try {
				if (e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].State != Microsoft.Lync.Model.Conversation.ModalityState.Disconnected) {
					// Notified, ConnectingToCaller, Disconnecting, Joining and Forwarding count as
					// an incoming call; Connected and other states do not.
					if (e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].State == Microsoft.Lync.Model.Conversation.ModalityState.Notified || e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].State == Microsoft.Lync.Model.Conversation.ModalityState.ConnectingToCaller || e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].State == Microsoft.Lync.Model.Conversation.ModalityState.Disconnecting || e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].State == Microsoft.Lync.Model.Conversation.ModalityState.Joining || e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].State == Microsoft.Lync.Model.Conversation.ModalityState.Forwarding) {
						// Proceeds only when the device manager reports an active audio or video
						// device.
						if (this._LyncClient.DeviceManager.ActiveAudioDevice != null || this._LyncClient.DeviceManager.ActiveVideoDevice != null) {
							// While currentText holds the value set on sign-out and by
							// RefreshConnection, redirection is skipped, but the incoming call
							// status below is still set.
							if (!this.currentText.Equals(a.eg.뼆뼆())) {
								try {
									if (this.ShouldRedirectIncomingCall()) {
										bool callForwarded = false;
										try {
											// Forwarding goes to the contact behind the self
											// voicemail phone endpoint. If any step throws, for
											// example because there is no voicemail phone,
											// callForwarded stays false and the call is
											// disconnected with reason Forbidden instead.
											string voiceMailUri = this._LyncClient.Self.GetPhone(Microsoft.Lync.Model.ContactEndpointType.VoiceMail).Endpoint.Uri;
											Microsoft.Lync.Model.Contact voiceMailContact = this._LyncClient.ContactManager.GetContactByUri(voiceMailUri);
											object[] forwardState;
											forwardState = new object[] {e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo], a.eg.뽂뼒()};
											e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].BeginForward(voiceMailContact, new System.AsyncCallback(this.OnModalityOperationCompleted), forwardState);
											// True means only that BeginForward returned.
											// OnModalityOperationCompleted has an empty body, so a
											// later asynchronous failure is not seen here.
											callForwarded = true;
										} catch (System.Exception) {
											callForwarded = false;
										}

										if (!callForwarded) {
											object[] disconnectState;
											disconnectState = new object[] {e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo], a.eg.뽂뼈()};
											e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].BeginDisconnect(Microsoft.Lync.Model.Conversation.ModalityDisconnectReason.Forbidden, new System.AsyncCallback(this.OnModalityOperationCompleted), disconnectState);
										}
									}
								} catch (System.Exception) {
								}
							}

							this.SetIncomingCallStatus();
							// When column 8 of the selected row, converted to its en-US text,
							// equals a.eg.뽉(), remote participants' names are shown.
							// dontUpdateNameDisplayText stays true until OnConversationRemoved
							// clears it.
							if (Localization.GetEnUsStringFromLocalizedString(this.incomingCallSettings[this.selectedIndex][8]) == a.eg.뽉()) {
								this.mainConfigureForm.dontUpdateNameDisplayText = true;
								int participantCount = e.Conversation.Participants.Count;
								// Runs only with more than one participant and skips self. Each
								// remote participant with a usable name overwrites the display, so
								// the last such participant is what remains shown.
								if (participantCount > 1) {
									for (int participantIndex = 0; participantIndex < participantCount; participantIndex++) {
										if (!e.Conversation.Participants[participantIndex].IsSelf) {
											string displayName = (string)e.Conversation.Participants[participantIndex].Contact.GetContactInformation(Microsoft.Lync.Model.ContactInformationType.DisplayName);
											// If Properties is not that dictionary type, `as`
											// yields null and the call throws into the empty
											// catch, keeping the a.eg.뼾() value. If EventID is
											// absent, TryGetValue sets participantId to null.
											object participantId = a.eg.뼾();
											try {
												(e.Conversation.Participants[participantIndex].Properties as System.Collections.Generic.IDictionary<Microsoft.Lync.Model.Conversation.ParticipantProperty, object>).TryGetValue(Microsoft.Lync.Model.Conversation.ParticipantProperty.EventID, out participantId);
											} catch {
											}

											// A non-string EventID value makes this cast throw;
											// the surrounding catch then ends the remaining
											// participant loop.
											string participantText = (string)participantId;
											// The display name is preferred; the event id is used
											// only when the name is null or empty, and nothing is
											// shown when both are.
											if (!string.IsNullOrEmpty(displayName)) {
												this.mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread(displayName);
											} else if (!string.IsNullOrEmpty(participantText)) {
												this.mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread(participantText);
											}
										}
									}
								}
							}
						}
					}
				}
			} catch (System.Exception) {
			}

			try {
				// Notified, Connecting or Connected instant message states set the incoming
				// message status.
				if (e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].State != Microsoft.Lync.Model.Conversation.ModalityState.Disconnected) {
					if (e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].State == Microsoft.Lync.Model.Conversation.ModalityState.Notified || e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].State == Microsoft.Lync.Model.Conversation.ModalityState.Connecting || e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.InstantMessage].State == Microsoft.Lync.Model.Conversation.ModalityState.Connected) {
						this.SetIncomingImStatus();
					}
				}
			} catch (System.Exception) {
			}
		} catch (System.Exception) {
		}
	}

	/// <summary>
	/// Acts only while hooked and when the removed conversation's audio is not Connected. It clears
	/// login_ok, refreshes presence and releases the name display lock set in OnConversationAdded.
	/// </summary>
	private void OnConversationRemoved(object sender, Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs e) {
		this.Log(a.eg.뽂뼘());
		try {
			if (this.hookedSfb && e.Conversation.Modalities[Microsoft.Lync.Model.Conversation.ModalityTypes.AudioVideo].State != Microsoft.Lync.Model.Conversation.ModalityState.Connected) {
				this.login_ok = false;
				this.UpdatePresenceStatus();
				this.mainConfigureForm.dontUpdateNameDisplayText = false;
				this.mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread();
			}
		} catch (System.Exception) {
		}
	}

	/// <summary>
	/// Attaches the same conversation, state and contact handlers that ConnectToLyncClient attaches
	/// for delegators. It does not first remove them, and does not hook modalities of the
	/// delegator's open conversations.
	/// </summary>
	private void OnDelegatorClientAdded(object sender, Microsoft.Lync.Model.DelegatorClientCollectionEventArgs e) {
		this.Log(a.eg.뽂뼖());
		try {
			e.DelegatorClient.ConversationManager.ConversationAdded += new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationAdded);
			e.DelegatorClient.ConversationManager.ConversationRemoved += new EventHandler<Microsoft.Lync.Model.Conversation.ConversationManagerEventArgs>(this.OnConversationRemoved);
			e.DelegatorClient.StateChanged += new EventHandler<Microsoft.Lync.Model.ClientStateChangedEventArgs>(this.OnClientStateChanged);
			if (e.DelegatorClient.Self.Contact != null) {
				e.DelegatorClient.Self.Contact.ContactInformationChanged += new EventHandler<Microsoft.Lync.Model.ContactInformationChangedEventArgs>(this.OnContactInformationChanged);
			}
		} catch (System.Exception) {
		}
	}

	/// <summary>
	/// Empty body, so instant message modality changes have no effect. Message status is only set
	/// from OnConversationAdded.
	/// </summary>
	private void OnInstantMessageModalityStateChanged(object sender, Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs e) {
	}

	/// <summary>
	/// Notified sets the incoming call status. Disconnected, Invalid and OnHold clear login_ok, and
	/// Connected sets it, each followed by a presence refresh. Other states do nothing.
	/// </summary>
	private void OnAudioVideoModalityStateChanged(object sender, Microsoft.Lync.Model.Conversation.ModalityStateChangedEventArgs e) {
		if (e.NewState == Microsoft.Lync.Model.Conversation.ModalityState.Notified) {
			this.SetIncomingCallStatus();
		}

		if (e.NewState == Microsoft.Lync.Model.Conversation.ModalityState.Disconnected || e.NewState == Microsoft.Lync.Model.Conversation.ModalityState.Invalid || e.NewState == Microsoft.Lync.Model.Conversation.ModalityState.OnHold) {
			this.login_ok = false;
			this.UpdatePresenceStatus();
		}

		if (e.NewState == Microsoft.Lync.Model.Conversation.ModalityState.Connected) {
			this.login_ok = true;
			this.UpdatePresenceStatus();
		}
	}

	/// <summary>
	/// Always reads the main client's self availability, even when the event came from a
	/// delegator's contact. Presence is refreshed only when availability differs from the stored
	/// value, so other contact changes do not trigger it. A read failure clears hookedSfb so the
	/// next refresh reconnects.
	/// </summary>
	private void OnContactInformationChanged(object sender, Microsoft.Lync.Model.ContactInformationChangedEventArgs e) {
		this.Log(a.eg.뽂뽔());
		try {
			if (this.hookedSfb) {
				try {
					Microsoft.Lync.Model.ContactAvailability previousAvailability = this.currentContactStatus;
					this.currentContactStatus = (Microsoft.Lync.Model.ContactAvailability)this._LyncClient.Self.Contact.GetContactInformation(Microsoft.Lync.Model.ContactInformationType.Availability);
					this.Log(a.eg.뽂뼩() + this.currentContactStatus.ToString());
					this.Log(a.eg.뽂뽏() + previousAvailability.ToString());
					if (this.currentContactStatus != previousAvailability) {
						this.UpdatePresenceStatus();
					}
				} catch (System.Exception exception) {
					this.Log(a.eg.뽂뻻() + exception.Message);
					this.hookedSfb = false;
				}
			}
		} catch {
		}
	}

	/// <summary>
	/// Inactive, Terminated or Invalid conversation states clear login_ok and refresh presence;
	/// other states are ignored.
	/// </summary>
	private void OnConversationStateChanged(object sender, Microsoft.Lync.Model.Conversation.ConversationStateChangedEventArgs e) {
		if (e.NewState == Microsoft.Lync.Model.Conversation.ConversationState.Inactive || e.NewState == Microsoft.Lync.Model.Conversation.ConversationState.Terminated || e.NewState == Microsoft.Lync.Model.Conversation.ConversationState.Invalid) {
			this.login_ok = false;
			this.UpdatePresenceStatus();
		}
	}

	/// <summary>
	/// Saves the current text into initialText, then sets the incoming call text and the alarm and
	/// pushes them to devices. The desk status is also changed only when mainConfigureForm reports
	/// that link, column 9 of the selected row equals a.eg.뼯(), and 뼬뼎 is false. selectedIndex must
	/// be a valid row of incomingCallSettings.
	/// </summary>
	private void SetIncomingCallStatus() {
		this.initialText = this.currentText;
		this.currentText = a.eg.뼆뻧();
		this.AlarmOn = true;
		this.UpdateDeviceStatus();
		if (this.mainConfigureForm.HasSpaceConnect() && this.incomingCallSettings[this.selectedIndex][9] == a.eg.뼯() && !this.뼬뼎) {
			this.mainConfigureForm.spaceConnectApp.userStatus = SpaceConnectApp.BritevioUserStatus.IncomingCall;
			this.mainConfigureForm.spaceConnectApp.UpdateDeskStatus();
		}
	}

	/// <summary>
	/// Same sequence as SetIncomingCallStatus, but with the incoming message text, the
	/// incomingImSettings row and the IncomingIm desk status.
	/// </summary>
	private void SetIncomingImStatus() {
		this.initialText = this.currentText;
		this.currentText = a.eg.뻽뼱();
		this.AlarmOn = true;
		this.UpdateDeviceStatus();
		if (this.mainConfigureForm.HasSpaceConnect() && this.incomingImSettings[this.selectedIndex][9] == a.eg.뼯() && !this.뼬뼎) {
			this.mainConfigureForm.spaceConnectApp.userStatus = SpaceConnectApp.BritevioUserStatus.IncomingIm;
			this.mainConfigureForm.spaceConnectApp.UpdateDeskStatus();
		}
	}

	private void OnModalityOperationCompleted(System.IAsyncResult result) {
	}

	/// <summary>
	/// When not hooked, resets the display to the disconnected text with the alarm off and
	/// initialText equal to it, pushes that to devices, then tries to connect. When hooked, fetches
	/// the client again and treats Capabilities cast to -1 as a lost connection, so the next call
	/// reconnects.
	/// </summary>
	internal void RefreshConnection() {
		try {
			if (!this.hookedSfb) {
				this.currentText = a.eg.뼆뼆();
				this.AlarmOn = false;
				this.initialText = this.currentText;
				this.UpdateDeviceStatus();
				this.ConnectToLyncClient();
			} else {
				this._LyncClient = Microsoft.Lync.Model.LyncClient.GetClient(false);
				if (this._LyncClient != null && (int)this._LyncClient.Capabilities == -1) {
					this.hookedSfb = false;
				}
			}
		} catch (System.Exception) {
			this.hookedSfb = false;
		}
	}

	/// <summary>
	/// Returns the registry value found in ConnectToLyncClient. It is null when no lookup succeeded
	/// or no connection has completed.
	/// </summary>
	public string GetUserDisplayName() {
		return this.tertiaryText;
	}

	/// <summary>
	/// Turns off the light only on devices whose activeClients equals a.eg.뻽뼔() exactly. Elsewhere,
	/// Contains is used, which also matches devices listing other clients.
	/// </summary>
	private void ResetMatchingDevices() {
		for (int deviceIndex = 0; deviceIndex < this.mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++) {
			if (this.mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Equals(a.eg.뻽뼔())) {
				this.mainConfigureForm.aoLorrenexDevices[deviceIndex].TurnOffLight();
			}
		}
	}

	/// <summary>
	/// Moving CurrentCell to row 1, then row 0, then back makes the grid see current-cell changes
	/// even when the final cell is the starting one. With fewer than two rows, Rows[1] throws, and
	/// the catch ends the method before the command grid's Enabled state is updated.
	/// </summary>
	internal void RefreshGridSelection() {
		try {
			DataGridViewCell currentCell = this.contactGridView.CurrentCell;
			if (currentCell == null) {
				this.contactGridView.CurrentCell = this.contactGridView.Rows[1].Cells[0];
				this.contactGridView.CurrentCell = this.contactGridView.Rows[0].Cells[0];
			} else {
				this.contactGridView.CurrentCell = this.contactGridView.Rows[1].Cells[0];
				this.contactGridView.CurrentCell = this.contactGridView.Rows[0].Cells[0];
				this.contactGridView.CurrentCell = currentCell;
			}

			// selectedIndex indexes the device array here. The command grid is enabled only when
			// devices are managed independently, sfbActive is true and that device's activeClients
			// contains a.eg.뻽뼔().
			if (this.selectedIndex >= 0) {
				if (this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && this.sfbActive && this.mainConfigureForm.aoLorrenexDevices[this.selectedIndex].activeClients.Contains(a.eg.뻽뼔())) {
					this.commandGridView.Enabled = true;
				} else {
					this.commandGridView.Enabled = false;
				}
			}
		} catch (System.Exception) {
		}
	}

	/// <summary>
	/// Maps the seven status strings to 0 through 6. For example, the busy value checked against
	/// busySettings in ShouldRedirectIncomingCall gives 5. A null or unmatched status also returns
	/// 0, the same as the incoming call value, so callers cannot tell them apart.
	/// </summary>
	private byte GetStatusIndex(string status) {
		byte index = 0;
		if (status != null) {
			if (status == a.eg.뼆뻧()) {
				index = 0;
			} else if (status == a.eg.뻽뼱()) {
				index = 1;
			} else if (status == a.eg.뼆뽐()) {
				index = 2;
			} else if (status == a.eg.뼆뼍()) {
				index = 3;
			} else if (status == a.eg.뻽뼕()) {
				index = 4;
			} else if (status == a.eg.뻽뽈()) {
				index = 5;
			} else if (status == a.eg.뼆뻵()) {
				index = 6;
			}
		}

		return index;
	}

	/// <summary>
	/// One matching device is enough to return true. For each device whose activeClients contains
	/// a.eg.뻽뼔(), currentText picks the onCall, available, away or busy table, and column 7 of that
	/// device's row is compared with optionList9[1]. For example, the away text with device 2
	/// active and awaySettings[2][7] equal to optionList9[1] gives true. Any other currentText,
	/// including the incoming call texts, never redirects.
	/// </summary>
	private bool ShouldRedirectIncomingCall() {
		bool redirect = false;
		for (int deviceIndex = 0; deviceIndex < this.mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++) {
			if (this.mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔())) {
				// Settings here are indexed by deviceIndex, not by selectedIndex as in
				// SetIncomingCallStatus.
				string status = this.currentText;
				if (status == a.eg.뼆뽐()) {
					if (this.onCallSettings[deviceIndex][7].Equals(this.optionList9[1])) {
						redirect = true;
					}
				} else if (status == a.eg.뼆뼍()) {
					if (this.availableSettings[deviceIndex][7].Equals(this.optionList9[1])) {
						redirect = true;
					}
				} else if (status == a.eg.뻽뼕()) {
					if (this.awaySettings[deviceIndex][7].Equals(this.optionList9[1])) {
						redirect = true;
					}
				} else if (status == a.eg.뻽뽈()) {
					if (this.busySettings[deviceIndex][7].Equals(this.optionList9[1])) {
						redirect = true;
					}
				}
			}
		}

		return redirect;
	}
}
}
