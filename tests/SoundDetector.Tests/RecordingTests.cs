using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace SoundDetector.Tests
{
    public class RecordingTests
    {
        /// <summary>Each MPEG audio frame's (bitrate, sample rate), walking the file frame by frame.</summary>
        private static List<(int kbps, int rate)> Frames(string mp3)
        {
            byte[] data = File.ReadAllBytes(mp3);
            var frames = new List<(int, int)>();
            // The walk starts at byte 0 and stops at the first byte that is not a frame sync, so
            // any tag ahead of the audio would yield no frames.
            for (int i = 0; i + 4 <= data.Length && data[i] == 0xFF && (data[i + 1] & 0xE0) == 0xE0;)
            {
                int version = (data[i + 1] >> 3) & 3; // 3 MPEG-1, 2 MPEG-2, 0 MPEG-2.5
                // These are the Layer III bitrate tables, indexed by the header's top four bits; a
                // bitrate index of 15, or a rate index of 3, falls outside its table and throws.
                int kbps = (version == 3 ? new[] { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 }
                    : new[] { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 })[data[i + 2] >> 4];
                int rate = new[] { 44100, 48000, 32000 }[(data[i + 2] >> 2) & 3] / (version == 3 ? 1 : version == 2 ? 2 : 4);
                frames.Add((kbps, rate));
                // A Layer III frame is 144000·kbps/rate bytes for MPEG-1 or 72000·kbps/rate
                // otherwise, plus the padding bit. For example, 64 kbps at 12000 Hz (48000/4,
                // MPEG-2.5) gives 384 bytes.
                i += (version == 3 ? 144000 : 72000) * kbps / rate + ((data[i + 2] >> 1) & 1);
            }
            return frames;
        }

        [Fact]
        public void Mp3IsSavedAtTheChosenBitrateAndRate()
        {
            using (var host = new FormHost())
            {
                host.PlaySound((3, 0.5f));
                Assert.Equal(new[] { "8000", "12000", "16000", "24000", "32000", "44100", "48000" }, host.Run(() => host.Control<ComboBox>("cmbRate").Items.Cast<string>().ToArray()));
                host.Run(() => { host.Control<ComboBox>("cmbBitrate").Text = "64"; host.Control<ComboBox>("cmbRate").Text = "12000"; });
                host.Record(1500);
                string mp3 = host.Saved()[0];
                Assert.Matches(@"\d{8}-\d{6}\.mp3$", mp3);
                // Saved leaves tmp files out, so comparing against every file in the folder also
                // proves none was left behind.
                Assert.Equal(Directory.GetFiles(host.Output), new[] { mp3 });
                Assert.Equal("Saved to: " + host.Output + "\\" + Path.GetFileName(mp3), host.Run(() => host.Control<Label>("lblInfo").Text));
                var frames = Frames(mp3);
                Assert.All(frames, frame => Assert.Equal((64, 12000), frame));
                // An MPEG-2.5 Layer III frame holds 576 samples, so 1.5 s at 12000 Hz is 18000
                // samples, about 31 frames. The range leaves room for encoder padding and timing.
                double seconds = frames.Count * 576.0 / 12000;
                Assert.InRange(seconds, 1.2, 2.2);
            }
        }

        [Fact]
        public void WavHoldsTheSourceSamples()
        {
            using (var host = new FormHost())
            {
                string source = host.PlaySound((3, 0.5f));
                host.Run(() => host.Control<RadioButton>("rdWAV").Checked = true);
                host.Record(1000);
                using (var saved = new AudioFileReader(host.Saved()[0]))
                using (var played = new AudioFileReader(source))
                {
                    Assert.Equal(WaveFormat.CreateIeeeFloatWaveFormat(44100, 2), saved.WaveFormat);
                    Assert.InRange(saved.TotalTime.TotalSeconds, 0.8, 1.6);
                    // 44100 floats are 22050 stereo frames, or half a second, so equality means
                    // the WAV starts at the source's first sample with every float unchanged.
                    float[] expected = new float[44100], actual = new float[44100];
                    played.Read(expected, 0, expected.Length);
                    saved.Read(actual, 0, actual.Length);
                    Assert.Equal(expected, actual);
                }
            }
        }

        [Fact]
        public void WaveformAndPeakShowWhileRecording()
        {
            using (var host = new FormHost())
            {
                host.PlaySound((3, 0.25f));
                host.Click("button1_Click");
                host.WaitFor(() => host.Control<Label>("lblInfo").Text.Contains("Peak"));
                string[] info = host.Run(() => host.Control<Label>("lblInfo").Text).Split(new[] { "\n(Peak: ", ")" }, StringSplitOptions.None);
                Assert.Equal("Recording...", info[0]);
                // A 440 Hz tone at 44100 Hz repeats its phases every 2205 samples, which one 100
                // ms buffer covers, so its peak comes within 0.0001 of 0.25.
                Assert.InRange(double.Parse(info[1], System.Globalization.CultureInfo.InvariantCulture), 0.2499, 0.25);
                Bitmap wave = host.Run(() => new Bitmap(host.Control<PictureBox>("picWave").Image));
                Assert.True(host.Run(() => host.Control<PictureBox>("picWave").Visible));
                Assert.Equal(Color.FromArgb(255, 0, 0, 0), wave.GetPixel(1, 5));
                Assert.NotEqual(Color.FromArgb(255, 0, 0, 0), wave.GetPixel(1, 42));
                host.Click("button2_Click");
                host.WaitFor(() => host.Saved().Length == 1);
            }
        }

        [Fact]
        public void ProgramVolumeIsShownAndSetPerSession()
        {
            Process[] sleepers = { Process.Start("sleep", "30"), Process.Start("sleep", "30") };
            Environment.SetEnvironmentVariable("AUDIO_SESSION_PIDS", sleepers[0].Id + "," + sleepers[1].Id);
            try
            {
                using (var host = new FormHost())
                {
                    ComboBox sessions = host.Control<ComboBox>("comboBox1");
                    TrackBar slider = host.Control<TrackBar>("trackBar1");
                    Assert.Equal(sleepers.Select(sleeper => sleeper.Id.ToString()), host.Run(() => sessions.Items.Cast<string>().ToArray()));
                    host.Run(() => sessions.SelectedIndex = 1);
                    Assert.Equal(100, host.Run(() => slider.Value));
                    Assert.EndsWith("sleep", host.Run(() => host.Control<Label>("label1").Text));
                    host.Run(() => slider.Value = 57);
                    // Setting Value in code does not raise Scroll, so the handler is called by
                    // name.
                    host.Call("trackBar1_Scroll_1", slider, EventArgs.Empty);
                    Assert.Equal("0.6 | 57 | 0.6", host.Run(() => host.Control<Label>("lblVolume").Text));
                    host.Click("cmdRefresh_Click");
                    Assert.Equal(2, host.Run(() => sessions.Items.Count));
                    host.Run(() => sessions.SelectedIndex = 1);
                    Assert.Equal(60, host.Run(() => slider.Value));
                    sleepers[0].Kill();
                    sleepers[0].WaitForExit();
                    host.Run(() => sessions.SelectedIndex = 0);
                    Assert.Equal("", host.Run(() => host.Control<Label>("label1").Text));
                }
            }
            finally
            {
                // This is cleared so that later tests' forms see only this program's own session.
                Environment.SetEnvironmentVariable("AUDIO_SESSION_PIDS", null);
                Array.ForEach(sleepers, sleeper => { if (!sleeper.HasExited) sleeper.Kill(); });
            }
        }
    }
}
