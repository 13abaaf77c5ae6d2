// Stand-in for DZ.MediaPlayer.Vlc.WindowsForms.VlcPlayerControl, libvlcnet's player control as
// ePlayer's maker changed it. The original can't be had: this one hands the playing to Debian's
// libvlc (DllImport "libvlc"), into the control's own window, and keeps the values the window sets.
// Values set before a file is open are kept and applied when it opens.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace DZ.MediaPlayer.Vlc.WindowsForms
{
    public class VlcPlayerControl : Control
    {
        private static IntPtr instance;
        private static IntPtr grabInstance;
        private static readonly object grabLock = new object();

        private IntPtr player;
        private int ch;
        private float position;
        private float rate = 1;
        private TimeSpan time;
        private int volume = 50;
        private bool mute;
        private int videoWidth;
        private int videoHeight;
        // the crop is applied again once the video output is there
        private System.Windows.Forms.Timer cropTimer = new System.Windows.Forms.Timer();

        // the window's values that the control keeps
        public int CurrentPercent { get; set; }
        public double JumpRate { get; set; }
        public bool panelBackwardScreenVisible { get; set; }
        // the crop rectangle of the channel shown, in video pixels
        public int x1 { get; set; }
        public int y1 { get; set; }
        public int x2 { get; set; }
        public int y2 { get; set; }

        public VlcPlayerControl()
        {
            cropTimer.Interval = 100;
            cropTimer.Tick += delegate
            {
                uint width, height;
                if (player == IntPtr.Zero || libvlc_video_get_size(player, 0, out width, out height) != 0
                    || libvlc_media_player_get_time(player) <= time.TotalMilliseconds) return;
                cropTimer.Stop();
                libvlc_video_set_crop_geometry(player, null);
                applyCrop();
            };
        }

        /// <summary>0: the whole quad picture; 1..4: the top-left, top-right, bottom-left, bottom-right quarter.</summary>
        public int CH
        {
            get { return ch; }
            set { ch = value; applyCrop(); }
        }

        public float Position
        {
            get { return player == IntPtr.Zero ? position : libvlc_media_player_get_position(player); }
            set { position = value; if (player != IntPtr.Zero) libvlc_media_player_set_position(player, value); }
        }

        public float Rate
        {
            get { return rate; }
            set { rate = value; if (player != IntPtr.Zero) libvlc_media_player_set_rate(player, value); }
        }

        public TimeSpan Time
        {
            get
            {
                long ms = player == IntPtr.Zero ? -1 : libvlc_media_player_get_time(player);
                return ms < 0 ? time : TimeSpan.FromMilliseconds(ms);
            }
            set { time = value; if (player != IntPtr.Zero) libvlc_media_player_set_time(player, (long)value.TotalMilliseconds); }
        }

        public int Volume
        {
            get { return volume; }
            set { volume = value; if (player != IntPtr.Zero) libvlc_audio_set_volume(player, value); }
        }

        public bool Mute
        {
            get { return mute; }
            set { mute = value; if (player != IntPtr.Zero) libvlc_audio_set_mute(player, value ? 1 : 0); }
        }

        public TimeSpan Length
        {
            get { return player == IntPtr.Zero ? TimeSpan.Zero : TimeSpan.FromMilliseconds(Math.Max(0, libvlc_media_player_get_length(player))); }
        }

        public bool IsEnded
        {
            get { return player != IntPtr.Zero && libvlc_media_player_get_state(player) == 6; }
        }

        /// <summary>Opens the file and plays it from the given second.</summary>
        public void Play(string fileName, double startSecond)
        {
            TimeSpan length;
            float fps;
            ReadMediaInfo(fileName, out length, out videoWidth, out videoHeight, out fps);
            if (player == IntPtr.Zero)
            {
                player = libvlc_media_player_new(instance);
                libvlc_media_player_set_xwindow(player, (uint)Handle.ToInt64());
                // keys and mouse belong to the window, not to libvlc
                libvlc_video_set_key_input(player, 0);
                libvlc_video_set_mouse_input(player, 0);
            }
            else
                libvlc_media_player_stop(player);
            IntPtr media = libvlc_media_new_path(instance, fileName);
            if (startSecond > 0) libvlc_media_add_option(media, ":start-time=" + startSecond.ToString(System.Globalization.CultureInfo.InvariantCulture));
            libvlc_media_player_set_media(player, media);
            libvlc_media_release(media);
            time = TimeSpan.FromSeconds(startSecond);
            applyCrop();
            libvlc_media_player_play(player);
            libvlc_audio_set_volume(player, volume);
            libvlc_audio_set_mute(player, mute ? 1 : 0);
            libvlc_media_player_set_rate(player, rate);
            cropTimer.Start();
        }

        public void Play()
        {
            if (player != IntPtr.Zero)
            {
                if (libvlc_media_player_get_state(player) == 5) time = TimeSpan.Zero;
                libvlc_media_player_play(player);
            }
        }

        public void Pause()
        {
            if (player != IntPtr.Zero) libvlc_media_player_set_pause(player, 1);
        }

        public void Stop()
        {
            if (player != IntPtr.Zero) libvlc_media_player_stop(player);
            time = TimeSpan.Zero;
        }

        public void NextFrame()
        {
            if (player != IntPtr.Zero) libvlc_media_player_next_frame(player);
        }

        /// <summary>Writes the frame now shown (the channel's quarter when CH is set) as a PNG.</summary>
        public bool TakeSnapshot(string pngFileName)
        {
            return player != IntPtr.Zero && libvlc_video_take_snapshot(player, 0, pngFileName, (uint)(x2 - x1), (uint)(y2 - y1)) == 0 && System.IO.File.Exists(pngFileName);
        }

        private void applyCrop()
        {
            if (ch < 1 || ch > 4 || videoWidth == 0)
            {
                x1 = y1 = x2 = y2 = 0;
                if (player != IntPtr.Zero) libvlc_video_set_crop_geometry(player, null);
                return;
            }
            x1 = (ch == 2 || ch == 4) ? videoWidth / 2 : 0;
            y1 = ch >= 3 ? videoHeight / 2 : 0;
            x2 = x1 + videoWidth / 2;
            y2 = y1 + videoHeight / 2;
            if (player != IntPtr.Zero) libvlc_video_set_crop_geometry(player, x1 + "+" + y1 + "+" + (videoWidth - x2) + "+" + (videoHeight - y2));
        }

        /// <summary>Reads a file's duration, video size and frame rate; false when it holds no video libvlc can read.</summary>
        public static bool ReadMediaInfo(string fileName, out TimeSpan length, out int width, out int height, out float fps)
        {
            length = TimeSpan.Zero;
            width = height = 0;
            fps = 0;
            if (instance == IntPtr.Zero) instance = libvlc_new(3, new string[] { "--no-video-title-show", "--no-snapshot-preview", "--quiet" });
            IntPtr media = libvlc_media_new_path(instance, fileName);
            if (media == IntPtr.Zero) return false;
            libvlc_media_parse(media);
            length = TimeSpan.FromMilliseconds(Math.Max(0, libvlc_media_get_duration(media)));
            IntPtr tracks;
            uint count = libvlc_media_tracks_get(media, out tracks);
            for (int i = 0; i < count; i++)
            {
                IntPtr track = Marshal.ReadIntPtr(tracks, i * IntPtr.Size);
                if (Marshal.ReadInt32(track, 12) != 1 || width > 0) continue;
                IntPtr video = Marshal.ReadIntPtr(track, 24);
                height = Marshal.ReadInt32(video, 0);
                width = Marshal.ReadInt32(video, 4);
                int rateDen = Marshal.ReadInt32(video, 20);
                if (rateDen > 0) fps = (float)Marshal.ReadInt32(video, 16) / rateDen;
            }
            if (count > 0) libvlc_media_tracks_release(tracks, count);
            libvlc_media_release(media);
            return width > 0;
        }

        /// <summary>Grabs the frame at the given second of a file into a PNG of the given size.</summary>
        public static bool GrabFrame(string fileName, int second, string pngFileName, int width, int height)
        {
            lock (grabLock)
            {
                if (grabInstance == IntPtr.Zero) grabInstance = libvlc_new(4, new string[] { "--vout=vdummy", "--no-audio", "--no-snapshot-preview", "--quiet" });
                IntPtr media = libvlc_media_new_path(grabInstance, fileName);
                libvlc_media_add_option(media, ":start-time=" + second);
                IntPtr grabber = libvlc_media_player_new_from_media(media);
                libvlc_media_release(media);
                libvlc_audio_set_mute(grabber, 1);
                libvlc_media_player_play(grabber);
                bool done = false;
                for (int i = 0; i < 100 && !done; i++)
                {
                    Thread.Sleep(50);
                    int state = libvlc_media_player_get_state(grabber);
                    if (state >= 5) break;
                    uint w, h;
                    if (state == 3 && libvlc_video_get_size(grabber, 0, out w, out h) == 0 && w > 0)
                        done = libvlc_video_take_snapshot(grabber, 0, pngFileName, (uint)width, (uint)height) == 0 && System.IO.File.Exists(pngFileName);
                }
                libvlc_media_player_stop(grabber);
                libvlc_media_player_release(grabber);
                return done;
            }
        }

        protected override void Dispose(bool disposing)
        {
            cropTimer.Dispose();
            if (player != IntPtr.Zero)
            {
                libvlc_media_player_stop(player);
                libvlc_media_player_release(player);
                player = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }

        [DllImport("libvlc")] private static extern IntPtr libvlc_new(int argc, string[] argv);
        [DllImport("libvlc")] private static extern IntPtr libvlc_media_new_path(IntPtr instance, string path);
        [DllImport("libvlc")] private static extern void libvlc_media_add_option(IntPtr media, string option);
        [DllImport("libvlc")] private static extern void libvlc_media_parse(IntPtr media);
        [DllImport("libvlc")] private static extern long libvlc_media_get_duration(IntPtr media);
        [DllImport("libvlc")] private static extern uint libvlc_media_tracks_get(IntPtr media, out IntPtr tracks);
        [DllImport("libvlc")] private static extern void libvlc_media_tracks_release(IntPtr tracks, uint count);
        [DllImport("libvlc")] private static extern void libvlc_media_release(IntPtr media);
        [DllImport("libvlc")] private static extern IntPtr libvlc_media_player_new(IntPtr instance);
        [DllImport("libvlc")] private static extern IntPtr libvlc_media_player_new_from_media(IntPtr media);
        [DllImport("libvlc")] private static extern void libvlc_media_player_release(IntPtr player);
        [DllImport("libvlc")] private static extern void libvlc_media_player_set_media(IntPtr player, IntPtr media);
        [DllImport("libvlc")] private static extern void libvlc_media_player_set_xwindow(IntPtr player, uint drawable);
        [DllImport("libvlc")] private static extern void libvlc_video_set_key_input(IntPtr player, uint on);
        [DllImport("libvlc")] private static extern void libvlc_video_set_mouse_input(IntPtr player, uint on);
        [DllImport("libvlc")] private static extern int libvlc_media_player_play(IntPtr player);
        [DllImport("libvlc")] private static extern void libvlc_media_player_set_pause(IntPtr player, int pause);
        [DllImport("libvlc")] private static extern void libvlc_media_player_stop(IntPtr player);
        [DllImport("libvlc")] private static extern void libvlc_media_player_next_frame(IntPtr player);
        [DllImport("libvlc")] private static extern int libvlc_media_player_get_state(IntPtr player);
        [DllImport("libvlc")] private static extern long libvlc_media_player_get_length(IntPtr player);
        [DllImport("libvlc")] private static extern long libvlc_media_player_get_time(IntPtr player);
        [DllImport("libvlc")] private static extern void libvlc_media_player_set_time(IntPtr player, long time);
        [DllImport("libvlc")] private static extern float libvlc_media_player_get_position(IntPtr player);
        [DllImport("libvlc")] private static extern void libvlc_media_player_set_position(IntPtr player, float position);
        [DllImport("libvlc")] private static extern int libvlc_media_player_set_rate(IntPtr player, float rate);
        [DllImport("libvlc")] private static extern int libvlc_audio_set_volume(IntPtr player, int volume);
        [DllImport("libvlc")] private static extern void libvlc_audio_set_mute(IntPtr player, int mute);
        [DllImport("libvlc")] private static extern int libvlc_video_get_size(IntPtr player, uint num, out uint width, out uint height);
        [DllImport("libvlc")] private static extern int libvlc_video_take_snapshot(IntPtr player, uint num, string path, uint width, uint height);
        [DllImport("libvlc")] private static extern void libvlc_video_set_crop_geometry(IntPtr player, string geometry);
    }
}
