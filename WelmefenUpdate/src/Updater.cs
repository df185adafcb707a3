/*
 * Asks a web endpoint whether an update exists and raises an event if so. Callers construct
 * Updater with the endpoint, id and version, subscribe to UpdateAvailableEventHandler, then call
 * CheckRandomUpdate, which sometimes starts CheckUpdate on a new thread. CheckUpdate posts id and
 * version as a form body, and the event and any message boxes run on that worker thread.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace WelmefenUpdate
{
    // Updater class:
    // Checks for updates and notifies WelmeFen when one is available.
    public class Updater
    {
        public string url;
        public string soft_id;
        public string version;

        public event EventHandler UpdateAvailableEventHandler;

        public Updater( string url, string soft_id, string version )
        {
            this.url = url;
            this.soft_id = soft_id;
            this.version = version;
        }

        // Run proccess in seperate thread if random event indulgence the probability
        public void CheckRandomUpdate( double probability )
        {
            // NextDouble returns a value in [0,1), so probability 0 never checks, 1 always checks,
            // and 0.25 checks on about a quarter of calls.
            Random random = new Random();
            double rand = random.NextDouble();

            if (rand < probability)
            {
                // Check for updates in second thread
                Thread thread = new Thread( new ThreadStart( this.CheckUpdate ) );
                thread.Start();
            }
        }

        private void CheckUpdate()
        {
            try
            {
                HttpWebRequest request = ( HttpWebRequest ) WebRequest.Create( this.url );
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";

                var encoding = new ASCIIEncoding();
                var data = "soft_id=" + this.soft_id + "&version=" + this.version;
                byte[] byte_data = encoding.GetBytes( data );

                // ContentLength is the ASCII byte count of the body and is set before the request
                // stream is opened.
                request.ContentLength = byte_data.Length;

                Stream stream_request = request.GetRequestStream();
                stream_request.Write( byte_data, 0, byte_data.Length );
                stream_request.Close();

                // Fetch the response
                HttpWebResponse response = ( HttpWebResponse ) request.GetResponse();

                // Any status other than 200 ends the check without notifying anyone.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    response.Close();
                    return;
                }

                Stream stream_response = response.GetResponseStream();
                var reader = new StreamReader( stream_response, Encoding.ASCII );
                var content = reader.ReadToEnd();

                response.Close();
                reader.Close();

                if (content.Length == 0)
                {
                    return;
                }

                // Only the first character is tested, so replies such as "1" or "1 new" both
                // signal an update.
                if (content.Substring( 0, 1 ) == "1")
                {
                    // Call upadter
                    EventHandler handler = UpdateAvailableEventHandler;
                    if (handler != null)
                    {
                        handler( this, new EventArgs() );
                    }
                }

            }
            catch (WebException e)
            {
                // Failures are shown to the user instead of being rethrown to the caller.
                MessageBox.Show( e.Message );
            }
            catch (Exception e)
            {
                MessageBox.Show( e.Message );
            }
        }
    }
}
