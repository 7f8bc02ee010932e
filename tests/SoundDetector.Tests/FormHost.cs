using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SoundDetector.Tests
{
    /// <summary>
    /// Runs a Form1 on one shared UI thread, with a fresh settings folder of its own, as Program.Main
    /// starts it; the form's private members are reached by name.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static SynchronizationContext ui;
        private static Form guard;
        private static readonly Dictionary<FieldInfo, object> firstStatics = typeof(Form1).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

        public static bool ExitRequested;
        public readonly string Settings;
        public readonly string Output = NewFolder() + "/";
        public Form1 Form;

        /// <summary>prepare writes settings files before the form starts.</summary>
        public FormHost(Action<string> prepare = null, bool waitForSettings = true, string settings = null)
        {
            Settings = settings ?? NewFolder();
            StartUiThread();
            ExitRequested = false;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Settings);
            prepare?.Invoke(Settings);
            foreach (var field in firstStatics)
            {
                field.Key.SetValue(null, field.Value);
            }
            Form = Run(() => { var form = new Form1(); form.Show(); return form; });
            if (waitForSettings)
            {
                WaitFor(() => Control<Label>("lblLan").Visible);
            }
        }

        /// <summary>
        /// Makes the WAV that the device stand-in plays, stereo 44100 Hz float: parts of a 440 Hz tone,
        /// each (seconds, amplitude), amplitude 0 being silence. Sets the output folder as a user types it.
        /// </summary>
        public string PlaySound(params (double seconds, float amplitude)[] parts)
        {
            string path = Path.Combine(Settings, "source.wav");
            using (var writer = new NAudio.Wave.WaveFileWriter(path, NAudio.Wave.WaveFormat.CreateIeeeFloatWaveFormat(44100, 2)))
            {
                int i = 0;
                foreach (var part in parts)
                {
                    for (int end = i + (int)(44100 * part.seconds); i < end; i++)
                    {
                        float sample = part.amplitude * (float)Math.Sin(2 * Math.PI * 440 * i / 44100);
                        writer.WriteSamples(new[] { sample, sample }, 0, 2);
                    }
                }
            }
            Environment.SetEnvironmentVariable("LOOPBACK_WAV", path);
            Run(() => Control<TextBox>("txtOutput").Text = Output);
            return path;
        }

        /// <summary>Start, then Stop after the given time, as a user presses them; waits for the file.</summary>
        public void Record(int milliseconds)
        {
            Click("button1_Click");
            Thread.Sleep(milliseconds);
            Click("button2_Click");
            WaitFor(() => Saved().Length == 1);
        }

        /// <summary>The recordings saved in the output folder so far.</summary>
        public string[] Saved() => Directory.GetFiles(Output).Where(f => !Path.GetFileName(f).StartsWith("tmp")).OrderBy(f => f).ToArray();

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sdtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static void StartUiThread()
        {
            if (ui != null)
            {
                return;
            }
            // As .NET does under a debugger: a control touched off its own thread throws.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                // A hidden form that turns down Application.Exit, so that the UI thread outlives the
                // close-day path; it records that the program asked to exit.
                guard = new Form { ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-100, -100), Size = new System.Drawing.Size(1, 1) };
                guard.FormClosing += (sender, e) => e.Cancel = ExitRequested = e.CloseReason == CloseReason.ApplicationExitCall;
                guard.Show();
                ui = SynchronizationContext.Current;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public T Run<T>(Func<T> action)
        {
            T result = default(T);
            Exception error = null;
            ui.Send(state => { try { result = action(); } catch (Exception e) { error = e; } }, null);
            if (error != null)
            {
                throw new TargetInvocationException(error);
            }
            return result;
        }

        public void Run(Action action) => Run(() => { action(); return 0; });

        /// <summary>Starts an action that may open a modal window, without waiting for it.</summary>
        public void Post(Action action) => ui.Post(state => action(), null);

        public T Control<T>(string name) => (T)typeof(Form1).GetField(name, Members).GetValue(Form);

        public static T Static<T>(string name) => (T)typeof(Form1).GetField(name).GetValue(null);

        public static double Seconds(string recording)
        {
            using (var reader = new NAudio.Wave.AudioFileReader(recording))
            {
                return reader.TotalTime.TotalSeconds;
            }
        }

        public object Call(string method, params object[] arguments) => Run(() => typeof(Form1).GetMethod(method, Members).Invoke(Form, arguments));

        public void Click(string handler) => Call(handler, Form, EventArgs.Empty);

        public void WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for a window other than the form, presses its button, and gives its text.</summary>
        public string Answer(string button = null, Action<Form> choose = null)
        {
            Form window = null;
            WaitFor(() => (window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f != guard && f.Visible)) != null);
            return Run(() =>
            {
                // Mono's message box draws its text itself and keeps it in msgbox_text.
                object message = window.GetType().GetField("msgbox_text", Members)?.GetValue(window);
                string text = window.Text + "|" + message + "|" + string.Join("|", All(window).Select(c => c.Text));
                choose?.Invoke(window);
                Button chosen = All(window).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                if (chosen != null) chosen.PerformClick(); else window.Close();
                return text;
            });
        }

        public static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        public void Dispose()
        {
            Run(() => { if (!Form.IsDisposed) Form.Close(); });
        }
    }
}
