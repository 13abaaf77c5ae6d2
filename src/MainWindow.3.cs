using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DZ.MediaPlayer.Vlc;
using DZ.MediaPlayer.Vlc.Dynamic;
using GongShell;
using Functions;
using NLog;
using NLog.Targets;
using Microsoft.Win32;
using System.Net.Sockets;
using SimplePlayer.ShapeButton;

namespace SimplePlayer
{
    public partial class MainWindow : Form
    {
        private void panelTPItem8Img_DoubleClick(object sender, EventArgs e) {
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
            String labelString = "";
            if (timeLabel == labelCurrentTime) 
                labelString = eLogManager.GetI18nString("Current:");
            else 
                labelString = eLogManager.GetI18nString("Duration:");
            if (timeString.Trim().Length == 0) {
                timeString = timeLabel.Text.Replace(labelString, "");
            }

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
            if (timeLabel == labelCurrentTime)
            {
                timeString = timeLabel.Text;
                if (timeString.IndexOf("(") > 0) timeString = timeString.Substring(0, timeString.IndexOf("("));
                timeLabel.Text = timeString + "(X" + vlcPlayerControl.CurrentPercent / 100 + "." + vlcPlayerControl.CurrentPercent / 10 % 10 + ")";                
            }
        }

        private void displayTimeLabelByTimeSpan(Label timeLabel, TimeSpan time) {
            String ret = "";
            if (time.Days > 0) {
                ret = time.Days + "- " + timeSpanToString(time);
            }
            else if (totalSecond >= 86400 && playMovieFrom == "Play video from record" && timeLabel == this.labelCurrentTime)    //FIX: 1.2. (如果跨日了, time(48:00)會等於 0("00:00:00"), 這異於 Viewer.ocx 的表現 --> Viewer.ocx 會從 0("00:00:00") 到 "23:59:59" 這樣跑, 算是 Bug.

                ret = "0- " + timeSpanToString(time);
            else
                ret = timeSpanToString(time);
            displayTimeLabelByString(timeLabel, ret);
        }

        private void setLabelPlayerStateByRate(Double rate)
        {
            //I18n 國際化
            if (rate > 1) labelPlayerState.Text = eLogManager.GetI18nString("Fast Forward") + " X " + (int)rate;
            else if (rate == 1) labelPlayerState.Text = eLogManager.GetI18nString("Play");
            else if (0 < rate && rate < 1) labelPlayerState.Text = eLogManager.GetI18nString("Slow Forward") + " X 1/" + (int)(1 / rate);
            else labelPlayerState.Text = eLogManager.GetI18nString("Back Forward") + " X " + (0 - rate);            
        }

        private void displayPlayerLableInfo(String playerState) {
            if (playerState.Trim().Length == 0)
            {
                labelFileName.Text = labelFile.Text = labelAudio.Text = labelResolution.Text = labelFrameRate.Text
                    = labelGPRMC.Text = speed.Text = longitude.Text = latitude.Text = "";
                panelDl1.BackgroundImage = panelDl2.BackgroundImage = panelDl3.BackgroundImage = panelDl4.BackgroundImage
                = panelDl5.BackgroundImage = panelDl6.BackgroundImage = panelDO1.BackgroundImage = panelDO2.BackgroundImage
                = panelMotionDetect.BackgroundImage = panelVideoLoss.BackgroundImage = light_grayImage;

                displayTimeLabelByString(labelCurrentTime, "00:00:00");
                displayTimeLabelByString(labelDuration, "00:00:00");
            } 
            //I18n 國際化
            else if (playerState == eLogManager.GetI18nString("File Invalidate")) {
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
                mainFormSize();                
            }
        }

        private void displayCH(String playerState) {
            if (!eLogManager.isLT) {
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
