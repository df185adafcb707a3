namespace RealFFT
{
	// What the analyzer heard in one step: the note with its cents as text ("A4+0 cents"), the
	// nearest MIDI note, how far off it is in cents, the loudness in percent of full scale and the
	// spectrum.
	public class AnalyzerResult
	{
		public string note;
		public int noteNumber;
		public double cents;
		public double soundLevel;
		public ResultGraph graph;
	}
}
