namespace AllaVo
{
	// A named tuning: the MIDI note of each string, highest string first.
	public class TuningScheme
	{
		public string name;
		public int[] notes;

		public TuningScheme(string name, int[] notes)
		{
			this.name = name;
			this.notes = notes;
		}

		// The tuning list shows the name.
		public override string ToString()
		{
			return name;
		}
	}
}
