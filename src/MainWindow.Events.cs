/*
 * Drives a video player window over the files of one chosen folder. It plays them either as
 * separate files (directory mode) or as one continuous recording (record mode), where each
 * playlist item gets a start offset so a timeline second maps to a file and an offset inside it.
 * The constructor loads button images, creates work folders, starts the timers and restores
 * settings from setting.ini in the user's application data folder, and MainWindow_FormClosed
 * writes them back. A 200 ms UI timer refreshes the time, the slider and the per-second GPS and
 * alarm data, a 500 ms timer performs reverse playback by seeking, and a 1 s timer feeds the GPS
 * track to the map window. The translated text of labelPlayerState doubles as the shared player
 * state: isOpen, buttonPlay_Click and the display helpers compare it against translated strings,
 * so every state change must use the same GetI18nString keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DZ.MediaPlayer.Vlc;
using Functions;
using NLog;
using NLog.Targets;
using Microsoft.Win32;
using System.Net.Sockets;
using SimplePlayer.ShapeButton;
using UITimer = System.Windows.Forms.Timer;
using Configuration;

namespace SimplePlayer
{
    public partial class MainWindow : Form
    {
        private delegate void displayTotalPagePanelImageProcedureDelegate(int page, int offset, PictureBox panelTPItemImg, Label lableTP);

        private System.ComponentModel.IContainer components;
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds the translated menu caption passed to openVideoFolderByDialog, and playFromRecord
        /// compares against it to pick the mode. It stays empty until a folder is opened, so both
        /// mode checks are false before that.
        /// </summary>
        private string playMovieFrom = "";
        /// <summary>
        /// Sum of all item durations in whole seconds. It is filled only in record mode, because
        /// the start accumulator in openVideoFolder only grows inside the playFromRecord branch; in
        /// directory mode it is 0. It serves as the slider length and as the upper bound for
        /// playVideoByTime.
        /// </summary>
        private int totalSecond;
        /// <summary>
        /// Spacing in minutes between preview thumbnails in record mode; with 1, tile n of the grid
        /// starts at n*60 s on the timeline.
        /// </summary>
        private int intervalMin = 1;
        /// <summary>
        /// Text shown as the file name in record mode: the first file's name, or the first $GPRMC
        /// time of the recording when it parses.
        /// </summary>
        private string recordStartTime = "";
        /// <summary>
        /// Number of nine-tile preview pages built by openVideoFolder, at least 1; buttonNext_Click
        /// uses it as the upper bound.
        /// </summary>
        private int maxPage;
        private UITimer playerTimer;
        /// <summary>
        /// True only while playerTimer_Tick writes the position slider, so
        /// trackbarPosition_ValueChanged can tell a timer update from a user drag and skip seeking.
        /// </summary>
        private bool sliderMovedByTimer;
        /// <summary>
        /// Matched against the lower-cased extension, so ".MP4" also qualifies; any other file in
        /// the folder is ignored.
        /// </summary>
        private static readonly string[] videoExtensions = { ".avi", ".mp4", ".mkv", ".mov", ".264" };

        public MainWindow() {
            InitializeComponent();
            StartupPath = AppDomain.CurrentDomain.BaseDirectory;
            ePlayerAppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ePlayer");
            snapshotsTargetPath = Path.Combine(ePlayerAppDataPath, "snapshots");
            snapshotsTmpPath = Path.Combine(ePlayerAppDataPath, "tmp");
            snapshotsBufferPath = Path.Combine(ePlayerAppDataPath, "buffer");
            // The snapshot target folder is not created here; buttonSnapshot_Click creates it just
            // before saving, since it can be changed in configuration.
            Directory.CreateDirectory(snapshotsTmpPath);
            Directory.CreateDirectory(snapshotsBufferPath);
            foreach (System.Reflection.FieldInfo field in typeof(MainWindow).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)) {
                if (field.FieldType == typeof(Bitmap) && field.Name.EndsWith("Image"))
                    field.SetValue(this, new Bitmap(Path.Combine(Path.Combine(StartupPath, "images"), field.Name.Substring(0, field.Name.Length - 5) + ".png")));
            }
            panelSoundMark.BackgroundImage = soundImage;
            // SynchronizingObject set to the form makes both System.Timers timers raise Elapsed on
            // the UI thread, so their handlers may touch controls and the player directly.
            backwardTimer = new System.Timers.Timer(500);
            backwardTimer.SynchronizingObject = this;
            sendGPSDataToMapTimer = new System.Timers.Timer(1000);
            sendGPSDataToMapTimer.SynchronizingObject = this;
            backwardTimer.Elapsed += backwardTimer_Elapsed;
            sendGPSDataToMapTimer.Elapsed += sendGPSDataToMapTimer_Elapsed;
            // Added to components, so Dispose releases it; it starts at once, and its tick simply
            // returns while isOpen is false.
            playerTimer = new UITimer(components);
            playerTimer.Interval = 200;
            playerTimer.Tick += playerTimer_Tick;
            playerTimer.Start();
            // The primary screen's working area caps the client size computed in mainFormSize.
            screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            screenHeight = Screen.PrimaryScreen.WorkingArea.Height;

            // Each read passes the current or default value as the second argument, so missing
            // keys keep the designer or built-in values.
            Dictionary<string, string> settings = SettingIni.Read(Path.Combine(ePlayerAppDataPath, "setting.ini"));
            colorSliderVolume.Value = SettingIni.Get(settings, "volume", colorSliderVolume.Value);
            // Calling the volume handler directly pushes the loaded value into the player and
            // volumeForSettingIni, even if assigning Value raised no change event.
            trackbarVolume_ValueChanged(colorSliderVolume, EventArgs.Empty);
            gPSInfoToolStripMenuItem.Checked = SettingIni.Get(settings, "gpsInfo", "True") == "True";
            alarmToolStripMenuItem.Checked = SettingIni.Get(settings, "alarmEvent", "True") == "True";
            previewToolStripMenuItem.Checked = SettingIni.Get(settings, "preview", "True") == "True";
            // No playlist item exists yet, so the mainFormSize call inside this and setDisplaySize
            // returns without resizing.
            displayRightPanel();
            setDisplaySize(SettingIni.Get(settings, "displaySize", "Default"));
            mainWindowWidth = SettingIni.Get(settings, "mainWindowWidth", 0);
            mainWindowHeight = SettingIni.Get(settings, "mainWindowHeight", 0);
            // Saved bounds are applied only when both dimensions are positive; on first run the
            // zeros keep the designer size and position.
            if (mainWindowWidth > 0 && mainWindowHeight > 0)
                Bounds = new Rectangle(SettingIni.Get(settings, "mainWindowX", 0), SettingIni.Get(settings, "mainWindowY", 0), mainWindowWidth, mainWindowHeight);
            // Geometry of the map and device info windows is only kept in fields here and applied
            // later by showChildForm when those windows are opened.
            mapFormState = SettingIni.Get(settings, "mapFormState", 0);
            mapFormX = SettingIni.Get(settings, "mapFormX", 0);
            mapFormY = SettingIni.Get(settings, "mapFormY", 0);
            mapFormWidth = SettingIni.Get(settings, "mapFormWidth", 0);
            mapFormHeight = SettingIni.Get(settings, "mapFormHeight", 0);
            deviceInfoFormState = SettingIni.Get(settings, "deviceInfoFormState", 0);
            deviceInfoFormX = SettingIni.Get(settings, "deviceInfoFormX", 0);
            deviceInfoFormY = SettingIni.Get(settings, "deviceInfoFormY", 0);
            deviceInfoFormWidth = SettingIni.Get(settings, "deviceInfoFormWidth", 0);
            deviceInfoFormHeight = SettingIni.Get(settings, "deviceInfoFormHeight", 0);
            direct = SettingIni.Get(settings, "direct", "");
            // A saved snapshot folder overrides the default under application data.
            snapshotsTargetPath = SettingIni.Get(settings, "snapshotsTargetPath", snapshotsTargetPath);

            // An empty state text is the "nothing loaded" case: displayPlayerLableInfo clears all
            // info labels and alarm lights for it.
            labelPlayerState.Text = "";
            displayPlayerControlbar("");
            displayPlayerLableInfo("");
            cleanTotalPagePanelImage();
        }

        protected override void Dispose(bool disposing) {
            // Releases the container, which includes playerTimer; the two System.Timers timers are
            // not in it and are stopped in MainWindow_FormClosed instead.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        //視窗配合影像大小
        private void mainFormSize() {
            // Sizes the window so the video panel matches the current item's pixel size: new
            // client size = current client size - panel size + video size, capped at the working
            // area. E.g. client 1000x700, panel 640x480, video 640x360 in "Half" mode becomes
            // 320x180, giving 680x400. It returns early with no item, with Width 0 (invalid file)
            // or in "Resizable" mode.
            SimplePlayer.Playlist.PlaylistItem item = playlistEditorControl.Playlist.CurrentItem;
            if (item == null || item.Width == 0 || displaySize == "Resizable")
                return;
            int width = item.Width, height = item.Height;
            if (displaySize == "Half") {
                width /= 2;
                height /= 2;
            }
            ClientSize = new Size(Math.Min(screenWidth, ClientSize.Width - vlcPlayerControlPanel.Width + width),
                Math.Min(screenHeight, ClientSize.Height - vlcPlayerControlPanel.Height + height));
        }

        //GPS Info, Alarm Event, Preview 都不顯示時關閉右邊
        private void displayRightPanel() {
            // Each group box follows its menu check; Panel2 is collapsed only when all three are
            // unchecked, and the window is then refitted to the video.
            GPS_InfoGroupBox.Visible = gPSInfoToolStripMenuItem.Checked;
            AlarmEventGroupBox.Visible = alarmToolStripMenuItem.Checked;
            groupBoxTotalPage.Visible = previewToolStripMenuItem.Checked;
            splitContainer1.Panel2Collapsed = !(gPSInfoToolStripMenuItem.Checked || alarmToolStripMenuItem.Checked || previewToolStripMenuItem.Checked);
            mainFormSize();
        }

        private void setDisplaySize(string size) {
            // The three menu checks are mutually exclusive. An unknown value read from the ini
            // checks none of them, and mainFormSize then treats it like "Default" (no halving, no
            // free sizing).
            displaySize = size;
            halfToolStripMenuItem.Checked = size == "Half";
            defaultToolStripMenuItem.Checked = size == "Default";
            autoToolStripMenuItem.Checked = size == "Resizable";
            mainFormSize();
        }

        private void keepMainWindowPlace() {
            // Only the normal window state is recorded, so a maximized or minimized window keeps
            // the last restored bounds for the ini.
            if (WindowState != FormWindowState.Normal)
                return;
            mainWindowX = Left;
            mainWindowY = Top;
            mainWindowWidth = Width;
            mainWindowHeight = Height;
        }

        private void writeSettingIni() {
            // The keys mirror the reads in the constructor. Volume is the raw slider value, not
            // the player percentage; the map and device info values are the last ones captured by
            // childForm_Changed.
            Dictionary<string, string> settings = new Dictionary<string, string>();
            settings["volume"] = volumeForSettingIni.ToString();
            settings["displaySize"] = displaySize;
            settings["gpsInfo"] = gPSInfoToolStripMenuItem.Checked.ToString();
            settings["alarmEvent"] = alarmToolStripMenuItem.Checked.ToString();
            settings["preview"] = previewToolStripMenuItem.Checked.ToString();
            settings["mainWindowX"] = mainWindowX.ToString();
            settings["mainWindowY"] = mainWindowY.ToString();
            settings["mainWindowWidth"] = mainWindowWidth.ToString();
            settings["mainWindowHeight"] = mainWindowHeight.ToString();
            settings["mapFormState"] = mapFormState.ToString();
            settings["mapFormX"] = mapFormX.ToString();
            settings["mapFormY"] = mapFormY.ToString();
            settings["mapFormWidth"] = mapFormWidth.ToString();
            settings["mapFormHeight"] = mapFormHeight.ToString();
            settings["deviceInfoFormState"] = deviceInfoFormState.ToString();
            settings["deviceInfoFormX"] = deviceInfoFormX.ToString();
            settings["deviceInfoFormY"] = deviceInfoFormY.ToString();
            settings["deviceInfoFormWidth"] = deviceInfoFormWidth.ToString();
            settings["deviceInfoFormHeight"] = deviceInfoFormHeight.ToString();
            settings["direct"] = direct;
            settings["snapshotsTargetPath"] = snapshotsTargetPath;
            SettingIni.Write(Path.Combine(ePlayerAppDataPath, "setting.ini"), settings);
        }

        //列印目前的畫面
        private void printFrame() {
            // Takes a snapshot into the tmp folder and loads its bytes into memory, so the file is
            // not held open while printing. streamToPrint must stay alive until Print returns,
            // because docToPrint_PrintPage reads the image from it; the using block disposes it
            // afterwards.
            string file = Path.Combine(snapshotsTmpPath, "print.png");
            if (!vlcPlayerControl.TakeSnapshot(file))
                return;
            using (streamToPrint = new MemoryStream(File.ReadAllBytes(file)))
                docToPrint.Print();
        }

        private void openVideoFolderByDialog(string from) {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The dialog opens at the last used folder when it still exists.
            if (direct != null && Directory.Exists(direct)) dialog.SelectedPath = direct;
            if (dialog.ShowDialog(this) == DialogResult.OK)
                openVideoFolder(dialog.SelectedPath, from);
        }

        private void openVideoFolder(string folder, string from) {
            // Only files directly in the folder are listed; subfolders are not searched.
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(folder))
                if (Array.IndexOf(videoExtensions, Path.GetExtension(file).ToLower()) >= 0) files.Add(file);
            // An empty folder leaves the current playlist and playback untouched.
            if (files.Count == 0) {
                MessageBox.Show(this, eLogManager.GetI18nString("No video file in this folder."), Text);
                return;
            }
            // Ordinal sorting compares names character by character, and this order becomes the
            // timeline order in record mode; e.g. "a10" sorts before "a9".
            files.Sort(StringComparer.Ordinal);
            // Reverse playback and the player are stopped and speed is reset before the playlist
            // is replaced, so no timer acts on a cleared list.
            backwardTimer.Stop();
            vlcPlayerControl.Stop();
            setRate(1);
            direct = folder;
            playMovieFrom = from;
            SimplePlayer.Playlist.Playlist playlist = playlistEditorControl.Playlist;
            playlist.Items.Clear();
            foreach (string file in files)
                playlist.Items.Add(new SimplePlayer.Playlist.PlaylistItem(file, snapshotsBufferPath));
            // In record mode each item's start is the sum of the durations before it; e.g.
            // durations 60, 90 and 30 s give starts 0, 60 and 150 and totalSecond 180. In
            // directory mode start stays zero, so totalSecond is 0 and the items' start offsets
            // are not set here.
            TimeSpan start = TimeSpan.Zero;
            if (playFromRecord()) {
                foreach (SimplePlayer.Playlist.PlaylistItem item in playlist.Items) {
                    item.durationStartTime = start;
                    start += item.Duration;
                }
                recordStartTime = Path.GetFileNameWithoutExtension(files[0]);
                DateTime time;
                // The first GPS line of the first file, when it holds a parsable $GPRMC date and
                // time, replaces the file-name fallback, formatted with the invariant culture as
                // yy/MM/dd HH:mm:ss.
                if (playlist.Items[0].gpsData.Count > 0 && gprmcTime(playlist.Items[0].gpsData[0], out time))
                    recordStartTime = time.ToString("yy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }
            totalSecond = (int)start.TotalSeconds;
            // Playback starts at the first file before the page list is rebuilt.
            playItem(0, 0);

            // Record mode gets one thumbnail per intervalMin minutes (rounded up) and directory
            // mode one per file, with nine per page. E.g. totalSecond 1000 and intervalMin 1 give
            // (1000+59)/60 = 17 thumbnails and (17+8)/9 = 2 pages; zero thumbnails still give one
            // page.
            int count = playFromRecord() ? (totalSecond + intervalMin * 60 - 1) / (intervalMin * 60) : playlist.Items.Count;
            maxPage = Math.Max(1, (count + 8) / 9);
            comboBoxPage.Items.Clear();
            for (int page = 1; page <= maxPage; page++)
                comboBoxPage.Items.Add(page.ToString());
            // Items.Clear reset the selection to -1, so selecting 0 is a change that raises
            // comboBoxPage_SelectedIndexChanged and loads the first page of thumbnails.
            comboBoxPage.SelectedIndex = 0;
        }

        private bool playFromRecord() {
            // The mode is the caption chosen in the menu, compared through the same translation so
            // that it works in any language.
            return playMovieFrom == eLogManager.GetI18nString("Play video from record");
        }

        //$GPRMC 的日期與時間
        private static bool gprmcTime(string gprmc, out DateTime time) {
            // Field 1 holds the UTC time (hhmmss, possibly with fractions, of which only the first
            // six characters are used) and field 9 the date (ddmmyy). They are joined and parsed
            // as ddMMyyHHmmss; e.g. time 123519 and date 230394 give 23 Mar 1994 12:35:19. With
            // fewer than ten fields or a short time field it returns false and time stays
            // DateTime.MinValue.
            string[] fields = gprmc.Split(',');
            time = DateTime.MinValue;
            return fields.Length > 9 && fields[1].Length >= 6 && DateTime.TryParseExact(fields[9] + fields[1].Substring(0, 6), "ddMMyyHHmmss",
                System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out time);
        }

        //錄影中的第幾個檔案
        private int recordItemIndex(double second) {
            // Linear scan for the last item whose start is at or before the given second. With
            // starts 0, 60 and 150, second 60 gives 1, 149.9 gives 1, and 500 gives the last index
            // 2; negative seconds give 0.
            List<SimplePlayer.Playlist.PlaylistItem> items = playlistEditorControl.Playlist.Items;
            int index = 0;
            while (index < items.Count - 1 && items[index + 1].durationStartTime.TotalSeconds <= second)
                index++;
            return index;
        }

        private void playRecordAt(double second) {
            int index = recordItemIndex(second);
            // Offset inside the chosen file; e.g. second 100 with starts 0, 60 and 150 gives index
            // 1 and offset 40.
            double offset = second - playlistEditorControl.Playlist.Items[index].durationStartTime.TotalSeconds;
            // A different file, or a stopped player, needs a fresh playItem; within the playing
            // file a plain seek is enough.
            if (index != playlistEditorControl.Playlist.CurrentIndex || labelPlayerState.Text == eLogManager.GetI18nString("Stop"))
                playItem(index, offset);
            else
                vlcPlayerControl.Time = TimeSpan.FromSeconds(offset);
        }

        //GPS Info 與 Alarm Event: 這一秒的 $GPRMC|DI1..DI6|DO1..DO2|motion detect|video loss
        private void displayGPSData(SimplePlayer.Playlist.PlaylistItem item, int second) {
            // gpsData holds one line per second of the file, a $GPRMC sentence followed by
            // "|"-separated flag groups. A second past the end becomes an empty line, which clears
            // the GPS labels and greys every light.
            string[] parts = (second < item.gpsData.Count ? item.gpsData[second] : "").Split('|');
            string[] fields = parts[0].Split(',');
            double knots;
            labelGPRMC.Text = parts[0];
            // Position and speed are shown only for status "A" with a numeric field 7. Fields 3 to
            // 6 are latitude, hemisphere, longitude and hemisphere, shown hemisphere first. Field
            // 7 is knots, converted to km/h: 10 knots gives "018.5".
            if (fields.Length > 7 && fields[2] == "A" && double.TryParse(fields[7], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out knots)) {
                latitude.Text = fields[4] + fields[3];
                longitude.Text = fields[6] + fields[5];
                speed.Text = (knots * 1.852).ToString("000.0", System.Globalization.CultureInfo.InvariantCulture);
            } else
                latitude.Text = longitude.Text = speed.Text = "";
            // All flag groups are joined into one string, and character i drives light i in the
            // array order below; '1' lights red, anything else or a missing character stays grey.
            // E.g. groups 101000, 01, 1 and 0 join to "1010000110", lighting DI1, DI3, DO2 and the
            // motion light.
            string alarms = string.Join("", parts, 1, parts.Length - 1);
            PictureBox[] lights = { panelDI1, panelDI2, panelDI3, panelDI4, panelDI5, panelDI6, panelDO1, panelDO2, panelMotionDetect, panelVideoLoss };
            for (int i = 0; i < lights.Length; i++)
                lights[i].BackgroundImage = i < alarms.Length && alarms[i] == '1' ? light_redImage : light_grayImage;
        }

        //錄影 (或目前檔案) 的 $GPRMC
        private List<string> gpsSentences() {
            // Record mode collects the sentences of every item in playlist order as one track;
            // directory mode uses only the current item. The flag groups after "|" are dropped.
            List<string> sentences = new List<string>();
            foreach (SimplePlayer.Playlist.PlaylistItem item in playlistEditorControl.Playlist.Items)
                if (playFromRecord() || item == playlistEditorControl.Playlist.CurrentItem)
                    foreach (string line in item.gpsData)
                        sentences.Add(line.Split('|')[0]);
            return sentences;
        }

        private void saveGpsTxt(string fileName) {
            // Writes one $GPRMC sentence per line, overwriting an existing file.
            File.WriteAllLines(fileName, gpsSentences().ToArray());
        }

        private void sendGPSDataToMapTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            // The timer stops itself once the map window is closed; mapToolStripMenuItem_Click
            // starts it again.
            if (mapForm == null || mapForm.IsDisposed) {
                sendGPSDataToMapTimer.Stop();
                return;
            }
            // Position is an index into the list from gpsSentences, or -1 with no item. In record
            // mode the GPS line counts of the earlier files are added, matching the concatenated
            // track; e.g. earlier files with 60 and 90 lines and 12 s into the third give 162.
            int position = -1;
            SimplePlayer.Playlist.PlaylistItem current = playlistEditorControl.Playlist.CurrentItem;
            if (current != null) {
                position = (int)vlcPlayerControl.Time.TotalSeconds;
                for (int i = 0; playFromRecord() && i < playlistEditorControl.Playlist.CurrentIndex; i++)
                    position += playlistEditorControl.Playlist.Items[i].gpsData.Count;
            }
            mapForm.showTrack(gpsSentences(), position);
        }

        private void setCH(int ch) {
            // Ignored when nothing is open or the current item reports no hasCH; CH1234Button
            // sends 0 and the other four buttons send 1 to 4.
            if (!isOpen() || !playlistEditorControl.Playlist.CurrentItem.hasCH())
                return;
            vlcPlayerControl.CH = ch;
            displayCH(labelPlayerState.Text);
        }

        private void showChildForm(Form form, int state, int x, int y, int width, int height) {
            // Saved bounds are applied only when a width was stored; the saved state is cast back
            // to FormWindowState. The Move and Resize hooks keep the geometry fields current for
            // writeSettingIni.
            if (width > 0) {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle(x, y, width, height);
            }
            form.WindowState = (FormWindowState)state;
            form.Move += childForm_Changed;
            form.Resize += childForm_Changed;
            form.Show(this);
        }

        //Map 與 DeviceInfo 視窗的狀態, 位置與大小
        private void childForm_Changed(object sender, EventArgs e) {
            Form form = (Form)sender;
            // RestoreBounds is used when the window is minimized or maximized, so the saved
            // rectangle is the normal-size one. Any form other than mapForm is stored as the
            // device info window.
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            if (form == mapForm) {
                mapFormState = (int)form.WindowState;
                mapFormX = bounds.X;
                mapFormY = bounds.Y;
                mapFormWidth = bounds.Width;
                mapFormHeight = bounds.Height;
            } else {
                deviceInfoFormState = (int)form.WindowState;
                deviceInfoFormX = bounds.X;
                deviceInfoFormY = bounds.Y;
                deviceInfoFormWidth = bounds.Width;
                deviceInfoFormHeight = bounds.Height;
            }
        }

        private void playVideoByTime(string text) {
            TimeSpan time;
            // Accepts only the exact two-digit hh:mm:ss form inside the recording; with
            // totalSecond 180, "00:02:59" plays and "00:03:00" shows the message.
            if (!TimeSpan.TryParseExact(text.Trim(), @"hh\:mm\:ss", System.Globalization.CultureInfo.InvariantCulture, out time) || time.TotalSeconds >= totalSecond) {
                MessageBox.Show(this, eLogManager.GetI18nString("Please enter a time within the record (hh:mm:ss)."), Text);
                return;
            }
            playRecordAt(time.TotalSeconds);
        }

        private void playItem(int index, double second) {
            // Reverse playback is cancelled and a negative rate reset, while a fast or slow
            // forward rate carries over to the new file.
            backwardTimer.Stop();
            if (vlcPlayerControl.JumpRate < 0) setRate(1);
            playlistEditorControl.Playlist.CurrentIndex = index;
            SimplePlayer.Playlist.PlaylistItem item = playlistEditorControl.Playlist.CurrentItem;
            // An item without hasCH resets the player's CH to 0, so a value chosen for an earlier
            // file does not stay applied.
            if (!item.hasCH())
                vlcPlayerControl.CH = 0;
            if (deviceInfoForm != null && !deviceInfoForm.IsDisposed)
                deviceInfoForm.showDeviceInfo(item.deviceInfo);
            // Width 0 marks a file that cannot be played: the player stops and the state becomes
            // "File Invalidate", which makes isOpen false and blocks most controls until another
            // file is played.
            if (item.Width == 0) {
                vlcPlayerControl.Stop();
                labelPlayerState.Text = eLogManager.GetI18nString("File Invalidate");
            } else {
                vlcPlayerControl.Play(item.FileName, second);
                setLabelPlayerStateByRate(vlcPlayerControl.JumpRate);
            }
            displayPlayerControlbar(labelPlayerState.Text);
            displayPlayerLableInfo(labelPlayerState.Text);
        }

        /// <summary>
        /// Shared by the Fast and Slow buttons: cancels reverse playback and resumes forward play
        /// at the new rate; it does nothing when no valid file is open.
        /// </summary>
        private void changeRate(double rate) {
            if (!isOpen())
                return;
            backwardTimer.Stop();
            setRate(rate);
            vlcPlayerControl.Play();
            setLabelPlayerStateByRate(rate);
            displayPlayerControlbar(labelPlayerState.Text);
        }

        private bool isOpen() {
            // Open means an item is selected and it did not fail to load; being stopped or paused
            // still counts as open.
            return playlistEditorControl.Playlist.CurrentItem != null && labelPlayerState.Text != eLogManager.GetI18nString("File Invalidate");
        }

        private void setPlayerState(string state) {
            labelPlayerState.Text = eLogManager.GetI18nString(state);
            displayPlayerControlbar(labelPlayerState.Text);
        }

        //速度: Fast/Slow/Back 選的
        private void setRate(double rate) {
            // JumpRate keeps the signed rate that the Fast, Slow and backward buttons step from,
            // and CurrentPercent feeds the rate suffix of the time label, e.g. 0.25 gives 25. The
            // player's own Rate gets only positive values: for negative rates it plays at 1 while
            // backwardTimer does the reverse motion by seeking.
            vlcPlayerControl.JumpRate = rate;
            vlcPlayerControl.CurrentPercent = (int)(rate * 100);
            vlcPlayerControl.Rate = rate > 0 ? (float)rate : 1;
        }

        //影片中的秒數 (從錄影開始)
        private double currentSecond() {
            // In record mode this is the position on the whole timeline; e.g. 40 s into a file
            // starting at 60 gives 100.
            return playlistEditorControl.Playlist.CurrentItem.durationStartTime.TotalSeconds + vlcPlayerControl.Time.TotalSeconds;
        }

        private void playerTimer_Tick(object sender, EventArgs e) {
            SimplePlayer.Playlist.PlaylistItem item = playlistEditorControl.Playlist.CurrentItem;
            // The item is read before the check but used only after isOpen passed, so it is not
            // null there.
            if (!isOpen())
                return;
            // At the end of a file the next one is played without wrapping to the first; after the
            // last file the player stops.
            if (vlcPlayerControl.IsEnded) {
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    playItem(playlistEditorControl.Playlist.CurrentIndex + 1, 0);
                else {
                    vlcPlayerControl.Stop();
                    setPlayerState("Stop");
                }
                return;
            }
            double second = currentSecond();
            // The slider spans the whole recording in record mode and the current file in
            // directory mode.
            double length = playFromRecord() ? totalSecond : item.Duration.TotalSeconds;
            displayTimeLabelByTimeSpan(labelCurrentTime, TimeSpan.FromSeconds((int)second));
            // GPS data is looked up by the second inside the current file, since each item holds
            // its own per-second lines.
            displayGPSData(item, (int)(second - item.durationStartTime.TotalSeconds));
            sliderMovedByTimer = true;
            // Scales the position to 0..Maximum, clamped; e.g. Maximum 1000, second 90 of 180
            // gives 500. A zero length gives 0, and the flag keeps the ValueChanged handler from
            // seeking back.
            colorSliderPosition.Value = length > 0 ? Math.Min(colorSliderPosition.Maximum, (int)(second * colorSliderPosition.Maximum / length)) : 0;
            sliderMovedByTimer = false;
        }

        private void backwardTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            if (vlcPlayerControl.JumpRate >= 0)
                return;
            // Each 500 ms tick seeks back by |rate| x 0.5 s; e.g. rate -4 jumps 2 s per tick.
            // Reverse motion stays inside the current file.
            double second = vlcPlayerControl.Time.TotalSeconds + vlcPlayerControl.JumpRate * backwardTimer.Interval / 1000;
            if (second > 0) {
                vlcPlayerControl.Time = TimeSpan.FromSeconds(second);
                return;
            }
            // Reaching the file start ends reverse playback: normal rate, position 0 and the
            // "Pause" state.
            backwardTimer.Stop();
            setRate(1);
            vlcPlayerControl.Time = TimeSpan.Zero;
            setPlayerState("Pause");
        }

        private void panelTPItemImgDoubleClickProcedure(Panel panelTPItem, PictureBox panelTPItemImg, int offset) {
            // Tiles without a thumbnail image are ignored.
            if (panelTPItemImg.BackgroundImage == null)
                return;
            // Converts page and tile to a zero-based thumbnail number; e.g. page 2 (index 1), tile
            // 3 gives 11. Record mode then seeks to 11 x intervalMin x 60 = 660 s, and directory
            // mode plays file 11.
            int number = comboBoxPage.SelectedIndex * 9 + offset - 1;
            if (playFromRecord())
                playRecordAt(number * intervalMin * 60);
            else
                playItem(number, 0);
            // Only one tile is highlighted: the previous one gets its parent's background color
            // back.
            if (redPanel != null)
                redPanel.BackColor = panelTPItem.Parent.BackColor;
            redPanel = panelTPItem;
            redPanel.BackColor = Color.Red;
        }

        private void panelTPItem1Img_DoubleClick(object sender, EventArgs e) {
            // Tiles 1 to 9 pass their own panels and their 1-based number.
            panelTPItemImgDoubleClickProcedure(panelTPItem1, panelTPItem1Img, 1);
        }

        private void panelTPItem2Img_DoubleClick(object sender, EventArgs e) {
            panelTPItemImgDoubleClickProcedure(panelTPItem2, panelTPItem2Img, 2);
        }

        private void panelTPItem3Img_DoubleClick(object sender, EventArgs e) {
            panelTPItemImgDoubleClickProcedure(panelTPItem3, panelTPItem3Img, 3);
        }

        private void panelTPItem4Img_DoubleClick(object sender, EventArgs e) {
            panelTPItemImgDoubleClickProcedure(panelTPItem4, panelTPItem4Img, 4);
        }

        private void panelTPItem5Img_DoubleClick(object sender, EventArgs e) {
            panelTPItemImgDoubleClickProcedure(panelTPItem5, panelTPItem5Img, 5);
        }

        private void panelTPItem6Img_DoubleClick(object sender, EventArgs e) {
            panelTPItemImgDoubleClickProcedure(panelTPItem6, panelTPItem6Img, 6);
        }

        private void panelTPItem7Img_DoubleClick(object sender, EventArgs e) {
            panelTPItemImgDoubleClickProcedure(panelTPItem7, panelTPItem7Img, 7);
        }

        private void openRecordToolStripMenuItem_Click(object sender, EventArgs e) {
            // The caption passed here becomes playMovieFrom and selects record mode.
            openVideoFolderByDialog(eLogManager.GetI18nString("Play video from record"));
        }

        private void openDirectoryToolStripMenuItem_Click(object sender, EventArgs e) {
            openVideoFolderByDialog(eLogManager.GetI18nString("Play video from directory"));
        }

        private void playVideoByTimeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Time entry only makes sense on a recording timeline, so it requires record mode with
            // a loaded item.
            if (!playFromRecord() || playlistEditorControl.Playlist.CurrentItem == null) {
                MessageBox.Show(this, eLogManager.GetI18nString("Please play video from record first."), Text);
                return;
            }
            Form dialog = new Form();
            TextBox timeBox = new TextBox();
            Button okButton = new Button();
            dialog.Text = eLogManager.GetI18nString("Play video by time");
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.MinimizeBox = dialog.MaximizeBox = false;
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ClientSize = new Size(220, 40);
            timeBox.Location = new Point(10, 10);
            timeBox.Width = 110;
            // The box starts with the current timeline position in hh:mm:ss.
            timeBox.Text = timeSpanToString(TimeSpan.FromSeconds((int)currentSecond()));
            okButton.Location = new Point(130, 8);
            okButton.Text = eLogManager.GetI18nString("OK");
            okButton.DialogResult = DialogResult.OK;
            dialog.Controls.Add(timeBox);
            dialog.Controls.Add(okButton);
            // AcceptButton lets Enter confirm. The dialog is disposed explicitly, because a form
            // shown with ShowDialog is not disposed when it closes.
            dialog.AcceptButton = okButton;
            if (dialog.ShowDialog(this) == DialogResult.OK)
                playVideoByTime(timeBox.Text);
            dialog.Dispose();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!isOpen())
                return;
            PrintDialog printDialog = new PrintDialog();
            // The frame is printed only after the user confirms the dialog, which also configures
            // docToPrint.
            printDialog.AllowPrintToFile = false;
            printDialog.Document = docToPrint;
            if (printDialog.ShowDialog(this) == DialogResult.OK)
                printFrame();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void halfToolStripMenuItem_Click(object sender, EventArgs e) {
            // These strings are the values shared with setDisplaySize, mainFormSize and the ini
            // key displaySize.
            setDisplaySize("Half");
        }

        private void defaultToolStripMenuItem_Click(object sender, EventArgs e) {
            setDisplaySize("Default");
        }

        private void autoToolStripMenuItem_Click(object sender, EventArgs e) {
            setDisplaySize("Resizable");
        }

        private void gPSInfoToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            displayRightPanel();
        }

        private void gPSInfoToolStripMenuItem_Click(object sender, EventArgs e) {
            // The click only flips Checked; the CheckedChanged handlers re-layout the right panel,
            // which also covers changes made in the constructor.
            gPSInfoToolStripMenuItem.Checked = !gPSInfoToolStripMenuItem.Checked;
        }

        private void alarmToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            displayRightPanel();
        }

        private void alarmToolStripMenuItem_Click(object sender, EventArgs e) {
            alarmToolStripMenuItem.Checked = !alarmToolStripMenuItem.Checked;
        }

        private void previewToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            displayRightPanel();
        }

        private void previewToolStripMenuItem_Click(object sender, EventArgs e) {
            previewToolStripMenuItem.Checked = !previewToolStripMenuItem.Checked;
        }

        private void mapToolStripMenuItem_Click(object sender, EventArgs e) {
            // A closed map window is recreated with its saved geometry. The track is pushed at
            // once through the timer handler (with null event args), then refreshed each second.
            if (mapForm == null || mapForm.IsDisposed) {
                mapForm = new MapForm();
                showChildForm(mapForm, mapFormState, mapFormX, mapFormY, mapFormWidth, mapFormHeight);
            }
            mapForm.Activate();
            sendGPSDataToMapTimer_Elapsed(sender, null);
            sendGPSDataToMapTimer.Start();
        }

        private void deviceInfoToolStripMenuItem_Click(object sender, EventArgs e) {
            // A closed device info window is recreated with its saved geometry and filled from the
            // current item; playItem updates it on each file change.
            if (deviceInfoForm == null || deviceInfoForm.IsDisposed) {
                deviceInfoForm = new DeviceInfoForm();
                showChildForm(deviceInfoForm, deviceInfoFormState, deviceInfoFormX, deviceInfoFormY, deviceInfoFormWidth, deviceInfoFormHeight);
            }
            deviceInfoForm.Activate();
            if (playlistEditorControl.Playlist.CurrentItem != null)
                deviceInfoForm.showDeviceInfo(playlistEditorControl.Playlist.CurrentItem.deviceInfo);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show(this, Text, eLogManager.GetI18nString("DVR Info"));
        }

        private void gpstxtToolStripMenuItem_Click(object sender, EventArgs e) {
            // Checks for GPS data before asking for a file name, so no empty file is written.
            if (gpsSentences().Count == 0) {
                MessageBox.Show(this, eLogManager.GetI18nString("There is no GPS data."), Text);
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            // The default name gps.txt in a .txt filter; saveGpsTxt writes one sentence per line.
            dialog.Filter = "gpstxt (*.txt)|*.txt";
            dialog.FileName = "gps.txt";
            if (dialog.ShowDialog(this) == DialogResult.OK)
                saveGpsTxt(dialog.FileName);
        }

        private void configurationToolStripMenuItem_Click(object sender, EventArgs e) {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The chosen folder is used by buttonSnapshot_Click and saved to the ini on close.
            dialog.SelectedPath = snapshotsTargetPath;
            if (dialog.ShowDialog(this) == DialogResult.OK)
                snapshotsTargetPath = dialog.SelectedPath;
        }

        private void trackbarPosition_ValueChanged(object sender, EventArgs e) {
            // Timer-driven updates and moves with no open file are ignored, so only user drags
            // seek.
            if (sliderMovedByTimer || !isOpen())
                return;
            if (playFromRecord())
                playRecordAt((double)((TrackBar)sender).Value * totalSecond / ((TrackBar)sender).Maximum);
            else
                vlcPlayerControl.Position = (float)((TrackBar)sender).Value / ((TrackBar)sender).Maximum;
        }

        private void trackbarVolume_ValueChanged(object sender, EventArgs e) {
            // The raw slider value is saved and the player gets a percentage by integer division;
            // e.g. 50 of Maximum 200 gives 25.
            volumeForSettingIni = ((TrackBar)sender).Value;
            vlcPlayerControl.Volume = volumeForSettingIni * 100 / ((TrackBar)sender).Maximum;
        }

        private void buttonNext_Click(object sender, EventArgs e) {
            // Stays within 0..maxPage-1; a combo with no selection does not move.
            if (comboBoxPage.SelectedIndex >= 0 && comboBoxPage.SelectedIndex < maxPage - 1)
                comboBoxPage.SelectedIndex++;
        }

        private void buttonPrevious_Click(object sender, EventArgs e) {
            if (comboBoxPage.SelectedIndex > 0)
                comboBoxPage.SelectedIndex--;
        }

        private void comboBoxPage_SelectedIndexChanged(object sender, EventArgs e) {
            // Items.Clear sets the index to -1, which raises this event with nothing to load.
            if (comboBoxPage.SelectedIndex < 0)
                return;
            // Paging controls stay disabled while the thumbnails of the chosen page load on a
            // worker thread.
            buttonNext.Enabled = buttonPrevious.Enabled = comboBoxPage.Enabled = false;
            displayTotalPageButton();
            // Marshaling to the closed window throws InvalidOperationException, which is swallowed
            // so the worker ends quietly.
            Thread thread = new Thread(delegate(object page) {
                try {
                    displayTotalPagePanelImage(page);
                } catch (InvalidOperationException) {
                    //視窗已關閉
                }
            });
            // A background thread does not keep the process alive after the window closes; the
            // page number passed in is 1-based.
            thread.IsBackground = true;
            thread.Start(comboBoxPage.SelectedIndex + 1);
        }

        private void buttonSnapshot_Click(object sender, EventArgs e) {
            if (!isOpen())
                return;
            // Creates the chosen folder if needed. The snapshot name is the file name plus the
            // timeline position without colons, e.g. cam.avi at 00:01:30 gives cam_000130.png.
            Directory.CreateDirectory(snapshotsTargetPath);
            string file = Path.Combine(snapshotsTargetPath, Path.GetFileNameWithoutExtension(playlistEditorControl.Playlist.CurrentItem.FileName)
                + "_" + timeSpanToString(TimeSpan.FromSeconds((int)currentSecond())).Replace(":", "") + ".png");
            if (vlcPlayerControl.TakeSnapshot(file))
                MessageBox.Show(this, eLogManager.GetI18nString("Snapshot saved:") + " " + file, Text);
        }

        private void CH1234Button_Click(object sender, EventArgs e) {
            // 0 is the combined setting; buttons 1 to 4 pass their own number.
            setCH(0);
        }

        private void CH1Button_Click(object sender, EventArgs e) {
            setCH(1);
        }

        private void CH2Button_Click(object sender, EventArgs e) {
            setCH(2);
        }

        private void CH3Button_Click(object sender, EventArgs e) {
            setCH(3);
        }

        private void CH4Button_Click(object sender, EventArgs e) {
            setCH(4);
        }

        private void labelFrameRate_DoubleClick(object sender, EventArgs e) {
            // Double-clicking the frame rate label toggles the Slow button and the "Resizable"
            // menu entry together.
            buttonSlow.Visible = !buttonSlow.Visible;
            autoToolStripMenuItem.Visible = buttonSlow.Visible;
        }

        private void panelSoundMark_DoubleClick(object sender, EventArgs e) {
            panelSoundMark_Click(sender, e);
        }

        private void panelSoundMark_Click(object sender, EventArgs e) {
            // Toggles mute and swaps the speaker icon to match.
            vlcPlayerControl.Mute = !vlcPlayerControl.Mute;
            panelSoundMark.BackgroundImage = vlcPlayerControl.Mute ? sound_muteImage : soundImage;
        }

        private void tableLayoutPanel2_Resize(object sender, EventArgs e) {
            // An empty string makes each label re-render its current time, so the prefix and width
            // follow the 480-pixel threshold after a resize.
            displayTimeLabelByString(labelCurrentTime, "");
            displayTimeLabelByString(labelDuration, "");
        }

        private void buttonFastBackward_Click(object sender, EventArgs e) {
            if (!isOpen())
                return;
            double rate = vlcPlayerControl.JumpRate;
            // Reverse speed cycles -1, -2, -4, -8 and back to -1; any non-negative rate starts at
            // -1. The player is paused, and backwardTimer moves the position.
            setRate(rate <= -1 && rate > -8 ? rate * 2 : -1);
            vlcPlayerControl.Pause();
            backwardTimer.Start();
            setLabelPlayerStateByRate(vlcPlayerControl.JumpRate);
            displayPlayerControlbar(labelPlayerState.Text);
        }

        private void buttonFast_Click(object sender, EventArgs e) {
            double rate = vlcPlayerControl.JumpRate;
            // Fast speed cycles 2, 4, 8, 16 and back to 2; from normal, slow or reverse it starts
            // at 2. changeRate does nothing when no file is open.
            changeRate(rate >= 1 && rate < 16 ? rate * 2 : 2);
        }

        private void buttonStepForward_Click(object sender, EventArgs e) {
            if (!isOpen())
                return;
            // Stepping leaves reverse and fast modes at rate 1 before advancing one frame.
            backwardTimer.Stop();
            setRate(1);
            vlcPlayerControl.NextFrame();
            setPlayerState("Step Forward");
        }

        private void buttonPlay_Click(object sender, EventArgs e) {
            if (!isOpen())
                return;
            // Only the exact "Play" state pauses; from pause, stop, step or a fast, slow or
            // reverse state this returns to normal-speed play.
            if (labelPlayerState.Text == eLogManager.GetI18nString("Play")) {
                vlcPlayerControl.Pause();
                setPlayerState("Pause");
            } else {
                backwardTimer.Stop();
                setRate(1);
                vlcPlayerControl.Play();
                setPlayerState("Play");
            }
        }

        private void buttonNextFile_Click(object sender, EventArgs e) {
            // Moves to the neighbouring file without wrapping; at either end nothing happens.
            if (playlistEditorControl.Playlist.hasNext_notCycle())
                playItem(playlistEditorControl.Playlist.CurrentIndex + 1, 0);
        }

        private void buttonPreviousFile_Click(object sender, EventArgs e) {
            if (playlistEditorControl.Playlist.hasPrev_notCycle())
                playItem(playlistEditorControl.Playlist.CurrentIndex - 1, 0);
        }

        private void buttonStepBackward_Click(object sender, EventArgs e) {
            if (!isOpen())
                return;
            backwardTimer.Stop();
            setRate(1);
            vlcPlayerControl.Pause();
            float fps = playlistEditorControl.Playlist.CurrentItem.FPS;
            // Seeks back one frame duration, 1/FPS, or 0.04 s when FPS is unknown; e.g. 30 fps
            // moves back 0.033 s. It is clamped at the file start and does not cross into the
            // previous file.
            vlcPlayerControl.Time = TimeSpan.FromSeconds(Math.Max(0, vlcPlayerControl.Time.TotalSeconds - (fps > 0 ? 1 / fps : 0.04)));
            setPlayerState("Step Backward");
        }

        private void buttonStop_Click(object sender, EventArgs e) {
            if (!isOpen())
                return;
            // Stop also ends reverse playback and resets the rate so the next Play starts at
            // normal speed.
            backwardTimer.Stop();
            setRate(1);
            vlcPlayerControl.Stop();
            setPlayerState("Stop");
        }

        private void buttonSlow_Click(object sender, EventArgs e) {
            double rate = vlcPlayerControl.JumpRate;
            // Slow speed cycles 0.5, 0.25, 0.125 and back to 0.5; from normal, fast or reverse it
            // starts at 0.5.
            changeRate(rate > 0.125 && rate < 1 ? rate / 2 : 0.5);
        }

        private void vlcPlayerControlPanel_Resize(object sender, EventArgs e) {
            // The player fills its panel, whose height is set below.
            vlcPlayerControl.Size = vlcPlayerControlPanel.ClientSize;
        }

        private void splitContainer1_Panel1_Resize(object sender, EventArgs e) {
            // The video panel gets the left pane's height minus the control strip, never below 0.
            vlcPlayerControlPanel.Height = Math.Max(0, splitContainer1.Panel1.Height - controlPanel.Height);
        }

        private void MainWindow_SizeChanged(object sender, EventArgs e) {
            // Every size and move event funnels into keepMainWindowPlace, which records only
            // normal-state bounds.
            keepMainWindowPlace();
        }

        private void MainWindow_Move(object sender, EventArgs e) {
            keepMainWindowPlace();
        }

        private void MainWindow_Resize(object sender, EventArgs e) {
            keepMainWindowPlace();
        }

        private void MainWindow_ResizeEnd(object sender, EventArgs e) {
            keepMainWindowPlace();
        }

        private void MainWindow_FormClosed(object sender, FormClosedEventArgs e) {
            // Timers and the player are stopped before the settings are written, so no tick runs
            // against a closing form.
            playerTimer.Stop();
            backwardTimer.Stop();
            sendGPSDataToMapTimer.Stop();
            vlcPlayerControl.Stop();
            writeSettingIni();
        }

        private void docToPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            // Fits the snapshot inside the margins at the top-left corner, keeping its aspect
            // ratio; e.g. margins 650x900 and image 1280x720 give scale 0.508 and 650x366.
            // HasMorePages false makes it a single page.
            using (Image image = Image.FromStream(streamToPrint)) {
                Rectangle area = e.MarginBounds;
                float scale = Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height);
                e.Graphics.DrawImage(image, area.X, area.Y, image.Width * scale, image.Height * scale);
            }
            e.HasMorePages = false;
        }

        private void panelTPItem8Img_DoubleClick(object sender, EventArgs e) {
            // Tiles 8 and 9 use the same procedure with their own numbers.
            panelTPItemImgDoubleClickProcedure(panelTPItem8, panelTPItem8Img, 8);
        }

        private void panelTPItem9Img_DoubleClick(object sender, EventArgs e) {
            panelTPItemImgDoubleClickProcedure(panelTPItem9, panelTPItem9Img, 9);
        }

        //將時間轉換成小時:分:秒
        private String timeSpanToString(TimeSpan time) {
            String ret = "";
            if (time.Hours > 9) ret = "" + time.Hours; else ret = "0" + time.Hours;
            if (time.Minutes > 9) ret = ret + ":" + time.Minutes; else ret = ret + ":0" + time.Minutes;
            if (time.Seconds > 9) ret = ret + ":" + time.Seconds; else ret = ret + ":0" + time.Seconds;
            return ret;
        }

        private void displayTimeLabelByString(Label timeLabel, String timeString)
        {
            // The translated prefix is chosen by the label: "Current:" for labelCurrentTime,
            // "Duration:" for any other.
            String labelString = "";
            if (timeLabel == labelCurrentTime) 
                labelString = eLogManager.GetI18nString("Current:");
            else 
                labelString = eLogManager.GetI18nString("Duration:");
            // An empty time reuses the label's current text without its prefix, which is how a
            // resize re-renders the label.
            if (timeString.Trim().Length == 0) {
                timeString = timeLabel.Text.Replace(labelString, "");
            }

            // Above 480 pixels the prefix is shown and the duration label widened to 160;
            // otherwise only the time, with width 85. Texts are assigned only when they change.
            if (this.tableLayoutPanel2.Width > 480)
            {
                if (timeLabel.Text != labelString + timeString)
                {
                    timeLabel.Text = labelString + timeString;
                    if (labelString == eLogManager.GetI18nString("Duration:") && timeLabel.Width != 160)
                        timeLabel.Width = 160;
                }
            }
            else
            {
                if (timeLabel.Text != timeString)
                {
                    timeLabel.Text = timeString;
                    if (labelString == eLogManager.GetI18nString("Duration:") && timeLabel.Width != 85)
                        timeLabel.Width = 85;
                } 
            }
            // The current-time label also gets the speed suffix, built from CurrentPercent. Any
            // old suffix from "(" on is cut first; e.g. 25 gives "(X0.2)", 200 gives "(X2.0)".
            if (timeLabel == labelCurrentTime)
            {
                timeString = timeLabel.Text;
                if (timeString.IndexOf("(") > 0) timeString = timeString.Substring(0, timeString.IndexOf("("));
                timeLabel.Text = timeString + "(X" + vlcPlayerControl.CurrentPercent / 100 + "." + vlcPlayerControl.CurrentPercent / 10 % 10 + ")";                
            }
        }

        private void displayTimeLabelByTimeSpan(Label timeLabel, TimeSpan time) {
            // Whole days are shown as a "D- " prefix, e.g. 26 h gives "1- 02:00:00".
            String ret = "";
            if (time.Days > 0) {
                ret = time.Days + "- " + timeSpanToString(time);
            }
            else if (totalSecond >= 86400 && playMovieFrom == eLogManager.GetI18nString("Play video from record") && timeLabel == this.labelCurrentTime)    //FIX: 1.2. (如果跨日了, time(48:00)會等於 0("00:00:00"), 這異於 Viewer.ocx 的表現 --> Viewer.ocx 會從 0("00:00:00") 到 "23:59:59" 這樣跑, 算是 Bug.

                ret = "0- " + timeSpanToString(time);
            else
                ret = timeSpanToString(time);
            displayTimeLabelByString(timeLabel, ret);
        }

        /// <summary>
        /// The text is also the player state read elsewhere; e.g. 4 gives "Fast Forward X 4", 0.25
        /// gives "Slow Forward X 1/4", and -2 gives "Back Forward X 2". A rate of 0 falls into the
        /// last branch.
        /// </summary>
        private void setLabelPlayerStateByRate(Double rate)
        {
            //I18n 國際化
            if (rate > 1) labelPlayerState.Text = eLogManager.GetI18nString("Fast Forward") + " X " + (int)rate;
            else if (rate == 1) labelPlayerState.Text = eLogManager.GetI18nString("Play");
            else if (0 < rate && rate < 1) labelPlayerState.Text = eLogManager.GetI18nString("Slow Forward") + " X 1/" + (int)(1 / rate);
            else labelPlayerState.Text = eLogManager.GetI18nString("Back Forward") + " X " + (0 - rate);            
        }

        private void displayPlayerLableInfo(String playerState) {
            // An empty state clears every info label and light and shows zero times.
            if (playerState.Trim().Length == 0)
            {
                labelFileName.Text = labelFile.Text = labelAudio.Text = labelResolution.Text = labelFrameRate.Text
                    = labelGPRMC.Text = speed.Text = longitude.Text = latitude.Text = "";
                panelDI1.BackgroundImage = panelDI2.BackgroundImage = panelDI3.BackgroundImage = panelDI4.BackgroundImage
                = panelDI5.BackgroundImage = panelDI6.BackgroundImage = panelDO1.BackgroundImage = panelDO2.BackgroundImage
                = panelMotionDetect.BackgroundImage = panelVideoLoss.BackgroundImage = light_grayImage;

                displayTimeLabelByString(labelCurrentTime, "00:00:00");
                displayTimeLabelByString(labelDuration, "00:00:00");
            } 
            //I18n 國際化
            else if (playerState == eLogManager.GetI18nString("File Invalidate")) {
                // For a file that failed to load, record mode still shows the recording name and
                // where that file starts on the timeline; directory mode shows the name and its
                // position in the list with zero times.
                if (playMovieFrom == eLogManager.GetI18nString("Play video from record"))
                {
                    SimplePlayer.Playlist.PlaylistItem item = playlistEditorControl.Playlist.CurrentItem;
                    labelFileName.Text = recordStartTime;
                    displayTimeLabelByTimeSpan(this.labelCurrentTime, item.durationStartTime);
                    labelFile.Text = labelAudio.Text = labelResolution.Text = labelFrameRate.Text = "";
                }
                else if (playMovieFrom == eLogManager.GetI18nString("Play video from directory"))
                {
                    SimplePlayer.Playlist.PlaylistItem item = playlistEditorControl.Playlist.CurrentItem;
                    labelFileName.Text = item.ShortFileName;
                    displayTimeLabelByString(labelCurrentTime, "00:00:00");
                    displayTimeLabelByString(labelDuration, "00:00:00");
                    labelFile.Text = eLogManager.GetI18nString("FILE:") + " " + (playlistEditorControl.Playlist.CurrentIndex + 1) + "/" + playlistEditorControl.Playlist.Items.Count;
                    labelFrameRate.Text = "";
                    labelResolution.Text = "";
                    labelAudio.Text = "";
                }
            } else if (playlistEditorControl.Playlist.CurrentItem != null)
            {
                SimplePlayer.Playlist.PlaylistItem item = playlistEditorControl.Playlist.CurrentItem;
                //I18n 國際化
                if (playMovieFrom == eLogManager.GetI18nString("Play video from record"))
                {
                    labelFileName.Text = recordStartTime;
                    displayTimeLabelByTimeSpan(this.labelDuration, TimeSpan.FromSeconds(totalSecond));
                    labelFile.Text = "";
                    labelFrameRate.Text = eLogManager.GetI18nString("FrameRate:") + " " + playlistEditorControl.Playlist.CurrentItem.FPS;
                    labelResolution.Text = eLogManager.GetI18nString("Resolution:") + " " + item.Width + "X" + item.Height;
                    labelAudio.Text = eLogManager.GetI18nString("Audio:YES");
                }
                else if (playMovieFrom == eLogManager.GetI18nString("Play video from directory"))
                {
                    labelFileName.Text = item.ShortFileName;
                    displayTimeLabelByTimeSpan(labelDuration, playlistEditorControl.Playlist.CurrentItem.Duration);
                    labelFile.Text = eLogManager.GetI18nString("FILE:") + " " + (playlistEditorControl.Playlist.CurrentIndex + 1) + "/" + playlistEditorControl.Playlist.Items.Count;
                    labelFrameRate.Text = eLogManager.GetI18nString("FrameRate:") + " " + playlistEditorControl.Playlist.CurrentItem.FPS;
                    labelResolution.Text = eLogManager.GetI18nString("Resolution:") + " " + item.Width + "X" + item.Height;
                    labelAudio.Text = eLogManager.GetI18nString("Audio:YES");
                }
                // Refits the window to the item's resolution after each loaded file.
                mainFormSize();                
            }
        }

        private void displayCH(String playerState) {
            // Nothing is changed when eLogManager.isLT is set.
            if (!eLogManager.isLT) {
                // With nothing loaded, an invalid file or an empty playlist, all five buttons show
                // their plain images.
                if (playerState.Trim().Length == 0 || playerState == eLogManager.GetI18nString("File Invalidate") || playlistEditorControl.Playlist.Items.Count == 0) {
                    CH1234Button.Image = ch1234Image;
                    CH1Button.Image = ch1Image;
                    CH2Button.Image = ch2Image;
                    CH3Button.Image = ch3Image;
                    CH4Button.Image = ch4Image;
                    CH1234Button.MouseEnterImage = ch1234_enterImage;
                    CH1Button.MouseEnterImage = ch1_enterImage;
                    CH2Button.MouseEnterImage = ch2_enterImage;
                    CH3Button.MouseEnterImage = ch3_enterImage;
                    CH4Button.MouseEnterImage = ch4_enterImage;
                } else if (!playlistEditorControl.Playlist.CurrentItem.hasCH()) {
                    CH1234Button.Image = ch1234_stateImage;
                    CH1Button.Image = ch1Image;
                    CH2Button.Image = ch2Image;
                    CH3Button.Image = ch3Image;
                    CH4Button.Image = ch4Image;

                    CH1234Button.MouseEnterImage = ch1234_stateImage;
                    CH1Button.MouseEnterImage = ch1_enterImage;
                    CH2Button.MouseEnterImage = ch2_enterImage;
                    CH3Button.MouseEnterImage = ch3_enterImage;
                    CH4Button.MouseEnterImage = ch4_enterImage;
                } else {

                    // With hasCH the button matching vlcPlayerControl.CH gets its state image and
                    // the others their "2" variants; a CH value outside 0 to 4 leaves the images
                    // unchanged.
                    if (vlcPlayerControl.CH == 0) {
                        CH1234Button.Image = ch1234_stateImage;
                        CH1Button.Image = ch12Image;
                        CH2Button.Image = ch22Image;
                        CH3Button.Image = ch32Image;
                        CH4Button.Image = ch42Image;

                        CH1234Button.MouseEnterImage = ch1234_stateImage;
                        CH1Button.MouseEnterImage = ch12_enterImage;
                        CH2Button.MouseEnterImage = ch22_enterImage;
                        CH3Button.MouseEnterImage = ch32_enterImage;
                        CH4Button.MouseEnterImage = ch42_enterImage;
                    } else if (vlcPlayerControl.CH == 1) {
                        CH1234Button.Image = ch12342Image;
                        CH1Button.Image = ch1_stateImage;
                        CH2Button.Image = ch22Image;
                        CH3Button.Image = ch32Image;
                        CH4Button.Image = ch42Image;

                        CH1234Button.MouseEnterImage = ch12342_enterImage;
                        CH1Button.MouseEnterImage = ch1_stateImage;
                        CH2Button.MouseEnterImage = ch22_enterImage;
                        CH3Button.MouseEnterImage = ch32_enterImage;
                        CH4Button.MouseEnterImage = ch42_enterImage;
                    } else if (vlcPlayerControl.CH == 2) {
                        CH1234Button.Image = ch12342Image;
                        CH1Button.Image = ch12Image;
                        CH2Button.Image = ch2_stateImage;
                        CH3Button.Image = ch32Image;
                        CH4Button.Image = ch42Image;

                        CH1234Button.MouseEnterImage = ch12342_enterImage;
                        CH1Button.MouseEnterImage = ch12_enterImage;
                        CH2Button.MouseEnterImage = ch2_stateImage;
                        CH3Button.MouseEnterImage = ch32_enterImage;
                        CH4Button.MouseEnterImage = ch42_enterImage;
                    } else if (vlcPlayerControl.CH == 3) {
                        CH1234Button.Image = ch12342Image;
                        CH1Button.Image = ch12Image;
                        CH2Button.Image = ch22Image;
                        CH3Button.Image = ch3_stateImage;
                        CH4Button.Image = ch42Image;

                        CH1234Button.MouseEnterImage = ch12342_enterImage;
                        CH1Button.MouseEnterImage = ch12_enterImage;
                        CH2Button.MouseEnterImage = ch22_enterImage;
                        CH3Button.MouseEnterImage = ch3_stateImage;
                        CH4Button.MouseEnterImage = ch42_enterImage;
                    } else if (vlcPlayerControl.CH == 4) {
                        CH1234Button.Image = ch12342Image;
                        CH1Button.Image = ch12Image;
                        CH2Button.Image = ch22Image;
                        CH3Button.Image = ch32Image;
                        CH4Button.Image = ch4_stateImage;

                        CH1234Button.MouseEnterImage = ch12342_enterImage;
                        CH1Button.MouseEnterImage = ch12_enterImage;
                        CH2Button.MouseEnterImage = ch22_enterImage;
                        CH3Button.MouseEnterImage = ch32_enterImage;
                        CH4Button.MouseEnterImage = ch4_stateImage;
                    }
                }
            }
        }
    }
}
