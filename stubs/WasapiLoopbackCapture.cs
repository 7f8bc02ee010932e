// Stand-in for NAudio's WasapiLoopbackCapture (WASAPI is Windows COM, which Mono can't create).
// The output device plays the WAV file named by the environment variable LOOPBACK_WAV, then
// silence; with none set it plays only silence. Every 100 ms of real time the next 100 ms of
// sound arrives as 32-bit float on the capture thread, as the device's does; RecordingStopped is
// raised through the creating thread's SynchronizationContext.
using System;
using System.Diagnostics;
using System.Threading;

namespace NAudio.Wave
{
    public class WasapiLoopbackCapture : IDisposable
    {
        private readonly string source = Environment.GetEnvironmentVariable("LOOPBACK_WAV");
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private volatile bool recording;

        public WasapiLoopbackCapture()
        {
            WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(44100, 2);
            if (!string.IsNullOrEmpty(source))
            {
                using (var reader = new AudioFileReader(source))
                {
                    WaveFormat = reader.WaveFormat;
                }
            }
        }

        public WaveFormat WaveFormat { get; set; }

        public event EventHandler<WaveInEventArgs> DataAvailable;

        public event EventHandler<StoppedEventArgs> RecordingStopped;

        public void StartRecording()
        {
            recording = true;
            new Thread(Play) { IsBackground = true }.Start();
        }

        public void StopRecording()
        {
            recording = false;
        }

        private void Play()
        {
            AudioFileReader reader = string.IsNullOrEmpty(source) ? null : new AudioFileReader(source);
            float[] samples = new float[WaveFormat.SampleRate / 10 * WaveFormat.Channels];
            Stopwatch clock = Stopwatch.StartNew();
            for (long due = 100; recording; due += 100)
            {
                Thread.Sleep((int)Math.Max(0, due - clock.ElapsedMilliseconds));
                if (!recording)
                {
                    break;
                }
                int read = reader == null ? 0 : reader.Read(samples, 0, samples.Length);
                Array.Clear(samples, read, samples.Length - read);
                byte[] buffer = new byte[samples.Length * 4];
                Buffer.BlockCopy(samples, 0, buffer, 0, buffer.Length);
                DataAvailable?.Invoke(this, new WaveInEventArgs(buffer, buffer.Length));
            }
            reader?.Dispose();
            if (context == null)
            {
                RecordingStopped?.Invoke(this, new StoppedEventArgs());
            }
            else
            {
                context.Post(state => RecordingStopped?.Invoke(this, new StoppedEventArgs()), null);
            }
        }

        public void Dispose()
        {
            StopRecording();
        }
    }
}
