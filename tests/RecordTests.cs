/*
 * Drives the main window through record playback: a record's segments play as one timeline, the
 * play-by-time dialog jumps to a segment and second, and thumbnails show one image per minute of a
 * record or one per file of a directory, nine to a page. Each test opens a folder through
 * openVideoFolder with the mode's menu text, then waits on labels with Window.Until, since
 * playback and thumbnails advance only while messages are pumped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ePlayer.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Opens the play-by-time window through its click handler, then types time into its first
        /// control and presses its accept button; returns the last MessageBox text that followed,
        /// or null when the time was taken without one.
        /// </summary>
        static string Answer(Window w, string time)
        {
            return w.Dialog(() => w.Click("playVideoByTimeToolStripMenuItem_Click"), form =>
            {
                form.Controls[0].Text = time;
                ((Button)form.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void RecordPlaysOnAcrossTheJoinInRecordTime()
        {
            string folder = PlayTests.Folder("a.avi:rec1.avi", "b.avi:rec2.avi");
            // The text beside rec1.avi makes labelFileName show the date and time of its $GPRMC
            // line instead of the segment name that the next test sees.
            File.WriteAllText(Path.Combine(folder, "rec1.txt"), "Device ID: DVR-0001\n$GPRMC,070141.000,A,2505.3126,N,12126.6510,E,10.88,182.96,131107,,*30|100000|01|0|1\n");
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", folder, "Play video from record");
                Assert.Equal("07/11/13 07:01:41", w.Text("labelFileName"));
                Assert.EndsWith("00:00:05", w.Text("labelDuration"));
                // The two segments total five seconds, so reaching 00:00:04 at CurrentIndex 1
                // shows playback crossed into the second file by itself.
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:00:04"), 6000));
                Assert.Equal(1, w.Get<SimplePlayer.Playlist.PlaylistEditorControl>("playlistEditorControl").Playlist.CurrentIndex);
            }
        }

        [Fact]
        public void PlayByTimeJumpsToTheSegmentAndSecond()
        {
            using (Window w = new Window())
            {
                // With no record open, the dialog is refused with a MessageBox that Dialog closes
                // and reports.
                Assert.Equal("Please play video from record first.", w.Dialog(() => w.Click("playVideoByTimeToolStripMenuItem_Click")));
                w.Call("openVideoFolder", PlayTests.Folder("quad.avi:rec1.avi", "quad.avi:rec2.avi", "quad.avi:rec3.avi"), "Play video from record");
                Assert.Equal("rec1", w.Text("labelFileName"));
                Assert.EndsWith("00:02:00", w.Text("labelDuration"));
                // Three copies total 00:02:00, so each spans 40 s; 00:01:30 falls 10 s into the
                // third segment, index 2, and null means no error box.
                Assert.Null(Answer(w, "00:01:30"));
                SimplePlayer.Playlist.Playlist playlist = w.Get<SimplePlayer.Playlist.PlaylistEditorControl>("playlistEditorControl").Playlist;
                Assert.Equal(2, playlist.CurrentIndex);
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:01:3"), 3000));
                // The record's full length is rejected, as is unparsable text, and neither refusal
                // moves the playlist.
                Assert.Equal("Please enter a time within the record (hh:mm:ss).", Answer(w, "00:02:00"));
                Assert.Equal("Please enter a time within the record (hh:mm:ss).", Answer(w, "abc"));
                Assert.Equal(2, playlist.CurrentIndex);
            }
        }

        [Fact]
        public void RecordThumbnailsEveryMinuteJumpThere()
        {
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", PlayTests.Folder("quad.avi:rec1.avi", "quad.avi:rec2.avi"), "Play video from record");
                // The page combo box turns enabled once the thumbnails are ready.
                Assert.True(Window.Until(() => w.Get<ComboBox>("comboBoxPage").Enabled, 20000));
                Assert.Equal(1, w.Get<int>("maxPage"));
                // Two 40 s segments make 80 s: thumbnails at 00:00:00 and 00:01:00, and a blank
                // third slot.
                Assert.Equal("00:00:00", w.Text("labelTP1"));
                Assert.Equal("00:01:00", w.Text("labelTP2"));
                Assert.Equal("", w.Text("labelTP3"));
                Assert.Equal(70, w.Get<PictureBox>("panelTPItem2Img").BackgroundImage.Height);
                // The blank slot ignores the double-click; 00:01:00 lies in the second segment, so
                // index 1 and a red panel.
                w.Click("panelTPItem3Img_DoubleClick");
                Assert.Equal(0, w.Get<SimplePlayer.Playlist.PlaylistEditorControl>("playlistEditorControl").Playlist.CurrentIndex);
                w.Click("panelTPItem2Img_DoubleClick");
                Assert.Equal(1, w.Get<SimplePlayer.Playlist.PlaylistEditorControl>("playlistEditorControl").Playlist.CurrentIndex);
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:01:0"), 3000));
                Assert.Equal(System.Drawing.Color.Red, w.Get<Panel>("panelTPItem2").BackColor);
            }
        }

        [Fact]
        public void DirectoryThumbnailPagesOfNine()
        {
            // Ten files at nine per page give two pages, the second holding only file 10.
            string[] files = new string[10];
            for (int i = 0; i < 10; i++)
                files[i] = "b.avi:v" + i + ".avi";
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", PlayTests.Folder(files), "Play video from directory");
                Assert.Equal(2, w.Get<int>("maxPage"));
                Assert.True(Window.Until(() => w.Get<ComboBox>("comboBoxPage").Enabled, 20000));
                Assert.Equal("No:9", w.Text("labelTP9"));
                w.Click("buttonNext_Click");
                Assert.True(Window.Until(() => w.Get<ComboBox>("comboBoxPage").Enabled, 20000));
                Assert.Equal("No:10", w.Text("labelTP1"));
                Assert.Equal("", w.Text("labelTP2"));
                w.Click("buttonNext_Click");
                // Next on the last page stays there; SelectedIndex counts from zero, so 1 is page
                // 2.
                Assert.Equal(1, w.Get<ComboBox>("comboBoxPage").SelectedIndex);
                w.Click("panelTPItem1Img_DoubleClick");
                Assert.Equal("FILE: 10/10", w.Text("labelFile"));
                w.Click("buttonPrevious_Click");
                Assert.True(Window.Until(() => w.Text("labelTP1") == "No:1", 20000));
            }
        }
    }
}
