using NAudio.Wave;
using NAudio.Lame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NAudio.CoreAudioApi;

namespace SoundDetector
{
    public partial class Form1 : Form
    {
        public static string curLan = "en";
        public static bool zhuce = false;
        public static string title = "AutoAudioRecorder";
        public static string tmpWaveFile = System.IO.Path.GetTempPath() + "\\tmpdrawwave" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".wav";
        public static string tmpRecordingFile = System.IO.Path.GetTempPath() + "\\tmprecording" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".mp3";
        public static string strPro = "PRO";
        public static bool isSilent = true;
        public static bool isStarted = false;
        public static bool isLoop = false;
        public static bool colorDirection = false;
        public static Color waveColor = Color.FromArgb(255, 47, 149, 251);          //For Waveform
        public static int autoStopCounter = 0;
        public static int afterSilence = 1;
        public static float silenceVol = 0.0f;
        public static bool nag = false;
        public static bool close = false;

        //<-- Fields -->
        private WaveFileWriter RecordedAudioWriterWAV;
        private LameMP3FileWriter RecordedAudioWriterMP3;
        private WasapiLoopbackCapture CaptureInstance;
        private WaveFileWriter waveDraw;
        //                                          For Shortcuts
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr ExtractIconEx(string file, int index, out IntPtr largeIcon, out IntPtr smallIcon, uint iconCount);
        private static Icon ExtractIconFromFile(string filePath, int index)
        {
            IntPtr largeIcon;
            IntPtr smallIcon;
            ExtractIconEx(filePath, index, out largeIcon, out smallIcon, 1);
            try
            {
                // A copy that owns its own handle, since both handles are destroyed below.
                return (Icon)Icon.FromHandle(largeIcon).Clone();
            }
            finally
            {
                DestroyIcon(largeIcon);
                DestroyIcon(smallIcon);
            }
        }



        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);
        const uint LR_DEFAULTCOLOR = 0x0000;
        const uint LR_LOADFROMFILE = 0x0010;
        const uint LR_LOADTRANSPARENT = 0x0020;
        const uint LR_DEFAULTSIZE = 0x0040;
        const uint LR_VGACOLOR = 0x0080;
        const uint LR_SHARED = 0x8000;
        //                                          End Shortcuts

        public static string[] lan;
        public static byte[] recordingData;
        private Graphics g;
        private Bitmap myImage;
        public MMDevice MD;
        public MMDeviceEnumerator MDE = new MMDeviceEnumerator();
        private SessionCollection sessions;
        public int IndexVal;                                            //For ComboBox
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.lblVolume = new System.Windows.Forms.Label();
            this.chkAutoStop = new System.Windows.Forms.CheckBox();
            this.timerAutoStop = new System.Windows.Forms.Timer(this.components);
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.chkLoop = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUpgrade = new System.Windows.Forms.Label();
            this.lblLan = new System.Windows.Forms.Label();
            this.lblHomepage = new System.Windows.Forms.Label();
            this.lblAbout = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.picSavetoAudio = new System.Windows.Forms.PictureBox();
            this.picWave = new System.Windows.Forms.PictureBox();
            this.picScreen = new System.Windows.Forms.PictureBox();
            this.rdMP3 = new System.Windows.Forms.RadioButton();
            this.rdWAV = new System.Windows.Forms.RadioButton();
            this.lblOutputFormat = new System.Windows.Forms.Label();
            this.lblSettings = new System.Windows.Forms.Label();
            this.lblProgramVolume = new System.Windows.Forms.Label();
            this.lblSaveTo = new System.Windows.Forms.Label();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.cmbBitrate = new System.Windows.Forms.ComboBox();
            this.lblBitrate = new System.Windows.Forms.Label();
            this.lblKbps = new System.Windows.Forms.Label();
            this.lblhz = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.cmbRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBrowse = new System.Windows.Forms.Label();
            this.chkSilence = new System.Windows.Forms.CheckBox();
            this.txtSilence = new System.Windows.Forms.TextBox();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblVol = new System.Windows.Forms.Label();
            this.txtSilenceVolume = new System.Windows.Forms.TextBox();
            this.picButtonLight = new System.Windows.Forms.PictureBox();
            this.picButtonBack = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.englishItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jpItem = new System.Windows.Forms.ToolStripMenuItem();
            this.koreaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ItalianItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dutchItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greekItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zhItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ptItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dkItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ruItem = new System.Windows.Forms.ToolStripMenuItem();
            this.huItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trItem = new System.Windows.Forms.ToolStripMenuItem();
            this.idItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDetector = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSavetoAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picButtonLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picButtonBack)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(13, 13);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 48);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.button1.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.button1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Black;
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(13, 13);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(48, 48);
            this.button2.TabIndex = 100;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button2_MouseDown);
            this.button2.MouseEnter += new System.EventHandler(this.button2_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.button2_MouseLeave);
            this.button2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button2_MouseMove);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(11248, 110);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(123, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "Draw Wave";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.trackBar1.Location = new System.Drawing.Point(66, 580);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(348, 45);
            this.trackBar1.TabIndex = 4;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll_1);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(9, 535);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(279, 22);
            this.comboBox1.TabIndex = 5;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.Location = new System.Drawing.Point(9, 530);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(405, 14);
            this.label1.TabIndex = 6;
            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.picIcon.Location = new System.Drawing.Point(10, 584);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(45, 45);
            this.picIcon.TabIndex = 7;
            this.picIcon.TabStop = false;
            this.picIcon.Click += new System.EventHandler(this.picIcon_Click);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.cmdRefresh.Location = new System.Drawing.Point(295, 535);
            this.cmdRefresh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(100, 22);
            this.cmdRefresh.TabIndex = 8;
            this.cmdRefresh.Text = "Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // lblVolume
            // 
            this.lblVolume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.lblVolume.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblVolume.Location = new System.Drawing.Point(71, 617);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(343, 12);
            this.lblVolume.TabIndex = 9;
            this.lblVolume.Text = "lblVolume";
            this.lblVolume.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblVolume.Click += new System.EventHandler(this.lblVolume_Click);
            // 
            // chkAutoStop
            // 
            this.chkAutoStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.chkAutoStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkAutoStop.Location = new System.Drawing.Point(9, 201);
            this.chkAutoStop.Name = "chkAutoStop";
            this.chkAutoStop.Size = new System.Drawing.Size(385, 32);
            this.chkAutoStop.TabIndex = 13;
            this.chkAutoStop.Text = "Auto-stop recording after X seconds of silence";
            this.chkAutoStop.UseVisualStyleBackColor = false;
            this.chkAutoStop.CheckedChanged += new System.EventHandler(this.chkAutoStop_CheckedChanged);
            // 
            // timerAutoStop
            // 
            this.timerAutoStop.Interval = 1000;
            this.timerAutoStop.Tick += new System.EventHandler(this.timerAutoStop_Tick);
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.chkAutoStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkAutoStart.Location = new System.Drawing.Point(9, 163);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.Size = new System.Drawing.Size(385, 32);
            this.chkAutoStart.TabIndex = 14;
            this.chkAutoStart.Text = "Start Recording when sound starts";
            this.chkAutoStart.UseVisualStyleBackColor = false;
            // 
            // chkLoop
            // 
            this.chkLoop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.chkLoop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkLoop.Location = new System.Drawing.Point(9, 275);
            this.chkLoop.Name = "chkLoop";
            this.chkLoop.Size = new System.Drawing.Size(385, 32);
            this.chkLoop.TabIndex = 15;
            this.chkLoop.Text = "Loop Recording (Auto-start recording after auto-stop)";
            this.chkLoop.UseVisualStyleBackColor = false;
            this.chkLoop.CheckedChanged += new System.EventHandler(this.chkLoop_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.panel1.Controls.Add(this.lblUpgrade);
            this.panel1.Controls.Add(this.lblLan);
            this.panel1.Controls.Add(this.lblHomepage);
            this.panel1.Controls.Add(this.lblAbout);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.picSavetoAudio);
            this.panel1.Controls.Add(this.picWave);
            this.panel1.Controls.Add(this.picScreen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(429, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(197, 474);
            this.panel1.TabIndex = 18;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblUpgrade.Location = new System.Drawing.Point(37, 366);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(128, 20);
            this.lblUpgrade.TabIndex = 32;
            this.lblUpgrade.Text = "Upgrade Now";
            this.lblUpgrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUpgrade.Click += new System.EventHandler(this.lblUpgrade_Click);
            this.lblUpgrade.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblUpgrade_MouseDown);
            this.lblUpgrade.MouseEnter += new System.EventHandler(this.lblUpgrade_MouseEnter);
            this.lblUpgrade.MouseLeave += new System.EventHandler(this.lblUpgrade_MouseLeave);
            this.lblUpgrade.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblUpgrade_MouseMove);
            // 
            // lblLan
            // 
            this.lblLan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblLan.Location = new System.Drawing.Point(37, 391);
            this.lblLan.Name = "lblLan";
            this.lblLan.Size = new System.Drawing.Size(128, 20);
            this.lblLan.TabIndex = 31;
            this.lblLan.Text = "Language";
            this.lblLan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblLan_MouseDown);
            this.lblLan.MouseEnter += new System.EventHandler(this.lblLan_MouseEnter);
            this.lblLan.MouseLeave += new System.EventHandler(this.lblLan_MouseLeave);
            this.lblLan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblLan_MouseMove);
            // 
            // lblHomepage
            // 
            this.lblHomepage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHomepage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblHomepage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblHomepage.Location = new System.Drawing.Point(37, 416);
            this.lblHomepage.Name = "lblHomepage";
            this.lblHomepage.Size = new System.Drawing.Size(128, 20);
            this.lblHomepage.TabIndex = 30;
            this.lblHomepage.Text = "Homepage";
            this.lblHomepage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHomepage.Click += new System.EventHandler(this.lblHomepage_Click);
            this.lblHomepage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHomepage_MouseDown);
            this.lblHomepage.MouseEnter += new System.EventHandler(this.lblHomepage_MouseEnter);
            this.lblHomepage.MouseLeave += new System.EventHandler(this.lblHomepage_MouseLeave);
            this.lblHomepage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHomepage_MouseMove);
            // 
            // lblAbout
            // 
            this.lblAbout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAbout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblAbout.Location = new System.Drawing.Point(37, 441);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(128, 20);
            this.lblAbout.TabIndex = 29;
            this.lblAbout.Text = "About";
            this.lblAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAbout.Click += new System.EventHandler(this.lblAbout_Click);
            this.lblAbout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblAbout_MouseDown);
            this.lblAbout.MouseEnter += new System.EventHandler(this.lblAbout_MouseEnter);
            this.lblAbout.MouseLeave += new System.EventHandler(this.lblAbout_MouseLeave);
            this.lblAbout.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblAbout_MouseMove);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblInfo.Location = new System.Drawing.Point(15, 239);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(170, 68);
            this.lblInfo.TabIndex = 22;
            this.lblInfo.Text = "Ready.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picSavetoAudio
            // 
            this.picSavetoAudio.Image = ((System.Drawing.Image)(resources.GetObject("picSavetoAudio.Image")));
            this.picSavetoAudio.Location = new System.Drawing.Point(37, 126);
            this.picSavetoAudio.Name = "picSavetoAudio";
            this.picSavetoAudio.Size = new System.Drawing.Size(128, 110);
            this.picSavetoAudio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSavetoAudio.TabIndex = 20;
            this.picSavetoAudio.TabStop = false;
            this.picSavetoAudio.Visible = false;
            this.picSavetoAudio.Click += new System.EventHandler(this.picSavetoAudio_Click);
            // 
            // picWave
            // 
            this.picWave.BackColor = System.Drawing.Color.Black;
            this.picWave.Location = new System.Drawing.Point(44, 18);
            this.picWave.Name = "picWave";
            this.picWave.Size = new System.Drawing.Size(114, 84);
            this.picWave.TabIndex = 18;
            this.picWave.TabStop = false;
            this.picWave.Visible = false;
            // 
            // picScreen
            // 
            this.picScreen.Image = ((System.Drawing.Image)(resources.GetObject("picScreen.Image")));
            this.picScreen.Location = new System.Drawing.Point(37, -3);
            this.picScreen.Name = "picScreen";
            this.picScreen.Size = new System.Drawing.Size(128, 128);
            this.picScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picScreen.TabIndex = 19;
            this.picScreen.TabStop = false;
            // 
            // rdMP3
            // 
            this.rdMP3.AutoSize = true;
            this.rdMP3.Checked = true;
            this.rdMP3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rdMP3.Location = new System.Drawing.Point(90, 41);
            this.rdMP3.Name = "rdMP3";
            this.rdMP3.Size = new System.Drawing.Size(104, 18);
            this.rdMP3.TabIndex = 19;
            this.rdMP3.TabStop = true;
            this.rdMP3.Text = "MP3 (*.mp3)";
            this.rdMP3.UseVisualStyleBackColor = true;
            this.rdMP3.CheckedChanged += new System.EventHandler(this.rdMP3_CheckedChanged);
            // 
            // rdWAV
            // 
            this.rdWAV.AutoSize = true;
            this.rdWAV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rdWAV.Location = new System.Drawing.Point(200, 42);
            this.rdWAV.Name = "rdWAV";
            this.rdWAV.Size = new System.Drawing.Size(106, 18);
            this.rdWAV.TabIndex = 20;
            this.rdWAV.Text = "WAV (*.wav)";
            this.rdWAV.UseVisualStyleBackColor = true;
            this.rdWAV.CheckedChanged += new System.EventHandler(this.rdWAV_CheckedChanged);
            // 
            // lblOutputFormat
            // 
            this.lblOutputFormat.AutoSize = true;
            this.lblOutputFormat.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblOutputFormat.Location = new System.Drawing.Point(88, 18);
            this.lblOutputFormat.Name = "lblOutputFormat";
            this.lblOutputFormat.Size = new System.Drawing.Size(103, 14);
            this.lblOutputFormat.TabIndex = 21;
            this.lblOutputFormat.Text = "Output Format";
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblSettings.Location = new System.Drawing.Point(9, 143);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(61, 14);
            this.lblSettings.TabIndex = 22;
            this.lblSettings.Text = "Settings";
            // 
            // lblProgramVolume
            // 
            this.lblProgramVolume.AutoSize = true;
            this.lblProgramVolume.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgramVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblProgramVolume.Location = new System.Drawing.Point(9, 505);
            this.lblProgramVolume.Name = "lblProgramVolume";
            this.lblProgramVolume.Size = new System.Drawing.Size(117, 14);
            this.lblProgramVolume.TabIndex = 23;
            this.lblProgramVolume.Text = "Program Volume";
            // 
            // lblSaveTo
            // 
            this.lblSaveTo.AutoSize = true;
            this.lblSaveTo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaveTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblSaveTo.Location = new System.Drawing.Point(9, 81);
            this.lblSaveTo.Name = "lblSaveTo";
            this.lblSaveTo.Size = new System.Drawing.Size(57, 14);
            this.lblSaveTo.TabIndex = 24;
            this.lblSaveTo.Text = "Save to";
            // 
            // txtOutput
            // 
            this.txtOutput.Location = new System.Drawing.Point(9, 103);
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new System.Drawing.Size(276, 22);
            this.txtOutput.TabIndex = 1;
            this.txtOutput.Text = "C:\\Output\\";
            // 
            // cmbBitrate
            // 
            this.cmbBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBitrate.FormattingEnabled = true;
            this.cmbBitrate.Items.AddRange(new object[] {
            "32",
            "48",
            "56",
            "64",
            "80",
            "96",
            "112",
            "128",
            "192",
            "224",
            "256",
            "320"});
            this.cmbBitrate.Location = new System.Drawing.Point(9, 438);
            this.cmbBitrate.Name = "cmbBitrate";
            this.cmbBitrate.Size = new System.Drawing.Size(108, 22);
            this.cmbBitrate.TabIndex = 28;
            // 
            // lblBitrate
            // 
            this.lblBitrate.AutoSize = true;
            this.lblBitrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblBitrate.Location = new System.Drawing.Point(9, 417);
            this.lblBitrate.Name = "lblBitrate";
            this.lblBitrate.Size = new System.Drawing.Size(49, 14);
            this.lblBitrate.TabIndex = 29;
            this.lblBitrate.Text = "Bitrate";
            // 
            // lblKbps
            // 
            this.lblKbps.AutoSize = true;
            this.lblKbps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblKbps.Location = new System.Drawing.Point(123, 441);
            this.lblKbps.Name = "lblKbps";
            this.lblKbps.Size = new System.Drawing.Size(38, 14);
            this.lblKbps.TabIndex = 30;
            this.lblKbps.Text = "Kbps";
            // 
            // lblhz
            // 
            this.lblhz.AutoSize = true;
            this.lblhz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblhz.Location = new System.Drawing.Point(278, 441);
            this.lblhz.Name = "lblhz";
            this.lblhz.Size = new System.Drawing.Size(23, 14);
            this.lblhz.TabIndex = 33;
            this.lblhz.Text = "Hz";
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblRate.Location = new System.Drawing.Point(175, 417);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(36, 14);
            this.lblRate.TabIndex = 32;
            this.lblRate.Text = "Rate";
            // 
            // cmbRate
            // 
            this.cmbRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRate.FormattingEnabled = true;
            this.cmbRate.Items.AddRange(new object[] {
            "8000",
            "12000",
            "16000",
            "24000",
            "32000",
            "44100",
            "48000"});
            this.cmbRate.Location = new System.Drawing.Point(178, 438);
            this.cmbRate.Name = "cmbRate";
            this.cmbRate.Size = new System.Drawing.Size(94, 22);
            this.cmbRate.TabIndex = 31;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.label4.Location = new System.Drawing.Point(9, 393);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 34;
            this.label4.Text = "MP3 Options";
            // 
            // lblBrowse
            // 
            this.lblBrowse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBrowse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            this.lblBrowse.Location = new System.Drawing.Point(291, 103);
            this.lblBrowse.Name = "lblBrowse";
            this.lblBrowse.Size = new System.Drawing.Size(100, 22);
            this.lblBrowse.TabIndex = 0;
            this.lblBrowse.Text = "Browse";
            this.lblBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBrowse.Click += new System.EventHandler(this.lblBrowse_Click);
            this.lblBrowse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblBrowse_MouseDown);
            this.lblBrowse.MouseEnter += new System.EventHandler(this.lblBrowse_MouseEnter);
            this.lblBrowse.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblBrowse_MouseMove);
            // 
            // chkSilence
            // 
            this.chkSilence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.chkSilence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkSilence.Location = new System.Drawing.Point(9, 313);
            this.chkSilence.Name = "chkSilence";
            this.chkSilence.Size = new System.Drawing.Size(410, 32);
            this.chkSilence.TabIndex = 35;
            this.chkSilence.Text = "Customize Silence Volume (0 by Default)";
            this.chkSilence.UseVisualStyleBackColor = false;
            this.chkSilence.CheckedChanged += new System.EventHandler(this.chkSilence_CheckedChanged);
            // 
            // txtSilence
            // 
            this.txtSilence.Enabled = false;
            this.txtSilence.Location = new System.Drawing.Point(9, 241);
            this.txtSilence.Name = "txtSilence";
            this.txtSilence.Size = new System.Drawing.Size(50, 22);
            this.txtSilence.TabIndex = 36;
            this.txtSilence.Text = "1";
            this.txtSilence.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSilence.TextChanged += new System.EventHandler(this.txtSilence_TextChanged);
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeconds.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblSeconds.Location = new System.Drawing.Point(65, 244);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(119, 14);
            this.lblSeconds.TabIndex = 37;
            this.lblSeconds.Text = "Seconds (1-3600)";
            // 
            // lblVol
            // 
            this.lblVol.AutoSize = true;
            this.lblVol.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblVol.Location = new System.Drawing.Point(123, 356);
            this.lblVol.Name = "lblVol";
            this.lblVol.Size = new System.Drawing.Size(140, 14);
            this.lblVol.TabIndex = 39;
            this.lblVol.Text = "(0, 0.001, 0.005, etc)";
            // 
            // txtSilenceVolume
            // 
            this.txtSilenceVolume.Enabled = false;
            this.txtSilenceVolume.Location = new System.Drawing.Point(9, 353);
            this.txtSilenceVolume.Name = "txtSilenceVolume";
            this.txtSilenceVolume.Size = new System.Drawing.Size(108, 22);
            this.txtSilenceVolume.TabIndex = 38;
            this.txtSilenceVolume.Text = "0";
            this.txtSilenceVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSilenceVolume.TextChanged += new System.EventHandler(this.txtSilenceVolume_TextChanged);
            // 
            // picButtonLight
            // 
            this.picButtonLight.Image = ((System.Drawing.Image)(resources.GetObject("picButtonLight.Image")));
            this.picButtonLight.Location = new System.Drawing.Point(11294, 9);
            this.picButtonLight.Name = "picButtonLight";
            this.picButtonLight.Size = new System.Drawing.Size(100, 50);
            this.picButtonLight.TabIndex = 40;
            this.picButtonLight.TabStop = false;
            this.picButtonLight.Visible = false;
            // 
            // picButtonBack
            // 
            this.picButtonBack.Image = ((System.Drawing.Image)(resources.GetObject("picButtonBack.Image")));
            this.picButtonBack.Location = new System.Drawing.Point(11374, 32);
            this.picButtonBack.Name = "picButtonBack";
            this.picButtonBack.Size = new System.Drawing.Size(100, 50);
            this.picButtonBack.TabIndex = 41;
            this.picButtonBack.TabStop = false;
            this.picButtonBack.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishItem,
            this.frenchItem,
            this.germanItem,
            this.jpItem,
            this.koreaItem,
            this.ItalianItem,
            this.dutchItem,
            this.greekItem,
            this.chineseItem,
            this.zhItem,
            this.plItem,
            this.spItem,
            this.ptItem,
            this.dkItem,
            this.ruItem,
            this.huItem,
            this.trItem,
            this.idItem,
            this.skItem,
            this.czItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 444);
            // 
            // englishItem
            // 
            this.englishItem.Checked = true;
            this.englishItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.englishItem.Name = "englishItem";
            this.englishItem.Size = new System.Drawing.Size(179, 22);
            this.englishItem.Text = "English";
            this.englishItem.ToolTipText = "English";
            this.englishItem.Click += new System.EventHandler(this.englishItem_Click);
            // 
            // frenchItem
            // 
            this.frenchItem.Name = "frenchItem";
            this.frenchItem.Size = new System.Drawing.Size(179, 22);
            this.frenchItem.Text = "Français";
            this.frenchItem.ToolTipText = "French";
            this.frenchItem.Click += new System.EventHandler(this.frenchItem_Click);
            // 
            // germanItem
            // 
            this.germanItem.Name = "germanItem";
            this.germanItem.Size = new System.Drawing.Size(179, 22);
            this.germanItem.Text = "Deutsch";
            this.germanItem.Click += new System.EventHandler(this.germanItem_Click);
            // 
            // jpItem
            // 
            this.jpItem.Name = "jpItem";
            this.jpItem.Size = new System.Drawing.Size(179, 22);
            this.jpItem.Text = "日本語";
            this.jpItem.Click += new System.EventHandler(this.jpItem_Click);
            // 
            // koreaItem
            // 
            this.koreaItem.Name = "koreaItem";
            this.koreaItem.Size = new System.Drawing.Size(179, 22);
            this.koreaItem.Text = "한국어";
            this.koreaItem.Click += new System.EventHandler(this.koreaItem_Click);
            // 
            // ItalianItem
            // 
            this.ItalianItem.Name = "ItalianItem";
            this.ItalianItem.Size = new System.Drawing.Size(179, 22);
            this.ItalianItem.Text = "Italiano";
            this.ItalianItem.Click += new System.EventHandler(this.ItalianItem_Click);
            // 
            // dutchItem
            // 
            this.dutchItem.Name = "dutchItem";
            this.dutchItem.Size = new System.Drawing.Size(179, 22);
            this.dutchItem.Text = "Dutch";
            this.dutchItem.Click += new System.EventHandler(this.dutchItem_Click);
            // 
            // greekItem
            // 
            this.greekItem.Name = "greekItem";
            this.greekItem.Size = new System.Drawing.Size(179, 22);
            this.greekItem.Text = "Greek";
            this.greekItem.Click += new System.EventHandler(this.greekItem_Click);
            // 
            // chineseItem
            // 
            this.chineseItem.Name = "chineseItem";
            this.chineseItem.Size = new System.Drawing.Size(179, 22);
            this.chineseItem.Text = "简体中文";
            this.chineseItem.Click += new System.EventHandler(this.chineseItem_Click);
            // 
            // zhItem
            // 
            this.zhItem.Name = "zhItem";
            this.zhItem.Size = new System.Drawing.Size(179, 22);
            this.zhItem.Text = "繁體中文";
            this.zhItem.Click += new System.EventHandler(this.zhItem_Click);
            // 
            // plItem
            // 
            this.plItem.Name = "plItem";
            this.plItem.Size = new System.Drawing.Size(179, 22);
            this.plItem.Text = "Polski";
            this.plItem.Click += new System.EventHandler(this.plItem_Click);
            // 
            // spItem
            // 
            this.spItem.Name = "spItem";
            this.spItem.Size = new System.Drawing.Size(179, 22);
            this.spItem.Text = "Español";
            this.spItem.Click += new System.EventHandler(this.spItem_Click);
            // 
            // ptItem
            // 
            this.ptItem.Name = "ptItem";
            this.ptItem.Size = new System.Drawing.Size(179, 22);
            this.ptItem.Text = "Portugues";
            this.ptItem.Click += new System.EventHandler(this.ptItem_Click);
            // 
            // dkItem
            // 
            this.dkItem.Name = "dkItem";
            this.dkItem.Size = new System.Drawing.Size(179, 22);
            this.dkItem.Text = "Dansk";
            this.dkItem.Click += new System.EventHandler(this.dkItem_Click);
            // 
            // ruItem
            // 
            this.ruItem.Name = "ruItem";
            this.ruItem.Size = new System.Drawing.Size(179, 22);
            this.ruItem.Text = "России";
            this.ruItem.Click += new System.EventHandler(this.ruItem_Click);
            // 
            // huItem
            // 
            this.huItem.Name = "huItem";
            this.huItem.Size = new System.Drawing.Size(179, 22);
            this.huItem.Text = "Magyar";
            this.huItem.Click += new System.EventHandler(this.huItem_Click);
            // 
            // trItem
            // 
            this.trItem.Name = "trItem";
            this.trItem.Size = new System.Drawing.Size(179, 22);
            this.trItem.Text = "Türk";
            this.trItem.Click += new System.EventHandler(this.trItem_Click);
            // 
            // idItem
            // 
            this.idItem.Name = "idItem";
            this.idItem.Size = new System.Drawing.Size(179, 22);
            this.idItem.Text = "Bahasa Indonesia";
            this.idItem.Click += new System.EventHandler(this.idItem_Click);
            // 
            // skItem
            // 
            this.skItem.Name = "skItem";
            this.skItem.Size = new System.Drawing.Size(179, 22);
            this.skItem.Text = "Slovenský";
            this.skItem.Click += new System.EventHandler(this.skItem_Click);
            // 
            // czItem
            // 
            this.czItem.Name = "czItem";
            this.czItem.Size = new System.Drawing.Size(179, 22);
            this.czItem.Text = "český";
            this.czItem.Click += new System.EventHandler(this.czItem_Click);
            // 
            // timerDetector
            // 
            this.timerDetector.Tick += new System.EventHandler(this.timerDetector_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(626, 474);
            this.Controls.Add(this.picButtonBack);
            this.Controls.Add(this.picButtonLight);
            this.Controls.Add(this.lblVol);
            this.Controls.Add(this.txtSilenceVolume);
            this.Controls.Add(this.lblSeconds);
            this.Controls.Add(this.txtSilence);
            this.Controls.Add(this.chkSilence);
            this.Controls.Add(this.lblBrowse);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblhz);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.cmbRate);
            this.Controls.Add(this.lblKbps);
            this.Controls.Add(this.lblBitrate);
            this.Controls.Add(this.cmbBitrate);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.lblSaveTo);
            this.Controls.Add(this.lblProgramVolume);
            this.Controls.Add(this.lblSettings);
            this.Controls.Add(this.lblOutputFormat);
            this.Controls.Add(this.rdWAV);
            this.Controls.Add(this.rdMP3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkLoop);
            this.Controls.Add(this.chkAutoStart);
            this.Controls.Add(this.chkAutoStop);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AutoAudioRecorder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSavetoAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picButtonLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picButtonBack)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.CheckBox chkAutoStop;
        private System.Windows.Forms.Timer timerAutoStop;
        private System.Windows.Forms.CheckBox chkAutoStart;
        private System.Windows.Forms.CheckBox chkLoop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox picSavetoAudio;
        private System.Windows.Forms.PictureBox picWave;
        private System.Windows.Forms.PictureBox picScreen;
        private System.Windows.Forms.RadioButton rdMP3;
        private System.Windows.Forms.RadioButton rdWAV;
        private System.Windows.Forms.Label lblOutputFormat;
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.Label lblProgramVolume;
        private System.Windows.Forms.Label lblSaveTo;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.ComboBox cmbBitrate;
        private System.Windows.Forms.Label lblBitrate;
        private System.Windows.Forms.Label lblKbps;
        private System.Windows.Forms.Label lblhz;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.ComboBox cmbRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.Label lblLan;
        private System.Windows.Forms.Label lblHomepage;
        private System.Windows.Forms.Label lblBrowse;
        private System.Windows.Forms.CheckBox chkSilence;
        private System.Windows.Forms.TextBox txtSilence;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Label lblVol;
        private System.Windows.Forms.TextBox txtSilenceVolume;
        private System.Windows.Forms.Label lblUpgrade;
        private System.Windows.Forms.PictureBox picButtonLight;
        private System.Windows.Forms.PictureBox picButtonBack;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem englishItem;
        private System.Windows.Forms.ToolStripMenuItem frenchItem;
        private System.Windows.Forms.ToolStripMenuItem germanItem;
        private System.Windows.Forms.ToolStripMenuItem jpItem;
        private System.Windows.Forms.ToolStripMenuItem koreaItem;
        private System.Windows.Forms.ToolStripMenuItem ItalianItem;
        private System.Windows.Forms.ToolStripMenuItem dutchItem;
        private System.Windows.Forms.ToolStripMenuItem greekItem;
        private System.Windows.Forms.ToolStripMenuItem chineseItem;
        private System.Windows.Forms.ToolStripMenuItem zhItem;
        private System.Windows.Forms.ToolStripMenuItem plItem;
        private System.Windows.Forms.ToolStripMenuItem spItem;
        private System.Windows.Forms.ToolStripMenuItem ptItem;
        private System.Windows.Forms.ToolStripMenuItem dkItem;
        private System.Windows.Forms.ToolStripMenuItem ruItem;
        private System.Windows.Forms.ToolStripMenuItem huItem;
        private System.Windows.Forms.ToolStripMenuItem trItem;
        private System.Windows.Forms.ToolStripMenuItem idItem;
        private System.Windows.Forms.ToolStripMenuItem skItem;
        private System.Windows.Forms.ToolStripMenuItem czItem;
        private System.Windows.Forms.Timer timerDetector;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
