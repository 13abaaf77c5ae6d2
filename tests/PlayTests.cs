/*
 * Checks the window's file handling and transport controls against short copied videos. Folder
 * builds a fresh temp folder for each test. Each test opens that folder, presses buttons or sets
 * sliders, and then reads labels and player values. Where a result depends on playback time, the
 * test waits with Window.Until. The expected texts trace the file order, the file counter, the
 * state names and the speed cycles the window shows.
 */
using System;
using System.IO;
using Xunit;

namespace ePlayer.Tests
{
    public class PlayTests
    {
        public static string Folder(params string[] files)
        {
            // A new GUID for each call keeps folders from earlier runs and from other tests apart.
            string folder = Path.Combine(Path.GetTempPath(), "ePlayerTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in files)
            {
                // Each entry is written as source:target. An entry with no colon splits into one
                // name, so names[names.Length - 1] is the source itself and the copy keeps its
                // name, as with b.avi. Folder() with no entries gives an empty folder.
                string[] names = file.Split(':');
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", names[0]), Path.Combine(folder, names[names.Length - 1]));
            }
            return folder;
        }

        [Fact]
        public void DirectoryPlaysEachFileInTurnThenStops()
        {
            string folder = Folder("b.avi", "a.avi");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a video");
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", folder, "Play video from directory");
                Assert.Equal("Play", w.Text("labelPlayerState"));
                // b.avi was copied first, yet a.avi opens as 1/2: files go in name order, and
                // notes.txt is not counted.
                Assert.Equal("a.avi", w.Text("labelFileName"));
                Assert.Equal("FILE: 1/2", w.Text("labelFile"));
                Assert.Equal("Resolution: 160X120", w.Text("labelResolution"));
                Assert.Equal("FrameRate: 10", w.Text("labelFrameRate"));
                // The expected labels follow from a.avi being 160x120, at 10 frames per second and
                // three seconds long.
                Assert.EndsWith("00:00:03", w.Text("labelDuration"));
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:00:01"), 3000));
                Assert.True(Window.Until(() => w.Text("labelFile") == "FILE: 2/2", 4000));
                // After the last file ends, the window stops instead of starting over.
                Assert.True(Window.Until(() => w.Text("labelPlayerState") == "Stop", 4000));
            }
        }

        [Fact]
        public void FolderWithoutVideoGivesAMessageAndKeepsWhatWasOpen()
        {
            string folder = Folder("a.avi");
            string empty = Folder();
            File.WriteAllText(Path.Combine(empty, "notes.txt"), "not a video");
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", folder, "Play video from directory");
                string message = w.Dialog(() => w.Call("openVideoFolder", empty, "Play video from directory"));
                Assert.Equal("No video file in this folder.", message);
                Assert.Equal("a.avi", w.Text("labelFileName"));
                // A folder without video leaves both the open file and the remembered folder
                // direct unchanged.
                Assert.Equal(folder, w.Get<string>("direct"));
            }
        }

        [Fact]
        public void TransportStepsThroughItsStates()
        {
            using (Window w = new Window())
            {
                w.Click("buttonPlay_Click");
                // With nothing open, Play leaves the state label empty.
                Assert.Equal("", w.Text("labelPlayerState"));
                w.Call("openVideoFolder", Folder("a.avi"), "Play video from directory");
                w.Click("buttonPlay_Click");
                // Opening a folder starts playback, so the first Play click pauses and the second
                // one resumes.
                Assert.Equal("Pause", w.Text("labelPlayerState"));
                w.Click("buttonPlay_Click");
                Assert.Equal("Play", w.Text("labelPlayerState"));
                // Each click doubles the speed, and the click after 16 wraps back to 2.
                foreach (string state in new[] { "Fast Forward X 2", "Fast Forward X 4", "Fast Forward X 8", "Fast Forward X 16", "Fast Forward X 2" })
                {
                    w.Click("buttonFast_Click");
                    Assert.Equal(state, w.Text("labelPlayerState"));
                }
                // Slow starts at 1/2 even right after a Fast speed, halves down to 1/8, and then
                // wraps back to 1/2.
                foreach (string state in new[] { "Slow Forward X 1/2", "Slow Forward X 1/4", "Slow Forward X 1/8", "Slow Forward X 1/2" })
                {
                    w.Click("buttonSlow_Click");
                    Assert.Equal(state, w.Text("labelPlayerState"));
                }
                // At X 1/2 the clock label carries the rate as (X0.5).
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").EndsWith("(X0.5)"), 1000));
                w.Click("buttonStop_Click");
                Assert.Equal("Stop", w.Text("labelPlayerState"));
                w.Click("buttonStepForward_Click");
                Assert.Equal("Step Forward", w.Text("labelPlayerState"));
                w.Click("buttonStepBackward_Click");
                Assert.Equal("Step Backward", w.Text("labelPlayerState"));
            }
        }

        [Fact]
        public void BackwardJumpsBackAndStopsAtTheStart()
        {
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", Folder("a.avi"), "Play video from directory");
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:00:01"), 3000));
                // Backward starts at X 1 and doubles up to 8 before wrapping back to 1.
                foreach (string state in new[] { "Back Forward X 1", "Back Forward X 2", "Back Forward X 4", "Back Forward X 8", "Back Forward X 1" })
                {
                    w.Click("buttonFastBackward_Click");
                    Assert.Equal(state, w.Text("labelPlayerState"));
                }
                // Playing backwards from the first second reaches the start, where the window
                // pauses at 00:00:00.
                Assert.True(Window.Until(() => w.Text("labelPlayerState") == "Pause", 3000));
                Assert.StartsWith("00:00:00", w.Text("labelCurrentTime"));
            }
        }

        [Fact]
        public void FileButtonsSliderVolumeAndMute()
        {
            string folder = Folder("a.avi", "b.avi");
            // c.avi holds text, not video, yet it is still counted as the third file.
            File.WriteAllText(Path.Combine(folder, "c.avi"), "not a video");
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", folder, "Play video from directory");
                // Previous on the first file stays at 1/3.
                w.Click("buttonPreviousFile_Click");
                Assert.Equal("FILE: 1/3", w.Text("labelFile"));
                w.Click("buttonNextFile_Click");
                Assert.Equal("FILE: 2/3", w.Text("labelFile"));
                w.Click("buttonPreviousFile_Click");
                Assert.Equal("FILE: 1/3", w.Text("labelFile"));
                // Waits until the first file plays again from its start before seeking.
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:00:00") && w.Get<DZ.MediaPlayer.Vlc.WindowsForms.VlcPlayerControl>("vlcPlayerControl").Time.TotalSeconds > 0.2, 3000));
                w.Get<MB.Controls.ColorSlider>("colorSliderPosition").Value = 700;
                // On this three-second file, slider value 700 has to land in the third second,
                // 00:00:02.
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:00:02"), 1500));

                DZ.MediaPlayer.Vlc.WindowsForms.VlcPlayerControl player = w.Get<DZ.MediaPlayer.Vlc.WindowsForms.VlcPlayerControl>("vlcPlayerControl");
                w.Get<MB.Controls.ColorSlider>("colorSliderVolume").Value = 6;
                // Slider value 6 has to set the player volume to 40.
                Assert.Equal(40, player.Volume);
                w.Click("panelSoundMark_Click");
                Assert.True(player.Mute);
                // A single click mutes, and a double click unmutes.
                w.Click("panelSoundMark_DoubleClick");
                Assert.False(player.Mute);

                w.Click("buttonNextFile_Click");
                w.Click("buttonNextFile_Click");
                Assert.Equal("FILE: 3/3", w.Text("labelFile"));
                // The unreadable c.avi is still selected, but it is shown as File Invalidate.
                Assert.Equal("File Invalidate", w.Text("labelPlayerState"));
                w.Click("buttonNextFile_Click");
                // Next on the last file stays at 3/3.
                Assert.Equal("FILE: 3/3", w.Text("labelFile"));
            }
        }
    }
}
