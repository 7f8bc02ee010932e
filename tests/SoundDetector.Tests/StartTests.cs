/*
 * Drives the recorder's main form through FormHost and checks what a first start shows and how the
 * recording hotkeys behave. The first test reads the English captions and the two trial dates
 * written to aarexp.ini. The second plays a sound, sends two hotkey messages and waits for one
 * saved file. Controls and the form are read inside host.Run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SoundDetector.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsSettingsInEnglishAndBeginsTheTrial()
        {
            using (var host = new FormHost())
            {
                Assert.True(host.Run(() => host.Control<CheckBox>("chkAutoStop").Visible && host.Control<TextBox>("txtOutput").Visible));
                Assert.Equal("Auto-stop recording after X seconds of silence", host.Run(() => host.Control<CheckBox>("chkAutoStop").Text));
                Assert.Equal("Language", host.Run(() => host.Control<Label>("lblLan").Text));
                Assert.Equal("AutoAudioRecorder", host.Run(() => host.Form.Text));
                string[] days = File.ReadAllLines(Path.Combine(host.Settings, "aarexp.ini"));
                // On a first start the trial file is expected to hold exactly two yyyyMMdd lines:
                // today plus 3 days, then today plus 7 days.
                Assert.Equal(new[] { DateTime.Now.AddDays(3).ToString("yyyyMMdd"), DateTime.Now.AddDays(7).ToString("yyyyMMdd") }, days);
            }
        }

        [Fact]
        public void HotkeysStartAndStopARecording()
        {
            using (var host = new FormHost())
            {
                host.PlaySound((1, 0.5f));
                Action<int> press = id => host.Run(() =>
                {
                    // 0x0312 is the Win32 WM_HOTKEY message, and its wParam carries the hotkey id,
                    // so 101 and 102 select which hotkey is pressed.
                    Message hotkey = Message.Create(host.Form.Handle, 0x0312, (IntPtr)id, IntPtr.Zero);
                    // The message goes straight to the form's window target, so no real key press
                    // or hotkey registration is involved.
                    Control.FromHandle(host.Form.Handle).WindowTarget.OnMessage(ref hotkey);
                });
                press(101);
                Assert.True(host.Run(() => host.Control<Button>("button2").Visible));
                // Leaves half a second of recording before the stop hotkey so there is audio to
                // save.
                System.Threading.Thread.Sleep(500);
                press(102);
                // Polls until exactly one file is saved instead of checking right after the stop
                // hotkey.
                host.WaitFor(() => host.Saved().Length == 1);
                Assert.EndsWith(".mp3", host.Saved()[0]);
                Assert.Equal("ALT + 1", host.Run(() => host.Control<ToolTip>("toolTip1").GetToolTip(host.Control<Button>("button1"))));
            }
        }
    }
}
