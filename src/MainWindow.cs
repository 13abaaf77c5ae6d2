/*
 * Declares the state of the main player window as one part of a partial Form class. The state
 * covers the controls that make up the window, several bitmap sets for the shape buttons, saved
 * geometry for the window and two side forms, working folder paths, an option string for libVLC,
 * three timers, and a Win32 import that sets the process working set. All of these are instance
 * fields, so every part of the partial class shares them. Only vlcParam is given a value here; the
 * rest hold their defaults (null, zero or an empty Point) until assigned.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Configuration;
using DZ.MediaPlayer.Vlc.WindowsForms;
using Functions;
using MB.Controls;
using NLog;
using SimplePlayer.Playlist;
using SimplePlayer.ShapeButton;

namespace SimplePlayer
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Fields with no access modifier, like this one, are private by default in C#, the same as
        /// those marked private below; only vlcParam and direct are public.
        /// </summary>
        PlaylistEditorControl playlistEditorControl;
        SimplePlayer.ShapeButton.ShapeButton buttonPlay;
        SimplePlayer.ShapeButton.ShapeButton buttonPreviousFile;
        SimplePlayer.ShapeButton.ShapeButton buttonStop;
        SimplePlayer.ShapeButton.ShapeButton buttonNextFile;
        MenuStrip menustripMain;
        ToolStripMenuItem viewToolStripMenuItem;
        ToolStripMenuItem aboutToolStripMenuItem;
        StatusStrip statusStrip;
        ToolStripStatusLabel playerStatus;
        ToolStripStatusLabel currentTime;
        
        /// <summary>
        /// Position and volume each have both a standard TrackBar and an MB.Controls ColorSlider
        /// field; the declarations alone do not show which of each pair is placed on the form.
        /// </summary>
        TrackBar trackbarPosition;
        TrackBar trackbarVolume;

        SimplePlayer.ShapeButton.ShapeButton buttonStepForward;
        SimplePlayer.ShapeButton.ShapeButton buttonStepBackward;
        SimplePlayer.ShapeButton.ShapeButton buttonSnapshot;
        private int screenHeight;
        private int screenWidth;
        SimplePlayer.ShapeButton.ShapeButton buttonSlow;
        SimplePlayer.ShapeButton.ShapeButton buttonFast;
        /// <summary>
        /// Video player control from the DZ.MediaPlayer.Vlc.WindowsForms library, which wraps
        /// libVLC.
        /// </summary>
        VlcPlayerControl vlcPlayerControl;
        GroupBox groupBoxTotalPage;
        Panel controlPanel;
        Label labelFileName;
        Label labelDuration;
        Label labelPlayerState;
        SimplePlayer.ShapeButton.ShapeButton CH1Button;
        Label labelResolution;
        Label labelFrameRate;
        ToolTip toolTip1;
        ColorSlider colorSliderPosition;
        Panel panelSoundMark;
        ColorSlider colorSliderVolume;

        Label labelFile;
        /// <summary>
        /// Nine numbered item panels go with labelTP1 to labelTP9, panelLabelTP1 to panelLabelTP9
        /// and panelTPItem1Img to panelTPItem9Img. The fields are declared out of numeric order, so
        /// match them by their number suffix, not by their position here.
        /// </summary>
        Panel panelTPItem2;
        Panel panelTPItem3;
        Panel panelTPItem4;
        Panel panelTPItem7;
        Panel panelTPItem1;
        ComboBox comboBoxPage;
        Panel panelTPItem8;
        Panel panelTPItem9;
        Panel panelTPItem5;
        Panel panelTPItem6;
        Label labelTP3;
        Label labelTP2;
        Label labelTP1;
        Label labelTP9;
        Label labelTP8;
        Label labelTP7;
        Label labelTP6;
        Label labelTP5;
        Label labelTP4;
        SimplePlayer.ShapeButton.ShapeButton buttonNext;
        SimplePlayer.ShapeButton.ShapeButton buttonPrevious;
        Panel panelPlayerButton;
        Panel panelParam;
        ToolStripMenuItem toolToolStripMenuItem;
        ToolStripSeparator toolStripSeparator2;
        SimplePlayer.ShapeButton.ShapeButton buttonFastBackward;
        SimplePlayer.ShapeButton.ShapeButton CH1234Button;
        SimplePlayer.ShapeButton.ShapeButton CH4Button;
        SimplePlayer.ShapeButton.ShapeButton CH3Button;
        SimplePlayer.ShapeButton.ShapeButton CH2Button;
        Panel panelChannel;
        Panel vlcPlayerControlPanel;
        ToolStripMenuItem gpstxtToolStripMenuItem1;
        TableLayoutPanel tableLayoutPanel2;
        private Panel panel1;
        Label labelCurrentTime;
        Label labelAudio;
        Panel panelSound;
        ToolStripMenuItem configurationToolStripMenuItem;
        Panel panelLabelTP2, panelLabelTP1, panelLabelTP9, panelLabelTP8, panelLabelTP7, panelLabelTP6, panelLabelTP5, panelLabelTP4, panelLabelTP3;
        SplitContainer splitContainer1;
        ToolStripSeparator toolStripSeparator3;
        ToolStripMenuItem previewToolStripMenuItem, sizeToolStripMenuItem, halfToolStripMenuItem, defaultToolStripMenuItem, autoToolStripMenuItem;
        private PictureBox panelTPItem1Img;
        private PictureBox panelTPItem2Img;
        private PictureBox panelTPItem3Img;
        private PictureBox panelTPItem4Img;
        private PictureBox panelTPItem5Img;
        private PictureBox panelTPItem6Img;
        private PictureBox panelTPItem7Img;
        private PictureBox panelTPItem8Img;
        private PictureBox panelTPItem9Img;
        ToolStripMenuItem fileToolStripMenuItem, openRecordToolStripMenuItem, openDirectoryToolStripMenuItem, playVideoByTimeToolStripMenuItem, printToolStripMenuItem;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem exitToolStripMenuItem;

        GroupBox AlarmEventGroupBox;
        GroupBox GPS_InfoGroupBox;
        Label speed, speedText;
        Label latitude, latitudeText;
        Label longitude, longitudeText;
        PictureBox panelDI1;
        PictureBox panelVideoLoss;
        PictureBox panelMotionDetect;
        PictureBox panelDI6;
        PictureBox panelDI4;
        PictureBox panelDI5;
        PictureBox panelDI3;
        PictureBox panelDO2;
        PictureBox panelDI2;
        PictureBox panelDO1;
        Label label11;
        Label labelVideoLoss;
        Label label9;
        Label labelDO4;
        Label labelDI4;
        Label labelDO3;
        Label labelDI3;
        Label labelDO2;
        Label labelDI2;
        Label labelDO1;
        Label labelDI1;
        ToolStripMenuItem mapToolStripMenuItem;
        /// <summary>
        /// The map and device info forms are held by reference so the window can reach them after
        /// creating them; each stays null until assigned.
        /// </summary>
        DeviceInfoForm deviceInfoForm;
        MapForm mapForm;
        ToolStripMenuItem deviceInfoToolStripMenuItem;
        ToolStripMenuItem alarmToolStripMenuItem;
        ToolStripMenuItem gPSInfoToolStripMenuItem;
        Label labelGPRMC;

        /// <summary>
        /// Folder paths are kept as plain strings, and these declarations neither create the
        /// folders nor check their form.
        /// </summary>
        private string StartupPath;
        private string ePlayerAppDataPath;
        private string snapshotsTargetPath;
        private string snapshotsTmpPath;
        private string snapshotsBufferPath;

        string disk;


        /// <summary>
        /// Button artwork: each normal image has a twin with the _enter suffix, kept as a separate
        /// field. Bitmap holds GDI+ resources and is IDisposable, so the code that loads these
        /// images owns their disposal.
        /// </summary>
        Bitmap sound_muteImage;
        Bitmap soundImage;
        Bitmap captureImage;
        Bitmap ch1234Image;
        Bitmap ch1Image;
        Bitmap ch2Image;
        Bitmap ch3Image;
        Bitmap ch4Image;

        Bitmap capture_enterImage;
        Bitmap ch1234_enterImage;
        Bitmap ch1_enterImage;
        Bitmap ch2_enterImage;
        Bitmap ch3_enterImage;
        Bitmap ch4_enterImage;

        Bitmap stepbackwardImage;
        Bitmap backforwardImage;
        Bitmap stopImage;
        Bitmap playImage;
        Bitmap fastforwardImage;
        Bitmap stepforwardImage;

        Bitmap stepbackward_enterImage;
        Bitmap backforward_enterImage;
        Bitmap stop_enterImage;
        Bitmap play_enterImage;
        Bitmap fastforward_enterImage;
        Bitmap stepforward_enterImage;

        // 2020.9.21增加时间轴按钮
        Bitmap capture2Image;
        /// <summary>
        /// This second image set, marked by a 2 in each name, keeps the same _enter pairing. It
        /// adds pause2Image and pause2_enterImage, which have no counterpart in the first set.
        /// </summary>
        Bitmap ch12342Image;
        Bitmap ch12Image;
        Bitmap ch22Image;
        Bitmap ch32Image;
        Bitmap ch42Image;

        Bitmap capture2_enterImage;
        Bitmap ch12342_enterImage;
        Bitmap ch12_enterImage;
        Bitmap ch22_enterImage;
        Bitmap ch32_enterImage;
        Bitmap ch42_enterImage;

        Bitmap stepbackward2Image;
        Bitmap backforward2Image;
        Bitmap stop2Image;
        Bitmap play2Image;
        Bitmap fastforward2Image;
        Bitmap stepforward2Image;

        Bitmap stepbackward2_enterImage;
        Bitmap backforward2_enterImage;
        Bitmap stop2_enterImage;
        Bitmap play2_enterImage;
        Bitmap fastforward2_enterImage;
        Bitmap stepforward2_enterImage;

        Bitmap pause2Image;
        Bitmap pause2_enterImage;

        Bitmap previousfileImage;
        Bitmap previousfile2Image;
        Bitmap previousfile_enterImage;
        Bitmap previousfile2_enterImage;
        Bitmap nextfileImage;
        Bitmap nextfile2Image;
        Bitmap nextfile_enterImage;
        Bitmap nextfile2_enterImage;

        Bitmap previousImage;
        Bitmap nextImage;
        Bitmap previous_enterImage;
        Bitmap next_enterImage;
        Bitmap previous2Image;
        Bitmap next2Image;
        Bitmap previous2_enterImage;
        Bitmap next2_enterImage;

        /// <summary>
        /// The _state images form a third variant, covering the transport and channel buttons but
        /// not capture, previous or next.
        /// </summary>
        Bitmap stepbackward_stateImage;
        Bitmap backforward_stateImage;
        Bitmap stop_stateImage;
        Bitmap play_stateImage;
        Bitmap pause_stateImage;
        Bitmap fastforward_stateImage;
        Bitmap stepforward_stateImage;

        Bitmap ch1234_stateImage;
        Bitmap ch1_stateImage;
        Bitmap ch2_stateImage;
        Bitmap ch3_stateImage;
        Bitmap ch4_stateImage;

        Bitmap light_redImage;
        Bitmap light_grayImage;

        int volumeForSettingIni;
        private string displaySize;
        private int preview;        //0：全屏；1：200*150；2：400*300
        int preview_Width;      //预览框宽度
        int preview_Height;     //预览框高度
        int alarmEvent_Height;  //alarmEvent高度
        int gpsInfo_Height;     //gpsInfo高度
        /// <summary>
        /// Last known position and size of the main window; as ints they read 0 until assigned.
        /// </summary>
        int mainWindowX;
        int mainWindowY;
        int mainWindowWidth;
        int mainWindowHeight;

        /// <summary>
        /// The map form and the device info form each get the same four geometry values plus an int
        /// state; these declarations do not define the state codes.
        /// </summary>
        int mapFormState;
        int mapFormX;
        int mapFormY;
        int mapFormWidth;
        int mapFormHeight;
        int deviceInfoFormState;
        int deviceInfoFormX;
        int deviceInfoFormY;
        int deviceInfoFormWidth;
        int deviceInfoFormHeight;

        /// <summary>
        /// libVLC command-line options in one space-separated string; for example,
        /// --network-caching=10 sets a 10 ms network buffer and --loop-file repeats the current
        /// file. The trailing space lets another option be appended by plain concatenation without
        /// fusing two tokens into one.
        /// </summary>
        public string vlcParam = "--no-spu-use-freetype-color=false --freetype-rel-fontsize=12 --sub-language=eng --sub-filter=marq --sub-source=marq --no-sub-autodetect-file --no-fuzzy-status --sout-mux-caching=768 --no-sout-ts-shaper --audio --no-video --no-spu --meta-file --no-sub-track-keep --avi-index=3 --network-caching=10 --avcodec-hw=any --codec=avcodec --clock-jitter=0 --rtp-caching=1000 --no-stats --drop-late-frames --no-skip-frames --fullscreen --videos-preparse --audio-resampler no-change --loop-file ";
        public string direct;
        /// <summary>
        /// These are fully qualified because System.Threading, System.Timers and
        /// System.Windows.Forms all define a Timer type. With no SynchronizingObject set, a
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so handlers that touch
        /// controls must marshal back with Invoke or BeginInvoke.
        /// </summary>
        System.Timers.Timer sendGPSDataToMapTimer;
        System.Timers.Timer flushMemoryTimer;
        System.Timers.Timer backwardTimer;

        System.Windows.Forms.Panel redPanel;
        /// <summary>
        /// Point is a struct, so this field starts as (0, 0) rather than null.
        /// </summary>
        private Point wheelPoint_vlcPlayerControlPanel;

        #region 只能使用内存解码的变量
        /// <summary>
        /// p_old and p_new are also Points and begin at (0, 0), while streamToPrint is a reference
        /// that stays null until set.
        /// </summary>
        private Point p_old;
        private Point p_new;
        /// <summary>
        /// Stream is IDisposable; this field only keeps a reference, so whichever code opens the
        /// stream must close it.
        /// </summary>
        private Stream streamToPrint;
        #endregion

        /// <summary>
        /// Win32 call that sets the minimum and maximum working set of the process whose handle is
        /// passed. Passing -1 for both sizes asks Windows to trim as many pages as it can from that
        /// process. The call returns false on failure, and the error code can then be read only if
        /// SetLastError were declared, which this import does not do.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
    }

}
