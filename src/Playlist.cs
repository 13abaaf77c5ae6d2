using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DZ.MediaPlayer.Vlc.WindowsForms;

namespace SimplePlayer.Playlist
{
    /// <summary>
    /// The hidden control that holds the playlist.
    /// </summary>
    public class PlaylistEditorControl : UserControl
    {
        private Playlist playlist = new Playlist();

        public Playlist Playlist
        {
            get { return playlist; }
        }
    }

    public class Playlist
    {
        private List<PlaylistItem> items = new List<PlaylistItem>();
        private int currentIndex = -1;

        public List<PlaylistItem> Items
        {
            get { return items; }
        }

        public int CurrentIndex
        {
            get { return currentIndex; }
            set { currentIndex = value; }
        }

        public PlaylistItem CurrentItem
        {
            get { return currentIndex >= 0 && currentIndex < items.Count ? items[currentIndex] : null; }
        }

        public bool hasPrev_notCycle()
        {
            return currentIndex > 0 && currentIndex < items.Count;
        }

        public bool hasNext_notCycle()
        {
            return currentIndex >= 0 && currentIndex < items.Count - 1;
        }
    }

    /// <summary>
    /// One video file of the playlist, with its data file (same name, .txt) when the DVR wrote one.
    /// </summary>
    public class PlaylistItem
    {
        public string FileName;
        public TimeSpan Duration;
        public float FPS;
        public int Width;
        public int Height;
        public TimeSpan durationStartTime;
        // one $GPRMC line a second, each with its alarm fields, and the device information lines
        public List<string> gpsData = new List<string>();
        public List<string> deviceInfo = new List<string>();
        private bool hasData;
        private string bufferPath;

        public PlaylistItem(string fileName, string bufferPath)
        {
            FileName = fileName;
            this.bufferPath = bufferPath;
            VlcPlayerControl.ReadMediaInfo(fileName, out Duration, out Width, out Height, out FPS);
            string dataFile = Path.ChangeExtension(fileName, ".txt");
            hasData = File.Exists(dataFile);
            if (!hasData) return;
            foreach (string line in File.ReadAllLines(dataFile))
            {
                if (line.StartsWith("$GPRMC")) gpsData.Add(line.Trim());
                else if (line.Trim().Length > 0) deviceInfo.Add(line.Trim());
            }
        }

        public string ShortFileName
        {
            get { return Path.GetFileName(FileName); }
        }

        // a DVR recording holds the four cameras in one quad picture
        public bool hasCH()
        {
            return hasData;
        }

        // a 90x70 PNG of that second, made once and kept in the buffer folder
        public string getPreviewImg(int second)
        {
            string img = Path.Combine(bufferPath, Path.GetFileNameWithoutExtension(FileName) + "_" + (FileName.GetHashCode() & 0x7fffffff)
                + "_" + new FileInfo(FileName).Length + "_" + second + ".png");
            if (File.Exists(img) || VlcPlayerControl.GrabFrame(FileName, second, img, 90, 70))
                return img;
            return null;
        }
    }
}
