/*
 * Turns recorded sound into tuner readings. Start opens the device and runs a background loop that
 * reads 2048-sample blocks and slides each one into a 16384-sample window. analyze then computes
 * the loudness, the magnitude spectrum from 60 to 1500 Hz, and the nearest note with its cents.
 * Each result reaches the form through BeginInvoke with the form's updateScreenDelegate. Stop
 * needs a prior Start, since it joins the thread that Start created.
 */
namespace RealFFT
{
	using System;
	using System.Numerics;
	using System.Threading;
	using AllaVo;
	using Stubs;

	// Reads the recording device on a background thread and hands a result for each block to the
	// form's thread.
	public class Analyzer
	{
		private const int blockSize = 2048;
		/// <summary>
		/// At 44100 Hz the window spans about 0.37 s and a bin is 2.69 Hz wide, while a new block
		/// arrives every 46 ms.
		/// </summary>
		private const int windowSize = 16384;
		// The guitar's range, in Hz.
		private const double minFrequency = 60;
		private const double maxFrequency = 1500;

		private MainTunerForm form;
		private RecordingDevice device;
		private Thread thread;
		private volatile bool running;

		public Analyzer(MainTunerForm form)
		{
			this.form = form;
		}

		public void Start()
		{
			device = new RecordingDevice();
			running = true;
			thread = new Thread(run);
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop()
		{
			running = false;
			thread.Join();
		}

		private void run()
		{
			short[] block = new short[blockSize];
			double[] window = new double[windowSize];
			while (running)
			{
				device.Read(block);
				// Shifts the window left by one block, dropping its oldest samples, so that the
				// new block fills the tail.
				Array.Copy(window, blockSize, window, 0, windowSize - blockSize);
				for (int i = 0; i < blockSize; i++)
					window[windowSize - blockSize + i] = block[i] / 32768.0;
				AnalyzerResult result = analyze(block, window, device.SampleRate);
				// BeginInvoke, so that Stop on the form's thread can wait for this one.
				if (form.IsHandleCreated)
					form.BeginInvoke(form.updateScreenDelegate, result);
			}
		}

		private static AnalyzerResult analyze(short[] block, double[] window, int sampleRate)
		{
			AnalyzerResult result = new AnalyzerResult();
			double sum = 0;
			foreach (short sample in block)
				sum += sample * sample;
			result.soundLevel = Math.Sqrt(sum / block.Length) / 32768 * 100;

			Complex[] spectrum = FftSharp.FFT.ForwardReal(new FftSharp.Windows.Hanning().Apply(window));
			double binWidth = (double)sampleRate / windowSize;
			int first = (int)(minFrequency / binWidth);
			// Keeps peak+1 inside the spectrum for the interpolation below.
			int last = Math.Min((int)(maxFrequency / binWidth), spectrum.Length - 2);
			double[] magnitudes = new double[last - first + 1];
			int peak = first;
			for (int i = first; i <= last; i++)
			{
				magnitudes[i - first] = spectrum[i].Magnitude;
				if (magnitudes[i - first] > magnitudes[peak - first])
					peak = i;
			}
			result.graph = new ResultGraph(magnitudes);

			// A parabola through the log magnitudes around the peak places it between bins.
			double a = Math.Log(spectrum[peak - 1].Magnitude + 1e-12);
			double b = Math.Log(spectrum[peak].Magnitude + 1e-12);
			double c = Math.Log(spectrum[peak + 1].Magnitude + 1e-12);
			double curve = a - 2 * b + c;
			// For example, a=1, b=2, c=1.5 gives curve -1.5 and an offset of 0.5*(-0.5)/(-1.5) =
			// 0.167 bins. A flat or upward curve keeps the bin centre.
			double frequency = (peak + (curve < 0 ? 0.5 * (a - c) / curve : 0)) * binWidth;

			result.noteNumber = (int)Math.Round(69 + 12 * Math.Log(frequency / 440, 2));
			result.cents = 1200 * Math.Log(frequency / (440 * Math.Pow(2, (result.noteNumber - 69) / 12.0)), 2);
			result.note = new NoteManager().getNoteFullName(result.noteNumber)
				+ ((int)Math.Round(result.cents)).ToString("+0;-0;+0") + " cents";
			return result;
		}
	}
}
