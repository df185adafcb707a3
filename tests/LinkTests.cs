/*
 * Checks that clicking the chord finder menu item opens its page. BROWSER is set to a shell script
 * that writes its first argument to a file, and that file's content is compared with the expected
 * address.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AllaVo;
using Xunit;

public class LinkTests
{
	[Fact]
	public void AMenuItemOpensItsPageInTheBrowser()
	{
		string folder = Path.Combine(Path.GetTempPath(), "allavo-browser-" + Guid.NewGuid());
		Directory.CreateDirectory(folder);
		string opened = Path.Combine(folder, "opened");
		string script = Path.Combine(folder, "browser.sh");
		File.WriteAllText(script, "echo \"$1\" > '" + opened + "'\n");
		Environment.SetEnvironmentVariable("BROWSER", "sh " + script);

		using (MainTunerForm form = TunerTests.openTuner(null))
		{
			form.MainMenuStrip.Items["chordFinderToolStripMenuItem"].PerformClick();
			form.Close();
		}
		Stopwatch clock = Stopwatch.StartNew();
		// Polls for up to ten seconds, because the file appears only once the script has run.
		while (!File.Exists(opened) && clock.Elapsed.TotalSeconds < 10)
			Thread.Sleep(100);
		Assert.Equal("http://www.tunerapp.example/chordfinder.html", File.ReadAllText(opened).Trim());
	}
}
