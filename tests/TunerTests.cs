using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AllaVo;
using Xunit;

// The forms read ALLAVO_WAV and BROWSER from the environment, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TunerTests
{
	private static string[] stringNames(MainTunerForm form)
	{
		return Enumerable.Range(1, 6).Select(i => form.Controls.Find("stringLabel" + i, true)[0].Text).ToArray();
	}

	// Makes the tuner listen to a recording (null for none) without showing it, so that Load's
	// update check does not run. With its handle created, Close stops the analyzer.
	internal static MainTunerForm openTuner(string wav)
	{
		Environment.SetEnvironmentVariable("ALLAVO_WAV", wav);
		MainTunerForm form = new MainTunerForm();
		IntPtr handle = form.Handle;
		return form;
	}

	[Fact]
	public void ChoosingATuningMovesAndRelabelsTheStrings()
	{
		using (MainTunerForm form = openTuner(null))
		{
			Assert.Equal(new[] { "E4", "B3", "G3", "D3", "A2", "E2" }, stringNames(form));
			Control highString = form.Controls.Find("stringsPictureBox1", true)[0];
			int standardTop = highString.Top;

			ComboBox tunings = (ComboBox)form.Controls.Find("tuningComboBox", true)[0];
			tunings.SelectedIndex = tunings.FindStringExact("open G");
			Assert.Equal(new[] { "D4", "B3", "G3", "D3", "G2", "D2" }, stringNames(form));
			Assert.Equal(standardTop + 20, highString.Top);

			tunings.SelectedIndex = tunings.FindStringExact("open A");
			Assert.Equal(new[] { "E4", "C#4", "A3", "E3", "A2", "E2" }, stringNames(form));
			form.Close();
		}
	}

	// Writes one second of a sine at the given frequency, or of silence, as 16-bit mono PCM WAV.
	private static string writeWav(double frequency)
	{
		string path = Path.Combine(Path.GetTempPath(), "allavo-" + frequency + ".wav");
		const int rate = 44100;
		using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
		{
			writer.Write("RIFF".ToCharArray());
			writer.Write(36 + rate * 2);
			writer.Write("WAVEfmt ".ToCharArray());
			writer.Write(16);
			writer.Write((short)1);
			writer.Write((short)1);
			writer.Write(rate);
			writer.Write(rate * 2);
			writer.Write((short)2);
			writer.Write((short)16);
			writer.Write("data".ToCharArray());
			writer.Write(rate * 2);
			for (int i = 0; i < rate; i++)
				writer.Write((short)(16000 * Math.Sin(2 * Math.PI * frequency * i / rate)));
		}
		return path;
	}

	// Starts the tuner on a recording and waits until the note label reads what is expected.
	private static string readNote(string wav, Func<string, bool> expected)
	{
		using (MainTunerForm form = openTuner(wav))
		{
			Control label = form.Controls.Find("noteNameLabel", true)[0];
			Stopwatch clock = Stopwatch.StartNew();
			while (!expected(label.Text) && clock.Elapsed.TotalSeconds < 10)
				Application.DoEvents();
			form.Close();
			return label.Text;
		}
	}

	[Fact]
	public void ReadsTheNoteBeingPlayed()
	{
		Assert.Equal("A4+0 cents", readNote(writeWav(440), text => text == "A4+0 cents"));
	}

	[Fact]
	public void AFlatToneReadsNegativeCents()
	{
		// 1200 * log2(435 / 440) is -19.8 cents.
		Assert.Matches(@"^A4-(19|20|21) cents$", readNote(writeWav(435), text => text.StartsWith("A4-")));
	}

	[Fact]
	public void SilenceClearsTheNote()
	{
		Assert.Equal("", readNote(writeWav(0), text => text == ""));
	}
}
