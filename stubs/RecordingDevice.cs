// Stand-in for the sound card's recording device, which these machines lack. It "records" the
// 16-bit mono PCM WAV file that the environment variable ALLAVO_WAV names, starting over at its
// end, and hands samples out no faster than the file's sample rate plays them. With ALLAVO_WAV
// unset, or a file it can't use (it says why on standard error), it records silence at 44100 Hz.
namespace Stubs
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Text;
	using System.Threading;

	public class RecordingDevice
	{
		public int SampleRate = 44100;
		private short[] samples = new short[1];
		private int position;
		private long delivered;
		private Stopwatch clock = Stopwatch.StartNew();

		public RecordingDevice()
		{
			string path = Environment.GetEnvironmentVariable("ALLAVO_WAV");
			if (string.IsNullOrEmpty(path))
				return;
			try
			{
				load(path);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("ALLAVO_WAV " + path + ": " + e.Message + "; recording silence");
			}
		}

		private void load(string path)
		{
			using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
			{
				string head = Encoding.ASCII.GetString(reader.ReadBytes(12));
				if (!head.StartsWith("RIFF") || !head.EndsWith("WAVE"))
					throw new InvalidDataException("not a WAV file");
				int rate = 0;
				while (true)
				{
					string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
					int size = reader.ReadInt32();
					if (id == "fmt ")
					{
						short format = reader.ReadInt16();
						short channels = reader.ReadInt16();
						rate = reader.ReadInt32();
						reader.ReadBytes(6);
						short bits = reader.ReadInt16();
						if (format != 1 || channels != 1 || bits != 16)
							throw new InvalidDataException("not 16-bit mono PCM");
						reader.ReadBytes(size - 16);
					}
					else if (id == "data" && rate > 0)
					{
						byte[] bytes = reader.ReadBytes(size);
						if (bytes.Length < 2)
							throw new InvalidDataException("no samples");
						samples = new short[bytes.Length / 2];
						Buffer.BlockCopy(bytes, 0, samples, 0, samples.Length * 2);
						SampleRate = rate;
						return;
					}
					else
						reader.ReadBytes(size + (size & 1));
				}
			}
		}

		// Fills the buffer, then waits until the sample rate has played all that was handed out.
		public void Read(short[] buffer)
		{
			for (int i = 0; i < buffer.Length; i++)
			{
				buffer[i] = samples[position];
				position = (position + 1) % samples.Length;
			}
			delivered += buffer.Length;
			long wait = delivered * 1000 / SampleRate - clock.ElapsedMilliseconds;
			if (wait > 0)
				Thread.Sleep((int)wait);
		}
	}
}
