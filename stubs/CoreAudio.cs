// Stand-in for NAudio's Core Audio session classes (Windows COM, which Mono can't create).
// The default device's audio sessions are the process ids listed in the environment variable
// AUDIO_SESSION_PIDS (comma-separated), else this program's own process. A session's volume
// starts at 1 and is kept by process id for the program's lifetime.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace NAudio.CoreAudioApi
{
    public class MMDeviceEnumerator
    {
        public MMDevice GetDefaultAudioEndpoint(DataFlow dataFlow, Role role)
        {
            return new MMDevice();
        }
    }

    public class MMDevice
    {
        public AudioSessionManager AudioSessionManager { get; } = new AudioSessionManager();
    }

    public class AudioSessionManager
    {
        public SessionCollection Sessions
        {
            get
            {
                string pids = Environment.GetEnvironmentVariable("AUDIO_SESSION_PIDS");
                IEnumerable<uint> ids = string.IsNullOrEmpty(pids)
                    ? new[] { (uint)Process.GetCurrentProcess().Id }
                    : pids.Split(',').Select(pid => uint.Parse(pid.Trim()));
                return new SessionCollection(ids.Select(pid => new AudioSessionControl(pid)).ToList());
            }
        }
    }

    public class SessionCollection
    {
        private readonly List<AudioSessionControl> sessions;

        internal SessionCollection(List<AudioSessionControl> sessions)
        {
            this.sessions = sessions;
        }

        public int Count => sessions.Count;

        public AudioSessionControl this[int index] => sessions[index];
    }

    public class AudioSessionControl
    {
        internal AudioSessionControl(uint processId)
        {
            GetProcessID = processId;
            SimpleAudioVolume = new SimpleAudioVolume(processId);
        }

        public uint GetProcessID { get; }

        public SimpleAudioVolume SimpleAudioVolume { get; }
    }

    public class SimpleAudioVolume
    {
        private static readonly Dictionary<uint, float> volumes = new Dictionary<uint, float>();
        private readonly uint processId;

        internal SimpleAudioVolume(uint processId)
        {
            this.processId = processId;
        }

        public float Volume
        {
            get { return volumes.TryGetValue(processId, out float volume) ? volume : 1f; }
            set { volumes[processId] = value; }
        }
    }
}
