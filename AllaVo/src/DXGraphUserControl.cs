namespace AllaVo
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using RealFFT;

	// Draws the spectrum of the latest result as a line scaled to the control's size, with GDI+.
	public class DXGraphUserControl : UserControl
	{
		public ResultGraph resultGraph;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (resultGraph == null)
				return;
			double[] values = resultGraph.magnitudes;
			double max = 0;
			foreach (double value in values)
				max = Math.Max(max, value);
			if (values.Length < 2 || max <= 0)
				return;
			PointF[] points = new PointF[values.Length];
			for (int i = 0; i < values.Length; i++)
				points[i] = new PointF(i * (Width - 1f) / (values.Length - 1), (float)((Height - 1) * (1 - values[i] / max)));
			e.Graphics.DrawLines(Pens.Green, points);
		}
	}
}
