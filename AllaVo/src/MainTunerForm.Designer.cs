namespace AllaVo
{
    using System;
    
    public partial class MainTunerForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox tuningComboBox;
        private System.Windows.Forms.PictureBox soundLevelPictureBox;
        private System.Windows.Forms.PictureBox ciferblatPictureBox;
        private System.Windows.Forms.Label noteNameLabel;
        private System.Windows.Forms.PictureBox stringsPictureBox1;
        private System.Windows.Forms.PictureBox stringsPictureBox6;
        private System.Windows.Forms.PictureBox stringsPictureBox5;
        private System.Windows.Forms.PictureBox stringsPictureBox4;
        private System.Windows.Forms.PictureBox stringsPictureBox3;
        private System.Windows.Forms.PictureBox stringsPictureBox2;
        private System.Windows.Forms.PictureBox stringPointer;
        private System.Windows.Forms.Label stringLabel6;
        private System.Windows.Forms.Label stringLabel5;
        private System.Windows.Forms.Label stringLabel4;
        private System.Windows.Forms.Label stringLabel3;
        private System.Windows.Forms.Label stringLabel2;
        private System.Windows.Forms.Label stringLabel1;
        private DXGraphUserControl dxGraphUserControl1;
        private System.Windows.Forms.ToolStripMenuItem chordFinderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem metronomeToolStripMenuItem;
    
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
    #region Windows Form Designer generated code
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainTunerForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chordFinderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metronomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dxGraphUserControl1 = new AllaVo.DXGraphUserControl();
            this.stringLabel6 = new System.Windows.Forms.Label();
            this.stringLabel5 = new System.Windows.Forms.Label();
            this.stringLabel4 = new System.Windows.Forms.Label();
            this.stringLabel3 = new System.Windows.Forms.Label();
            this.stringLabel2 = new System.Windows.Forms.Label();
            this.stringLabel1 = new System.Windows.Forms.Label();
            this.stringPointer = new System.Windows.Forms.PictureBox();
            this.stringsPictureBox6 = new System.Windows.Forms.PictureBox();
            this.stringsPictureBox5 = new System.Windows.Forms.PictureBox();
            this.stringsPictureBox4 = new System.Windows.Forms.PictureBox();
            this.stringsPictureBox3 = new System.Windows.Forms.PictureBox();
            this.stringsPictureBox2 = new System.Windows.Forms.PictureBox();
            this.stringsPictureBox1 = new System.Windows.Forms.PictureBox();
            this.noteNameLabel = new System.Windows.Forms.Label();
            this.ciferblatPictureBox = new System.Windows.Forms.PictureBox();
            this.soundLevelPictureBox = new System.Windows.Forms.PictureBox();
            this.tuningComboBox = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stringPointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciferblatPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soundLevelPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 515);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(701, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.chordFinderToolStripMenuItem,
            this.metronomeToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(701, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 20);
            this.toolStripMenuItem1.Text = "www.tunerapp.example";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // chordFinderToolStripMenuItem
            // 
            this.chordFinderToolStripMenuItem.Name = "chordFinderToolStripMenuItem";
            this.chordFinderToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.chordFinderToolStripMenuItem.Text = "Chord Finder";
            this.chordFinderToolStripMenuItem.Click += new System.EventHandler(this.chordFinderToolStripMenuItem_Click);
            // 
            // metronomeToolStripMenuItem
            // 
            this.metronomeToolStripMenuItem.Name = "metronomeToolStripMenuItem";
            this.metronomeToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.metronomeToolStripMenuItem.Text = "Metronome";
            this.metronomeToolStripMenuItem.Click += new System.EventHandler(this.metronomeToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::AllaVo.Properties.Resources.maket3;
            this.panel1.Controls.Add(this.dxGraphUserControl1);
            this.panel1.Controls.Add(this.stringLabel6);
            this.panel1.Controls.Add(this.stringLabel5);
            this.panel1.Controls.Add(this.stringLabel4);
            this.panel1.Controls.Add(this.stringLabel3);
            this.panel1.Controls.Add(this.stringLabel2);
            this.panel1.Controls.Add(this.stringLabel1);
            this.panel1.Controls.Add(this.stringPointer);
            this.panel1.Controls.Add(this.stringsPictureBox6);
            this.panel1.Controls.Add(this.stringsPictureBox5);
            this.panel1.Controls.Add(this.stringsPictureBox4);
            this.panel1.Controls.Add(this.stringsPictureBox3);
            this.panel1.Controls.Add(this.stringsPictureBox2);
            this.panel1.Controls.Add(this.stringsPictureBox1);
            this.panel1.Controls.Add(this.noteNameLabel);
            this.panel1.Controls.Add(this.ciferblatPictureBox);
            this.panel1.Controls.Add(this.soundLevelPictureBox);
            this.panel1.Controls.Add(this.tuningComboBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 491);
            this.panel1.TabIndex = 5;
            // 
            // dxGraphUserControl1
            // 
            this.dxGraphUserControl1.Location = new System.Drawing.Point(177, 492);
            this.dxGraphUserControl1.Name = "dxGraphUserControl1";
            this.dxGraphUserControl1.Size = new System.Drawing.Size(458, 201);
            this.dxGraphUserControl1.TabIndex = 10;
            // 
            // stringLabel6
            // 
            this.stringLabel6.AutoSize = true;
            this.stringLabel6.BackColor = System.Drawing.Color.Transparent;
            this.stringLabel6.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stringLabel6.ForeColor = System.Drawing.Color.Gray;
            this.stringLabel6.Location = new System.Drawing.Point(78, 363);
            this.stringLabel6.Name = "stringLabel6";
            this.stringLabel6.Size = new System.Drawing.Size(43, 19);
            this.stringLabel6.TabIndex = 8;
            this.stringLabel6.Text = "note";
            // 
            // stringLabel5
            // 
            this.stringLabel5.AutoSize = true;
            this.stringLabel5.BackColor = System.Drawing.Color.Transparent;
            this.stringLabel5.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stringLabel5.ForeColor = System.Drawing.Color.Gray;
            this.stringLabel5.Location = new System.Drawing.Point(78, 307);
            this.stringLabel5.Name = "stringLabel5";
            this.stringLabel5.Size = new System.Drawing.Size(43, 19);
            this.stringLabel5.TabIndex = 8;
            this.stringLabel5.Text = "note";
            // 
            // stringLabel4
            // 
            this.stringLabel4.AutoSize = true;
            this.stringLabel4.BackColor = System.Drawing.Color.Transparent;
            this.stringLabel4.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stringLabel4.ForeColor = System.Drawing.Color.Gray;
            this.stringLabel4.Location = new System.Drawing.Point(78, 262);
            this.stringLabel4.Name = "stringLabel4";
            this.stringLabel4.Size = new System.Drawing.Size(43, 19);
            this.stringLabel4.TabIndex = 8;
            this.stringLabel4.Text = "note";
            // 
            // stringLabel3
            // 
            this.stringLabel3.AutoSize = true;
            this.stringLabel3.BackColor = System.Drawing.Color.Transparent;
            this.stringLabel3.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stringLabel3.ForeColor = System.Drawing.Color.Gray;
            this.stringLabel3.Location = new System.Drawing.Point(78, 217);
            this.stringLabel3.Name = "stringLabel3";
            this.stringLabel3.Size = new System.Drawing.Size(43, 19);
            this.stringLabel3.TabIndex = 8;
            this.stringLabel3.Text = "note";
            // 
            // stringLabel2
            // 
            this.stringLabel2.AutoSize = true;
            this.stringLabel2.BackColor = System.Drawing.Color.Transparent;
            this.stringLabel2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stringLabel2.ForeColor = System.Drawing.Color.Gray;
            this.stringLabel2.Location = new System.Drawing.Point(78, 161);
            this.stringLabel2.Name = "stringLabel2";
            this.stringLabel2.Size = new System.Drawing.Size(43, 19);
            this.stringLabel2.TabIndex = 8;
            this.stringLabel2.Text = "note";
            // 
            // stringLabel1
            // 
            this.stringLabel1.AutoSize = true;
            this.stringLabel1.BackColor = System.Drawing.Color.Transparent;
            this.stringLabel1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stringLabel1.ForeColor = System.Drawing.Color.Gray;
            this.stringLabel1.Location = new System.Drawing.Point(78, 116);
            this.stringLabel1.Name = "stringLabel1";
            this.stringLabel1.Size = new System.Drawing.Size(43, 19);
            this.stringLabel1.TabIndex = 8;
            this.stringLabel1.Text = "note";
            // 
            // stringPointer
            // 
            this.stringPointer.BackColor = System.Drawing.Color.Transparent;
            this.stringPointer.Image = global::AllaVo.Properties.Resources.stringpointer;
            this.stringPointer.Location = new System.Drawing.Point(14, 364);
            this.stringPointer.Name = "stringPointer";
            this.stringPointer.Size = new System.Drawing.Size(21, 14);
            this.stringPointer.TabIndex = 7;
            this.stringPointer.TabStop = false;
            // 
            // stringsPictureBox6
            // 
            this.stringsPictureBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.stringsPictureBox6.Location = new System.Drawing.Point(22, 394);
            this.stringsPictureBox6.Name = "stringsPictureBox6";
            this.stringsPictureBox6.Size = new System.Drawing.Size(77, 3);
            this.stringsPictureBox6.TabIndex = 7;
            this.stringsPictureBox6.TabStop = false;
            // 
            // stringsPictureBox5
            // 
            this.stringsPictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.stringsPictureBox5.Location = new System.Drawing.Point(22, 338);
            this.stringsPictureBox5.Name = "stringsPictureBox5";
            this.stringsPictureBox5.Size = new System.Drawing.Size(77, 3);
            this.stringsPictureBox5.TabIndex = 7;
            this.stringsPictureBox5.TabStop = false;
            // 
            // stringsPictureBox4
            // 
            this.stringsPictureBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.stringsPictureBox4.Location = new System.Drawing.Point(22, 293);
            this.stringsPictureBox4.Name = "stringsPictureBox4";
            this.stringsPictureBox4.Size = new System.Drawing.Size(77, 3);
            this.stringsPictureBox4.TabIndex = 7;
            this.stringsPictureBox4.TabStop = false;
            // 
            // stringsPictureBox3
            // 
            this.stringsPictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.stringsPictureBox3.Location = new System.Drawing.Point(22, 238);
            this.stringsPictureBox3.Name = "stringsPictureBox3";
            this.stringsPictureBox3.Size = new System.Drawing.Size(77, 3);
            this.stringsPictureBox3.TabIndex = 7;
            this.stringsPictureBox3.TabStop = false;
            // 
            // stringsPictureBox2
            // 
            this.stringsPictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.stringsPictureBox2.Location = new System.Drawing.Point(22, 189);
            this.stringsPictureBox2.Name = "stringsPictureBox2";
            this.stringsPictureBox2.Size = new System.Drawing.Size(77, 3);
            this.stringsPictureBox2.TabIndex = 7;
            this.stringsPictureBox2.TabStop = false;
            // 
            // stringsPictureBox1
            // 
            this.stringsPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(134)))), ((int)(((byte)(135)))));
            this.stringsPictureBox1.Location = new System.Drawing.Point(22, 141);
            this.stringsPictureBox1.Name = "stringsPictureBox1";
            this.stringsPictureBox1.Size = new System.Drawing.Size(77, 3);
            this.stringsPictureBox1.TabIndex = 7;
            this.stringsPictureBox1.TabStop = false;
            // 
            // noteNameLabel
            // 
            this.noteNameLabel.AutoSize = true;
            this.noteNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.noteNameLabel.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.noteNameLabel.ForeColor = System.Drawing.Color.Gray;
            this.noteNameLabel.Location = new System.Drawing.Point(364, 182);
            this.noteNameLabel.Name = "noteNameLabel";
            this.noteNameLabel.Size = new System.Drawing.Size(107, 23);
            this.noteNameLabel.TabIndex = 6;
            this.noteNameLabel.Text = "A+0 cents";
            // 
            // ciferblatPictureBox
            // 
            this.ciferblatPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.ciferblatPictureBox.Image = global::AllaVo.Properties.Resources.ciferblat;
            this.ciferblatPictureBox.Location = new System.Drawing.Point(177, 210);
            this.ciferblatPictureBox.Name = "ciferblatPictureBox";
            this.ciferblatPictureBox.Size = new System.Drawing.Size(474, 276);
            this.ciferblatPictureBox.TabIndex = 5;
            this.ciferblatPictureBox.TabStop = false;
            // 
            // soundLevelPictureBox
            // 
            this.soundLevelPictureBox.Image = global::AllaVo.Properties.Resources.polosa;
            this.soundLevelPictureBox.InitialImage = null;
            this.soundLevelPictureBox.Location = new System.Drawing.Point(668, 63);
            this.soundLevelPictureBox.Name = "soundLevelPictureBox";
            this.soundLevelPictureBox.Size = new System.Drawing.Size(27, 433);
            this.soundLevelPictureBox.TabIndex = 4;
            this.soundLevelPictureBox.TabStop = false;
            // 
            // tuningComboBox
            // 
            this.tuningComboBox.FormattingEnabled = true;
            this.tuningComboBox.Location = new System.Drawing.Point(12, 74);
            this.tuningComboBox.Name = "tuningComboBox";
            this.tuningComboBox.Size = new System.Drawing.Size(149, 21);
            this.tuningComboBox.TabIndex = 3;
            this.tuningComboBox.SelectedIndexChanged += new System.EventHandler(this.tuningComboBox_SelectedIndexChanged);
            // 
            // MainTunerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 537);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainTunerForm";
            this.Text = "WelmeFen Guitar Tuner 1.1";
            this.Load += new System.EventHandler(this.MainTunerForm_Load);
            this.Resize += new System.EventHandler(this.MainTunerForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stringPointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringsPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciferblatPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soundLevelPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
