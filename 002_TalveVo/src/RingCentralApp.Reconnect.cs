using System;
using System.Windows.Forms;
using WebSocketSharp;
using Clifton.Core.Pipes;
using Newtonsoft.Json;
using System.Web;
using System.Net.Http;
using RingCentral;

namespace TalveVo
{
    public partial class RingCentralApp
    {


        /// <summary>
        /// Async void, so callers cannot await it; completion is signalled through AuthorizationReceivedEvent
        /// instead.
        /// </summary>
        async private void ReconnectWebSocket()
        {

            Log("");

            try
            {

                // The extension may not exist yet, in which case only the signal below is raised.
                if (WebSocketExtension != null)
                    await WebSocketExtension.Reconnect(true);
            }
            catch (Exception ex)
            {
                Log("" + ex.Message);
            }

            // Set after the try/catch so a waiting thread is released even when reconnecting
            // throws.
            AuthorizationReceivedEvent.Set(); // release thread 
            Log("");
        }



        /// <summary>
        /// Async void; callers wait on AuthorizationReceivedEvent rather than on this call.
        /// </summary>
        async private void RefreshToken(string refreshToken)
        {

            Log("");   
         
            try
            {
                // On failure token keeps its previous value.
                rcToken = await rcClient.Refresh(refreshToken);
            }
            catch (Exception ex)
            {
                Log("" + ex.Message);
            }



            // Always reached, so a failed refresh still releases the waiting thread.
            AuthorizationReceivedEvent.Set(); // release thread 
            Log("");
        }



        async private void RefreshSubscription()
        {
            try
            {
                await subscription.Refresh();
            }
            catch (Exception ex)
            {

            }

            // Signalled whether or not the refresh succeeded; exceptions are swallowed above.
            subscriptionRefreshDone.Set();
        }
    }
}
