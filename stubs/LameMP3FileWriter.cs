// Stand-in for NAudio.Lame (not served; its encoder is a Windows DLL): LameConfig and
// LameMP3FileWriter, which encode the 32-bit float samples written to them into an MP3 file
// with Debian's libmp3lame0.
using System;
using System.IO;
using System.Runtime.InteropServices;
using NAudio.Wave;

namespace NAudio.Lame
{
    public class LameConfig
    {
        public int BitRate { get; set; } = 128;

        public int OutputSampleRate { get; set; }
    }

    public class LameMP3FileWriter : Stream
    {
        private const string Lame = "libmp3lame.so.0";
        [DllImport(Lame)] private static extern IntPtr lame_init();
        [DllImport(Lame)] private static extern int lame_set_in_samplerate(IntPtr gfp, int rate);
        [DllImport(Lame)] private static extern int lame_set_num_channels(IntPtr gfp, int channels);
        [DllImport(Lame)] private static extern int lame_set_brate(IntPtr gfp, int kbps);
        [DllImport(Lame)] private static extern int lame_set_out_samplerate(IntPtr gfp, int rate);
        [DllImport(Lame)] private static extern int lame_init_params(IntPtr gfp);
        [DllImport(Lame)] private static extern int lame_encode_buffer_interleaved_ieee_float(IntPtr gfp, float[] pcm, int frames, byte[] mp3, int size);
        [DllImport(Lame)] private static extern int lame_encode_buffer_ieee_float(IntPtr gfp, float[] left, float[] right, int frames, byte[] mp3, int size);
        [DllImport(Lame)] private static extern int lame_encode_flush(IntPtr gfp, byte[] mp3, int size);
        [DllImport(Lame)] private static extern int lame_close(IntPtr gfp);

        private readonly FileStream output;
        private readonly int channels;
        private IntPtr gfp;

        public LameMP3FileWriter(string outFileName, WaveFormat format, LameConfig config)
        {
            channels = format.Channels;
            gfp = lame_init();
            lame_set_in_samplerate(gfp, format.SampleRate);
            lame_set_num_channels(gfp, channels);
            lame_set_brate(gfp, config.BitRate);
            lame_set_out_samplerate(gfp, config.OutputSampleRate);
            if (lame_init_params(gfp) < 0)
            {
                lame_close(gfp);
                throw new ArgumentException("LAME refused the encoder settings.");
            }
            output = new FileStream(outFileName, FileMode.Create);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // Every buffer is read as 32-bit float whatever the WaveFormat's encoding, and
            // trailing bytes short of a whole frame are dropped; NAudio.Lame's writer also takes
            // 16-bit PCM.
            float[] pcm = new float[count / 4];
            Buffer.BlockCopy(buffer, offset, pcm, 0, pcm.Length * 4);
            int frames = pcm.Length / channels;
            // LAME's own worst case: 1.25 bytes per sample plus 7200.
            byte[] mp3 = new byte[frames * 5 / 4 + 7200];
            // The interleaved call reads two channels, so a mono source goes through the planar one.
            int size = channels == 1
                ? lame_encode_buffer_ieee_float(gfp, pcm, pcm, frames, mp3, mp3.Length)
                : lame_encode_buffer_interleaved_ieee_float(gfp, pcm, frames, mp3, mp3.Length);
            output.Write(mp3, 0, size);
        }

        protected override void Dispose(bool disposing)
        {
            if (gfp != IntPtr.Zero)
            {
                byte[] mp3 = new byte[7200];
                output.Write(mp3, 0, lame_encode_flush(gfp, mp3, mp3.Length));
                lame_close(gfp);
                gfp = IntPtr.Zero;
                output.Close();
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => output.Length;
        public override long Position { get => output.Position; set => throw new NotSupportedException(); }
        public override void Flush() => output.Flush();
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
