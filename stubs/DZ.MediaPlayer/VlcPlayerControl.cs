// Stand-in for DZ.MediaPlayer.Vlc.WindowsForms.VlcPlayerControl, libvlcnet's player control as
// ePlayer's maker changed it. The original can't be had: this one keeps the values the window sets.
using System;
using System.Windows.Forms;

namespace DZ.MediaPlayer.Vlc.WindowsForms
{
    public class VlcPlayerControl : Control
    {
        private int ch;
        private float position;
        private float rate = 1;
        private TimeSpan time;
        private int volume = 50;

        // the window's values that the control keeps
        public int CurrentPercent { get; set; }
        public double JumpRate { get; set; }
        public bool panelBackwardScreenVisible { get; set; }
        public int x1 { get; set; }
        public int y1 { get; set; }
        public int x2 { get; set; }
        public int y2 { get; set; }

        public int CH
        {
            get { return ch; }
            set { ch = value; }
        }

        public float Position
        {
            get { return position; }
            set { position = value; }
        }

        public float Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        public TimeSpan Time
        {
            get { return time; }
            set { time = value; }
        }

        public int Volume
        {
            get { return volume; }
            set { volume = value; }
        }
    }
}
