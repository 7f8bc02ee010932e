/*
 * Records the audio playing through the default output device into an MP3 or WAV file, and lets
 * the user set the volume of each audio session on that device. Each captured buffer is written to
 * a small temp WAV that drawWave reads back to paint a strip of waveform columns and to decide,
 * against silenceVol, whether the buffer was silent. The static isSilent and isStarted flags it
 * sets control which buffers get written and drive timerAutoStop's countdown. button1_Click builds
 * the capture and writer, stopRecording ends the capture, and newRecordingStopped closes the
 * writer, copies the temp file into the output folder under a timestamp name and, in loop mode,
 * starts again. updateLan loads the UI strings into the static lan array by index and rereads the
 * licence and trial files in the roaming application-data folder, setting zhuce, nag and close,
 * which timerDetector_Tick acts on once after load.
 */
using NAudio.Wave;
using NAudio.Lame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.CoreAudioApi;
using System.Text.RegularExpressions;

namespace SoundDetector
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Prepares the off-screen bitmap that drawWave paints into, sized to picWave (114 by 84 in
        /// the designer), and hides the settings controls; timerDetector_Tick reveals them through
        /// allShow once the form has loaded.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            myImage = new Bitmap(picWave.Width, picWave.Height);
            g = Graphics.FromImage(myImage);
            g.Clear(Color.Black);
            allHide();
            // Double buffering lets the frequent waveform and hover repaints draw without flicker.
            this.DoubleBuffered = true;
        }
        /// <summary>
        /// Hides the settings and side-panel controls. allShow reverses it for the same set, except
        /// that lblUpgrade only comes back for an unregistered copy.
        /// </summary>
        private void allHide()
        {
            lblUpgrade.Visible = false;
            lblLan.Visible = false;
            lblOutputFormat.Visible = false;
            lblSaveTo.Visible = false;
            lblBrowse.Visible = false;
            lblSettings.Visible = false;
            chkAutoStart.Visible = false;
            chkAutoStop.Visible = false;
            lblSeconds.Visible = false;
            chkLoop.Visible = false;
            chkSilence.Visible = false;
            lblVol.Visible = false;
            label4.Visible = false;
            lblBitrate.Visible = false;
            lblRate.Visible = false;
            lblInfo.Visible = false;
            lblUpgrade.Visible = false;
            lblLan.Visible = false;
            lblHomepage.Visible = false;
            lblAbout.Visible = false;
            rdMP3.Visible = false;
            rdWAV.Visible = false;
            cmbBitrate.Visible = false;
            cmbRate.Visible = false;
            txtOutput.Visible = false;
            txtSilence.Visible = false;
        }
        /// <summary>
        /// Reverses allHide. lblUpgrade is made visible only while zhuce is false, so a registered
        /// copy never shows it from here; updateLan may also hide or show it.
        /// </summary>
        private void allShow()
        {
            if (zhuce == false)
            {
                lblUpgrade.Visible = true;
            }
            lblLan.Visible = true;
            lblOutputFormat.Visible = true;
            lblSaveTo.Visible = true;
            lblBrowse.Visible = true;
            lblSettings.Visible = true;
            chkAutoStart.Visible = true;
            chkAutoStop.Visible = true;
            lblSeconds.Visible = true;
            chkLoop.Visible = true;
            chkSilence.Visible = true;
            lblVol.Visible = true;
            label4.Visible = true;
            lblBitrate.Visible = true;
            lblRate.Visible = true;
            lblInfo.Visible = true;
            lblLan.Visible = true;
            lblHomepage.Visible = true;
            lblAbout.Visible = true;
            rdMP3.Visible = true;
            rdWAV.Visible = true;
            cmbBitrate.Visible = true;
            cmbRate.Visible = true;
            txtOutput.Visible = true;
            txtSilence.Visible = true;
        }
        /// <summary>
        /// Fills the session list, restores the saved output folder and language, registers the
        /// Alt+1 and Alt+2 hotkeys and starts the one-shot timerDetector. The order matters: lan
        /// must exist before updateLan fills it, and updateLan("en") runs before the saved language
        /// so the strings are loaded even when aarlan.ini is missing or names an unknown code.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Thirty slots, one per line of a language resource; the code reads up to lan[29], and
            // a resource longer than thirty lines throws inside updateLan's catch-all.
            lan = new string[30];
            try
            {
                // Sessions come from the default multimedia output device. comboBox1 holds each
                // session's process ID as text at the same index as in sessions, which
                // trackBar1_Scroll_1 and comboBox1_SelectedIndexChanged rely on.
                MD = MDE.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia);
                sessions = MD.AudioSessionManager.Sessions;
                for (int ses = 0; ses < sessions.Count; ses++)
                {
                    comboBox1.Items.Add(sessions[ses].GetProcessID.ToString());
                }
                // If the list has no item at IndexVal the assignment throws, and the empty catch
                // swallows it, as it does any failure to reach the audio device.
                comboBox1.SelectedIndex = IndexVal;
            }
            catch { }
            // Places the status text under the idle picture; button1_Click moves it under
            // picSavetoAudio while recording and newRecordingStopped moves it back.
            lblInfo.Top = picScreen.Top + picScreen.Height + 20;
            // Index 10 of the designer's bitrate list is 256 kbps and index 5 of the rate list is
            // 44100 Hz; button1_Click parses these texts for the MP3 encoder settings.
            cmbBitrate.SelectedIndex = 10;
            cmbRate.SelectedIndex = 5;
            // aarpath.ini holds the output folder last chosen in lblBrowse_Click; only its first
            // line is read.
            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarpath.ini"))
            {
                System.IO.StreamReader sr1 = System.IO.File.OpenText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarpath.ini");
                String drct = sr1.ReadLine();
                sr1.Close();
                txtOutput.Text = drct;
            }

            updateLan("en");
            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarlan.ini"))
            {
                System.IO.StreamReader sr1 = new System.IO.StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarlan.ini");
                // This local string hides the static lan array within this block; updateLan still
                // fills the field.
                String lan = sr1.ReadLine();
                updateLan(lan);
                sr1.Close();
            }

            //Shortcut
            HotKey.RegisterHotKey(this.Handle, 101, HotKey.KeyModifiers.Alt, Keys.D1);
            // IDs 101 and 102 come back in the hotkey message's WParam and are dispatched in
            // WndProc; Form1_FormClosing and timerDetector_Tick unregister them by the same IDs.
            HotKey.RegisterHotKey(this.Handle, 102, HotKey.KeyModifiers.Alt, Keys.D2);
            // timerDetector has no interval set in the designer, so it fires after the default 100
            // ms, once the form is up and the message loop runs; its handler disables it on the
            // first tick.
            timerDetector.Enabled = true;
            // A zero initial delay shows the hotkey hints as soon as the pointer rests on either
            // record button.
            toolTip1.InitialDelay = 0;
            toolTip1.SetToolTip(button1, "ALT + 1");
            toolTip1.SetToolTip(button2, "ALT + 2");
        }
        /// <summary>
        /// Clears the check mark on all twenty language items so that exactly one can be set
        /// afterwards by updateLan or a menu click.
        /// </summary>
        public void allItemUncheck()
        {
            chineseItem.Checked = false;
            frenchItem.Checked = false;
            germanItem.Checked = false;
            englishItem.Checked = false;
            koreaItem.Checked = false;
            ItalianItem.Checked = false;
            dutchItem.Checked = false;
            greekItem.Checked = false;
            zhItem.Checked = false;
            jpItem.Checked = false;
            ptItem.Checked = false;
            plItem.Checked = false;
            spItem.Checked = false;
            dkItem.Checked = false;
            ruItem.Checked = false;
            trItem.Checked = false;
            huItem.Checked = false;
            idItem.Checked = false;
            skItem.Checked = false;
            czItem.Checked = false;
        }
        /// <summary>
        /// Switches the UI to language code l and re-evaluates registration and trial state. The
        /// chosen resource is copied to a temp file and read line by line into lan, where each
        /// index is a fixed string: lan[0] heads label1 and lblOutputFormat, lan[14] is the
        /// recording status, lan[23] the upgrade label. Everything runs inside one catch-all, so
        /// any exception, from a missing resource to a malformed ini date, silently skips the rest
        /// of the method.
        /// </summary>
        public void updateLan(string l)
        {
            try
            {
                // curLan is stored even for a code with no menu item or resource; later checks
                // compare it only against "cn".
                curLan = l;
                allItemUncheck();
                if (l == "en") { englishItem.Checked = true; }
                if (l == "cn") { chineseItem.Checked = true; }
                if (l == "fr") { frenchItem.Checked = true; }
                if (l == "de") { germanItem.Checked = true; }
                if (l == "ko") { koreaItem.Checked = true; }
                if (l == "it") { ItalianItem.Checked = true; }
                if (l == "nl") { dutchItem.Checked = true; }
                if (l == "el") { greekItem.Checked = true; }
                if (l == "zh") { zhItem.Checked = true; }
                if (l == "jp") { jpItem.Checked = true; }
                if (l == "pt") { ptItem.Checked = true; }
                if (l == "pl") { plItem.Checked = true; }
                if (l == "sp") { spItem.Checked = true; }
                if (l == "dk") { dkItem.Checked = true; }
                if (l == "ru") { ruItem.Checked = true; }
                if (l == "hu") { huItem.Checked = true; }
                if (l == "tr") { trItem.Checked = true; }
                if (l == "id") { idItem.Checked = true; }
                if (l == "cz") { czItem.Checked = true; }
                if (l == "sk") { skItem.Checked = true; }
                // English is the fallback: a code matching no case below keeps this value, while
                // no menu item ends up checked.
                byte[] languageData = Properties.Resources.en;
                switch (curLan)
                {
                    case "sk":
                        languageData = Properties.Resources.sk;
                        break;
                    case "cz":
                        languageData = Properties.Resources.cz;
                        break;
                    case "tr":
                        languageData = Properties.Resources.tr;
                        break;
                    case "cn":
                        languageData = Properties.Resources.cn;
                        break;
                    case "de":
                        languageData = Properties.Resources.de;
                        break;
                    case "el":
                        languageData = Properties.Resources.el;
                        break;
                    case "fr":
                        languageData = Properties.Resources.fr;
                        break;
                    case "jp":
                        languageData = Properties.Resources.jp;
                        break;
                    case "ko":
                        languageData = Properties.Resources.ko;
                        break;
                    case "nl":
                        languageData = Properties.Resources.nl;
                        break;
                    case "pt":
                        languageData = Properties.Resources.pt;
                        break;
                    case "pl":
                        languageData = Properties.Resources.pl;
                        break;
                    case "sp":
                        languageData = Properties.Resources.sp;
                        break;
                    case "it":
                        languageData = Properties.Resources.it;
                        break;
                    case "zh":
                        languageData = Properties.Resources.zh;
                        break;
                    case "en":
                        languageData = Properties.Resources.en;
                        break;
                    case "dk":
                        languageData = Properties.Resources.dk;
                        break;
                    case "ru":
                        languageData = Properties.Resources.ru;
                        break;
                    case "hu":
                        languageData = Properties.Resources.hu;
                        break;
                    case "id":
                        languageData = Properties.Resources.id;
                        break;
                }
                // The resource bytes go through a temp file so File.OpenText can read them as
                // UTF-8 lines; the file is deleted once all lines are in lan.
                string tmpfile = System.IO.Path.GetTempFileName();
                FileStream fs = new FileStream(tmpfile, FileMode.Create);
                fs.Write(languageData, 0, languageData.Length);
                fs.Close();

                StreamReader reader = System.IO.File.OpenText(tmpfile);
                string content = reader.ReadLine();
                // counter is not bounded by lan's thirty slots; a thirty-first line throws
                // IndexOutOfRangeException, caught below, before any label text changes.
                int counter = 0;
                while (content != null)
                {
                    lan[counter] = content;
                    content = reader.ReadLine();
                    counter++;
                }
                reader.Close();
                System.IO.File.Delete(tmpfile);


                // label1 is overwritten with a process path whenever comboBox1's selection
                // changes, so this text only shows until then.
                label1.Text = lan[0];
                label1.Font = new System.Drawing.Font(label1.Font, FontStyle.Bold);
                if (curLan == "cn")
                {
                    title = "自动电脑内部录音器";
                }
                else
                {
                    title = "AutoAudioRecorder";
                }
                // The caption set here is rewritten by the registration check below, which decides
                // the final title.
                this.Text = title;
                if (zhuce == true)
                {
                    this.Text = title + strPro;
                }
                // lblUpgrade.Text is assigned from lan[2] here and from lan[23] further down; the
                // later value is the one shown.
                lblUpgrade.Text = lan[2];
                lblOutputFormat.Text = lan[0];
                lblSaveTo.Text = lan[1];
                lblBrowse.Text = lan[2];
                lblSettings.Text = lan[3];
                chkAutoStart.Text = lan[4];
                chkAutoStop.Text = lan[5];
                lblSeconds.Text = lan[6];
                chkLoop.Text = lan[7];
                chkSilence.Text = lan[8];
                lblVol.Text = lan[9];
                label4.Text = lan[10];
                lblBitrate.Text = lan[11];
                lblRate.Text = lan[12];
                lblInfo.Text = lan[13];
                lblUpgrade.Text = lan[23];
                lblLan.Text = lan[25];
                lblHomepage.Text = lan[26];
                lblAbout.Text = lan[27];
                #region Check font serial
                // Only the first line of aarsound.dll is compared: both branches set serial to
                // null, which ends the loop after one read. An empty file gives null on the first
                // read and takes the unregistered branch.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarsound.dll"))
                {
                    System.IO.StreamReader sr1 = new System.IO.StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarsound.dll");
                    string serial = "";
                    while (serial != null)
                    {
                        serial = sr1.ReadLine();
                        // A match marks the copy registered and clears the nag and close flags
                        // that the trial check would otherwise set.
                        if (serial == "LICENSE_CODE_PLACEHOLDER")
                        {
                            zhuce = true;
                            nag = false;
                            close = false;
                            lblUpgrade.Visible = false;
                            // strPro starts with a space, and uses the Chinese form for cn, so it
                            // can be appended straight to title.
                            strPro = " (Pro)";
                            if (curLan == "cn")
                            {
                                strPro = " (专业版)";
                            }
                            this.Text = title + strPro;
                            serial = null;
                        }
                        else
                        {
                            zhuce = false;
                            this.Text = title;
                            serial = null;
                        }
                    }
                    sr1.Close();
                }
                else
                {
                    zhuce = false;
                    this.Text = title;
                }
                #endregion
                // aarexp.ini holds two yyyyMMdd dates, the nag date on the first line and the
                // close date on the second. Today is compared with each as an 8-digit integer,
                // which keeps calendar order because the digits run from year down to day; a day
                // past the first sets nag, a day past the second sets close.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarexp.ini") && zhuce == false)
                {
                    System.IO.StreamReader sr1 = System.IO.File.OpenText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarexp.ini");
                    string nagday = sr1.ReadLine();
                    nagday = nagday.Trim();
                    string closeday = sr1.ReadLine();
                    closeday = closeday.Trim();
                    sr1.Close();
                    DateTime dt = DateTime.Now;
                    if (Convert.ToInt32(dt.ToString("yyyyMMdd")) > Convert.ToInt32(nagday))
                    {
                        lblUpgrade.Visible = true;
                        nag = true;
                    }
                    dt = DateTime.Now;
                    if (Convert.ToInt32(dt.ToString("yyyyMMdd")) > Convert.ToInt32(closeday))
                    {
                        close = true;
                    }
                }
                else if (zhuce == false) //< !---Not Exits --->
                {
                    // With no file yet and no registration, the trial window starts now: the nag
                    // date is three days ahead and the close date seven days ahead, and the branch
                    // above reads them back on the next call.
                    System.IO.StreamWriter sw1 = new System.IO.StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarexp.ini");
                    DateTime dt = DateTime.Now;
                    dt = dt.AddDays(3);
                    sw1.WriteLine(dt.ToString("yyyyMMdd"));
                    dt = DateTime.Now;
                    dt = dt.AddDays(7);
                    sw1.WriteLine(dt.ToString("yyyyMMdd"));
                    sw1.Close();
                }
                #region General Expired
                // Until the fixed date held in nagdayGeneral, an unregistered copy is treated as
                // registered with no suffix: nag and close are cleared and the upgrade label
                // hidden. From that date on this block does nothing and the trial dates above
                // apply.
                string nagdayGeneral = "20240806";
                DateTime dtGeneral = DateTime.Now;
                if (Convert.ToInt32(nagdayGeneral) > Convert.ToInt32(dtGeneral.ToString("yyyyMMdd")) && zhuce == false)
                {
                    strPro = "";
                    zhuce = true;
                    nag = false;
                    close = false;
                    lblUpgrade.Visible = false;
                    this.Text = "AutoAudioRecorder";
                    if (curLan == "cn")
                    {
                        this.Text = "自动电脑内部录音器";
                    }
                }
                #endregion
            }
            catch { }
        }
        /// <summary>
        /// Persists the language code as the only line of aarlan.ini, which Form1_Load passes to
        /// updateLan on the next start; write failures are ignored.
        /// </summary>
        public void saveLan(string l)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarlan.ini");
                sw.WriteLine(l);
                sw.Close();
            }
            catch { }
        }
        /// <summary>
        /// Locks the settings while a capture runs, since button1_Click reads format, folder,
        /// bitrate and rate only once at start. allEnabled undoes it, and stopRecording then
        /// re-enables the two text boxes according to their checkboxes.
        /// </summary>
        private void allDisabled()
        {
            rdMP3.Enabled = false;
            rdWAV.Enabled = false;
            chkAutoStop.Enabled = false;
            chkAutoStart.Enabled = false;
            chkLoop.Enabled = false;
            lblSeconds.Enabled = false;
            lblVol.Enabled = false;
            chkSilence.Enabled = false;
            txtSilence.Enabled = false;
            txtSilenceVolume.Enabled = false;
            txtOutput.Enabled = false;
            lblBrowse.Enabled = false;
            cmbBitrate.Enabled = false;
            cmbRate.Enabled = false;
            lblAbout.Enabled = false;
            lblHomepage.Enabled = false;
            lblLan.Enabled = false;
            lblUpgrade.Enabled = false;
            lblRate.Enabled = false;
            lblKbps.Enabled = false;
            lblhz.Enabled = false;
            lblBitrate.Enabled = false;
        }
        /// <summary>
        /// Starts a loopback capture into a temp file inside the output folder. It returns at once
        /// when button1 is hidden, so the Alt+1 hotkey, timer1 or a loop restart cannot start a
        /// second capture while one runs; the button swap below is what marks the recording state.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) //StartRecording
        {
            if (button1.Visible == false)
            {
                return;
            }
            button2.Visible = true;
            button1.Visible = false;
            // isStarted stays false until drawWave sees the first buffer above silenceVol, so
            // timerAutoStop does not count the silence before any sound arrives.
            isStarted = false;
            #region Create New Path if not exists.
            if (System.IO.Directory.Exists(txtOutput.Text) == false)
            {
                System.IO.Directory.CreateDirectory(txtOutput.Text);
            }
            // A trailing backslash is appended so file names concatenated later land inside the
            // folder.
            if (txtOutput.Text.Substring(txtOutput.Text.Length - 1, 1) != "\\")
            {
                txtOutput.Text = txtOutput.Text + "\\";
            }
            #endregion
            // The temp name carries the extension of the chosen format; newRecordingStopped copies
            // it to the final timestamped name and deletes it.
            if (rdMP3.Checked == false)
            {
                tmpRecordingFile = txtOutput.Text + "\\tmprecording" + DateTime.Now.ToString("yyyyMMdd-hhmmss") + ".wav";
            }
            else
            {
                tmpRecordingFile = txtOutput.Text + "\\tmprecording" + DateTime.Now.ToString("yyyyMMdd-hhmmss") + ".mp3";
            }
            allDisabled();
            // timerAutoStop switches itself off when it stops a recording, so each start has to
            // enable it again.
            if (chkAutoStop.Checked == true)
            {
                timerAutoStop.Enabled = true;
            }
            // isLoop makes newRecordingStopped call this method again after every stop; only
            // button2_Click clears it.
            if (chkLoop.Checked == true)
            {
                isLoop = true;
            }
            // picWave and picSavetoAudio replace the idle picture while recording; stopRecording
            // hides them again.
            picWave.Visible = true;
            picSavetoAudio.Visible = true;
            lblInfo.Text = lan[14];
            lblInfo.Top = picSavetoAudio.Top + picSavetoAudio.Height + 20;
            // WasapiLoopbackCapture records what the default output device plays, in that device's
            // mix format; both writers take that format, and the MP3 writer encodes at the chosen
            // bitrate and rate.
            CaptureInstance = new WasapiLoopbackCapture();
            // The bitrate and rate boxes are drop-down lists of whole numbers, so these
            // conversions never see free text.
            LameConfig lameConfig = new LameConfig();
            lameConfig.BitRate = Convert.ToInt32(cmbBitrate.Text);
            lameConfig.OutputSampleRate = Convert.ToInt32(cmbRate.Text);
            if (rdMP3.Checked == true)
            {
                RecordedAudioWriterMP3 = new NAudio.Lame.LameMP3FileWriter(tmpRecordingFile, CaptureInstance.WaveFormat, lameConfig);
            }
            else
            {
                RecordedAudioWriterWAV = new NAudio.Wave.WaveFileWriter(tmpRecordingFile, CaptureInstance.WaveFormat);
            }


            // RecordingStopped is raised after the capture ends and is where the writer is closed
            // and the file moved.
            CaptureInstance.RecordingStopped += new EventHandler<StoppedEventArgs>(newRecordingStopped);
            // Runs for every captured buffer. Each buffer is first written as a complete WAV file
            // to tmpWaveFile, replacing the previous one, so drawWave can read exactly this buffer
            // back as floats.
            CaptureInstance.DataAvailable += (s, a) =>
            {
                #region For Waveform
                try
                {
                    waveDraw = new WaveFileWriter(tmpWaveFile, CaptureInstance.WaveFormat);
                    waveDraw.Write(a.Buffer, 0, a.BytesRecorded);
                    waveDraw.Close();
                    // Buffers arrive on the capture thread; drawWave touches controls and myImage,
                    // so it runs on the form's thread, and waits so isSilent below is this buffer's.
                    this.Invoke(new MethodInvoker(drawWave));
                }
                catch
                {
                    // On failure the partly written waveform file is removed; isSilent keeps the
                    // previous buffer's value.
                    waveDraw.Close();
                    try
                    {
                        System.IO.File.Delete(tmpWaveFile);
                    }
                    catch { }
                }
                #endregion
                // With auto-start, only buffers drawWave judged non-silent are written, so every
                // silent stretch is dropped from the file, not only the one before the first
                // sound. Without it, every buffer is written.
                if (chkAutoStart.Checked == true)
                {
                    if (isSilent == false)
                    {
                        if (rdMP3.Checked == true)
                        {
                            RecordedAudioWriterMP3.Write(a.Buffer, 0, a.BytesRecorded);
                        }
                        else
                        {
                            RecordedAudioWriterWAV.Write(a.Buffer, 0, a.BytesRecorded);
                        }
                    }
                }
                else
                {
                    if (rdMP3.Checked == true)
                    {
                        RecordedAudioWriterMP3.Write(a.Buffer, 0, a.BytesRecorded);
                    }
                    else
                    {
                        RecordedAudioWriterWAV.Write(a.Buffer, 0, a.BytesRecorded);
                    }
                }
            };
            // button1 is disabled as well as hidden; timer1_Tick uses its Enabled state to choose
            // between start and stop.
            button1.Enabled = false;
            button2.Enabled = true;
            CaptureInstance.StartRecording();
        }
        /// <summary>
        /// Finishes a recording after the capture ends. Each Close is wrapped separately because
        /// only one of the two writers belongs to this run; the other may be null and throw, which
        /// is ignored.
        /// </summary>
        private void newRecordingStopped(object sender, StoppedEventArgs e)
        {

            try
            {
                RecordedAudioWriterMP3.Close();
            }
            catch { }
            try
            {
                RecordedAudioWriterWAV.Close();
            }
            catch { }
            CaptureInstance.Dispose();
            waveDraw.Close();
            button3_Click(this, null);
            #region Copy TempRecording to Output folder
            // The folder is checked again because it may have gone while recording. The final name
            // is yyyyMMdd-HHmmss, so two stops within the same second reuse one name and the
            // copy's overwrite flag replaces the earlier file.
            if (System.IO.Directory.Exists(txtOutput.Text) == false)
            {
                System.IO.Directory.CreateDirectory(txtOutput.Text);
            }
            if (txtOutput.Text.Substring(txtOutput.Text.Length - 1, 1) != "\\")
            {
                txtOutput.Text = txtOutput.Text + "\\";
            }
            string outputFile = txtOutput.Text + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".mp3";
            if (rdMP3.Checked == false)
            {
                outputFile = txtOutput.Text + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".wav";
            }
            #endregion
            // Copy then delete moves the finished file off its temp name; the waveform temp file
            // is removed as well.
            System.IO.File.Copy(tmpRecordingFile, outputFile, true);
            System.IO.File.Delete(tmpRecordingFile);
            System.IO.File.Delete(tmpWaveFile);
            lblInfo.Text = lan[15] + " " + outputFile;
            lblInfo.Top = picScreen.Top + picScreen.Height + 20;
            button1.Visible = true;
            button2.Visible = false;
            // In loop mode the next capture starts at once with a new temp file; button1_Click
            // resets isStarted, so auto-stop again waits for sound before counting.
            if (isLoop == true)
            {
                button1_Click(this, null);
            }
        }

        /// <summary>
        /// Manual stop: clears isLoop first so newRecordingStopped does not restart, then ends the
        /// capture. The Visible guard makes the Alt+2 hotkey do nothing when no recording is
        /// running.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)  //Stop Recording
        {
            if (button2.Visible == false)
            {
                return;
            }
            isLoop = false;
            stopRecording();
        }
        /// <summary>
        /// Undoes allDisabled except for the two text boxes, whose state depends on their
        /// checkboxes and is set by stopRecording.
        /// </summary>
        private void allEnabled()
        {
            chkAutoStop.Enabled = true;
            chkAutoStart.Enabled = true;
            chkSilence.Enabled = true;
            chkLoop.Enabled = true;
            lblSeconds.Enabled = true;
            lblVol.Enabled = true;
            rdWAV.Enabled = true;
            rdMP3.Enabled = true;
            txtOutput.Enabled = true;
            lblBrowse.Enabled = true;
            cmbBitrate.Enabled = true;
            cmbRate.Enabled = true;
            lblAbout.Enabled = true;
            lblHomepage.Enabled = true;
            lblLan.Enabled = true;
            lblUpgrade.Enabled = true;
            lblRate.Enabled = true;
            lblKbps.Enabled = true;
            lblhz.Enabled = true;
            lblBitrate.Enabled = true;
        }
        /// <summary>
        /// Ends the capture and restores the idle UI; the file itself is finished in
        /// newRecordingStopped. Shared by the stop button, timerAutoStop_Tick and
        /// Form1_FormClosing.
        /// </summary>
        private void stopRecording()
        {
            isStarted = false;
            // When called from timerAutoStop_Tick this leaves isLoop set, which is what lets loop
            // mode restart after an automatic stop.
            CaptureInstance.StopRecording();
            picSavetoAudio.Visible = false;
            picWave.Visible = false;
            allEnabled();
            if (chkAutoStop.Checked == false)
            {
                txtSilence.Enabled = false;
            }
            else
            {
                txtSilence.Enabled = true;
            }
            if (chkSilence.Checked == true)
            {
                txtSilenceVolume.Enabled = true;
            }
            else
            {
                txtSilenceVolume.Enabled = false;
            }
            // Clearing the shared bitmap blanks the waveform for the next recording.
            try
            {
                g.Clear(Color.Black);
                picWave.Image = myImage;
            }
            catch { }
            button1.Enabled = true;
            button2.Enabled = false;
        }
        /// <summary>
        /// Reads the one buffer saved in tmpWaveFile, draws its peaks as vertical columns and sets
        /// isSilent and isStarted from the loudest sample. The DataAvailable handler calls it
        /// through Invoke and waits, then uses the result to decide whether to write the buffer.
        /// </summary>
        private void drawWave()
        {
            AudioFileReader AFR = null;
            try
            {
                g.Clear(Color.Black);
                AFR = new AudioFileReader(tmpWaveFile);
                // AudioFileReader delivers 32-bit float samples, so Length and the frame size here
                // are both in that format.
                long nFrames = AFR.Length / (AFR.WaveFormat.Channels * AFR.WaveFormat.BitsPerSample / 8);
                float max = 0;
                // Columns are 40 interleaved samples (20 stereo frames) for any ordinary buffer.
                // Example: 10 ms at 48 kHz is 480 frames, 480 / 48000 is 0, so Max gives 40; the
                // size rises above 40 only from 1968000 frames up.
                int samplesPerColumn = (int)Math.Max(40, nFrames / 48000);
                int centerY = 42;
                int scaleY = 42;
                float[] audioVal = new float[samplesPerColumn];
                int count;
                int ind = 0;
                float magnitude = 0;
                // The colour drifts one step per buffer: red and green move together, red bouncing
                // between 0 and 60, while blue stays 251. From the starting 47 and 149, red falls
                // to 0, climbs to 60 and turns back, so green ranges over 102 to 162.
                int r = waveColor.R;
                int green = waveColor.G;
                if (colorDirection == true)
                {
                    r++;
                    green++;
                }
                else
                {
                    r--;
                    green--;
                }
                if (r == 60)
                {
                    colorDirection = false;
                }
                if (r == 0)
                {
                    colorDirection = true;
                }
                waveColor = Color.FromArgb(255, r, green, 251);
                // A trailing block shorter than samplesPerColumn is not drawn, because the loop stops
                // on the first short read.
                while ((count = AFR.Read(audioVal, 0, samplesPerColumn)) == samplesPerColumn)
                {
                    // Absolute peak of the block; max is reset after drawing so each column shows
                    // only its own block.
                    for (int i = 0; i < count; i++)
                        max = Math.Max(Math.Abs(audioVal[i]), max);
                    Point point1 = new Point();
                    Point point2 = new Point();
                    point1.X = ind;
                    point2.X = ind;
                    // Each column is a vertical line centred on y = centerY and scaled by scaleY.
                    // Example: a peak of 0.5 spans y 63 down to 21, inside the 84-pixel height set
                    // below.
                    point1.Y = (int)(centerY + (max * scaleY));
                    point2.Y = (int)(centerY - (max * scaleY));

                    // A pen is made and disposed per column so no GDI handle outlives the draw.
                    Pen p = new Pen(waveColor);
                    p.Width = 3;
                    g.DrawLine(p, point1, point2);
                    p.Dispose();
                    // magnitude keeps the loudest column of the whole buffer, the single value
                    // used for the silence decision.
                    if (max > magnitude)
                    {
                        magnitude = max;
                    }
                    max = 0;
                    // Columns sit five pixels apart, so the 3-pixel pen leaves a 2-pixel gap.
                    ind+=5;
                }
                picWave.Height = centerY * 2;
                lblInfo.Text = lan[14] + "\n(" + lan[16] + " " + magnitude.ToString("F7") + ")";
                // At the default silenceVol of 0 any non-zero sample counts as sound; a buffer of
                // exact zeros, or one shorter than a single column, is silent. isStarted is only
                // set true here and is reset on each start or stop.
                if (magnitude <= silenceVol)
                {
                    isSilent = true;
                }
                else
                {
                    isStarted = true;
                    isSilent = false;
                }
                AFR.Close();
                picWave.Image = myImage;
            }
            catch
            {
                // After a read failure the flags keep their previous values, and the temp file is
                // deleted so the next buffer starts a fresh one.
                if (AFR != null)
                {
                    AFR.Close();
                }
                try
                {
                    System.IO.File.Delete(tmpWaveFile);
                }
                catch { }
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles recording: starts when button1 is enabled, otherwise stops. A tick in the wrong
        /// state is absorbed by the Visible guards in both click handlers.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (button1.Enabled == true)
            {
                button1_Click(this, null);
            }
            else
            {
                button2_Click(this, null);
            }
        }

        /// <summary>
        /// Maps the 0 to 100 slider to a session volume rounded to one decimal: 57 becomes 0.57,
        /// then 0.6. The label then shows the session's volume after the change, the raw slider
        /// value and the rounded value.
        /// </summary>
        private void trackBar1_Scroll_1(object sender, EventArgs e)
        {
            float newVal = 1.0f;
            newVal = trackBar1.Value;
            newVal = (float)Math.Round(newVal / 100.0f, 1);
            sessions[comboBox1.SelectedIndex].SimpleAudioVolume.Volume = newVal;
            lblVolume.Text = sessions[comboBox1.SelectedIndex].SimpleAudioVolume.Volume.ToString() + " | " + trackBar1.Value.ToString() + " | " + newVal.ToString();
        }

        /// <summary>
        /// Moves the slider to the selected session's volume times 100, so 0.6 becomes 60, then
        /// shows the owning process's path and icon, found from the process ID stored as the item
        /// text.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            trackBar1.Value = Convert.ToInt32(sessions[comboBox1.SelectedIndex].SimpleAudioVolume.Volume * 100);
            try
            {
                // The lookup throws for a process that has exited since the list was built;
                // MainModule and icon extraction can throw for processes this one cannot inspect.
                // The label and icon are then cleared.
                System.Diagnostics.Process process = System.Diagnostics.Process.GetProcessById(Convert.ToInt32(comboBox1.SelectedItem.ToString()));
                string processPath = process.MainModule.FileName;
                label1.Text = processPath;
                Icon program_icon = Icon.ExtractAssociatedIcon(processPath);
                picIcon.Image = program_icon.ToBitmap();
            }
            catch
            {
                label1.Text = "";
                picIcon.Image = null;
            }
        }

        /// <summary>
        /// Rebuilds the session list from the current default output device, keeping comboBox1 and
        /// sessions index-aligned. DoEvents keeps the window responsive between items; reselecting
        /// IndexVal afterwards refreshes the slider and icon.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            MD = MDE.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia);
            sessions = MD.AudioSessionManager.Sessions;
            for (int ses = 0; ses < sessions.Count; ses++)
            {
                comboBox1.Items.Add(sessions[ses].GetProcessID.ToString());
                Application.DoEvents();
            }
            comboBox1.SelectedIndex = IndexVal;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e) //Auto Start
        {

        }

        /// <summary>
        /// Runs once a second while auto-stop is active. After isStarted, it counts ticks on which
        /// the latest buffer was silent, resets on any sound and stops once the count reaches
        /// afterSilence. Example: afterSilence 3 stops on the third silent tick in a row, since 3
        /// &gt; 2.
        /// </summary>
        private void timerAutoStop_Tick(object sender, EventArgs e)
        {
            if (chkAutoStop.Checked == true)
            {
                if (isStarted == true)
                {
                    if (isSilent == true)
                    {
                        autoStopCounter += 1;
                        if (autoStopCounter > (afterSilence - 1))
                        {
                            autoStopCounter = 0;
                            // The timer turns itself off so a stopped recording is not stopped
                            // again; button1_Click turns it back on.
                            timerAutoStop.Enabled = false;
                            stopRecording();
                        }
                    }
                    else
                    {
                        autoStopCounter = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the rule that loop mode needs auto-stop: unchecking auto-stop unchecks loop. The
        /// two handlers cannot bounce each other, since chkLoop only reacts to being checked.
        /// </summary>
        private void chkAutoStop_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoStop.Checked == false)
            {
                chkLoop.Checked = false;
                txtSilence.Enabled = false;
                return;
            }
            txtSilence.Enabled = true;
        }

        /// <summary>
        /// Checking loop forces auto-stop on, the other half of the rule kept in
        /// chkAutoStop_CheckedChanged.
        /// </summary>
        private void chkLoop_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLoop.Checked == true)
            {
                chkAutoStop.Checked = true;
            }
        }

        private void lblVolume_Click(object sender, EventArgs e)
        {

        }

        private void picIcon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tears down capture, writers and hotkeys with each step in its own try, so one failure,
        /// such as CaptureInstance still being null when nothing was recorded, does not skip the
        /// rest.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                stopRecording();
            }
            catch { }
            try
            {
                RecordedAudioWriterMP3.Close();
            }
            catch { }
            try
            {
                RecordedAudioWriterWAV.Close();
            }
            catch { }
            try
            {
                CaptureInstance.Dispose();
            }
            catch { }
            try
            {
                HotKey.UnregisterHotKey(this.Handle, 101);
                HotKey.UnregisterHotKey(this.Handle, 102);
            }
            catch { }
        }

        /// <summary>
        /// Hover shade 64; leaving restores 56, panel1's back colour, and mouse-down uses 48.
        /// lblHomepage, lblAbout and lblUpgrade follow the same scheme.
        /// </summary>
        private void lblLan_MouseEnter(object sender, EventArgs e)
        {
            lblLan.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void lblLan_MouseMove(object sender, MouseEventArgs e)
        {
            lblLan.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void lblLan_MouseLeave(object sender, EventArgs e)
        {
            lblLan.BackColor = Color.FromArgb(255, 56, 56, 56);
        }

        /// <summary>
        /// MouseMove over the form or panel acts as the hover reset, since lblBrowse has no leave
        /// handler.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            lblLan.BackColor = Color.FromArgb(255, 56, 56, 56);
            lblHomepage.BackColor = Color.FromArgb(255, 56, 56, 56);
            lblAbout.BackColor = Color.FromArgb(255, 56, 56, 56);
            lblUpgrade.BackColor = Color.FromArgb(255, 56, 56, 56);
            lblBrowse.BackColor = Color.FromArgb(255, 72, 72, 72);
            button2.BackgroundImage = picButtonBack.Image;
            button1.BackgroundImage = picButtonBack.Image;
        }
        /// <summary>
        /// Same reset as panel1_MouseMove for the form's own surface, so moving off a hover label
        /// or record button onto the form restores its idle look.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            lblLan.BackColor = Color.FromArgb(255, 56, 56, 56);
            lblHomepage.BackColor = Color.FromArgb(255, 56, 56, 56);
            lblAbout.BackColor = Color.FromArgb(255, 56, 56, 56);
            lblUpgrade.BackColor = Color.FromArgb(255, 56, 56, 56);
            lblBrowse.BackColor = Color.FromArgb(255, 72, 72, 72);
            button2.BackgroundImage = picButtonBack.Image;
            button1.BackgroundImage = picButtonBack.Image;
        }
        /// <summary>
        /// Handles WM_HOTKEY (0x0312) for the IDs registered in Form1_Load: 101 starts recording
        /// and 102 stops it, each through the normal click handler so its Visible guard applies.
        /// The button image is reset to its idle look and focus set on the button. All messages
        /// still reach base.WndProc.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            #region Shortcuts
            if (m.Msg == 0x0312)
            {
                switch (m.WParam.ToInt32())
                {
                    case 100:
                        break;
                    case 101:
                        txtOutput.Focus();
                        button1_Click(this, null);
                        button1_MouseLeave(this, null);
                        button1.Focus();
                        break;
                    case 102:
                        button2_Click(this, null);
                        button2_MouseLeave(this, null);
                        button2.Focus();
                        break;
                    default:
                        break;
                }
            }
            #endregion
            base.WndProc(ref m);
        }

        /// <summary>
        /// Opens the language menu at the click point, given relative to the label.
        /// </summary>
        private void lblLan_MouseDown(object sender, MouseEventArgs e)
        {
            lblLan.BackColor = Color.FromArgb(255, 48, 48, 48);
            contextMenuStrip1.Show(((Label)sender), new System.Drawing.Point(e.X, e.Y));
        }

        private void lblHomepage_MouseEnter(object sender, EventArgs e)
        {
            lblHomepage.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void lblHomepage_MouseMove(object sender, MouseEventArgs e)
        {
            lblHomepage.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void lblHomepage_MouseLeave(object sender, EventArgs e)
        {
            lblHomepage.BackColor = Color.FromArgb(255, 56, 56, 56);
        }

        private void lblHomepage_MouseDown(object sender, MouseEventArgs e)
        {
            lblHomepage.BackColor = Color.FromArgb(255, 48, 48, 48);
        }

        private void lblAbout_MouseEnter(object sender, EventArgs e)
        {
            lblAbout.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void lblAbout_MouseMove(object sender, MouseEventArgs e)
        {
            lblAbout.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void lblAbout_MouseLeave(object sender, EventArgs e)
        {
            lblAbout.BackColor = Color.FromArgb(255, 56, 56, 56);
        }

        private void lblAbout_MouseDown(object sender, MouseEventArgs e)
        {
            lblAbout.BackColor = Color.FromArgb(255, 48, 48, 48);
        }

        /// <summary>
        /// lblBrowse sits on the form, whose back colour is 72, so it hovers at 78 and presses at
        /// 64; with no leave handler it relies on the MouseMove resets.
        /// </summary>
        private void lblBrowse_MouseEnter(object sender, EventArgs e)
        {
            lblBrowse.BackColor = Color.FromArgb(255, 78, 78, 78);
        }

        private void lblBrowse_MouseMove(object sender, MouseEventArgs e)
        {
            lblBrowse.BackColor = Color.FromArgb(255, 78, 78, 78);
        }

        private void lblBrowse_MouseDown(object sender, MouseEventArgs e)
        {
            lblBrowse.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        /// <summary>
        /// Keeps the silence threshold a plain decimal from 0 to 0.5 with at most seven decimals
        /// and stores it in silenceVol for drawWave. Each assignment to t.Text raises this handler
        /// again, so the nested call normalizes the already-cleaned text.
        /// </summary>
        private void txtSilenceVolume_TextChanged(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            try
            {
                string input = @"^\d+(\.\d{1,7})?$";
                if (!Regex.IsMatch(t.Text, input))
                {
                    t.Text = Regex.Replace(t.Text, @"[^\d.]+", "");
                    //Keep text cursor at end of text
                    t.SelectionStart = t.Text.Length;
                }
                // Nine characters fit a leading 0, the dot and the seven decimals the pattern
                // allows, as in 0.0012345.
                if (t.Text.Length > 9)
                {
                    t.Text = t.Text.Substring(0, 9);
                }
                //Keep text cursor at end of text
                t.SelectionStart = t.Text.Length;
                t.ScrollToCaret();

                // InvariantCulture makes the dot the decimal separator whatever the system locale.
                // Example: 0.7 is clamped to 0.5.
                if (Convert.ToDouble(t.Text, System.Globalization.CultureInfo.InvariantCulture) > 0.5)
                {
                    t.Text = "0.5";
                }
                if (Convert.ToDouble(t.Text, System.Globalization.CultureInfo.InvariantCulture) < 0.0)
                {
                    t.Text = "0";
                }
            }
            catch
            {
                t.Text = "0";
            }
            // drawWave compares each buffer's peak against this value; a buffer whose peak is at
            // or below it counts as silent.
            silenceVol = (float)Convert.ToDouble(t.Text, System.Globalization.CultureInfo.InvariantCulture);
        }

        private void lblUpgrade_MouseMove(object sender, MouseEventArgs e)
        {
            lblUpgrade.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void lblUpgrade_MouseEnter(object sender, EventArgs e)
        {
            lblUpgrade.BackColor = Color.FromArgb(255, 64, 64, 64);
        }

        private void lblUpgrade_MouseLeave(object sender, EventArgs e)
        {
            lblUpgrade.BackColor = Color.FromArgb(255, 56, 56, 56);
        }

        private void lblUpgrade_MouseDown(object sender, MouseEventArgs e)
        {
            lblUpgrade.BackColor = Color.FromArgb(255, 48, 48, 48);
        }

        /// <summary>
        /// Normalizes the auto-stop delay to whole seconds from 1 to 3600 and stores it in
        /// afterSilence for timerAutoStop_Tick. Example: "007" becomes "7", "5000" becomes "3600",
        /// and "abc" or an empty box becomes "1".
        /// </summary>
        private void txtSilence_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtSilence.Text = Convert.ToInt32(txtSilence.Text).ToString();
                if (Convert.ToInt32(txtSilence.Text) < 1)
                {
                    txtSilence.Text = "1";
                }
                if (Convert.ToInt32(txtSilence.Text) > 3600)
                {
                    txtSilence.Text = "3600";
                }
            }
            catch
            {
                txtSilence.Text = "1";
            }
            afterSilence = Convert.ToInt32(txtSilence.Text);
        }

        /// <summary>
        /// Only a checked box lets the user edit the threshold; unchecking does not reset
        /// silenceVol, which keeps the last entered value.
        /// </summary>
        private void chkSilence_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSilence.Checked == true)
            {
                txtSilenceVolume.Enabled = true;
            }
            else
            {
                txtSilenceVolume.Enabled = false;
            }
        }

        /// <summary>
        /// The record buttons swap background images held by the hidden picButtonLight and
        /// picButtonBack boxes: light while hovered, back when pressed or left.
        /// </summary>
        private void button2_MouseEnter(object sender, EventArgs e)
        {
            button2.BackgroundImage = picButtonLight.Image;
        }

        private void button2_MouseMove(object sender, MouseEventArgs e)
        {
            button2.BackgroundImage = picButtonLight.Image;
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            button2.BackgroundImage = picButtonBack.Image;
        }

        private void button2_MouseDown(object sender, MouseEventArgs e)
        {
            button2.BackgroundImage = picButtonBack.Image;
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            button1.BackgroundImage = picButtonBack.Image;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            button1.BackgroundImage = picButtonBack.Image;
        }

        private void button1_MouseMove(object sender, MouseEventArgs e)
        {
            button1.BackgroundImage = picButtonLight.Image;
        }

        private void button1_MouseEnter(object sender, EventArgs e)
        {
            button1.BackgroundImage = picButtonLight.Image;
        }

        /// <summary>
        /// Lets the user pick an output folder, stores it with a trailing backslash and saves it to
        /// aarpath.ini for Form1_Load. A drive root such as C:\ already ends in a backslash and is
        /// kept as it is.
        /// </summary>
        private void lblBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.SelectedPath.LastIndexOf("\\") == (dlg.SelectedPath.Length - 1))
                    {
                        txtOutput.Text = dlg.SelectedPath;
                    }
                    else
                    {
                        txtOutput.Text = dlg.SelectedPath + "\\";
                    }
                    try
                    {
                        System.IO.StreamWriter sw1 = new System.IO.StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\aarpath.ini");
                        sw1.WriteLine(txtOutput.Text);
                        sw1.Close();
                    }
                    catch { }
                }
            }
            catch { }
        }

        #region Options
        /// <summary>
        /// Enables the bitrate and rate controls, which apply only to MP3 output; this handler does
        /// not look at Checked.
        /// </summary>
        private void rdMP3_CheckedChanged(object sender, EventArgs e)
        {
            cmbBitrate.Enabled = true;
            cmbRate.Enabled = true;
            lblBitrate.Enabled = true;
            lblKbps.Enabled = true;
            lblhz.Enabled = true;
            lblRate.Enabled = true;
        }

        /// <summary>
        /// Disables the MP3-only options when WAV is chosen; like its counterpart it does not look
        /// at Checked.
        /// </summary>
        private void rdWAV_CheckedChanged(object sender, EventArgs e)
        {
            cmbBitrate.Enabled = false;
            cmbRate.Enabled = false;
            lblBitrate.Enabled = false;
            lblKbps.Enabled = false;
            lblhz.Enabled = false;
            lblRate.Enabled = false;
        }
        #endregion


        /// <summary>
        /// Menu entry points that reuse the button handlers, so the same Visible guards apply.
        /// </summary>
        private void startRecordingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button1_Click(this, null);
        }

        private void stopRecordingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button2_Click(this, null);
        }

        /// <summary>
        /// Opens the product page for the current language with the system's default handler. A
        /// Win32Exception with the one error code tested is shown in a message box, and any other
        /// Win32Exception is caught without a message.
        /// </summary>
        private void lblHomepage_Click(object sender, EventArgs e)
        {
            string h = "https://recorder-vendor.example/autoaudiorecorder.html";
            if (curLan == "cn")
            {
                h = "https://www.recorder-vendor-cn.example/#autoaudiorecorder";
            }
            try
            {
                System.Diagnostics.Process.Start(h);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message);
            }
        }

        private void lblAbout_Click(object sender, EventArgs e)
        {
            if (curLan == "cn")
            {
                MessageBox.Show(this, "版权所有. @ recorder-vendor-cn.example / 示例工作室", "关于");
            }
            else
            {
                MessageBox.Show(this, "All copyrights reserved. @ recorder-vendor.example", lan[27]);
            }
        }

        /// <summary>
        /// Each language item clears all checks, checks itself, reloads the strings and persists
        /// the code. The code must match a case in updateLan for the strings to change: fr, en, de,
        /// jp, ko, it, nl, el, cn, zh, pl, sp, pt, dk, ru, hu, tr, id, sk and cz.
        /// </summary>
        private void frenchItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            frenchItem.Checked = true;
            updateLan("fr");
            saveLan("fr");
        }

        private void englishItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            englishItem.Checked = true;
            updateLan("en");
            saveLan("en");
        }

        private void germanItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            germanItem.Checked = true;
            updateLan("de");
            saveLan("de");
        }

        private void jpItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            jpItem.Checked = true;
            updateLan("jp");
            saveLan("jp");
        }

        private void koreaItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            koreaItem.Checked = true;
            updateLan("ko");
            saveLan("ko");
        }

        private void ItalianItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            ItalianItem.Checked = true;
            updateLan("it");
            saveLan("it");
        }

        private void dutchItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            dutchItem.Checked = true;
            updateLan("nl");
            saveLan("nl");
        }

        private void greekItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            greekItem.Checked = true;
            updateLan("el");
            saveLan("el");
        }

        private void chineseItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            chineseItem.Checked = true;
            updateLan("cn");
            saveLan("cn");
        }

        private void zhItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            zhItem.Checked = true;
            updateLan("zh");
            saveLan("zh");
        }

        private void plItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            plItem.Checked = true;
            updateLan("pl");
            saveLan("pl");
        }

        private void spItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            spItem.Checked = true;
            updateLan("sp");
            saveLan("sp");
        }

        private void ptItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            ptItem.Checked = true;
            updateLan("pt");
            saveLan("pt");
        }

        private void dkItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            dkItem.Checked = true;
            updateLan("dk");
            saveLan("dk");
        }

        private void ruItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            ruItem.Checked = true;
            updateLan("ru");
            saveLan("ru");
        }

        private void huItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            huItem.Checked = true;
            updateLan("hu");
            saveLan("hu");
        }

        private void trItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            trItem.Checked = true;
            updateLan("tr");
            saveLan("tr");
        }

        private void idItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            idItem.Checked = true;
            updateLan("id");
            saveLan("id");
        }

        private void skItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            skItem.Checked = true;
            updateLan("sk");
            saveLan("sk");
        }

        private void czItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            czItem.Checked = true;
            updateLan("cz");
            saveLan("cz");
        }

        /// <summary>
        /// Runs once after load: disables itself, shows the settings and acts on the flags
        /// updateLan set. When nag is true the user is offered frmReg; when close is true on an
        /// unregistered copy, the hotkeys are dropped before the prompt, and afterwards the form is
        /// disposed and the application exits.
        /// </summary>
        private void timerDetector_Tick(object sender, EventArgs e)
        {
            timerDetector.Enabled = false;
            allShow();
            if (nag == true)
            {
                if (close == true && zhuce == false)
                {
                    HotKey.UnregisterHotKey(this.Handle, 101);
                    HotKey.UnregisterHotKey(this.Handle, 102);
                }
                if (MessageBox.Show(this, lan[28] + "\r\n" + lan[29], lan[23], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmReg f = new frmReg();
                    f.ShowDialog(this);
                }
            }
            // zhuce is read again after the dialog returns, so the exit happens only if it is
            // still false then.
            if (close == true && zhuce == false)
            {
                try
                {
                    Dispose();
                }
                catch { }
                Application.Exit();
            }
        }

        private void picSavetoAudio_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the registration form modally over this one.
        /// </summary>
        private void lblUpgrade_Click(object sender, EventArgs e)
        {
            frmReg f = new frmReg();
            f.ShowDialog(this);
        }
    }
}
