/*
 * Seeds the trial files before each FormHost starts and checks the nag, upgrade and expiry rules.
 * With the nag date today, no nag is set. With the nag date past and a non-matching code, the
 * upgrade prompt is answered and the form stays open. With both dates past, answering No closes
 * the form and requests exit.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SoundDetector.Tests
{
    public class TrialTests
    {
        /// <summary>
        /// Returns a callback that takes the settings directory; for example, Days(-1, 3) writes
        /// yesterday's date, then the date three days ahead.
        /// </summary>
        private static Action<string> Days(int nag, int close, string serial = null) => settings =>
        {
            File.WriteAllLines(Path.Combine(settings, "aarexp.ini"), new[] { DateTime.Now.AddDays(nag).ToString("yyyyMMdd"), DateTime.Now.AddDays(close).ToString("yyyyMMdd") });
            if (serial != null)
            {
                File.WriteAllText(Path.Combine(settings, "aarsound.dll"), serial + "\n");
            }
        };

        [Fact]
        public void TrialRulesNagCloseAndAWrongCode()
        {
            using (var host = new FormHost(Days(0, 4)))
            {
                // A nag date equal to today leaves the static nag flag false.
                Assert.False(FormHost.Static<bool>("nag"));
            }
            using (var host = new FormHost(Days(-1, 3, "WRONG-CODE"), waitForSettings: false))
            {
                // Answer gives back the prompt as title, text and button captions joined by '|',
                // and replies with the named button.
                Assert.Equal("Upgrade Now|This is a trial version.\r\nDo you want to upgrade now?|Yes|No", host.Answer("Yes"));
                // After Yes with a non-matching code, a second upgrade prompt appears.
                Assert.StartsWith("Upgrade Now|", host.Answer());
                Assert.True(host.Run(() => host.Control<Label>("lblUpgrade").Visible));
                Assert.Equal("AutoAudioRecorder", host.Run(() => host.Form.Text));
                Assert.False(host.Form.IsDisposed);
            }
            using (var host = new FormHost(Days(-8, -1), waitForSettings: false))
            {
                host.Answer("No");
                // With the close date already past, answering No must end with the form disposed
                // and an exit request.
                host.WaitFor(() => host.Form.IsDisposed && FormHost.ExitRequested);
            }
        }
    }
}
