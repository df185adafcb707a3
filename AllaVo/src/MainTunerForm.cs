/*
 * Drives a six-string tuner display: the constructor loads the tuning presets and starts an
 * Analyzer with this form, and each AnalyzerResult passed to updateScreen moves the note label,
 * the rotated needle on the dial, the level bar, the graph control and the string pointer. The
 * string lines, their labels and the pointer share one note-number-to-height mapping,
 * getStringPosition. Menu items and the update prompt open web pages through openPage.
 */
namespace AllaVo
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.DirectX;
	using Microsoft.DirectX.Direct3D;
	using RealFFT;

	public partial class MainTunerForm : Form
	{
		private TuningScheme [] tuningSchemes;
		
		/// <summary>
		/// Public handles on updateScreen and Close; within this form only closeFormDelegate is
		/// invoked, from UpdateAvailable.
		/// </summary>
		public UpdateScreenDelegate updateScreenDelegate;
		public DelegateCloseForm closeFormDelegate;
		private Analyzer analyzer;

		/// <summary>
		/// Private copies of the resource images; each redraw clones these, so the stored copies
		/// are never drawn on.
		/// </summary>
		private Bitmap polosa;
		private Bitmap ciferblat;
		private Bitmap strelka;
		
		public MainTunerForm()
		{
			// Must run first: initializeTunings fills tuningComboBox, and selecting an item there
			// fires SelectedIndexChanged, which positions the string controls.
			InitializeComponent();
			this.MaximizeBox = false;
			polosa = (Bitmap)Properties.Resources.polosa.Clone();
			strelka = (Bitmap)Properties.Resources.strelka.Clone();
			ciferblat = (Bitmap)Properties.Resources.ciferblat.Clone();
			
			initializeTunings();
			updateScreenDelegate = new UpdateScreenDelegate(this.updateScreen);
			closeFormDelegate = new DelegateCloseForm(this.Close);
			// Both delegates exist before the analyzer is created and started.
			analyzer = new Analyzer(this);
			analyzer.Start();
		}


		private void initializeTunings() {

			// Six note numbers per scheme, first string to sixth; under MIDI numbering 64 and 40
			// are the high and low E of standard tuning.
			tuningSchemes = new TuningScheme[] {
				new TuningScheme("Standard Tuning",new int[] {64, 59, 55, 50, 45, 40}),
				new TuningScheme("Standard + 1/2",new int[] {65, 60, 56, 51, 46, 41}),
				new TuningScheme("Standard - 1/2",new int[] {63, 58, 54, 49, 44, 39}),
				new TuningScheme("Standard - 1",new int[] {62, 57, 53, 48, 43, 38}),
				new TuningScheme("+D BASS",new int[] {64, 59, 55, 50, 45, 38}),
				new TuningScheme("Lute",new int[] {62, 59, 54, 50, 45, 40}),
				new TuningScheme("open G",new int[] {62, 59, 55, 50, 43, 38}),
				new TuningScheme("open D",new int[] {62, 57, 54, 50, 45, 38}),
				new TuningScheme("open A",new int[] {64, 61, 57, 52, 45, 40}),
				new TuningScheme("open E",new int[] {64, 59, 56, 52, 47, 40}),
				new TuningScheme("open C",new int[] {64, 60, 55, 48, 43, 36}),
				new TuningScheme("c Alternative",new int[] {62, 57, 55, 50, 43, 36})
			};
			tuningComboBox.Items.AddRange(tuningSchemes);
			tuningComboBox.SelectedItem = tuningSchemes[0];
		}

		private void updateStrings() {
			PictureBox[] stringsPics = new PictureBox[] {
					stringsPictureBox1, stringsPictureBox2, stringsPictureBox3,
					stringsPictureBox4, stringsPictureBox5, stringsPictureBox6};
			Label[] lblArr = new Label[] { 
					stringLabel1, stringLabel2, stringLabel3, 
					stringLabel4, stringLabel5, stringLabel6};
			TuningScheme ts = (TuningScheme)tuningComboBox.SelectedItem;
			NoteManager noteManager = new NoteManager();
			// Each string line's bottom edge sits at its note's height, and its label sits 23
			// pixels above that.
			for (int i=0; i<6; i++) {
				int noteNum = ts.notes[i];
				stringsPics[i].Top = getStringPosition(noteNum) - stringsPics[i].Height;
				lblArr[i].Top = getStringPosition(noteNum) - 23;
				lblArr[i].Text = noteManager.getNoteFullName(noteNum);
			}
		}

		/// <summary>
		/// Ten pixels per semitone, with higher notes placed higher: note 64 gives 160, note 40
		/// gives 400, and note 0 gives 800, below the 491-pixel panel.
		/// </summary>
		private int getStringPosition(int noteNum) {
			return 500-(noteNum - 30)*10;
		}

		protected override void OnClosed(EventArgs e) {
			// Stops the analyzer before the base close so it stops delivering results to a closing
			// form.
			analyzer.Stop();
			base.OnClosed (e);
		}

		private void updateScreen(AnalyzerResult result) {
			// A level of 2 or less counts as silence: the label is cleared, the needle gets -100
			// cents, the pointer goes to note 0, off the panel, and the graph keeps its last data.
			if (result.soundLevel>2) {
				noteNameLabel.Text = result.note;
				updateCiferblat(result.cents);
				updateGraph(result.graph);
				updateSoundLevel(result.soundLevel);
				updateStringPointer(result.noteNumber);
			} else  {
				noteNameLabel.Text = "";
				updateCiferblat(-100);
				updateSoundLevel(result.soundLevel);
				updateStringPointer(0);
			}
		}

		private void updateGraph(ResultGraph graph) {
			dxGraphUserControl1.resultGraph = graph;
			dxGraphUserControl1.Invalidate();
		}

		private unsafe void updateSoundLevel(double soundLevel)
		{
			Bitmap newBitmap = polosa.Clone(new Rectangle(0, 0, polosa.Width, polosa.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			System.Drawing.Imaging.BitmapData bitmapData = newBitmap.LockBits(new Rectangle(0, 0, newBitmap.Width, newBitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, newBitmap.PixelFormat);
			int widthInBytes = bitmapData.Stride;
			byte* imgPtr = (byte*)bitmapData.Scan0;
			
			int acc= 0;
			// Rows from the top down to y_max are greyed, leaving the lower soundLevel percent in
			// colour; with a 400-row bar at level 25, rows 0 to 299 are set. Levels above 100 give
			// no rows, and Math.Min caps negative levels at the full height.
			int y_max = (int)Math.Min(newBitmap.Height, newBitmap.Height*(1-soundLevel/100));
			for (int y=0; y<y_max; y++) {
				for (int i = 0; i < newBitmap.Width*4; i++) {
					acc = y * widthInBytes + i;
					// Sets every byte of the pixel, alpha included, to 145.
					imgPtr[acc] =145;
				}
			}

			newBitmap.UnlockBits(bitmapData);
			Graphics graph = soundLevelPictureBox.CreateGraphics();
			graph.DrawImage(newBitmap, 0, 0);
			graph.Dispose();
			newBitmap.Dispose();
		}

		private unsafe void updateCiferblat(double cents) {
			Bitmap newBitmap = (Bitmap)ciferblat.Clone();
			System.Drawing.Imaging.BitmapData bitmapData = newBitmap.LockBits(new Rectangle(0, 0, newBitmap.Width, newBitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, newBitmap.PixelFormat);

			int widthInBytes = bitmapData.Stride;
			int nOffset = widthInBytes * newBitmap.Height;
			byte* imgPtr = (byte*)bitmapData.Scan0;

			int acc = 0;
			//Нормировка на 90 градусов на 50 центов.
			cents = cents/50*90;

			double cosA = Math.Cos(cents*Math.PI/180);
			double sinA = Math.Sin(cents*Math.PI/180);

			for (int x = 0; x < strelka.Width; x++) {
				for (int y = 0; y < strelka.Height; y++) {
					// Rotates each needle pixel by the angle, then moves the origin to the dial's
					// centre column and 27 pixels above its bottom, with y measured upward.
					int x1 = (int)(x * cosA + y * sinA);
					int y1 = (int)(-x * sinA + y * cosA);
					x1 = x1 + ciferblatPictureBox.Width/2-1;
					y1 = ciferblatPictureBox.Height - y1 - 27;

					acc = y1 * widthInBytes + x1*4;
					// Pixels that land outside the locked buffer are skipped; the four writes
					// assume a 32-bit B, G, R, A pixel layout.
					if ((acc<nOffset-4) && (acc>=0)) {
						Color col = strelka.GetPixel(x, y);
						imgPtr[acc] = col.B;
						imgPtr[acc+1] = col.G;
						imgPtr[acc+2] = col.R;
						imgPtr[acc+3] = col.A;
					}
				}
			}
			newBitmap.UnlockBits(bitmapData);
			Graphics graph = ciferblatPictureBox.CreateGraphics();
			graph.DrawImage(newBitmap,0,0,newBitmap.Width,newBitmap.Height);
			graph.Dispose();
			newBitmap.Dispose();
		}

		private void updateStringPointer(int noteNumber)
		{
			// Centres the pointer's height on the note's string position.
			stringPointer.Top = getStringPosition(noteNumber)-stringPointer.Height/2;
		}

		private void tuningComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateStrings();
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			openPage("http://www.tunerapp.example/chromatic-tuner.html");
		}

		// Under Mono on Linux Process.Start(url) does not hand the URL to a browser, so xdg-open does.
		private void openPage(string url)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				System.Diagnostics.Process.Start("xdg-open", url);
			else
				System.Diagnostics.Process.Start(url);
		}

		private void MainTunerForm_Resize(object sender, EventArgs e)
		{
		}

		public void UpdateAvailable(object sender, System.EventArgs e) {
			DialogResult result1 = MessageBox.Show("An update is available. Would you like to update WelmeFen Guitar Tuner now?","Update confirmation",MessageBoxButtons.OKCancel);
	        if (result1 == DialogResult.OK){
				openPage("http://www.tunerapp.example/chromatic-tuner.html");
				// Close goes through Invoke, so it runs on the thread that owns the form.
				this.Invoke(closeFormDelegate);
			}
		}

		private void MainTunerForm_Load(object sender, EventArgs e)
		{
			WelmefenUpdate.Updater u = new WelmefenUpdate.Updater("http://www.tunerapp.example/checknewversion.php", "rgtuner", "1.1");
			// The handler is attached before the check runs, so an update reported during the
			// check still reaches UpdateAvailable.
			u.UpdateAvailableEventHandler+=new System.EventHandler(this.UpdateAvailable);
			u.CheckRandomUpdate(0.333);
		}

		private void chordFinderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			openPage("http://www.tunerapp.example/chordfinder.html");
		}

		private void metronomeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			openPage("http://www.tunerapp.example/metronome.html");
		}
	}
}
