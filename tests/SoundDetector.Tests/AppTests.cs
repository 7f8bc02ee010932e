/*
 * Drives the main form through its language menu, its homepage, about and upgrade links, and a
 * close during a recording. Handlers are called by name on the UI thread, and each window the form
 * opens is read and dismissed through Answer. Saved settings are checked by starting a second host
 * on the first host's settings folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SoundDetector.Tests
{
    public class AppTests
    {
        [Fact]
        public void LanguageMenuSwitchesTextsAndIsKeptForTheNextStart()
        {
            string settings;
            using (var host = new FormHost())
            {
                settings = host.Settings;
                host.Click("germanItem_Click");
                Assert.Equal("Aufnahme nach X Sekunden Stille automatisch beenden", host.Run(() => host.Control<CheckBox>("chkAutoStop").Text));
                Assert.Equal("Sprache", host.Run(() => host.Control<Label>("lblLan").Text));
                Assert.Equal(new[] { "germanItem" }, host.Run(() => host.Control<ContextMenuStrip>("contextMenuStrip1").Items.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name).ToArray()));
                Assert.Equal("de", File.ReadAllText(Path.Combine(settings, "aarlan.ini")).Trim());
                host.Click("jpItem_Click");
                Assert.Equal("言語", host.Run(() => host.Control<Label>("lblLan").Text));
            }
            // FormHost resets Form1's statics before each start, so the Japanese texts here must
            // come back from the settings folder.
            using (var host = new FormHost(settings: settings))
            {
                Assert.Equal("言語", host.Run(() => host.Control<Label>("lblLan").Text));
                Assert.True(host.Run(() => host.Control<ToolStripMenuItem>("jpItem").Checked && !host.Control<ToolStripMenuItem>("englishItem").Checked));
            }
        }

        [Fact]
        public void HomepageAboutAndUpgradeInEnglishAndChinese()
        {
            using (var host = new FormHost())
            {
                // Mono 6.8 hands no URL to xdg-open, so Process.Start fails and the code's own message shows.
                host.Post(() => host.Click("lblHomepage_Click"));
                // Answer joins caption, message and control texts with bars, so the caption is
                // empty and OK is the box's only control.
                Assert.Equal("|Cannot find the specified file|OK", host.Answer("OK"));
                // This is posted rather than run because the box is modal, and a blocking Send
                // would not return until the box closed.
                host.Post(() => host.Click("lblAbout_Click"));
                Assert.Equal("About|All copyrights reserved. @ recorder-vendor.example|OK", host.Answer("OK"));
                host.Click("chineseItem_Click");
                host.Post(() => host.Click("lblAbout_Click"));
                Assert.Equal("关于|版权所有. @ recorder-vendor-cn.example / 示例工作室|OK", host.Answer("OK"));
                bool modal = false;
                host.Post(() => host.Click("lblUpgrade_Click"));
                // No button is named, so Answer closes the window after the callback has read
                // Modal.
                Assert.StartsWith("Upgrade Now|", host.Answer(choose: dialog => modal = dialog.Modal));
                Assert.True(modal);
            }
        }

        [Fact]
        public void ClosingWhileRecordingLeavesACompleteRecording()
        {
            using (var host = new FormHost())
            {
                host.PlaySound((5, 0.5f));
                host.Run(() => host.Control<RadioButton>("rdWAV").Checked = true);
                host.Click("button1_Click");
                Thread.Sleep(1000);
                host.Run(() => host.Form.Close());
                Thread.Sleep(500);
                // Directory.GetFiles is used rather than Saved, so a leftover tmp file would also
                // fail Single.
                string recording = Directory.GetFiles(host.Output).Single();
                long length = new FileInfo(recording).Length;
                Thread.Sleep(500);
                Assert.Equal(length, new FileInfo(recording).Length);
                // About ten 100 ms buffers arrive in the second before the close, which gives
                // roughly 1.0 s.
                Assert.InRange(FormHost.Seconds(recording), 0.8, 1.6);
            }
        }
    }
}
