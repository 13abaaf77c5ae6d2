/*
 * Checks view settings of the main window: which choices a menu exit writes and a later start
 * reads back, how the video panel is sized, when the right-hand panel collapses, and that
 * snapshots and printing use the frame shown. Each test drives private handlers through Window and
 * reads controls by field name, so renaming a field or handler in MainWindow breaks these tests.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ePlayer.Tests
{
    public class ViewTests
    {
        [Fact]
        public void SettingsComeBackAfterExit()
        {
            string folder = PlayTests.Folder("a.avi");
            using (Window w = new Window())
            {
                // The settings file must lie under the temporary folder set up by Window, or this
                // run would overwrite the user's own setting.ini.
                Assert.StartsWith(Path.Combine(Path.GetTempPath(), "ePlayerTests"), Window.SettingIni);
                w.Call("openVideoFolder", folder, "Play video from directory");
                w.Get<MB.Controls.ColorSlider>("colorSliderVolume").Value = 6;
                w.Click("gPSInfoToolStripMenuItem_Click");
                w.Click("halfToolStripMenuItem_Click");
                w.Form.Location = new Point(50, 60);
                w.Click("mapToolStripMenuItem_Click");
                w.Get<SimplePlayer.MapForm>("mapForm").Bounds = new Rectangle(300, 200, 350, 250);
                // Pumping lets the move and resize settle before exit reads them.
                Window.Pump(200);
                // The test relies on the menu exit writing what the second Window(true) reads
                // back, as that constructor keeps setting.ini.
                w.Click("exitToolStripMenuItem_Click");
            }
            using (Window w = new Window(true))
            {
                Assert.Equal(6, w.Get<MB.Controls.ColorSlider>("colorSliderVolume").Value);
                Assert.Equal(40, w.Get<DZ.MediaPlayer.Vlc.WindowsForms.VlcPlayerControl>("vlcPlayerControl").Volume);
                // GPS info, switched off before exit, stays off with its group hidden, while the
                // untouched alarm item keeps its checked default.
                Assert.False(w.Get<ToolStripMenuItem>("gPSInfoToolStripMenuItem").Checked);
                Assert.False(w.Get<GroupBox>("GPS_InfoGroupBox").Visible);
                Assert.True(w.Get<ToolStripMenuItem>("alarmToolStripMenuItem").Checked);
                Assert.True(w.Get<ToolStripMenuItem>("halfToolStripMenuItem").Checked);
                Assert.Equal(new Point(50, 60), w.Form.Location);
                Assert.Equal(folder, w.Get<string>("direct"));
                // The map window must be opened again before its saved bounds show.
                w.Click("mapToolStripMenuItem_Click");
                Assert.Equal(new Rectangle(300, 200, 350, 250), w.Get<SimplePlayer.MapForm>("mapForm").Bounds);
            }
        }

        [Fact]
        public void SizeHalfDefaultAndResizable()
        {
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", PlayTests.Folder("a.avi"), "Play video from directory");
                Panel video = w.Get<Panel>("vlcPlayerControlPanel");
                Assert.True(w.Get<ToolStripMenuItem>("defaultToolStripMenuItem").Checked);
                // The default size gives 160 pixels for this clip, half gives 80, and the player
                // control always matches its panel.
                Assert.Equal(160, video.Width);
                w.Click("halfToolStripMenuItem_Click");
                Assert.Equal(80, video.Width);
                Assert.False(w.Get<ToolStripMenuItem>("defaultToolStripMenuItem").Checked);
                w.Click("defaultToolStripMenuItem_Click");
                Assert.Equal(160, video.Width);
                Assert.Equal(video.Size, w.Get<Control>("vlcPlayerControl").Size);

                // The auto size item stays hidden, and the slow button shown, only after
                // labelFrameRate is double-clicked.
                Assert.False(w.Get<ToolStripMenuItem>("autoToolStripMenuItem").Available);
                w.Click("labelFrameRate_DoubleClick");
                Assert.True(w.Get<ToolStripMenuItem>("autoToolStripMenuItem").Available);
                Assert.True(w.Get<Control>("buttonSlow").Visible);
                w.Click("autoToolStripMenuItem_Click");
                // In auto mode the panel follows the form: 100 more pixels of form width give 160
                // + 100 = 260 once the next file and mainFormSize resize it.
                w.Form.Width += 100;
                w.Click("buttonNextFile_Click");
                w.Call("mainFormSize");
                Assert.Equal(260, video.Width);
            }
        }

        [Fact]
        public void RightPanelClosesWhenGpsAlarmAndPreviewAreHidden()
        {
            using (Window w = new Window())
            {
                SplitContainer split = w.Get<SplitContainer>("splitContainer1");
                w.Click("gPSInfoToolStripMenuItem_Click");
                w.Click("alarmToolStripMenuItem_Click");
                // With GPS and alarm hidden the preview still holds the right panel open; hiding
                // preview too collapses it, and showing alarm alone reopens it.
                Assert.False(split.Panel2Collapsed);
                Assert.True(w.Get<GroupBox>("groupBoxTotalPage").Visible);
                w.Click("previewToolStripMenuItem_Click");
                Assert.True(split.Panel2Collapsed);
                w.Click("alarmToolStripMenuItem_Click");
                Assert.False(split.Panel2Collapsed);
                Assert.True(w.Get<GroupBox>("AlarmEventGroupBox").Visible);
                Assert.False(w.Get<GroupBox>("GPS_InfoGroupBox").Visible);
                Assert.Equal("ePlayer V4.0.01", w.Dialog(() => w.Click("aboutToolStripMenuItem_Click")));
            }
        }

        [Fact]
        public void SnapshotAndPrintTheFrameShown()
        {
            using (Window w = new Window())
            {
                // Without a video the snapshot button opens no MessageBox.
                Assert.Null(w.Dialog(() => w.Click("buttonSnapshot_Click")));
                w.Call("openVideoFolder", PlayTests.Folder("quad.avi"), "Play video from directory");
                // Waiting past one second of play ensures a frame is on screen to capture.
                Assert.True(Window.Until(() => w.Get<DZ.MediaPlayer.Vlc.WindowsForms.VlcPlayerControl>("vlcPlayerControl").Time.TotalSeconds > 1, 3000));
                string message = w.Dialog(() => w.Click("buttonSnapshot_Click"));
                Assert.StartsWith("Snapshot saved: " + w.Get<string>("snapshotsTargetPath"), message);
                // The saved path follows the message prefix, and the file keeps the frame's 160 by
                // 120 size.
                string file = message.Substring("Snapshot saved: ".Length);
                Assert.StartsWith("quad_0000", Path.GetFileName(file));
                using (Bitmap snapshot = new Bitmap(file))
                    Assert.Equal(new Size(160, 120), snapshot.Size);

                PrintDocument document = w.Get<PrintDocument>("docToPrint");
                // PreviewPrintController keeps the printed page as an image, so printFrame runs
                // with no printer.
                PreviewPrintController preview = new PreviewPrintController();
                document.PrintController = preview;
                w.Call("printFrame");
                PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
                Assert.Single(pages);
                using (Bitmap page = new Bitmap(pages[0].Image))
                {
                    Color topLeft = page.GetPixel(page.Width * 15 / 100, page.Width * 15 / 100);
                    // The colour goes in as the failure message so a miss shows the pixel actually
                    // found.
                    Assert.True(topLeft.R > 200 && topLeft.G < 60, topLeft.ToString());
                }
            }
        }
    }
}
