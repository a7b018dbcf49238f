// Stand-in for the media player that the editor drives: it plays no sound. Setting URL reads the
// Ogg Vorbis file's length; play, pause, stop and the position run on a clock of their own.
using System.Diagnostics;
using NVorbis;

namespace WMPLib
{
    public delegate void PlayStateChangeHandler(int NewState);

    public enum WMPPlayState { wmppsStopped, wmppsPaused, wmppsPlaying, wmppsReady }

    public class MediaItem
    {
        public double duration { get; internal set; }
    }

    public class PlayerControls
    {
        private readonly WindowsMediaPlayerClass player;
        private readonly Stopwatch clock = new Stopwatch();
        private double start;

        internal PlayerControls(WindowsMediaPlayerClass player)
        {
            this.player = player;
        }

        public MediaItem currentItem { get; } = new MediaItem();

        /// <summary>
        /// While playing, the start position plus the time gone by; the end of the song stops it there.
        /// </summary>
        public double currentPosition
        {
            get
            {
                if (clock.IsRunning && start + clock.Elapsed.TotalSeconds >= currentItem.duration)
                {
                    Stop(currentItem.duration);
                    player.Enter(WMPPlayState.wmppsStopped);
                }
                return start + clock.Elapsed.TotalSeconds;
            }
            set
            {
                start = value;
                if (clock.IsRunning)
                {
                    clock.Restart();
                }
                else
                {
                    clock.Reset();
                }
            }
        }

        internal void Start()
        {
            clock.Start();
        }

        internal void Stop(double position)
        {
            start = position;
            clock.Reset();
        }
    }

    public class WindowsMediaPlayerClass
    {
        public WindowsMediaPlayerClass()
        {
            controls = new PlayerControls(this);
        }

        public event PlayStateChangeHandler PlayStateChange;

        public PlayerControls controls { get; }

        public WMPPlayState playState { get; private set; }

        /// <summary>
        /// Opens the Ogg Vorbis file, reading its length, and makes the player ready.
        /// </summary>
        public string URL
        {
            set
            {
                using (VorbisReader lector = new VorbisReader(value))
                {
                    controls.currentItem.duration = lector.TotalTime.TotalSeconds;
                }
                controls.Stop(0);
                Enter(WMPPlayState.wmppsReady);
            }
        }

        public void play()
        {
            controls.Start();
            Enter(WMPPlayState.wmppsPlaying);
        }

        public void pause()
        {
            controls.Stop(controls.currentPosition);
            Enter(WMPPlayState.wmppsPaused);
        }

        public void stop()
        {
            controls.Stop(0);
            Enter(WMPPlayState.wmppsStopped);
        }

        internal void Enter(WMPPlayState state)
        {
            playState = state;
            PlayStateChange?.Invoke((int)state);
        }
    }
}
