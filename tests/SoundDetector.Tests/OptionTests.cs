/*
 * Checks the recording options: auto-start leaving out silence, auto-stop after quiet under a
 * volume threshold, looping, the rules on typed silence settings and the linked check boxes, and
 * the output folder's choice, storage and creation. Controls are set inside host.Run, and results
 * are judged by the saved files' lengths and count.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SoundDetector.Tests
{
    public class OptionTests
    {
        [Fact]
        public void AutoStartLeavesOutSilentBuffers()
        {
            using (var host = new FormHost())
            {
                host.PlaySound((1, 0), (1, 0.5f), (5, 0));
                host.Run(() => { host.Control<RadioButton>("rdWAV").Checked = true; host.Control<CheckBox>("chkAutoStart").Checked = true; });
                host.Record(3000);
                // Over 3 s thirty 100 ms buffers arrive: ten silent, ten of tone and ten silent.
                // Keeping only the tone gives about 1.0 s.
                Assert.InRange(FormHost.Seconds(host.Saved()[0]), 0.9, 1.1);
            }
        }

        [Fact]
        public void AutoStopEndsTheRecordingAfterSilenceUnderTheThreshold()
        {
            using (var host = new FormHost())
            {
                // Amplitude 0.2 is under the 0.3 threshold set below, so that last part counts as
                // silence. The file should hold the 1 s lead, 1 s of tone and 2 s of quiet, about
                // 4 s.
                host.PlaySound((1, 0), (1, 0.5f), (10, 0.2f));
                host.Run(() =>
                {
                    host.Control<RadioButton>("rdWAV").Checked = true;
                    host.Control<CheckBox>("chkAutoStop").Checked = true;
                    host.Control<TextBox>("txtSilence").Text = "2";
                    host.Control<CheckBox>("chkSilence").Checked = true;
                    host.Control<TextBox>("txtSilenceVolume").Text = "0.3";
                });
                host.Click("button1_Click");
                // Stop is never pressed, so only auto-stop can save the file within these 8 s, and
                // Start showing again means recording has ended.
                host.WaitFor(() => host.Saved().Length == 1, 8);
                Assert.True(host.Run(() => host.Control<Button>("button1").Visible));
                // One second of silence before the sound is not counted; two ticks after it stop.
                Assert.InRange(FormHost.Seconds(host.Saved()[0]), 3.5, 5.2);
            }
        }

        [Fact]
        public void LoopStartsANewRecordingAfterAnAutoStopUntilStopped()
        {
            using (var host = new FormHost())
            {
                host.PlaySound((0.5, 0.5f), (10, 0));
                host.Run(() => { host.Control<RadioButton>("rdWAV").Checked = true; host.Control<CheckBox>("chkLoop").Checked = true; });
                Assert.True(host.Run(() => host.Control<CheckBox>("chkAutoStop").Checked));
                host.Click("button1_Click");
                host.WaitFor(() => host.Saved().Length >= 2, 10);
                // Stop still showing after two files means the loop went on recording instead of
                // going idle.
                Assert.True(host.Run(() => host.Control<Button>("button2").Visible));
                host.Click("button2_Click");
                host.WaitFor(() => host.Control<Button>("button1").Visible);
                int saved = host.Saved().Length;
                // No new file in the 2.5 s after a manual Stop shows that Stop also ends the loop.
                Thread.Sleep(2500);
                Assert.Equal(saved, host.Saved().Length);
                Assert.True(host.Run(() => host.Control<Button>("button1").Visible));
            }
        }

        [Fact]
        public void InputRulesForSilenceSecondsVolumeAndTheLinkedChecks()
        {
            using (var host = new FormHost())
            {
                // These boxes are fetched off the UI thread but read and written only inside Run,
                // since FormHost turns cross-thread checks on.
                TextBox seconds = host.Control<TextBox>("txtSilence"), volume = host.Control<TextBox>("txtSilenceVolume");
                // Each pair is the typed text and what the box must then show, and afterSilence
                // must hold that number; for example, typing 5000 must show 3600.
                foreach (var rule in new[] { ("", "1"), ("x9", "1"), ("007", "7"), ("5000", "3600"), ("0", "1") })
                {
                    host.Run(() => seconds.Text = rule.Item1);
                    Assert.Equal(rule.Item2, host.Run(() => seconds.Text));
                    Assert.Equal(int.Parse(rule.Item2), FormHost.Static<int>("afterSilence"));
                }
                foreach (var rule in new[] { ("0.2a", "0.2"), ("0.9", "0.5"), ("", "0"), ("1.2.", "0") })
                {
                    host.Run(() => volume.Text = rule.Item1);
                    Assert.Equal(rule.Item2, host.Run(() => volume.Text));
                    // InvariantCulture reads the dot in the expected text whatever the machine's
                    // culture is.
                    Assert.Equal(float.Parse(rule.Item2, System.Globalization.CultureInfo.InvariantCulture), FormHost.Static<float>("silenceVol"));
                }
                CheckBox autoStop = host.Control<CheckBox>("chkAutoStop"), loop = host.Control<CheckBox>("chkLoop");
                host.Run(() => loop.Checked = true);
                Assert.True(host.Run(() => autoStop.Checked && seconds.Enabled));
                host.Run(() => autoStop.Checked = false);
                Assert.False(host.Run(() => loop.Checked || seconds.Enabled));
            }
        }

        [Fact]
        public void OutputFolderIsChosenSavedReadBackAndCreatedOnStart()
        {
            // The form ends a chosen folder with a backslash, so home does too.
            string settings, home = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
            using (var host = new FormHost())
            {
                settings = host.Settings;
                host.Post(() => host.Click("lblBrowse_Click"));
                host.Answer("OK", dialog =>
                {
                    TreeView tree = FormHost.All(dialog).OfType<TreeView>().Single();
                    // Selects the Personal node under the tree's first root before Answer presses
                    // OK.
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == "Personal");
                });
                Assert.Equal(home, host.Run(() => host.Control<TextBox>("txtOutput").Text));
                Assert.Equal(home, File.ReadAllLines(Path.Combine(settings, "aarpath.ini"))[0]);
            }
            using (var host = new FormHost(settings: settings))
            {
                Assert.Equal(home, host.Run(() => host.Control<TextBox>("txtOutput").Text));
                host.PlaySound((3, 0.5f));
                string missing = Path.Combine(host.Output, "new", "folder");
                // Replaces the folder PlaySound set with two levels that don't exist yet, which
                // the recording must create.
                host.Run(() => host.Control<TextBox>("txtOutput").Text = missing);
                host.Click("button1_Click");
                Thread.Sleep(500);
                host.Click("button2_Click");
                // No format is chosen in this host, yet exactly one MP3 is expected in the new
                // folder.
                host.WaitFor(() => Directory.Exists(missing) && Directory.GetFiles(missing, "2*.mp3").Length == 1);
            }
        }
    }
}
