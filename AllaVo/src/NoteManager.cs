namespace AllaVo
{
	// Names MIDI note numbers: 69 is A4, 64 is E4, 40 is E2.
	public class NoteManager
	{
		private static readonly string[] noteNames =
			{ "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };

		public string getNoteFullName(int noteNum)
		{
			return noteNames[noteNum % 12] + (noteNum / 12 - 1);
		}
	}
}
