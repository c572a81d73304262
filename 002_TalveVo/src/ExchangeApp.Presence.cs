/*
 * Talks to a presence web service over HTTP and mirrors the result into the connection form. 뻽
 * posts a session request to the given URL with a token, may follow a make-available link and
 * retry, and then pulls the presence, subscription and events links out of the JSON reply into
 * fields. It builds each link from the host taken from the URL. 뼆 then fetches the presence URL,
 * keeps the raw reply in 뼤뼒 and hands it to 뼀, which derives the status text in 뼤뼶 and the state
 * in 뼤뼻. The other members hold option tables and per-state settings, plus helpers that toggle the
 * form's connect buttons or save encrypted credentials.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using CommonUtility;

namespace TalveVo
{
    public partial class ExchangeApp
    {
        /// <summary>
        /// Returns the presence URL built from the reply. It returns null when the URL, token, a
        /// response or the presence link is missing, and string.Empty when an exception is thrown,
        /// so string.IsNullOrEmpty treats both as failure. Along the way it sets 뼤뼪, 뼤뼼, 뼤뼘, 뼤뻲 and
        /// 뼤뼈.
        /// </summary>
        string 뻽(string url, string token)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                {
                    return null;
                }
                if (!url.Contains(뼤뼪))
                {
                    delogWrite(a.eg.뼳뼸());
                    token = a.eg.뼾();
                    string[] urlParts = url.Split('/');
                    if (urlParts != null && urlParts.Length > 2)
                    {
                        뼤뼪 = urlParts[2];
                    }

                    delogWrite(a.eg.뼳뼚());
                    뼤뼼 = GetAccessToken();
                    token = 뼤뼼;
                }
                // With no token nothing is sent, and the 뼤뽋 flag is cleared before the method
                // returns null.
                if (string.IsNullOrEmpty(token))
                {
                    if (뼤뽋)
                    {
                        뼤뽋 = false;
                    }
                    delogWrite(a.eg.뼓뼴());
                    return null;
                }

                myReq = WebRequest.Create(url);
                if (myReq == null)
                {
                    return null;
                }
                // The content type and method come from a.eg, and the same pair is reused for all
                // three POSTs in this method.
                myReq.ContentType = a.eg.뻶뻵();
                myReq.Method = a.eg.뻶뻿();

                // One GUID appears twice in the body and is reused if this request is repeated
                // further down, so both attempts carry the same session id.
                var sessionId = Guid.NewGuid().ToString();
                var body = System.Text.Encoding.ASCII.GetBytes(a.eg.뼳뼉() + sessionId + a.eg.뼳뻹() + sessionId + a.eg.뼳뻢());
                if (body == null)
                {
                    return null;
                }
                // ContentLength must match the number of bytes written to the request stream
                // below, or the request fails and the catch returns string.Empty.
                myReq.ContentLength = body.Length;
                myReq.Headers.Add(a.eg.뻾뼂(), token);

                var requestStream = myReq.GetRequestStream();
                if (requestStream == null)
                {
                    return null;
                }
                requestStream.Write(body, 0, body.Length);
                requestStream.Close();

                var response = myReq.GetResponse();
                if (response == null)
                {
                    return null;
                }
                var responseStream = response.GetResponseStream();
                var reader = new StreamReader(responseStream);
                if (reader == null)
                {
                    return null;
                }
                var responseText = reader.ReadToEnd().Trim();
                // The response and streams are closed before the text is examined, so every later
                // step works only on responseText.
                response.Close();
                responseStream.Close();
                reader.Close();

                if (string.IsNullOrEmpty(responseText))
                {
                    return null;
                }
                delogWrite(a.eg.뼳뼪() + responseText);
                // The reply is lowered before the marker test, so the match ignores case. The
                // make-available step runs only when the marker is found.
                if (responseText.ToLower().Contains(a.eg.뼳뼼()))
                {
                    var links = JsonConvert.DeserializeObject<ApplicationsLinks>(responseText);
                    string makeAvailableUrl = null;
                    if (links != null &&
                         links._embedded.me != null &&
                         links._embedded.me._links != null) 
                    {
                        // Absolute links are built as prefix + host + href, the same pattern used
                        // for every link below, so each href is appended directly after the host
                        // in 뼤뼪.
                        makeAvailableUrl = a.eg.뼳뻰() + 뼤뼪 + links._embedded.me._links.makeMeAvailable.href;
                    }
                    if (string.IsNullOrEmpty(makeAvailableUrl))
                    {
                        return null;
                    }

                    // The second request replaces the object held in the shared myReq field.
                    myReq = WebRequest.Create(makeAvailableUrl);
                    if (myReq == null)
                    {
                        return null;
                    }
                    myReq.ContentType = a.eg.뻶뻵();
                    myReq.Method = a.eg.뻶뻿();
                    body = System.Text.Encoding.ASCII.GetBytes(a.eg.뼳뻥());
                    if (body == null)
                    {
                        return null;
                    }
                    myReq.ContentLength = body.Length;
                    myReq.Headers.Add(a.eg.뻾뼂(), token);

                    var availableRequestStream = myReq.GetRequestStream();
                    if (availableRequestStream == null)
                    {
                        return null;
                    }
                    availableRequestStream.Write(body, 0, body.Length);
                    availableRequestStream.Close();

                    response = myReq.GetResponse();
                    if (response == null)
                    {
                        return null;
                    }
                    responseStream = response.GetResponseStream();
                    reader = new StreamReader(responseStream);
                    if (reader == null)
                    {
                        return null;
                    }
                    responseText = reader.ReadToEnd().Trim();
                    response.Close();
                    responseStream.Close();
                    reader.Close();
                    delogWrite(a.eg.뼳뼡() + responseText);
                    // An empty reply from the make-available call triggers a second POST of the
                    // original session body. Its reply replaces responseText and feeds the link
                    // parsing below.
                    if (string.IsNullOrEmpty(responseText))
                    {
                        myReq = WebRequest.Create(url);
                        if (myReq == null)
                        {
                            return null;
                        }
                        myReq.ContentType = a.eg.뻶뻵();
                        myReq.Method = a.eg.뻶뻿();

                        body = System.Text.Encoding.ASCII.GetBytes(a.eg.뼳뼉() + sessionId + a.eg.뼳뻹() + sessionId + a.eg.뼳뻢());
                        if (body == null)
                        {
                            return null;
                        }
                        myReq.ContentLength = body.Length;
                        myReq.Headers.Add(a.eg.뻾뼂(), token);

                        requestStream = myReq.GetRequestStream();
                        if (requestStream == null)
                        {
                            return null;
                        }
                        requestStream.Write(body, 0, body.Length);
                        requestStream.Close();

                        response = myReq.GetResponse();
                        if (response == null)
                        {
                            return null;
                        }
                        responseStream = response.GetResponseStream();
                        reader = new StreamReader(responseStream);
                        if (reader == null)
                        {
                            return null;
                        }
                        responseText = reader.ReadToEnd().Trim();
                        response.Close();
                        responseStream.Close();
                        reader.Close();
                        delogWrite(a.eg.뼳뽞() + responseText);
                    }
                }
                // At this point responseText holds either the first reply or the retry's reply,
                // depending on the branch taken above.
                if (string.IsNullOrEmpty(responseText))
                {
                    return null;
                }
                var applicationLinks = JsonConvert.DeserializeObject<ApplicationsLinks>(responseText);
                if (applicationLinks == null)
                {
                    return null;
                }
                string presenceUrl = null;
                if (applicationLinks._embedded != null &&
                    applicationLinks._embedded.me != null)
                {
                    if (applicationLinks._embedded.me._links != null)
                    {
                        presenceUrl = a.eg.뼳뻰() + 뼤뼪 + applicationLinks._embedded.me._links.presence.href;
                    }
                    // The "me" uri is stored even when the presence link turns out empty and null
                    // is returned just after.
                    뼤뼘 = applicationLinks._embedded.me.uri;
                }
                // Returning here leaves 뼤뻲 and 뼤뼈 with their earlier values, because they are only
                // updated after this check.
                if (string.IsNullOrEmpty(presenceUrl))
                {
                    return null;
                }

                if (applicationLinks._embedded != null &&
                    applicationLinks._embedded.people != null &&
                    applicationLinks._embedded.people._links != null &&
                    applicationLinks._embedded.people._links.presenceSubscriptions != null)
                {

                    // The subscription and events links are optional. When the reply lacks one,
                    // the earlier value in 뼤뻲 or 뼤뼈 is kept.
                    뼤뻲 = a.eg.뼳뻰() + 뼤뼪 + applicationLinks._embedded.people._links.presenceSubscriptions.href;

                }

                if (applicationLinks._links != null &&
                    applicationLinks._links.events != null &&
                    applicationLinks._links.events.href != null)
                {
                    뼤뼈 = a.eg.뼳뻰() + 뼤뼪 + applicationLinks._links.events.href;
                }

                return presenceUrl;
            }
            catch (Exception ex)
            {
                // Any exception from the HTTP calls or JSON parsing ends here and is logged with
                // its message.
                delogWrite(a.eg.뼳뽃() + ex.Message);
                return string.Empty;
            }
        }
        /// <summary>
        /// Sends a GET with the token header and returns the trimmed reply, or null on a null
        /// argument or any exception. On success it stores the text in 뼤뼒 and parses it at once
        /// with 뼀. An exception thrown inside 뼀 is also caught here, so the caller then gets null
        /// even though 뼤뼒 was already updated.
        /// </summary>
        string 뼆(string url, string token)
        {
            try
            {
                if ((url == null) || (token == null))
                {
                    return null;
                }
                myReq = WebRequest.Create(url);
                if (myReq == null)
                {
                    return null;
                }

                myReq.Headers.Add(a.eg.뻾뼂(), token);
                // 600000 ms gives the reply up to ten minutes; past that, the timeout exception
                // makes the method return null.
                myReq.Timeout = 600000;

                var response = myReq.GetResponse();
                if (response == null)
                {
                    return null;
                }
                var responseStream = response.GetResponseStream();
                var reader = new StreamReader(response.GetResponseStream());
                if (reader == null)
                {
                    return null;
                }
                string presenceText = reader.ReadToEnd().Trim();
                response.Close();
                responseStream.Close();
                reader.Close();

                delogWrite(a.eg.뼳뼏() + presenceText);
                // 뼤뼒 must be set before 뼀 runs, because 뼀 reads the presence text only from this
                // field.
                뼤뼒 = presenceText;

                뼀();

                return presenceText;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Parses 뼤뼒 and, when it carries an availability, updates the status line and the derived
        /// state in 뼤뼻, then calls 뼆(). Otherwise it only logs. It has no try block of its own, so
        /// its exceptions go to the caller.
        /// </summary>
        void 뼀()
        {
            PresenceResponse presence = JsonConvert.DeserializeObject<PresenceResponse>(뼤뼒);
            // The emptiness test on 뼤뼒 comes first, so that presence is not dereferenced when the
            // text is empty and deserializing gave null.
            if (!string.IsNullOrEmpty(뼤뼒) &&
                !string.IsNullOrEmpty(presence.availability))
            {
                // 뼤뼶 is set before UpdateConnectionText runs, so that call sees the new
                // availability text.
                뼤뼶 = a.eg.뼳뼱() + presence.availability;
                UpdateConnectionText();
                뼤뼻 = presence.availability;
                // Activity refines the state for only one availability value. A matching activity
                // switches 뼤뼻 to a different value, and any other activity leaves it at that same
                // availability value.
                if (!string.IsNullOrEmpty(presence.activity) &&
                    presence.availability.Equals(a.eg.뻽뽈()))
                {
                    if (presence.activity.Equals(a.eg.뼳뽙()))
                    {
                        뼤뼻 = a.eg.뼆뽐();
                    }
                    else
                    {
                        뼤뼻 = a.eg.뻽뽈();
                    }
                }
                delogWrite(a.eg.뼳뽍() + 뼤뼻);
                뼆();
            }
            else
            {
                delogWrite(a.eg.뼳뼶());
            }
        }

        internal void 뼭()
        {
            뼤뽁 = true;
        }

        /// <summary>
        /// Restarts the connection. It blocks the calling thread for 300 ms, then disconnects and
        /// connects again, setting 뼤뻯 before the disconnect and 뼤뼫 before the connect so each call
        /// runs with its flag already set.
        /// </summary>
        internal void 뽕()
        {
            Thread.Sleep(300);
            뼤뻯 = true;
            DisconnectFromExchange();
            뼤뼫 = true;
            ConnectToExchange();
        }

        /// <summary>
        /// -1 is below every valid array index, so it cannot match any real entry.
        /// </summary>
        internal int selectedDeviceIndex = -1;
        /// <summary>
        /// Every table holds one row per entry of the form's MAX_NUM_RADIO_BUTTONS value, cast to int, so it always
        /// has the same length as the others.
        /// </summary>
        private string[][] 뼤뼙 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Only the outer arrays are allocated here; each inner row stays null until something
        /// assigns it.
        /// </summary>
        private string[][] 뼤뼥 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] dndSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// These option lists are filled once from a.eg when the object is built. 뼤뻿 is 뼤뻵 with one
        /// extra entry in second place, so it has seven entries instead of six.
        /// </summary>
        private string[] 뼤뻵 =
        {
            a.eg.뼆뼜(),
            a.eg.뻱(),
            a.eg.뼆뼋(),
            a.eg.뼆뽄(),
            a.eg.뼆뼞(),
            a.eg.뻽뽃()
        };
        private string[] 뼤뻿 =
        {
            a.eg.뼆뼜(),
            a.eg.뻷(),
            a.eg.뻱(),
            a.eg.뼆뼋(),
            a.eg.뼆뽄(),
            a.eg.뼆뼞(),
            a.eg.뻽뽃()
        };
        private string[] 뼤뼜 =
        {
            a.eg.뻽뼡(),
            a.eg.뻽뽞(),
            a.eg.뻽뻥()
        };
        private string[] 뼤뼋 =
        {
            a.eg.뻽뼶(),
            a.eg.뻽뽍(),
            a.eg.뻽뽙(),
            a.eg.뻽뼏()
        };
        private string[] 뼤뽄 =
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
        /// <summary>
        /// Shares its first ten entries and its last entry with 뼤뽄, with four more inserted before
        /// that last one, giving fifteen entries against eleven.
        /// </summary>
        private string[] 뼤뼞 =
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
        private string[] 뼤뼬 =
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

        private string[] 뼤뽒 =
        {
            a.eg.뻽뻯(),
            a.eg.뻽뻣(),
            a.eg.뻽뼫(),
            a.eg.뻽뻼(),
            a.eg.뻽뼝()
        };
        private string[] 뼤뼀 =
        {
            a.eg.뻽뻳(),
            a.eg.뻽뽜(),
            a.eg.뻽뻺()
        };
        private string[] 뼤뼭 =
        {
            a.eg.뼯(),
            a.eg.뻽뼂()
        };
        private string[] 뼤뽕 =
        {
            a.eg.뼆뽐(),
            a.eg.뼆뼍(),
            a.eg.뻽뼕(),
            a.eg.뻽뽈(),
            a.eg.뼆뻵()
        };
        private string 뼤뽂 = a.eg.뼆뼆();

        /// <summary>
        /// These fields start from a.eg values or string.Empty and are overwritten as the
        /// connection runs: 뼤뼪 by the host parsing in 뻽, 뼤뼒 by 뼆, and 뼤뼶 and 뼤뼻 by 뼀.
        /// </summary>
        internal string 뼤뼦 = a.eg.뼆뼆();
        internal bool 뼤뼫 = true;
        string 뼤뼻 = a.eg.뼆뼆();
        private string 뼤뽚 = string.Empty;
        private string 뼤뼌 = string.Empty;
        private string 뼤뼒 = string.Empty;
        private string 뼤뼈 = string.Empty;
        private string 뼤뼘 = string.Empty;
        /// <summary>
        /// 뼒 copies 뼤뻹, 뼤뽞 and 뼤뽃 into the form as the user name, password and server URL, in that
        /// order.
        /// </summary>
        private string 뼤뻹 = string.Empty;
        private string 뼤뻢 = a.eg.뼾();
        private string 뼤뼪 = string.Empty;
        /// <summary>
        /// 뼤뻢 and 뼤뼼 start from the same a.eg value, but only 뼤뼼 is replaced, by 뻽, when a new
        /// token is fetched.
        /// </summary>
        private string 뼤뼼 = a.eg.뼾();
        private string 뼤뽞 = string.Empty;
        private string 뼤뽃 = string.Empty;
        private int 뼤뽙 = 1;
        private string 뼤뽍 = string.Empty;
        private string 뼤뼶 = string.Empty;
        private string 뼤뻲 = string.Empty;
        Utils 뼤뽜 = new Utils();

        string 뼤뻩 = a.eg.뻶뼀();
        string 뼤뼺 = a.eg.뻶뼭();
        /// <summary>
        /// Copies the status text built by 뼀 into the form's 뽐뽌 label. This touches a WinForms
        /// control, which must happen on the thread that created it.
        /// </summary>
        private void 뽂() // UpdateDisplayName
        {
            mainConfigureForm.connectionsForm.뽐뽌.Text = 뼤뼶;
        }
        private void 뼦()
        {
            mainConfigureForm.connectionsForm.뻽(뼤뽞);
        }
        /// <summary>
        /// Any exception from saving is swallowed, so a failed save leaves no trace here.
        /// </summary>
        private void 뼻()
        {
            try
            {
                mainConfigureForm.connectionsForm.saveNewConnectionsListAndSettings();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Puts the form in the disconnected state: OK enabled, Cancel disabled and bConnectedNow
        /// false. 뽁, 뻻, 뼨, 뽚, 뼌, 뼈, 뼘, 뼖 and 뽔 do exactly the same, so a change to this state must
        /// be made in each of them.
        /// </summary>
        private void 뽗()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        private void 뽁()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        private void 뻻()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        private void 뼨()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        private void 뽚()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        private void 뼌()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        /// <summary>
        /// Marks the form as connected, copies the credentials into it and saves. This is the
        /// reverse of the disconnected state set by 뽗 and its copies.
        /// </summary>
        private void 뼒()
        {
            try
            {
                mainConfigureForm.connectionsForm.okButton.Enabled = false;
                mainConfigureForm.connectionsForm.cancelButton.Enabled = true;
                mainConfigureForm.connectionsForm.bConnectedNow = true;
                mainConfigureForm.connectionsForm.exchangeUserName = 뼤뻹;
                mainConfigureForm.connectionsForm.exchangeUserPassword = 뼤뽞;
                mainConfigureForm.connectionsForm.exchangeServerUrl = 뼤뽃;
                // User name, password and server URL are joined with Environment.NewLine,
                // AES-encrypted with the aesAlg key and IV, and Base64-encoded. Reading them back
                // needs the same key and IV and a split on newlines in the same order, so a value
                // that contains a newline would shift the fields.
                string base64String = Convert.ToBase64String(Utils.AesEncryptStringToBytes(
                  뼤뻹 + Environment.NewLine +
                  뼤뽞 + Environment.NewLine +
                  뼤뽃
                  , aesAlg.Key, aesAlg.IV));
                mainConfigureForm.connectionsForm.exchangeCredentials = base64String;
                // Persisting with UpdateDevices() comes after every field is set, so the stored settings match
                // what is shown on screen. Any error is swallowed and the connect/disconnect
                // buttons keep their new state.
                mainConfigureForm.connectionsForm.exchangeConnectionTriedLastTime = a.eg.뼯();
                // If the encryption throws, the catch below skips this save, while the plain
                // credential fields and the connected state set above stay on the form.
                mainConfigureForm.connectionsForm.saveNewConnectionsListAndSettings();
            }
            catch
            {
            }
        }
        private void 뼈()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        private void 뼘()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        private void 뼖()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        private void 뽔()
        {
            mainConfigureForm.connectionsForm.okButton.Enabled = true;
            mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
            mainConfigureForm.connectionsForm.bConnectedNow = false;
        }
        /// <summary>
        /// Resets to the disconnected state only when the form's 뽐뼈 flag is false; otherwise the
        /// buttons stay as they are.
        /// </summary>
        private void 뼩()
        {
            if (!mainConfigureForm.connectionsForm.뽐뼈)
            {
                mainConfigureForm.connectionsForm.okButton.Enabled = true;
                mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
                mainConfigureForm.connectionsForm.bConnectedNow = false;
            }
        }
        /// <summary>
        /// Same guarded reset as 뼩, again depending on the form's 뽐뼈 flag being false.
        /// </summary>
        private void 뽏()
        {
            if (!mainConfigureForm.connectionsForm.뽐뼈)
            {
                mainConfigureForm.connectionsForm.okButton.Enabled = true;
                mainConfigureForm.connectionsForm.cancelButton.Enabled = false;
                mainConfigureForm.connectionsForm.bConnectedNow = false;
            }
        }

    }
}
