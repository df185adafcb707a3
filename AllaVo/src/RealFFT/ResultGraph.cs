namespace RealFFT
{
	// The magnitude spectrum of one result, lowest frequency first.
	public class ResultGraph
	{
		public double[] magnitudes;

		public ResultGraph(double[] magnitudes)
		{
			this.magnitudes = magnitudes;
		}
	}
}
