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
    /// One video file of the playlist.
    /// </summary>
    public class PlaylistItem
    {
        public string FileName;
        public TimeSpan Duration;
        public float FPS;
        public int Width;
        public int Height;
        public TimeSpan durationStartTime;

        public PlaylistItem(string fileName)
        {
            FileName = fileName;
            VlcPlayerControl.ReadMediaInfo(fileName, out Duration, out Width, out Height, out FPS);
        }

        public string ShortFileName
        {
            get { return Path.GetFileName(FileName); }
        }

        public bool hasCH()
        {
            return false;
        }

        public string getPreviewImg(int second)
        {
            return null;
        }
    }
}
