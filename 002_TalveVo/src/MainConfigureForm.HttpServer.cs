/*
 * Runs a small HTTP listener for the form and has helpers that switch the form's controls into and
 * out of a busy state. GET requests are logged and answered with success, then their URL-decoded
 * text between the first '{' and '}' is deserialized into RequestParamsJson. POST requests are
 * logged, their body is read fully, and they are answered with success.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;


namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        public class MyHttpServer : GenesysPremiumApp.HttpServer
        {
            public MainConfigureForm mainConfigureForm;

            public MyHttpServer(int port, MainConfigureForm mainConfigureForm)
                : base(port)
            {
                this.mainConfigureForm = mainConfigureForm;
            }
            public override void handleGETRequest(GenesysPremiumApp.HttpProcessor p)
            {
                Console.WriteLine(a.eg.뼌뽟(), p.http_url);

                String incomingLorrenexLightCommand = p.http_url;
                // The success reply goes out before parsing, so the client gets it even when
                // parsing fails.
                p.writeSuccess(a.eg.뼌뽊());

                incomingLorrenexLightCommand = HttpUtility.UrlDecode(p.http_url);
                try
                {
                    // Example: "/x{"a":"b"}" splits into "/x", "\"a\":\"b\"" and "". Index 1 is
                    // the inner text with the braces removed, and it is wrapped in two strings
                    // before deserializing.
                    string[] commandArray =
                        incomingLorrenexLightCommand.Split('{', '}');
                    RequestParamsJson requestParamsJson =
                        JsonConvert.DeserializeObject<RequestParamsJson>
                        (a.eg.뼌뽎() + commandArray[1] + a.eg.뼌뻬());
                }
                catch (Exception ex)
                {

                }
            }
            public override void handlePOSTRequest(GenesysPremiumApp.HttpProcessor p, StreamReader inputData)
            {
                Console.WriteLine(a.eg.뼌뽈(), p.http_url);
                String data = inputData.ReadToEnd();
                
                p.writeSuccess(a.eg.뼌뽊());
            }
        }

        /// <summary>
        /// Json.NET matches these public fields to JSON keys by name, as three type and value
        /// pairs.
        /// </summary>
        public class RequestParamsJson
        {
            public string parameter1_Type;
            public string parameter1;
            public string parameter2_Type;
            public string parameter2;
            public string parameter3_Type;
            public string parameter3;
        }

        internal static byte settingsState = 3;
        /// <summary>
        /// Shows localized busy text and disables the two controls. ClearBusyState20 clears the
        /// text and re-enables both.
        /// </summary>
        private void ShowBusyState20()
        {
            this.broadViewBusyLabel.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.cbxLorrenexDevicesList.Enabled = false;
            this.뻿뼱.Enabled = false;
        }
        private void ClearBusyState20()
        {
            this.broadViewBusyLabel.Text = a.eg.뼾();
            this.cbxLorrenexDevicesList.Enabled = true;
            this.뻿뼱.Enabled = true;
        }
    }
}
