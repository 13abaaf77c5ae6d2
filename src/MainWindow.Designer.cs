using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Functions;
using SimplePlayer;
using SimplePlayer.Playlist;
using SimplePlayer.ShapeButton;
using Timer = System.Windows.Forms.Timer;

namespace SimplePlayer {
	public partial class MainWindow : Form {
		#region Member Variables

		public PrintDocument docToPrint;
		#endregion
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.docToPrint = new System.Drawing.Printing.PrintDocument();
			this.menustripMain = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playVideoByTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.halfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.gPSInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.previewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deviceInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gpstxtToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.playerStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.currentTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.trackbarPosition = new System.Windows.Forms.TrackBar();
			this.trackbarVolume = new System.Windows.Forms.TrackBar();
			this.groupBoxTotalPage = new System.Windows.Forms.GroupBox();
			this.buttonNext = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonPrevious = new SimplePlayer.ShapeButton.ShapeButton();
			this.comboBoxPage = new System.Windows.Forms.ComboBox();
			this.panelTPItem1 = new System.Windows.Forms.Panel();
			this.panelTPItem1Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP1 = new System.Windows.Forms.Panel();
			this.labelTP1 = new System.Windows.Forms.Label();
			this.panelTPItem2 = new System.Windows.Forms.Panel();
			this.panelTPItem2Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP2 = new System.Windows.Forms.Panel();
			this.labelTP2 = new System.Windows.Forms.Label();
			this.panelTPItem3 = new System.Windows.Forms.Panel();
			this.panelTPItem3Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP3 = new System.Windows.Forms.Panel();
			this.labelTP3 = new System.Windows.Forms.Label();
			this.panelTPItem4 = new System.Windows.Forms.Panel();
			this.panelTPItem4Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP4 = new System.Windows.Forms.Panel();
			this.labelTP4 = new System.Windows.Forms.Label();
			this.panelTPItem5 = new System.Windows.Forms.Panel();
			this.panelTPItem5Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP5 = new System.Windows.Forms.Panel();
			this.labelTP5 = new System.Windows.Forms.Label();
			this.panelTPItem6 = new System.Windows.Forms.Panel();
			this.panelTPItem6Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP6 = new System.Windows.Forms.Panel();
			this.labelTP6 = new System.Windows.Forms.Label();
			this.panelTPItem7 = new System.Windows.Forms.Panel();
			this.panelTPItem7Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP7 = new System.Windows.Forms.Panel();
			this.labelTP7 = new System.Windows.Forms.Label();
			this.panelTPItem8 = new System.Windows.Forms.Panel();
			this.panelTPItem8Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP8 = new System.Windows.Forms.Panel();
			this.labelTP8 = new System.Windows.Forms.Label();
			this.panelTPItem9 = new System.Windows.Forms.Panel();
			this.panelTPItem9Img = new System.Windows.Forms.PictureBox();
			this.panelLabelTP9 = new System.Windows.Forms.Panel();
			this.labelTP9 = new System.Windows.Forms.Label();
			this.controlPanel = new System.Windows.Forms.Panel();
			this.labelGPRMC = new System.Windows.Forms.Label();
			this.panelChannel = new System.Windows.Forms.Panel();
			this.buttonSnapshot = new SimplePlayer.ShapeButton.ShapeButton();
			this.CH1234Button = new SimplePlayer.ShapeButton.ShapeButton();
			this.CH4Button = new SimplePlayer.ShapeButton.ShapeButton();
			this.CH3Button = new SimplePlayer.ShapeButton.ShapeButton();
			this.CH2Button = new SimplePlayer.ShapeButton.ShapeButton();
			this.CH1Button = new SimplePlayer.ShapeButton.ShapeButton();
			this.panelParam = new System.Windows.Forms.Panel();
			this.labelAudio = new System.Windows.Forms.Label();
			this.labelFile = new System.Windows.Forms.Label();
			this.labelResolution = new System.Windows.Forms.Label();
			this.labelFrameRate = new System.Windows.Forms.Label();
			this.panelSound = new System.Windows.Forms.Panel();
			this.panelSoundMark = new System.Windows.Forms.Panel();
			this.colorSliderVolume = new MB.Controls.ColorSlider();
			this.labelPlayerState = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelDuration = new System.Windows.Forms.Label();
			this.labelFileName = new System.Windows.Forms.Label();
			this.labelCurrentTime = new System.Windows.Forms.Label();
			this.colorSliderPosition = new MB.Controls.ColorSlider();
			this.panelPlayerButton = new System.Windows.Forms.Panel();
			this.buttonFastBackward = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonFast = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonStepForward = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonPlay = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonNextFile = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonPreviousFile = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonStepBackward = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonStop = new SimplePlayer.ShapeButton.ShapeButton();
			this.buttonSlow = new SimplePlayer.ShapeButton.ShapeButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.vlcPlayerControlPanel = new System.Windows.Forms.Panel();
			this.vlcPlayerControl = new DZ.MediaPlayer.Vlc.WindowsForms.VlcPlayerControl();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.AlarmEventGroupBox = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.labelVideoLoss = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.labelDO4 = new System.Windows.Forms.Label();
			this.labelDI4 = new System.Windows.Forms.Label();
			this.labelDO3 = new System.Windows.Forms.Label();
			this.labelDI3 = new System.Windows.Forms.Label();
			this.labelDO2 = new System.Windows.Forms.Label();
			this.labelDI2 = new System.Windows.Forms.Label();
			this.labelDO1 = new System.Windows.Forms.Label();
			this.labelDI1 = new System.Windows.Forms.Label();
			this.panelVideoLoss = new System.Windows.Forms.PictureBox();
			this.panelMotionDetect = new System.Windows.Forms.PictureBox();
			this.panelDI6 = new System.Windows.Forms.PictureBox();
			this.panelDI4 = new System.Windows.Forms.PictureBox();
			this.panelDI5 = new System.Windows.Forms.PictureBox();
			this.panelDI3 = new System.Windows.Forms.PictureBox();
			this.panelDO2 = new System.Windows.Forms.PictureBox();
			this.panelDI2 = new System.Windows.Forms.PictureBox();
			this.panelDO1 = new System.Windows.Forms.PictureBox();
			this.panelDI1 = new System.Windows.Forms.PictureBox();
			this.GPS_InfoGroupBox = new System.Windows.Forms.GroupBox();
			this.speed = new System.Windows.Forms.Label();
			this.speedText = new System.Windows.Forms.Label();
			this.latitude = new System.Windows.Forms.Label();
			this.latitudeText = new System.Windows.Forms.Label();
			this.longitude = new System.Windows.Forms.Label();
			this.longitudeText = new System.Windows.Forms.Label();
			this.playlistEditorControl = new SimplePlayer.Playlist.PlaylistEditorControl();
			this.menustripMain.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackbarPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackbarVolume)).BeginInit();
			this.groupBoxTotalPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonNext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonPrevious)).BeginInit();
			this.panelTPItem1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem1Img)).BeginInit();
			this.panelLabelTP1.SuspendLayout();
			this.panelTPItem2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem2Img)).BeginInit();
			this.panelLabelTP2.SuspendLayout();
			this.panelTPItem3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem3Img)).BeginInit();
			this.panelLabelTP3.SuspendLayout();
			this.panelTPItem4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem4Img)).BeginInit();
			this.panelLabelTP4.SuspendLayout();
			this.panelTPItem5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem5Img)).BeginInit();
			this.panelLabelTP5.SuspendLayout();
			this.panelTPItem6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem6Img)).BeginInit();
			this.panelLabelTP6.SuspendLayout();
			this.panelTPItem7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem7Img)).BeginInit();
			this.panelLabelTP7.SuspendLayout();
			this.panelTPItem8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem8Img)).BeginInit();
			this.panelLabelTP8.SuspendLayout();
			this.panelTPItem9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem9Img)).BeginInit();
			this.panelLabelTP9.SuspendLayout();
			this.controlPanel.SuspendLayout();
			this.panelChannel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonSnapshot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CH1234Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CH4Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CH3Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CH2Button)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CH1Button)).BeginInit();
			this.panelParam.SuspendLayout();
			this.panelSound.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelPlayerButton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonFastBackward)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonFast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonStepForward)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonPlay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonNextFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonPreviousFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonStepBackward)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonStop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonSlow)).BeginInit();
			this.vlcPlayerControlPanel.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.AlarmEventGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelVideoLoss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelMotionDetect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDO2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDO1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI1)).BeginInit();
			this.GPS_InfoGroupBox.SuspendLayout();
			this.SuspendLayout();
			this.docToPrint.PrintPage +=new PrintPageEventHandler(this.docToPrint_PrintPage);
						// 
						// menustripMain
						// 
			this.menustripMain.BackColor = System.Drawing.SystemColors.Control;
			this.menustripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            		this.fileToolStripMenuItem,
            		this.viewToolStripMenuItem,
            		this.toolToolStripMenuItem});
			this.menustripMain.Location = new System.Drawing.Point(0, 0);
			this.menustripMain.Name = "menustripMain";
			this.menustripMain.Size = new System.Drawing.Size(957, 24);
			this.menustripMain.TabIndex = 6;
			this.menustripMain.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            		this.openRecordToolStripMenuItem,
            		this.openDirectoryToolStripMenuItem,
            		this.playVideoByTimeToolStripMenuItem,
            		this.printToolStripMenuItem,
            		this.toolStripSeparator1,
            		this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openRecordToolStripMenuItem
			// 
			this.openRecordToolStripMenuItem.Name = "openRecordToolStripMenuItem";
			this.openRecordToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.openRecordToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.openRecordToolStripMenuItem.Text = "&Play video from record";
			this.openRecordToolStripMenuItem.Click += new System.EventHandler(this.openRecordToolStripMenuItem_Click);
			// 
			// openDirectoryToolStripMenuItem
			// 
			this.openDirectoryToolStripMenuItem.Name = "openDirectoryToolStripMenuItem";
			this.openDirectoryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.openDirectoryToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.openDirectoryToolStripMenuItem.Text = "P&lay video from directory";
			this.openDirectoryToolStripMenuItem.Click += new System.EventHandler(this.openDirectoryToolStripMenuItem_Click);
			// 
			// playVideoByTimeToolStripMenuItem
			// 
			this.playVideoByTimeToolStripMenuItem.Name = "playVideoByTimeToolStripMenuItem";
			this.playVideoByTimeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.playVideoByTimeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.playVideoByTimeToolStripMenuItem.Text = "Pla&y video by time";
			this.playVideoByTimeToolStripMenuItem.Click += new System.EventHandler(this.playVideoByTimeToolStripMenuItem_Click);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.printToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.printToolStripMenuItem.Text = "P&rint";
			this.printToolStripMenuItem.Click +=new EventHandler(printToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.exitToolStripMenuItem.Text = "&Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            		this.sizeToolStripMenuItem,
            		this.toolStripSeparator3,
            		this.gPSInfoToolStripMenuItem,
            		this.alarmToolStripMenuItem,
            		this.previewToolStripMenuItem,
            		this.toolStripSeparator2,
            		this.mapToolStripMenuItem,
            		this.deviceInfoToolStripMenuItem,
            		this.aboutToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.viewToolStripMenuItem.Text = "&View";
			this.sizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            		this.halfToolStripMenuItem,
            		this.defaultToolStripMenuItem,
            		this.autoToolStripMenuItem});
			this.sizeToolStripMenuItem.Name = "sizeToolStripMenuItem";
			this.sizeToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.sizeToolStripMenuItem.Text = "Size";
			this.halfToolStripMenuItem.Name = "halfToolStripMenuItem";
			this.halfToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
			this.halfToolStripMenuItem.Text = "Half";
			this.halfToolStripMenuItem.Click += new System.EventHandler(this.halfToolStripMenuItem_Click);
			this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
			this.defaultToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
			this.defaultToolStripMenuItem.Text = "Default";
			this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
			this.autoToolStripMenuItem.Name = "autoToolStripMenuItem";
			this.autoToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
			this.autoToolStripMenuItem.Text = "Resizable";
			this.autoToolStripMenuItem.Visible = false;
			this.autoToolStripMenuItem.Click += new System.EventHandler(this.autoToolStripMenuItem_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(129, 6);
			this.gPSInfoToolStripMenuItem.Name = "gPSInfoToolStripMenuItem";
			this.gPSInfoToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.gPSInfoToolStripMenuItem.Text = "GPS Info";
			this.gPSInfoToolStripMenuItem.CheckedChanged += new System.EventHandler(this.gPSInfoToolStripMenuItem_CheckedChanged);
			this.gPSInfoToolStripMenuItem.Click += new System.EventHandler(this.gPSInfoToolStripMenuItem_Click);
			this.alarmToolStripMenuItem.Name = "alarmToolStripMenuItem";
			this.alarmToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.alarmToolStripMenuItem.Text = "Alarm Event";
			this.alarmToolStripMenuItem.CheckedChanged += new System.EventHandler(this.alarmToolStripMenuItem_CheckedChanged);
			this.alarmToolStripMenuItem.Click += new System.EventHandler(this.alarmToolStripMenuItem_Click);
			this.previewToolStripMenuItem.Name = "previewToolStripMenuItem";
			this.previewToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.previewToolStripMenuItem.Text = "Preview";
			this.previewToolStripMenuItem.CheckedChanged += new System.EventHandler(this.previewToolStripMenuItem_CheckedChanged);
			this.previewToolStripMenuItem.Click += new System.EventHandler(this.previewToolStripMenuItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(129, 6);
			this.mapToolStripMenuItem.Name = "mapToolStripMenuItem";
			this.mapToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.mapToolStripMenuItem.Text = "Map";
			this.mapToolStripMenuItem.Click += new System.EventHandler(this.mapToolStripMenuItem_Click);
			this.deviceInfoToolStripMenuItem.Name = "deviceInfoToolStripMenuItem";
			this.deviceInfoToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.deviceInfoToolStripMenuItem.Text = "DeviceInfo";
			this.deviceInfoToolStripMenuItem.Click += new System.EventHandler(this.deviceInfoToolStripMenuItem_Click);
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
			this.aboutToolStripMenuItem.Text = "&DVR Info";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            		this.gpstxtToolStripMenuItem1,
            		this.configurationToolStripMenuItem});
			this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
			this.toolToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.toolToolStripMenuItem.Text = "&Tool";
			this.gpstxtToolStripMenuItem1.Name = "gpstxtToolStripMenuItem1";
			this.gpstxtToolStripMenuItem1.Size = new System.Drawing.Size(139, 22);
			this.gpstxtToolStripMenuItem1.Text = "gpstxt";
			this.gpstxtToolStripMenuItem1.Click += new System.EventHandler(this.gpstxtToolStripMenuItem_Click);
			this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
			this.configurationToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.configurationToolStripMenuItem.Text = "Configuration";
			this.configurationToolStripMenuItem.Click += new EventHandler(configurationToolStripMenuItem_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            		this.playerStatus,
            		this.currentTime});
			this.statusStrip.Location = new System.Drawing.Point(0, 320);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(313, 22);
			this.statusStrip.TabIndex = 7;
			this.statusStrip.Visible = false;
			// 
			// playerStatus
			// 
			this.playerStatus.Name = "playerStatus";
			this.playerStatus.Size = new System.Drawing.Size(38, 17);
			this.playerStatus.Text = "Status";
			// 
			// currentTime
			// 
			this.currentTime.Name = "currentTime";
			this.currentTime.Size = new System.Drawing.Size(260, 17);
			this.currentTime.Spring = true;
			this.currentTime.Text = "00:01:40";
			this.currentTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// trackbarPosition
			// 
			this.trackbarPosition.Location = new System.Drawing.Point(595, 88);
			this.trackbarPosition.Margin = new System.Windows.Forms.Padding(0);
			this.trackbarPosition.Maximum = 1000;
			this.trackbarPosition.Name = "trackbarPosition";
			this.trackbarPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.trackbarPosition.Size = new System.Drawing.Size(42, 42);
			this.trackbarPosition.TabIndex = 8;
			this.trackbarPosition.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackbarPosition.Visible = false;
			this.trackbarPosition.ValueChanged += new System.EventHandler(this.trackbarPosition_ValueChanged);
			// 
			// trackbarVolume
			// 
			this.trackbarVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.trackbarVolume.Location = new System.Drawing.Point(587, 38);
			this.trackbarVolume.Maximum = 15;
			this.trackbarVolume.Name = "trackbarVolume";
			this.trackbarVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackbarVolume.Size = new System.Drawing.Size(42, 30);
			this.trackbarVolume.TabIndex = 9;
			this.trackbarVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackbarVolume.Visible = false;
			this.trackbarVolume.ValueChanged += new System.EventHandler(this.trackbarVolume_ValueChanged);
			// 
			// groupBoxTotalPage
			// 
			this.groupBoxTotalPage.Controls.Add(this.buttonNext);
			this.groupBoxTotalPage.Controls.Add(this.buttonPrevious);
			this.groupBoxTotalPage.Controls.Add(this.comboBoxPage);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem1);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP1);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem2);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP2);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem3);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP3);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem4);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP4);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem5);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP5);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem6);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP6);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem7);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP7);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem8);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP8);
			this.groupBoxTotalPage.Controls.Add(this.panelTPItem9);
			this.groupBoxTotalPage.Controls.Add(this.panelLabelTP9);
			this.groupBoxTotalPage.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxTotalPage.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.groupBoxTotalPage.Location = new System.Drawing.Point(0, 268);
			this.groupBoxTotalPage.Margin = new System.Windows.Forms.Padding(0);
			this.groupBoxTotalPage.Name = "groupBoxTotalPage";
			this.groupBoxTotalPage.Padding = new System.Windows.Forms.Padding(0);
			this.groupBoxTotalPage.Size = new System.Drawing.Size(313, 336);
			this.groupBoxTotalPage.TabIndex = 16;
			this.groupBoxTotalPage.TabStop = false;
			this.groupBoxTotalPage.Text = "Total Page:";
			// 
			// buttonNext
			// 
			this.buttonNext.Location = new System.Drawing.Point(216, 301);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(86, 22);
			this.buttonNext.TabIndex = 31;
			this.buttonNext.Text = "Next";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonPrevious
			// 
			this.buttonPrevious.Location = new System.Drawing.Point(16, 301);
			this.buttonPrevious.Name = "buttonPrevious";
			this.buttonPrevious.Size = new System.Drawing.Size(86, 22);
			this.buttonPrevious.TabIndex = 30;
			this.buttonPrevious.Text = "Previous";
			this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
			// 
			// comboBoxPage
			// 
			this.comboBoxPage.DisplayMember = "0";
			this.comboBoxPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPage.Enabled = false;
			this.comboBoxPage.FormattingEnabled = true;
			this.comboBoxPage.Location = new System.Drawing.Point(117, 302);
			this.comboBoxPage.Name = "comboBoxPage";
			this.comboBoxPage.Size = new System.Drawing.Size(82, 24);
			this.comboBoxPage.TabIndex = 18;
			this.comboBoxPage.SelectedIndexChanged += new System.EventHandler(this.comboBoxPage_SelectedIndexChanged);
			// 
			// panelTPItem1
			// 
			this.panelTPItem1.Controls.Add(this.panelTPItem1Img);
			this.panelTPItem1.Location = new System.Drawing.Point(8, 20);
			this.panelTPItem1.Name = "panelTPItem1";
			this.panelTPItem1.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem1.TabIndex = 0;
			// 
			// panelTPItem1Img
			// 
			this.panelTPItem1Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem1Img.ErrorImage = null;
			this.panelTPItem1Img.InitialImage = null;
			this.panelTPItem1Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem1Img.Name = "panelTPItem1Img";
			this.panelTPItem1Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem1Img.TabIndex = 0;
			this.panelTPItem1Img.TabStop = false;
			this.panelTPItem1Img.DoubleClick += new System.EventHandler(this.panelTPItem1Img_DoubleClick);
			// 
			// panelLabelTP1
			// 
			this.panelLabelTP1.Controls.Add(this.labelTP1);
			this.panelLabelTP1.Location = new System.Drawing.Point(10, 92);
			this.panelLabelTP1.Name = "panelLabelTP1";
			this.panelLabelTP1.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP1.TabIndex = 32;
			// 
			// labelTP1
			// 
			this.labelTP1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTP1.Location = new System.Drawing.Point(0, 0);
			this.labelTP1.Name = "labelTP1";
			this.labelTP1.Size = new System.Drawing.Size(90, 16);
			this.labelTP1.TabIndex = 21;
			this.labelTP1.Text = "lable1";
			this.labelTP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTPItem2
			// 
			this.panelTPItem2.Controls.Add(this.panelTPItem2Img);
			this.panelTPItem2.Location = new System.Drawing.Point(108, 20);
			this.panelTPItem2.Name = "panelTPItem2";
			this.panelTPItem2.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem2.TabIndex = 1;
			// 
			// panelTPItem2Img
			// 
			this.panelTPItem2Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem2Img.ErrorImage = null;
			this.panelTPItem2Img.InitialImage = null;
			this.panelTPItem2Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem2Img.Name = "panelTPItem2Img";
			this.panelTPItem2Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem2Img.TabIndex = 0;
			this.panelTPItem2Img.TabStop = false;
			this.panelTPItem2Img.DoubleClick += new System.EventHandler(this.panelTPItem2Img_DoubleClick);
			// 
			// panelLabelTP2
			// 
			this.panelLabelTP2.Controls.Add(this.labelTP2);
			this.panelLabelTP2.Location = new System.Drawing.Point(110, 92);
			this.panelLabelTP2.Name = "panelLabelTP2";
			this.panelLabelTP2.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP2.TabIndex = 33;
			// 
			// labelTP2
			// 
			this.labelTP2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP2.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTP2.Location = new System.Drawing.Point(0, 0);
			this.labelTP2.Name = "labelTP2";
			this.labelTP2.Size = new System.Drawing.Size(90, 16);
			this.labelTP2.TabIndex = 22;
			this.labelTP2.Text = "label2";
			this.labelTP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTPItem3
			// 
			this.panelTPItem3.Controls.Add(this.panelTPItem3Img);
			this.panelTPItem3.Location = new System.Drawing.Point(208, 20);
			this.panelTPItem3.Name = "panelTPItem3";
			this.panelTPItem3.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem3.TabIndex = 1;
			// 
			// panelTPItem3Img
			// 
			this.panelTPItem3Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem3Img.ErrorImage = null;
			this.panelTPItem3Img.InitialImage = null;
			this.panelTPItem3Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem3Img.Name = "panelTPItem3Img";
			this.panelTPItem3Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem3Img.TabIndex = 0;
			this.panelTPItem3Img.TabStop = false;
			this.panelTPItem3Img.DoubleClick += new System.EventHandler(this.panelTPItem3Img_DoubleClick);
			// 
			// panelLabelTP3
			// 
			this.panelLabelTP3.Controls.Add(this.labelTP3);
			this.panelLabelTP3.Location = new System.Drawing.Point(210, 92);
			this.panelLabelTP3.Name = "panelLabelTP3";
			this.panelLabelTP3.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP3.TabIndex = 34;
			// 
			// labelTP3
			// 
			this.labelTP3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP3.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTP3.Location = new System.Drawing.Point(0, 0);
			this.labelTP3.Name = "labelTP3";
			this.labelTP3.Size = new System.Drawing.Size(90, 16);
			this.labelTP3.TabIndex = 23;
			this.labelTP3.Text = "label3";
			this.labelTP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTPItem4
			// 
			this.panelTPItem4.Controls.Add(this.panelTPItem4Img);
			this.panelTPItem4.Location = new System.Drawing.Point(8, 112);
			this.panelTPItem4.Name = "panelTPItem4";
			this.panelTPItem4.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem4.TabIndex = 1;
			// 
			// panelTPItem4Img
			// 
			this.panelTPItem4Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem4Img.ErrorImage = null;
			this.panelTPItem4Img.InitialImage = null;
			this.panelTPItem4Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem4Img.Name = "panelTPItem4Img";
			this.panelTPItem4Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem4Img.TabIndex = 0;
			this.panelTPItem4Img.TabStop = false;
			this.panelTPItem4Img.DoubleClick += new System.EventHandler(this.panelTPItem4Img_DoubleClick);
			// 
			// panelLabelTP4
			// 
			this.panelLabelTP4.Controls.Add(this.labelTP4);
			this.panelLabelTP4.Location = new System.Drawing.Point(10, 184);
			this.panelLabelTP4.Name = "panelLabelTP4";
			this.panelLabelTP4.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP4.TabIndex = 35;
			// 
			// labelTP4
			// 
			this.labelTP4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP4.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelTP4.Location = new System.Drawing.Point(0, 0);
			this.labelTP4.Name = "labelTP4";
			this.labelTP4.Size = new System.Drawing.Size(90, 16);
			this.labelTP4.TabIndex = 24;
			this.labelTP4.Text = "label4";
			this.labelTP4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTPItem5
			// 
			this.panelTPItem5.Controls.Add(this.panelTPItem5Img);
			this.panelTPItem5.Location = new System.Drawing.Point(108, 112);
			this.panelTPItem5.Name = "panelTPItem5";
			this.panelTPItem5.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem5.TabIndex = 2;
			// 
			// panelTPItem5Img
			// 
			this.panelTPItem5Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem5Img.ErrorImage = null;
			this.panelTPItem5Img.InitialImage = null;
			this.panelTPItem5Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem5Img.Name = "panelTPItem5Img";
			this.panelTPItem5Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem5Img.TabIndex = 0;
			this.panelTPItem5Img.TabStop = false;
			this.panelTPItem5Img.DoubleClick += new System.EventHandler(this.panelTPItem5Img_DoubleClick);
			// 
			// panelLabelTP5
			// 
			this.panelLabelTP5.Controls.Add(this.labelTP5);
			this.panelLabelTP5.Location = new System.Drawing.Point(110, 184);
			this.panelLabelTP5.Name = "panelLabelTP5";
			this.panelLabelTP5.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP5.TabIndex = 36;
			// 
			// labelTP5
			// 
			this.labelTP5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP5.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelTP5.Location = new System.Drawing.Point(0, 0);
			this.labelTP5.Name = "labelTP5";
			this.labelTP5.Size = new System.Drawing.Size(90, 16);
			this.labelTP5.TabIndex = 25;
			this.labelTP5.Text = "label5";
			this.labelTP5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTPItem6
			// 
			this.panelTPItem6.Controls.Add(this.panelTPItem6Img);
			this.panelTPItem6.Location = new System.Drawing.Point(208, 112);
			this.panelTPItem6.Name = "panelTPItem6";
			this.panelTPItem6.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem6.TabIndex = 2;
			// 
			// panelTPItem6Img
			// 
			this.panelTPItem6Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem6Img.ErrorImage = null;
			this.panelTPItem6Img.InitialImage = null;
			this.panelTPItem6Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem6Img.Name = "panelTPItem6Img";
			this.panelTPItem6Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem6Img.TabIndex = 0;
			this.panelTPItem6Img.TabStop = false;
			this.panelTPItem6Img.DoubleClick += new System.EventHandler(this.panelTPItem6Img_DoubleClick);
			// 
			// panelLabelTP6
			// 
			this.panelLabelTP6.Controls.Add(this.labelTP6);
			this.panelLabelTP6.Location = new System.Drawing.Point(210, 184);
			this.panelLabelTP6.Name = "panelLabelTP6";
			this.panelLabelTP6.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP6.TabIndex = 37;
			// 
			// labelTP6
			// 
			this.labelTP6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP6.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelTP6.Location = new System.Drawing.Point(0, 0);
			this.labelTP6.Name = "labelTP6";
			this.labelTP6.Size = new System.Drawing.Size(90, 16);
			this.labelTP6.TabIndex = 26;
			this.labelTP6.Text = "label6";
			this.labelTP6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTPItem7
			// 
			this.panelTPItem7.Controls.Add(this.panelTPItem7Img);
			this.panelTPItem7.Location = new System.Drawing.Point(8, 204);
			this.panelTPItem7.Name = "panelTPItem7";
			this.panelTPItem7.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem7.TabIndex = 1;
			// 
			// panelTPItem7Img
			// 
			this.panelTPItem7Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem7Img.ErrorImage = null;
			this.panelTPItem7Img.InitialImage = null;
			this.panelTPItem7Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem7Img.Name = "panelTPItem7Img";
			this.panelTPItem7Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem7Img.TabIndex = 0;
			this.panelTPItem7Img.TabStop = false;
			this.panelTPItem7Img.DoubleClick += new System.EventHandler(this.panelTPItem7Img_DoubleClick);
			// 
			// panelLabelTP7
			// 
			this.panelLabelTP7.Controls.Add(this.labelTP7);
			this.panelLabelTP7.Location = new System.Drawing.Point(10, 276);
			this.panelLabelTP7.Name = "panelLabelTP7";
			this.panelLabelTP7.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP7.TabIndex = 38;
			// 
			// labelTP7
			// 
			this.labelTP7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP7.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelTP7.Location = new System.Drawing.Point(0, 0);
			this.labelTP7.Name = "labelTP7";
			this.labelTP7.Size = new System.Drawing.Size(90, 16);
			this.labelTP7.TabIndex = 27;
			this.labelTP7.Text = "label7";
			this.labelTP7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTPItem8
			// 
			this.panelTPItem8.BackColor = System.Drawing.SystemColors.Control;
			this.panelTPItem8.Controls.Add(this.panelTPItem8Img);
			this.panelTPItem8.Location = new System.Drawing.Point(108, 204);
			this.panelTPItem8.Name = "panelTPItem8";
			this.panelTPItem8.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem8.TabIndex = 2;
			// 
			// panelTPItem8Img
			// 
			this.panelTPItem8Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem8Img.ErrorImage = null;
			this.panelTPItem8Img.InitialImage = null;
			this.panelTPItem8Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem8Img.Name = "panelTPItem8Img";
			this.panelTPItem8Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem8Img.TabIndex = 0;
			this.panelTPItem8Img.TabStop = false;
			this.panelTPItem8Img.DoubleClick += new System.EventHandler(this.panelTPItem8Img_DoubleClick);
			// 
			// panelLabelTP8
			// 
			this.panelLabelTP8.Controls.Add(this.labelTP8);
			this.panelLabelTP8.Location = new System.Drawing.Point(110, 276);
			this.panelLabelTP8.Name = "panelLabelTP8";
			this.panelLabelTP8.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP8.TabIndex = 39;
			// 
			// labelTP8
			// 
			this.labelTP8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP8.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelTP8.Location = new System.Drawing.Point(0, 0);
			this.labelTP8.Name = "labelTP8";
			this.labelTP8.Size = new System.Drawing.Size(90, 16);
			this.labelTP8.TabIndex = 28;
			this.labelTP8.Text = "label8";
			this.labelTP8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTPItem9
			// 
			this.panelTPItem9.Controls.Add(this.panelTPItem9Img);
			this.panelTPItem9.Location = new System.Drawing.Point(208, 204);
			this.panelTPItem9.Name = "panelTPItem9";
			this.panelTPItem9.Size = new System.Drawing.Size(94, 74);
			this.panelTPItem9.TabIndex = 2;
			// 
			// panelTPItem9Img
			// 
			this.panelTPItem9Img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelTPItem9Img.ErrorImage = null;
			this.panelTPItem9Img.InitialImage = null;
			this.panelTPItem9Img.Location = new System.Drawing.Point(2, 2);
			this.panelTPItem9Img.Name = "panelTPItem9Img";
			this.panelTPItem9Img.Size = new System.Drawing.Size(90, 70);
			this.panelTPItem9Img.TabIndex = 0;
			this.panelTPItem9Img.TabStop = false;
			this.panelTPItem9Img.DoubleClick += new System.EventHandler(this.panelTPItem9Img_DoubleClick);
			// 
			// panelLabelTP9
			// 
			this.panelLabelTP9.Controls.Add(this.labelTP9);
			this.panelLabelTP9.Location = new System.Drawing.Point(210, 276);
			this.panelLabelTP9.Name = "panelLabelTP9";
			this.panelLabelTP9.Size = new System.Drawing.Size(90, 16);
			this.panelLabelTP9.TabIndex = 40;
			// 
			// labelTP9
			// 
			this.labelTP9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTP9.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelTP9.Location = new System.Drawing.Point(0, 0);
			this.labelTP9.Name = "labelTP9";
			this.labelTP9.Size = new System.Drawing.Size(90, 16);
			this.labelTP9.TabIndex = 29;
			this.labelTP9.Text = "label9";
			this.labelTP9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// controlPanel
			// 
			this.controlPanel.Controls.Add(this.labelGPRMC);
			this.controlPanel.Controls.Add(this.panelChannel);
			this.controlPanel.Controls.Add(this.panelParam);
			this.controlPanel.Controls.Add(this.panelSound);
			this.controlPanel.Controls.Add(this.labelPlayerState);
			this.controlPanel.Controls.Add(this.tableLayoutPanel2);
			this.controlPanel.Controls.Add(this.colorSliderPosition);
			this.controlPanel.Controls.Add(this.panelPlayerButton);
			this.controlPanel.Controls.Add(this.buttonSlow);
			this.controlPanel.Controls.Add(this.trackbarPosition);
			this.controlPanel.Controls.Add(this.trackbarVolume);
			this.controlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.controlPanel.Location = new System.Drawing.Point(0, 501);
			this.controlPanel.Margin = new System.Windows.Forms.Padding(0);
			this.controlPanel.Name = "controlPanel";
			this.controlPanel.Size = new System.Drawing.Size(640, 133);
			this.controlPanel.TabIndex = 0;
			// 
			// labelGPRMC
			// 
			this.labelGPRMC.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelGPRMC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelGPRMC.Location = new System.Drawing.Point(0, 117);
			this.labelGPRMC.Name = "labelGPRMC";
			this.labelGPRMC.Size = new System.Drawing.Size(640, 16);
			this.labelGPRMC.TabIndex = 19;
			this.labelGPRMC.Text = "$GPRMC,070141.000,A,2505.3126,N,12126.6510,E,10.88,182.96,131107,,*30";
			// 
			// panelChannel
			// 
			this.panelChannel.Controls.Add(this.buttonSnapshot);
			this.panelChannel.Controls.Add(this.CH1234Button);
			this.panelChannel.Controls.Add(this.CH4Button);
			this.panelChannel.Controls.Add(this.CH3Button);
			this.panelChannel.Controls.Add(this.CH2Button);
			this.panelChannel.Controls.Add(this.CH1Button);
			this.panelChannel.Location = new System.Drawing.Point(39, 49);
			this.panelChannel.Name = "panelChannel";
			this.panelChannel.Size = new System.Drawing.Size(108, 83);
			this.panelChannel.TabIndex = 26;
			// 
			// buttonSnapshot
			// 
			this.buttonSnapshot.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonSnapshot.Location = new System.Drawing.Point(26, 0);
			this.buttonSnapshot.Margin = new System.Windows.Forms.Padding(0);
			this.buttonSnapshot.Name = "buttonSnapshot";
			this.buttonSnapshot.Size = new System.Drawing.Size(50, 25);
			this.buttonSnapshot.TabIndex = 12;
			this.buttonSnapshot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonSnapshot.Click += new System.EventHandler(this.buttonSnapshot_Click);
			// 
			// CH1234Button
			// 
			this.CH1234Button.Location = new System.Drawing.Point(35, 36);
			this.CH1234Button.Name = "CH1234Button";
			this.CH1234Button.Size = new System.Drawing.Size(35, 35);
			this.CH1234Button.TabIndex = 21;
			this.CH1234Button.Text = "1234";
			this.CH1234Button.Click += new System.EventHandler(this.CH1234Button_Click);
			// 
			// CH4Button
			// 
			this.CH4Button.Location = new System.Drawing.Point(55, 55);
			this.CH4Button.Name = "CH4Button";
			this.CH4Button.Size = new System.Drawing.Size(50, 25);
			this.CH4Button.TabIndex = 20;
			this.CH4Button.Text = "CH4";
			this.CH4Button.Click += new System.EventHandler(this.CH4Button_Click);
			// 
			// CH3Button
			// 
			this.CH3Button.Location = new System.Drawing.Point(0, 55);
			this.CH3Button.Name = "CH3Button";
			this.CH3Button.Size = new System.Drawing.Size(50, 25);
			this.CH3Button.TabIndex = 19;
			this.CH3Button.Text = "CH3";
			this.CH3Button.Click += new System.EventHandler(this.CH3Button_Click);
			// 
			// CH2Button
			// 
			this.CH2Button.Location = new System.Drawing.Point(55, 27);
			this.CH2Button.Name = "CH2Button";
			this.CH2Button.Size = new System.Drawing.Size(50, 25);
			this.CH2Button.TabIndex = 18;
			this.CH2Button.Text = "CH2";
			this.CH2Button.Click += new System.EventHandler(this.CH2Button_Click);
			// 
			// CH1Button
			// 
			this.CH1Button.Location = new System.Drawing.Point(0, 27);
			this.CH1Button.Name = "CH1Button";
			this.CH1Button.Size = new System.Drawing.Size(50, 25);
			this.CH1Button.TabIndex = 17;
			this.CH1Button.Text = "CH1";
			this.CH1Button.Click += new System.EventHandler(this.CH1Button_Click);
			// 
			// panelParam
			// 
			this.panelParam.Controls.Add(this.labelAudio);
			this.panelParam.Controls.Add(this.labelFile);
			this.panelParam.Controls.Add(this.labelResolution);
			this.panelParam.Controls.Add(this.labelFrameRate);
			this.panelParam.Location = new System.Drawing.Point(475, 49);
			this.panelParam.Name = "panelParam";
			this.panelParam.Size = new System.Drawing.Size(165, 83);
			this.panelParam.TabIndex = 25;
			// 
			// labelAudio
			// 
			this.labelAudio.AutoSize = true;
			this.labelAudio.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelAudio.Location = new System.Drawing.Point(0, 64);
			this.labelAudio.Name = "labelAudio";
			this.labelAudio.Size = new System.Drawing.Size(120, 16);
			this.labelAudio.TabIndex = 24;
			this.labelAudio.Text = "Audio         : YES";
			// 
			// labelFile
			// 
			this.labelFile.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelFile.ForeColor = System.Drawing.Color.Black;
			this.labelFile.Location = new System.Drawing.Point(0, 0);
			this.labelFile.Name = "labelFile";
			this.labelFile.Size = new System.Drawing.Size(165, 19);
			this.labelFile.TabIndex = 23;
			this.labelFile.Text = "FILE            : 999/999";
			this.labelFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelResolution
			// 
			this.labelResolution.BackColor = System.Drawing.Color.Transparent;
			this.labelResolution.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelResolution.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelResolution.Location = new System.Drawing.Point(0, 44);
			this.labelResolution.Margin = new System.Windows.Forms.Padding(0);
			this.labelResolution.Name = "labelResolution";
			this.labelResolution.Size = new System.Drawing.Size(165, 14);
			this.labelResolution.TabIndex = 19;
			this.labelResolution.Text = "Resolution: 1440X1280";
			this.labelResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelFrameRate
			// 
			this.labelFrameRate.BackColor = System.Drawing.Color.Transparent;
			this.labelFrameRate.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelFrameRate.Location = new System.Drawing.Point(0, 23);
			this.labelFrameRate.Name = "labelFrameRate";
			this.labelFrameRate.Size = new System.Drawing.Size(165, 14);
			this.labelFrameRate.TabIndex = 18;
			this.labelFrameRate.Text = "FrameRate: 30";
			this.labelFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFrameRate.DoubleClick += new System.EventHandler(this.labelFrameRate_DoubleClick);
			// 
			// panelSound
			// 
			this.panelSound.Controls.Add(this.panelSoundMark);
			this.panelSound.Controls.Add(this.colorSliderVolume);
			this.panelSound.Location = new System.Drawing.Point(10, 46);
			this.panelSound.Name = "panelSound";
			this.panelSound.Size = new System.Drawing.Size(20, 83);
			this.panelSound.TabIndex = 27;
			// 
			// panelSoundMark
			// 
			this.panelSoundMark.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelSoundMark.Location = new System.Drawing.Point(0, 69);
			this.panelSoundMark.Margin = new System.Windows.Forms.Padding(0);
			this.panelSoundMark.Name = "panelSoundMark";
			this.panelSoundMark.Size = new System.Drawing.Size(20, 14);
			this.panelSoundMark.TabIndex = 22;
			this.panelSoundMark.DoubleClick += new System.EventHandler(this.panelSoundMark_DoubleClick);
			this.panelSoundMark.Click += new System.EventHandler(this.panelSoundMark_Click);
			// 
			// colorSliderVolume
			// 
			this.colorSliderVolume.BackColor = System.Drawing.Color.Transparent;
			this.colorSliderVolume.BarInnerColor = System.Drawing.Color.DodgerBlue;
			this.colorSliderVolume.BarOuterColor = System.Drawing.Color.PaleTurquoise;
			this.colorSliderVolume.BarPenColor = System.Drawing.Color.Silver;
			this.colorSliderVolume.BorderRoundRectSize = new System.Drawing.Size(8, 8);
			this.colorSliderVolume.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorSliderVolume.ElapsedInnerColor = System.Drawing.Color.White;
			this.colorSliderVolume.ElapsedOuterColor = System.Drawing.Color.White;
			this.colorSliderVolume.LargeChange = ((uint)(5u));
			this.colorSliderVolume.Location = new System.Drawing.Point(0, 0);
			this.colorSliderVolume.Maximum = 15;
			this.colorSliderVolume.Name = "colorSliderVolume";
			this.colorSliderVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.colorSliderVolume.Size = new System.Drawing.Size(20, 62);
			this.colorSliderVolume.SmallChange = ((uint)(1u));
			this.colorSliderVolume.TabIndex = 21;
			this.colorSliderVolume.Text = "colorSliderVolume";
			this.colorSliderVolume.ThumbInnerColor = System.Drawing.Color.DodgerBlue;
			this.colorSliderVolume.ThumbOuterColor = System.Drawing.Color.PaleTurquoise;
			this.colorSliderVolume.ThumbPenColor = System.Drawing.Color.DodgerBlue;
			this.colorSliderVolume.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
			this.colorSliderVolume.ThumbSize = 10;
			this.colorSliderVolume.Value = 15;
			this.colorSliderVolume.ValueChanged += new System.EventHandler(this.trackbarVolume_ValueChanged);
			// 
			// labelPlayerState
			// 
			this.labelPlayerState.BackColor = System.Drawing.Color.Transparent;
			this.labelPlayerState.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelPlayerState.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelPlayerState.Location = new System.Drawing.Point(0, 46);
			this.labelPlayerState.Name = "labelPlayerState";
			this.labelPlayerState.Size = new System.Drawing.Size(640, 25);
			this.labelPlayerState.TabIndex = 16;
			this.labelPlayerState.Text = "Fast Forward X 2";
			this.labelPlayerState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetPartial;
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 20);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(640, 26);
			this.tableLayoutPanel2.TabIndex = 15;
			this.tableLayoutPanel2.Resize += new System.EventHandler(this.tableLayoutPanel2_Resize);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.labelDuration);
			this.panel1.Controls.Add(this.labelFileName);
			this.panel1.Controls.Add(this.labelCurrentTime);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(634, 20);
			this.panel1.TabIndex = 0;
			// 
			// labelDuration
			// 
			this.labelDuration.BackColor = System.Drawing.Color.Transparent;
			this.labelDuration.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelDuration.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelDuration.ForeColor = System.Drawing.Color.Black;
			this.labelDuration.Location = new System.Drawing.Point(481, 0);
			this.labelDuration.Name = "labelDuration";
			this.labelDuration.Size = new System.Drawing.Size(153, 20);
			this.labelDuration.TabIndex = 0;
			this.labelDuration.Text = "Duration: 88-00:00:00";
			this.labelDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelFileName
			// 
			this.labelFileName.BackColor = System.Drawing.Color.Transparent;
			this.labelFileName.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelFileName.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelFileName.Location = new System.Drawing.Point(0, 0);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(130, 20);
			this.labelFileName.TabIndex = 1;
			this.labelFileName.Text = "99/99/99 00:00:00";
			this.labelFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelCurrentTime
			// 
			this.labelCurrentTime.BackColor = System.Drawing.Color.Transparent;
			this.labelCurrentTime.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.labelCurrentTime.Location = new System.Drawing.Point(150, 0);
			this.labelCurrentTime.Name = "labelCurrentTime";
			this.labelCurrentTime.Size = new System.Drawing.Size(199, 20);
			this.labelCurrentTime.TabIndex = 0;
			this.labelCurrentTime.Text = "Current: 88-00:00:00";
			this.labelCurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// colorSliderPosition
			// 
			this.colorSliderPosition.BackColor = System.Drawing.Color.Transparent;
			this.colorSliderPosition.BarInnerColor = System.Drawing.Color.White;
			this.colorSliderPosition.BarOuterColor = System.Drawing.Color.White;
			this.colorSliderPosition.BarPenColor = System.Drawing.Color.Silver;
			this.colorSliderPosition.BorderRoundRectSize = new System.Drawing.Size(8, 8);
			this.colorSliderPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorSliderPosition.ElapsedInnerColor = System.Drawing.Color.DodgerBlue;
			this.colorSliderPosition.ElapsedOuterColor = System.Drawing.Color.PaleTurquoise;
			this.colorSliderPosition.LargeChange = ((uint)(5u));
			this.colorSliderPosition.Location = new System.Drawing.Point(0, 0);
			this.colorSliderPosition.Margin = new System.Windows.Forms.Padding(0);
			this.colorSliderPosition.Maximum = 1000;
			this.colorSliderPosition.Name = "colorSliderPosition";
			this.colorSliderPosition.Size = new System.Drawing.Size(640, 20);
			this.colorSliderPosition.SmallChange = ((uint)(1u));
			this.colorSliderPosition.TabIndex = 18;
			this.colorSliderPosition.Text = "colorSlider1";
			this.colorSliderPosition.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
			this.colorSliderPosition.Value = 0;
			this.colorSliderPosition.ValueChanged += new System.EventHandler(this.trackbarPosition_ValueChanged);
			// 
			// panelPlayerButton
			// 
			this.panelPlayerButton.Controls.Add(this.buttonFastBackward);
			this.panelPlayerButton.Controls.Add(this.buttonFast);
			this.panelPlayerButton.Controls.Add(this.buttonStepForward);
			this.panelPlayerButton.Controls.Add(this.buttonPlay);
			this.panelPlayerButton.Controls.Add(this.buttonNextFile);
			this.panelPlayerButton.Controls.Add(this.buttonPreviousFile);
			this.panelPlayerButton.Controls.Add(this.buttonStepBackward);
			this.panelPlayerButton.Controls.Add(this.buttonStop);
			this.panelPlayerButton.Location = new System.Drawing.Point(152, 85);
			this.panelPlayerButton.Margin = new System.Windows.Forms.Padding(0);
			this.panelPlayerButton.Name = "panelPlayerButton";
			this.panelPlayerButton.Size = new System.Drawing.Size(320, 30);
			this.panelPlayerButton.TabIndex = 24;
			// 
			// buttonFastBackward
			// 
			this.buttonFastBackward.Location = new System.Drawing.Point(80, 0);
			this.buttonFastBackward.Margin = new System.Windows.Forms.Padding(0);
			this.buttonFastBackward.Name = "buttonFastBackward";
			this.buttonFastBackward.Size = new System.Drawing.Size(40, 30);
			this.buttonFastBackward.TabIndex = 14;
			this.buttonFastBackward.Text = "+<";
			this.buttonFastBackward.Click += new System.EventHandler(this.buttonFastBackward_Click);
			// 
			// buttonFast
			// 
			this.buttonFast.Location = new System.Drawing.Point(200, 0);
			this.buttonFast.Margin = new System.Windows.Forms.Padding(0);
			this.buttonFast.Name = "buttonFast";
			this.buttonFast.Size = new System.Drawing.Size(40, 30);
			this.buttonFast.TabIndex = 13;
			this.buttonFast.Text = ">+";
			this.buttonFast.Click += new System.EventHandler(this.buttonFast_Click);
			// 
			// buttonStepForward
			// 
			this.buttonStepForward.Location = new System.Drawing.Point(240, 0);
			this.buttonStepForward.Margin = new System.Windows.Forms.Padding(0);
			this.buttonStepForward.Name = "buttonStepForward";
			this.buttonStepForward.Size = new System.Drawing.Size(40, 30);
			this.buttonStepForward.TabIndex = 10;
			this.buttonStepForward.Text = "Step>";
			this.buttonStepForward.Click += new System.EventHandler(this.buttonStepForward_Click);
			// 
			// buttonPlay
			// 
			this.buttonPlay.Location = new System.Drawing.Point(160, 0);
			this.buttonPlay.Margin = new System.Windows.Forms.Padding(0);
			this.buttonPlay.Name = "buttonPlay";
			this.buttonPlay.Size = new System.Drawing.Size(40, 30);
			this.buttonPlay.TabIndex = 2;
			this.buttonPlay.Text = "Play";
			this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
			// 
			// buttonNextFile
			// 
			this.buttonNextFile.Location = new System.Drawing.Point(280, 0);
			this.buttonNextFile.Margin = new System.Windows.Forms.Padding(0);
			this.buttonNextFile.Name = "buttonNextFile";
			this.buttonNextFile.Size = new System.Drawing.Size(40, 30);
			this.buttonNextFile.TabIndex = 5;
			this.buttonNextFile.Text = ">>";
			this.buttonNextFile.Click += new System.EventHandler(this.buttonNextFile_Click);
			// 
			// buttonPreviousFile
			// 
			this.buttonPreviousFile.Location = new System.Drawing.Point(0, 0);
			this.buttonPreviousFile.Margin = new System.Windows.Forms.Padding(0);
			this.buttonPreviousFile.Name = "buttonPreviousFile";
			this.buttonPreviousFile.Size = new System.Drawing.Size(40, 30);
			this.buttonPreviousFile.TabIndex = 3;
			this.buttonPreviousFile.Text = "<<";
			this.buttonPreviousFile.Click += new System.EventHandler(this.buttonPreviousFile_Click);
			// 
			// buttonStepBackward
			// 
			this.buttonStepBackward.Location = new System.Drawing.Point(40, 0);
			this.buttonStepBackward.Margin = new System.Windows.Forms.Padding(0);
			this.buttonStepBackward.Name = "buttonStepBackward";
			this.buttonStepBackward.Size = new System.Drawing.Size(40, 30);
			this.buttonStepBackward.TabIndex = 11;
			this.buttonStepBackward.Text = "<Step";
			this.buttonStepBackward.Click += new System.EventHandler(this.buttonStepBackward_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(120, 0);
			this.buttonStop.Margin = new System.Windows.Forms.Padding(0);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(40, 30);
			this.buttonStop.TabIndex = 4;
			this.buttonStop.Text = "Stop";
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// buttonSlow
			// 
			this.buttonSlow.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.buttonSlow.Location = new System.Drawing.Point(595, 67);
			this.buttonSlow.Name = "buttonSlow";
			this.buttonSlow.Size = new System.Drawing.Size(45, 20);
			this.buttonSlow.TabIndex = 14;
			this.buttonSlow.Text = ">-Slow";
			this.buttonSlow.Visible = false;
			this.buttonSlow.Click += new System.EventHandler(this.buttonSlow_Click);
			// 
			// vlcPlayerControlPanel
			// 
			this.vlcPlayerControlPanel.BackColor = System.Drawing.Color.Black;
			this.vlcPlayerControlPanel.Controls.Add(this.vlcPlayerControl);
			this.vlcPlayerControlPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.vlcPlayerControlPanel.Location = new System.Drawing.Point(0, 0);
			this.vlcPlayerControlPanel.Margin = new System.Windows.Forms.Padding(0);
			this.vlcPlayerControlPanel.Name = "vlcPlayerControlPanel";
			this.vlcPlayerControlPanel.Size = new System.Drawing.Size(640, 501);
			this.vlcPlayerControlPanel.TabIndex = 19;
			this.vlcPlayerControlPanel.Resize += new System.EventHandler(this.vlcPlayerControlPanel_Resize);
			// 
			// vlcPlayerControl
			// 
			this.vlcPlayerControl.BackColor = System.Drawing.Color.Black;
			this.vlcPlayerControl.CH = 0;
			this.vlcPlayerControl.CurrentPercent = 100;
			this.vlcPlayerControl.JumpRate = 1D;
			this.vlcPlayerControl.Location = new System.Drawing.Point(0, 0);
			this.vlcPlayerControl.Margin = new System.Windows.Forms.Padding(0);
			this.vlcPlayerControl.Name = "vlcPlayerControl";
			this.vlcPlayerControl.panelBackwardScreenVisible = false;
			this.vlcPlayerControl.Position = 0F;
			this.vlcPlayerControl.Rate = 1;
			this.vlcPlayerControl.Size = new System.Drawing.Size(640, 501);
			this.vlcPlayerControl.TabIndex = 15;
			this.vlcPlayerControl.Time = System.TimeSpan.Parse("00:00:00");
			this.vlcPlayerControl.Volume = 50;
			this.vlcPlayerControl.x1 = 0;
			this.vlcPlayerControl.x2 = 0;
			this.vlcPlayerControl.y1 = 0;
			this.vlcPlayerControl.y2 = 0;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.vlcPlayerControlPanel);
			this.splitContainer1.Panel1.Controls.Add(this.controlPanel);
			this.splitContainer1.Panel1.Resize += new System.EventHandler(this.splitContainer1_Panel1_Resize);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.statusStrip);
			this.splitContainer1.Panel2.Controls.Add(this.groupBoxTotalPage);
			this.splitContainer1.Panel2.Controls.Add(this.AlarmEventGroupBox);
			this.splitContainer1.Panel2.Controls.Add(this.GPS_InfoGroupBox);
			this.splitContainer1.Panel2.Controls.Add(this.playlistEditorControl);
			this.splitContainer1.Size = new System.Drawing.Size(957, 634);
			this.splitContainer1.SplitterDistance = 640;
			this.splitContainer1.TabIndex = 20;
			// 
			// AlarmEventGroupBox
			// 
			
			
			this.AlarmEventGroupBox.Controls.Add(this.label11);
			this.AlarmEventGroupBox.Controls.Add(this.labelVideoLoss);
			this.AlarmEventGroupBox.Controls.Add(this.label9);
			this.AlarmEventGroupBox.Controls.Add(this.labelDO4);
			this.AlarmEventGroupBox.Controls.Add(this.labelDI4);
			this.AlarmEventGroupBox.Controls.Add(this.labelDO3);
			this.AlarmEventGroupBox.Controls.Add(this.labelDI3);
			this.AlarmEventGroupBox.Controls.Add(this.labelDO2);
			this.AlarmEventGroupBox.Controls.Add(this.labelDI2);
			this.AlarmEventGroupBox.Controls.Add(this.labelDO1);
			this.AlarmEventGroupBox.Controls.Add(this.labelDI1);
			this.AlarmEventGroupBox.Controls.Add(this.panelVideoLoss);
			this.AlarmEventGroupBox.Controls.Add(this.panelMotionDetect);
			this.AlarmEventGroupBox.Controls.Add(this.panelDI6);
			this.AlarmEventGroupBox.Controls.Add(this.panelDI4);
			this.AlarmEventGroupBox.Controls.Add(this.panelDI5);
			this.AlarmEventGroupBox.Controls.Add(this.panelDI3);
			this.AlarmEventGroupBox.Controls.Add(this.panelDO2);
			this.AlarmEventGroupBox.Controls.Add(this.panelDI2);
			this.AlarmEventGroupBox.Controls.Add(this.panelDO1);
			this.AlarmEventGroupBox.Controls.Add(this.panelDI1);
			this.AlarmEventGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.AlarmEventGroupBox.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.AlarmEventGroupBox.Location = new System.Drawing.Point(0, 85);
			this.AlarmEventGroupBox.Name = "AlarmEventGroupBox";
			this.AlarmEventGroupBox.Size = new System.Drawing.Size(313, 183);
			this.AlarmEventGroupBox.TabIndex = 18;
			this.AlarmEventGroupBox.TabStop = false;
			this.AlarmEventGroupBox.Text = "Alarm Event";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(11, 157);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(78, 16);
			this.label11.TabIndex = 21;
			this.label11.Text = "REC Type:";
			// 
			// labelVideoLoss
			// 
			this.labelVideoLoss.AutoSize = true;
			this.labelVideoLoss.Location = new System.Drawing.Point(162, 115);
			this.labelVideoLoss.Name = "labelVideoLoss";
			this.labelVideoLoss.Size = new System.Drawing.Size(85, 16);
			this.labelVideoLoss.TabIndex = 20;
			this.labelVideoLoss.Text = "Video Loss";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(27, 116);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(107, 16);
			this.label9.TabIndex = 19;
			this.label9.Text = "Motion Detect";
			// 
			// labelDO4
			// 
			this.labelDO4.AutoSize = true;
			this.labelDO4.Location = new System.Drawing.Point(162, 94);
			this.labelDO4.Name = "labelDO4";
			this.labelDO4.Size = new System.Drawing.Size(37, 16);
			this.labelDO4.TabIndex = 18;
			this.labelDO4.Text = "DO4";
			// 
			// labelDI4
			// 
			this.labelDI4.AutoSize = true;
			this.labelDI4.Location = new System.Drawing.Point(27, 93);
			this.labelDI4.Name = "labelDI4";
			this.labelDI4.Size = new System.Drawing.Size(30, 16);
			this.labelDI4.TabIndex = 17;
			this.labelDI4.Text = "Dl4";
			// 
			// labelDO3
			// 
			this.labelDO3.AutoSize = true;
			this.labelDO3.Location = new System.Drawing.Point(162, 71);
			this.labelDO3.Name = "labelDO3";
			this.labelDO3.Size = new System.Drawing.Size(37, 16);
			this.labelDO3.TabIndex = 16;
			this.labelDO3.Text = "DO3";
			// 
			// labelDI3
			// 
			this.labelDI3.AutoSize = true;
			this.labelDI3.Location = new System.Drawing.Point(27, 71);
			this.labelDI3.Name = "labelDI3";
			this.labelDI3.Size = new System.Drawing.Size(30, 16);
			this.labelDI3.TabIndex = 15;
			this.labelDI3.Text = "Dl3";
			// 
			// labelDO2
			// 
			this.labelDO2.AutoSize = true;
			this.labelDO2.Location = new System.Drawing.Point(162, 49);
			this.labelDO2.Name = "labelDO2";
			this.labelDO2.Size = new System.Drawing.Size(37, 16);
			this.labelDO2.TabIndex = 14;
			this.labelDO2.Text = "DO2";
			// 
			// labelDI2
			// 
			this.labelDI2.AutoSize = true;
			this.labelDI2.Location = new System.Drawing.Point(27, 49);
			this.labelDI2.Name = "labelDI2";
			this.labelDI2.Size = new System.Drawing.Size(30, 16);
			this.labelDI2.TabIndex = 13;
			this.labelDI2.Text = "Dl2";
			// 
			// labelDO1
			// 
			this.labelDO1.AutoSize = true;
			this.labelDO1.Location = new System.Drawing.Point(162, 26);
			this.labelDO1.Name = "labelDO1";
			this.labelDO1.Size = new System.Drawing.Size(37, 16);
			this.labelDO1.TabIndex = 12;
			this.labelDO1.Text = "DO1";
			// 
			// labelDI1
			// 
			this.labelDI1.AutoSize = true;
			this.labelDI1.Location = new System.Drawing.Point(27, 26);
			this.labelDI1.Name = "labelDI1";
			this.labelDI1.Size = new System.Drawing.Size(30, 16);
			this.labelDI1.TabIndex = 11;
			this.labelDI1.Text = "Dl1";
			// 
			// panelVideoLoss
			// 
			this.panelVideoLoss.ErrorImage = null;
			this.panelVideoLoss.InitialImage = null;
			this.panelVideoLoss.Location = new System.Drawing.Point(145, 116);
			this.panelVideoLoss.Margin = new System.Windows.Forms.Padding(0);
			this.panelVideoLoss.Name = "panelVideoLoss";
			this.panelVideoLoss.Size = new System.Drawing.Size(14, 14);
			this.panelVideoLoss.TabIndex = 10;
			this.panelVideoLoss.TabStop = false;
			// 
			// panelMotionDetect
			// 
			this.panelMotionDetect.ErrorImage = null;
			this.panelMotionDetect.InitialImage = null;
			this.panelMotionDetect.Location = new System.Drawing.Point(10, 117);
			this.panelMotionDetect.Margin = new System.Windows.Forms.Padding(0);
			this.panelMotionDetect.Name = "panelMotionDetect";
			this.panelMotionDetect.Size = new System.Drawing.Size(14, 14);
			this.panelMotionDetect.TabIndex = 9;
			this.panelMotionDetect.TabStop = false;
			// 
			// panelDI6
			// 
			this.panelDI6.ErrorImage = null;
			this.panelDI6.InitialImage = null;
			this.panelDI6.Location = new System.Drawing.Point(145, 95);
			this.panelDI6.Margin = new System.Windows.Forms.Padding(0);
			this.panelDI6.Name = "panelDI6";
			this.panelDI6.Size = new System.Drawing.Size(14, 14);
			this.panelDI6.TabIndex = 8;
			this.panelDI6.TabStop = false;
			// 
			// panelDI4
			// 
			this.panelDI4.ErrorImage = null;
			this.panelDI4.InitialImage = null;
			this.panelDI4.Location = new System.Drawing.Point(10, 94);
			this.panelDI4.Margin = new System.Windows.Forms.Padding(0);
			this.panelDI4.Name = "panelDI4";
			this.panelDI4.Size = new System.Drawing.Size(14, 14);
			this.panelDI4.TabIndex = 7;
			this.panelDI4.TabStop = false;
			// 
			// panelDI5
			// 
			this.panelDI5.ErrorImage = null;
			this.panelDI5.InitialImage = null;
			this.panelDI5.Location = new System.Drawing.Point(145, 72);
			this.panelDI5.Margin = new System.Windows.Forms.Padding(0);
			this.panelDI5.Name = "panelDI5";
			this.panelDI5.Size = new System.Drawing.Size(14, 14);
			this.panelDI5.TabIndex = 6;
			this.panelDI5.TabStop = false;
			// 
			// panelDI3
			// 
			this.panelDI3.ErrorImage = null;
			this.panelDI3.InitialImage = null;
			this.panelDI3.Location = new System.Drawing.Point(10, 72);
			this.panelDI3.Margin = new System.Windows.Forms.Padding(0);
			this.panelDI3.Name = "panelDI3";
			this.panelDI3.Size = new System.Drawing.Size(14, 14);
			this.panelDI3.TabIndex = 5;
			this.panelDI3.TabStop = false;
			// 
			// panelDO2
			// 
			this.panelDO2.ErrorImage = null;
			this.panelDO2.InitialImage = null;
			this.panelDO2.Location = new System.Drawing.Point(145, 50);
			this.panelDO2.Margin = new System.Windows.Forms.Padding(0);
			this.panelDO2.Name = "panelDO2";
			this.panelDO2.Size = new System.Drawing.Size(14, 14);
			this.panelDO2.TabIndex = 4;
			this.panelDO2.TabStop = false;
			// 
			// panelDI2
			// 
			this.panelDI2.ErrorImage = null;
			this.panelDI2.InitialImage = null;
			this.panelDI2.Location = new System.Drawing.Point(10, 50);
			this.panelDI2.Margin = new System.Windows.Forms.Padding(0);
			this.panelDI2.Name = "panelDI2";
			this.panelDI2.Size = new System.Drawing.Size(14, 14);
			this.panelDI2.TabIndex = 3;
			this.panelDI2.TabStop = false;
			// 
			// panelDO1
			// 
			this.panelDO1.ErrorImage = null;
			this.panelDO1.InitialImage = null;
			this.panelDO1.Location = new System.Drawing.Point(145, 27);
			this.panelDO1.Margin = new System.Windows.Forms.Padding(0);
			this.panelDO1.Name = "panelDO1";
			this.panelDO1.Size = new System.Drawing.Size(14, 14);
			this.panelDO1.TabIndex = 2;
			this.panelDO1.TabStop = false;
			// 
			// panelDI1
			// 
			this.panelDI1.ErrorImage = null;
			this.panelDI1.InitialImage = null;
			this.panelDI1.Location = new System.Drawing.Point(10, 27);
			this.panelDI1.Margin = new System.Windows.Forms.Padding(0);
			this.panelDI1.Name = "panelDI1";
			this.panelDI1.Size = new System.Drawing.Size(14, 14);
			this.panelDI1.TabIndex = 0;
			this.panelDI1.TabStop = false;
			
			
			// 
			// GPS_InfoGroupBox
			// 
			this.GPS_InfoGroupBox.Controls.Add(this.speed);
			this.GPS_InfoGroupBox.Controls.Add(this.speedText);
			this.GPS_InfoGroupBox.Controls.Add(this.latitude);
			this.GPS_InfoGroupBox.Controls.Add(this.latitudeText);
			this.GPS_InfoGroupBox.Controls.Add(this.longitude);
			this.GPS_InfoGroupBox.Controls.Add(this.longitudeText);
			this.GPS_InfoGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.GPS_InfoGroupBox.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
			this.GPS_InfoGroupBox.Location = new System.Drawing.Point(0, 0);
			this.GPS_InfoGroupBox.Name = "GPS_InfoGroupBox";
			this.GPS_InfoGroupBox.Size = new System.Drawing.Size(313, 85);
			this.GPS_InfoGroupBox.TabIndex = 17;
			this.GPS_InfoGroupBox.TabStop = false;
			this.GPS_InfoGroupBox.Text = "GPS Info";
			// 
			// speed
			// 
			this.speed.AutoSize = true;
			this.speed.Location = new System.Drawing.Point(142, 61);
			this.speed.Name = "speed";
			this.speed.Size = new System.Drawing.Size(44, 16);
			this.speed.TabIndex = 5;
			this.speed.Text = "016.8";
			// 
			// speedText
			// 
			this.speedText.AutoSize = true;
			this.speedText.Location = new System.Drawing.Point(11, 61);
			this.speedText.Name = "speedText";
			this.speedText.Size = new System.Drawing.Size(100, 16);
			this.speedText.TabIndex = 4;
			this.speedText.Text = "Speed(km/h):";
			// 
			// latitude
			// 
			this.latitude.AutoSize = true;
			this.latitude.Location = new System.Drawing.Point(142, 40);
			this.latitude.Name = "latitude";
			this.latitude.Size = new System.Drawing.Size(86, 16);
			this.latitude.TabIndex = 3;
			this.latitude.Text = "N2505.3155";
			// 
			// latitudeText
			// 
			this.latitudeText.AutoSize = true;
			this.latitudeText.Location = new System.Drawing.Point(10, 40);
			this.latitudeText.Name = "latitudeText";
			this.latitudeText.Size = new System.Drawing.Size(69, 16);
			this.latitudeText.TabIndex = 2;
			this.latitudeText.Text = "Latitude:";
			// 
			// longitude
			// 
			this.longitude.AutoSize = true;
			this.longitude.Location = new System.Drawing.Point(142, 19);
			this.longitude.Name = "longitude";
			this.longitude.Size = new System.Drawing.Size(93, 16);
			this.longitude.TabIndex = 1;
			this.longitude.Text = "E12126.6511";
			// 
			// longitudeText
			// 
			this.longitudeText.AutoSize = true;
			this.longitudeText.Location = new System.Drawing.Point(11, 19);
			this.longitudeText.Name = "longitudeText";
			this.longitudeText.Size = new System.Drawing.Size(83, 16);
			this.longitudeText.TabIndex = 0;
			this.longitudeText.Text = "Longitude:";
			// 
			// playlistEditorControl
			// 
			this.playlistEditorControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.playlistEditorControl.AutoSize = true;
			this.playlistEditorControl.BackColor = System.Drawing.Color.Black;
			this.playlistEditorControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.playlistEditorControl.Location = new System.Drawing.Point(99, 627);
			this.playlistEditorControl.Margin = new System.Windows.Forms.Padding(2);
			this.playlistEditorControl.Name = "playlistEditorControl";
			this.playlistEditorControl.Size = new System.Drawing.Size(31, 46);
			this.playlistEditorControl.TabIndex = 1;
			this.playlistEditorControl.Visible = false;
			// 
			// MainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(957, 658);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menustripMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menustripMain;
			this.MinimumSize = new System.Drawing.Size(370, 300);
			this.Name = "MainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ePlayer V4.0.01";
			this.TopMost = true;
			this.SizeChanged += new System.EventHandler(this.MainWindow_SizeChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWindow_FormClosed);
			this.Move += new System.EventHandler(this.MainWindow_Move);
			this.Resize += new System.EventHandler(this.MainWindow_Resize);
			this.ResizeEnd += new System.EventHandler(this.MainWindow_ResizeEnd);
			this.menustripMain.ResumeLayout(false);
			this.menustripMain.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackbarPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackbarVolume)).EndInit();
			this.groupBoxTotalPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.buttonNext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonPrevious)).EndInit();
			this.panelTPItem1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem1Img)).EndInit();
			this.panelLabelTP1.ResumeLayout(false);
			this.panelTPItem2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem2Img)).EndInit();
			this.panelLabelTP2.ResumeLayout(false);
			this.panelTPItem3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem3Img)).EndInit();
			this.panelLabelTP3.ResumeLayout(false);
			this.panelTPItem4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem4Img)).EndInit();
			this.panelLabelTP4.ResumeLayout(false);
			this.panelTPItem5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem5Img)).EndInit();
			this.panelLabelTP5.ResumeLayout(false);
			this.panelTPItem6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem6Img)).EndInit();
			this.panelLabelTP6.ResumeLayout(false);
			this.panelTPItem7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem7Img)).EndInit();
			this.panelLabelTP7.ResumeLayout(false);
			this.panelTPItem8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem8Img)).EndInit();
			this.panelLabelTP8.ResumeLayout(false);
			this.panelTPItem9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelTPItem9Img)).EndInit();
			this.panelLabelTP9.ResumeLayout(false);
			this.controlPanel.ResumeLayout(false);
			this.controlPanel.PerformLayout();
			this.panelChannel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.buttonSnapshot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CH1234Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CH4Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CH3Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CH2Button)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CH1Button)).EndInit();
			this.panelParam.ResumeLayout(false);
			this.panelParam.PerformLayout();
			this.panelSound.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panelPlayerButton.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.buttonFastBackward)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonFast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonStepForward)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonPlay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonNextFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonPreviousFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonStepBackward)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonStop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonSlow)).EndInit();
			this.vlcPlayerControlPanel.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.AlarmEventGroupBox.ResumeLayout(false);
			this.AlarmEventGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelVideoLoss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelMotionDetect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDO2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDO1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDI1)).EndInit();
			this.GPS_InfoGroupBox.ResumeLayout(false);
			this.GPS_InfoGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
