/*
 * Tests the updater against a local HTTP listener. A reply of "1" should raise the update event
 * and "0" should not, and the posted form body is checked.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using WelmefenUpdate;
using Xunit;

public class UpdateTests
{
	// Runs Updater.CheckRandomUpdate(1) against a listener on 127.0.0.1 that answers with reply;
	// returns whether the update event was raised, and what was posted.
	private static bool check(string reply, out string posted)
	{
		// Binding port 0 makes the OS pick a free port, which is then released so that
		// HttpListener can use it.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		using (HttpListener listener = new HttpListener())
		{
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Updater updater = new Updater("http://127.0.0.1:" + port + "/checknewversion.php", "rgtuner", "1.1");
			ManualResetEvent raised = new ManualResetEvent(false);
			updater.UpdateAvailableEventHandler += (sender, e) => raised.Set();
			updater.CheckRandomUpdate(1);

			// Blocks until the updater's request arrives.
			HttpListenerContext context = listener.GetContext();
			posted = new StreamReader(context.Request.InputStream).ReadToEnd();
			byte[] body = Encoding.ASCII.GetBytes(reply);
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
			// Waits longer when the event is expected. For a no-update reply, one second without
			// the event counts as not raised.
			return raised.WaitOne(reply == "1" ? 10000 : 1000);
		}
	}

	[Fact]
	public void AnUpdateReplyRaisesTheEvent()
	{
		string posted;
		Assert.True(check("1", out posted));
		Assert.Equal("soft_id=rgtuner&version=1.1", posted);
	}

	[Fact]
	public void ANoUpdateReplyRaisesNothing()
	{
		string posted;
		Assert.False(check("0", out posted));
	}
}
