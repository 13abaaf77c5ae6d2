/*
 * Drives the main window through a DVR recording. Each test builds a temp folder with a
 * quad-picture file that has a data file, followed by a plain file without one. It opens the
 * folder, then checks what the window shows as playback reaches given seconds. Recording and
 * Sentence build the data so that each expected label, light and track point can be worked out
 * from the second alone. The step to the next file checks that everything clears for a file
 * without data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DZ.MediaPlayer.Vlc.WindowsForms;
using Xunit;

namespace ePlayer.Tests
{
    public class DataTests
    {
        // rec1.avi (the quad picture) with a data file whose line changes each second; a.avi without one
        static string Recording()
        {
            // Copies quad.avi as rec1.avi and a.avi as rec2.avi. rec1.txt then pairs with rec1.avi
            // by name, and rec1.avi comes first in name order.
            string folder = PlayTests.Folder("quad.avi:rec1.avi", "a.avi:rec2.avi");
            List<string> lines = new List<string> { "Device ID: DVR-0001", "Firmware: 4.0" };
            for (int i = 0; i < 40; i++)
                lines.Add(Sentence(i) + (i % 2 == 1 ? "|101000|01|0|1" : "|000000|00|0|0"));
            File.WriteAllLines(Path.Combine(folder, "rec1.txt"), lines.ToArray());
            return folder;
        }

        static string Sentence(int second)
        {
            // Each second moves the time, the latitude minutes and the speed up by one step. For
            // second 3 this gives 070113.000, latitude 2505.3103 and 13.00 knots. Only second 5
            // has status V.
            return "$GPRMC,0701" + (10 + second) + ".000," + (second == 5 ? "V" : "A") + ",2505." + (3100 + second) + ",N,12126.6510,E," + (10 + second) + ".00,182.96,131107,,*30";
        }

        static Image[] Lights(Window w)
        {
            List<Image> lights = new List<Image>();
            // The order follows the alarm fields: six digital inputs, two outputs, then motion
            // detect and video loss.
            foreach (string name in new[] { "panelDI1", "panelDI2", "panelDI3", "panelDI4", "panelDI5", "panelDI6", "panelDO1", "panelDO2", "panelMotionDetect", "panelVideoLoss" })
                lights.Add(w.Get<PictureBox>(name).BackgroundImage);
            return lights.ToArray();
        }

        [Fact]
        public void EachSecondOfDataShowsInGpsInfoAndAlarmEvent()
        {
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", Recording(), "Play video from directory");
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:00:03"), 6000));
                Assert.Equal(Sentence(3), w.Text("labelGPRMC"));
                // 13.00 knots times 1.852 is 24.076 km/h, shown as 024.1.
                Assert.Equal("024.1", w.Text("speed"));
                Assert.Equal("N2505.3103", w.Text("latitude"));
                Assert.Equal("E12126.6510", w.Text("longitude"));
                Image red = w.Get<Image>("light_redImage"), gray = w.Get<Image>("light_grayImage");
                // Second 3 is odd, so its fields 101000|01|0|1 light DI1, DI3, DO2 and video loss
                // in red.
                Assert.Equal(new[] { red, gray, red, gray, gray, gray, gray, red, gray, red }, Lights(w));

                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:00:05"), 3000));
                Assert.Equal(Sentence(5), w.Text("labelGPRMC"));
                // The status V of second 5 marks a void fix, so position and speed go blank while
                // the sentence itself is still shown.
                Assert.Equal("", w.Text("latitude"));
                Assert.Equal("", w.Text("speed"));

                w.Click("buttonNextFile_Click");
                Assert.True(Window.Until(() => w.Text("labelCurrentTime").StartsWith("00:00:01"), 3000));
                // rec2.avi has no data file, so the GPS labels clear and every light falls back to
                // gray.
                Assert.Equal("", w.Text("labelGPRMC"));
                Assert.Equal("", w.Text("longitude"));
                Assert.All(Lights(w), light => Assert.Same(gray, light));
            }
        }

        [Fact]
        public void ChannelButtonsCropTheQuadPictureOfARecordingOnly()
        {
            string snapshot = Path.Combine(PlayTests.Folder(), "ch.png");
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", Recording(), "Play video from directory");
                VlcPlayerControl player = w.Get<VlcPlayerControl>("vlcPlayerControl");
                Assert.True(Window.Until(() => player.Time.TotalSeconds > 0.5, 3000));
                w.Click("CH2Button_Click");
                // applyCrop for CH 2 on the 160x120 quad picture: x1 = 160/2 = 80, y1 = 0, x2 = 80
                // + 80 = 160 and y2 = 0 + 60 = 60, which is the top-right quarter.
                Assert.Equal(new[] { 80, 0, 160, 60 }, new[] { player.x1, player.y1, player.x2, player.y2 });
                Assert.Same(w.Get<Image>("ch2_stateImage"), w.Get<PictureBox>("CH2Button").Image);
                Window.Pump(1000);
                // The snapshot is sized x2 - x1 by y2 - y1, that is 80 by 60. Its centre pixel is
                // expected to be mostly green.
                Assert.True(player.TakeSnapshot(snapshot));
                using (Bitmap quarter = new Bitmap(snapshot))
                {
                    Assert.Equal(new Size(80, 60), quarter.Size);
                    Color color = quarter.GetPixel(40, 30);
                    Assert.True(color.G > 200 && color.R < 60 && color.B < 60, color.ToString());
                }
                w.Click("CH1234Button_Click");
                Assert.Equal(0, player.CH);

                w.Click("buttonNextFile_Click");
                w.Click("CH3Button_Click");
                // On the file without a data file, the channel button leaves the picture
                // uncropped.
                Assert.Equal(0, player.CH);
            }
        }

        [Fact]
        public void GpstxtWritesTheSentencesOrSaysThereAreNone()
        {
            string file = Path.Combine(PlayTests.Folder(), "gps.txt");
            using (Window w = new Window())
            {
                // Before any file is open, the menu command only reports that there is nothing to
                // save.
                Assert.Equal("There is no GPS data.", w.Dialog(() => w.Click("gpstxtToolStripMenuItem_Click")));
                w.Call("openVideoFolder", Recording(), "Play video from record");
                w.Call("saveGpsTxt", file);
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(40, lines.Length);
                // The saved lines are the bare sentences; the alarm fields after the | in rec1.txt
                // are not written.
                Assert.Equal(Sentence(0), lines[0]);
            }
        }

        [Fact]
        public void MapDrawsTheTrackAndMovesTheMark()
        {
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", Recording(), "Play video from record");
                w.Click("mapToolStripMenuItem_Click");
                SimplePlayer.MapForm map = w.Get<SimplePlayer.MapForm>("mapForm");
                Assert.True(map.Visible);
                List<PointF> track = Window.Field<List<PointF>>(map, "track");
                Assert.Equal(40, track.Count);
                // The first point's Y comes from latitude 2505.3100, read as 25 degrees plus 5.31
                // minutes divided by 60, and is checked to 4 places.
                Assert.Equal(25 + 5.31 / 60, track[0].Y, 4);
                // The void fix of second 5 leaves a NaN point, which keeps the track at one point
                // per sentence.
                Assert.True(float.IsNaN(track[5].X));
                int first = Window.Field<int>(map, "position");
                // The mark's index has to advance by at least two sentences within 4 seconds of
                // playing.
                Assert.True(Window.Until(() => Window.Field<int>(map, "position") >= first + 2, 4000));
                map.Location = new Point(120, 80);
                Window.Pump(200);
                // Moving the map form is written back to the window's mapFormX.
                Assert.Equal(120, w.Get<int>("mapFormX"));
            }
        }

        [Fact]
        public void DeviceInfoListsTheCurrentFilesDeviceLines()
        {
            using (Window w = new Window())
            {
                w.Call("openVideoFolder", Recording(), "Play video from directory");
                w.Click("deviceInfoToolStripMenuItem_Click");
                ListBox list = (ListBox)w.Get<SimplePlayer.DeviceInfoForm>("deviceInfoForm").Controls[0];
                Assert.Equal(new object[] { "Device ID: DVR-0001", "Firmware: 4.0" }, list.Items.Cast<object>());
                w.Click("buttonNextFile_Click");
                // Moving to rec2.avi, which has no data file, empties the list in the same open
                // form.
                Assert.Empty(list.Items);
            }
        }
    }
}
