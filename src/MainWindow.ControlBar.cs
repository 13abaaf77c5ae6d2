/*
 * Updates the player's control bar and its page of nine preview tiles to match the current state.
 * displayPlayerControlbar takes a localized state string and picks the normal and hover images for
 * each transport button, based on where the playlist and playback are. displayTotalPageButton
 * enables the look of the page arrows from the page combo box. For the preview panel,
 * displayTotalPagePanelImage works out each tile's source and preview for a page, then queues
 * displayTotalPagePanelImageProcedure on the UI thread once per tile, in order 1 to 9. That
 * procedure loads the bitmap, sets the caption and, on tile 9, re-enables paging.
 * cleanTotalPagePanelImage empties all nine tiles.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Functions;
using NLog;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Net.Sockets;
using UITimer = System.Windows.Forms.Timer;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using SimplePlayer.ShapeButton;
using DZ.MediaPlayer;
using DZ.MediaPlayer.Vlc;

namespace SimplePlayer
{
    /// <summary>
    /// MainWindow class
    /// </summary>
    public partial class MainWindow : System.Windows.Forms.Form
    {
		#region changeplayercontrolbar method
        /// <summary>
        /// Sets the control bar's look from playerState, which is compared with localized strings
        /// from eLogManager.GetI18nString. The branches are tested in a fixed order: blank, Step
        /// Backward, Back Forward, Stop, Play, Pause or Step Forward, Fast Forward, then File
        /// Invalidate. All but the first and last are substring tests, so the first match wins and
        /// reordering them changes the result. A state that matches none of them leaves every image
        /// as it was. In each non-blank branch the "2" variant of the previous-file and next-file
        /// images is used only when the playlist reports a previous or next item.
        /// </summary>
        private void displayPlayerControlbar(string playerState)
        {
            // Runs for every state, including blank and unmatched ones, before any button image
            // changes.
            displayCH(playerState);

            // playerState must not be null, since Trim is called on it. A string of only
            // whitespace counts as blank and resets the bar.
            if (playerState.Trim().Length == 0)
            {
                // Clears the text of every bar button, including the four channel buttons and the
                // page arrows, so that only the images show.
                buttonSnapshot.Text = buttonPreviousFile.Text = buttonStepBackward.Text = CH1234Button.Text
                    = CH1Button.Text = CH2Button.Text = CH3Button.Text = CH4Button.Text = buttonFastBackward.Text
                    = buttonStop.Text = buttonPlay.Text = buttonFast.Text = buttonStepForward.Text
                    = buttonNextFile.Text = buttonPrevious.Text = buttonNext.Text = "";

                //capture button
                buttonSnapshot.Image = captureImage;
                //previousfile button
                buttonPreviousFile.Image = previousfileImage;
                //stepbackward button
                buttonStepBackward.Image = stepbackwardImage;
                //back forwardImage button
                buttonFastBackward.Image = backforwardImage;
                // stop button
                buttonStop.Image = stopImage;
                //play button
                buttonPlay.Image = playImage;
                //fast forward button
                buttonFast.Image = fastforwardImage;
                //stepforward buttone
                buttonStepForward.Image = stepforwardImage;
                //nextfile buttone
                buttonNextFile.Image = nextfileImage;
                //previous button
                buttonPrevious.Image = previousImage;
                //next button
                buttonNext.Image = nextImage;

                // In the blank state every hover image goes back to its plain "_enter" variant,
                // matching the plain normal images set above.
                buttonSnapshot.MouseEnterImage = capture_enterImage;
                buttonPreviousFile.MouseEnterImage = previousfile_enterImage;
                buttonStepBackward.MouseEnterImage = stepbackward_enterImage;
                buttonFastBackward.MouseEnterImage = backforward_enterImage;
                buttonStop.MouseEnterImage = stop_enterImage;
                buttonPlay.MouseEnterImage = play_enterImage;
                buttonFast.MouseEnterImage = fastforward_enterImage;
                buttonStepForward.MouseEnterImage = stepforward_enterImage;
                buttonNextFile.MouseEnterImage = nextfile_enterImage;
                buttonPrevious.MouseEnterImage = previous_enterImage;
                buttonNext.MouseEnterImage = next_enterImage;


                // Only the blank branch sets tooltips on every button. All other branches only
                // rewrite the play button's tooltip, so the rest keep these texts.
                toolTip1.SetToolTip(this.buttonSnapshot, eLogManager.GetI18nString("Capture"));
                toolTip1.SetToolTip(this.buttonPreviousFile, eLogManager.GetI18nString("Previous File"));
                toolTip1.SetToolTip(this.buttonStepBackward, eLogManager.GetI18nString("Step Backward"));
                toolTip1.SetToolTip(this.buttonFastBackward, eLogManager.GetI18nString("Back Forward"));
                toolTip1.SetToolTip(this.buttonStop, eLogManager.GetI18nString("Stop"));
                toolTip1.SetToolTip(this.buttonPlay, eLogManager.GetI18nString("Play"));
                toolTip1.SetToolTip(this.buttonFast, eLogManager.GetI18nString("Fast Forward"));
                toolTip1.SetToolTip(this.buttonStepForward, eLogManager.GetI18nString("Step Forward"));
                toolTip1.SetToolTip(this.buttonNextFile, eLogManager.GetI18nString("Next File"));
                toolTip1.SetToolTip(this.buttonPrevious, eLogManager.GetI18nString("Previous"));
                toolTip1.SetToolTip(this.buttonNext, eLogManager.GetI18nString("Next"));
            }
            else if (playerState.IndexOf(eLogManager.GetI18nString("Step Backward")) > -1)
            {
                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.Image = previousfile2Image;
                else
                    buttonPreviousFile.Image = previousfileImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.Image = nextfile2Image;
                else
                    buttonNextFile.Image = nextfileImage;
                //capture button
                buttonSnapshot.Image = capture2Image;
                //stepbackward button
                if (!playlistEditorControl.Playlist.hasPrev_notCycle() && vlcPlayerControl.Time.TotalSeconds < 1)
                {
                    // In the Step Backward branch, both backward buttons fall back to their plain
                    // images only when there is no previous item and playback is under one second
                    // in. For example, at time 0.4 s on the first item they show plain; at 5 s
                    // they show the state image.
                    buttonStepBackward.Image = stepbackwardImage;
                    buttonFastBackward.Image = backforwardImage;
                }
                else
                {
                    // While stepping backward, the step-backward button shows its state image for
                    // both normal and hover, so hovering does not change it. The fast-backward
                    // button shows its "2" image.
                    buttonStepBackward.Image = stepbackward_stateImage;
                    //back forward button
                    buttonFastBackward.Image = backforward2Image;
                }
               
                // stop button
                buttonStop.Image = stop2Image;
                //play button
                buttonPlay.Image = play2Image;
                //fast forward button
                buttonFast.Image = fastforward2Image;
                //stepforward buttone
                buttonStepForward.Image = stepforward2Image;

                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.MouseEnterImage = previousfile2_enterImage;
                else
                    buttonPreviousFile.MouseEnterImage = previousfile_enterImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.MouseEnterImage = nextfile2_enterImage;
                else
                    buttonNextFile.MouseEnterImage = nextfile_enterImage;
                //capture button
                buttonSnapshot.MouseEnterImage = capture2_enterImage;
                //stepbackward button
                if (!playlistEditorControl.Playlist.hasPrev_notCycle() && vlcPlayerControl.Time.TotalSeconds < 1)
                {
                    // The hover images repeat the same test as the normal images above. Both must
                    // be changed together, or hovering shows a different availability than the
                    // resting image.
                    buttonStepBackward.MouseEnterImage = stepbackward_enterImage;
                    buttonFastBackward.MouseEnterImage = backforward_enterImage;
                }
                else
                {
                    buttonStepBackward.MouseEnterImage = stepbackward_stateImage;
                    //back forward button
                    buttonFastBackward.MouseEnterImage = backforward2_enterImage;
                }
                // stop button
                buttonStop.MouseEnterImage = stop2_enterImage;
                //play button
                buttonPlay.MouseEnterImage = play2_enterImage;
                //fast forward button
                buttonFast.MouseEnterImage = fastforward2_enterImage;
                //stepforward buttone
                buttonStepForward.MouseEnterImage = stepforward2_enterImage;

               
                // Stepping backward is not playback, so the play button's tooltip goes back to
                // Play. The Play branch may have set it to Pause.
                toolTip1.SetToolTip(this.buttonPlay, eLogManager.GetI18nString("Play"));
            }
            else if (playerState.IndexOf(eLogManager.GetI18nString("Back Forward")) > -1)
            {
                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.Image = previousfile2Image;
                else
                    buttonPreviousFile.Image = previousfileImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.Image = nextfile2Image;
                else
                    buttonNextFile.Image = nextfileImage;
                //capture button
                buttonSnapshot.Image = capture2Image;
                //stepbackward button
                if (!playlistEditorControl.Playlist.hasPrev_notCycle() && vlcPlayerControl.Time.TotalSeconds < 1)
                {
                    // In the Back Forward branch, the step-backward button is plain only at the
                    // very start of the first item: there is no previous item and less than one
                    // second has played. The fast-backward button itself always carries its state
                    // image here.
                    buttonStepBackward.Image = stepbackwardImage;
                }
                else
                {
                    // Anywhere else the step-backward button shows its "2" image, because stepping
                    // back is still possible within the item or into the previous one.
                    buttonStepBackward.Image = stepbackward2Image;
                }
                //back forward button
                buttonFastBackward.Image = backforward_stateImage;
                // stop button
                buttonStop.Image = stop2Image;
                //play button
                buttonPlay.Image = play2Image;
                //fast forward button
                buttonFast.Image = fastforward2Image;
                //stepforward buttone
                buttonStepForward.Image = stepforward2Image;

                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.MouseEnterImage = previousfile2_enterImage;
                else
                    buttonPreviousFile.MouseEnterImage = previousfile_enterImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.MouseEnterImage = nextfile2_enterImage;
                else
                    buttonNextFile.MouseEnterImage = nextfile_enterImage;
                //capture button
                buttonSnapshot.MouseEnterImage = capture2_enterImage;
                //stepbackward button
                if (!playlistEditorControl.Playlist.hasPrev_notCycle() && vlcPlayerControl.Time.TotalSeconds < 1)
                    buttonStepBackward.MouseEnterImage = stepbackward_enterImage;
                else
                    buttonStepBackward.MouseEnterImage = stepbackward2_enterImage;
                //back forward button
                buttonFastBackward.MouseEnterImage = backforward_stateImage;
                // stop button
                buttonStop.MouseEnterImage = stop2_enterImage;
                //play button
                buttonPlay.MouseEnterImage = play2_enterImage;
                //fast forward button
                buttonFast.MouseEnterImage = fastforward2_enterImage;
                //stepforward buttone
                buttonStepForward.MouseEnterImage = stepforward2_enterImage;

               
                // The tooltip reverts to Play for the same reason as in the Step Backward branch.
                toolTip1.SetToolTip(this.buttonPlay, eLogManager.GetI18nString("Play"));
            }
            else if (playerState.IndexOf(eLogManager.GetI18nString("Stop")) > -1)
            {
                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.Image = previousfile2Image;
                else
                    buttonPreviousFile.Image = previousfileImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.Image = nextfile2Image;
                else
                    buttonNextFile.Image = nextfileImage;
                //capture button
                buttonSnapshot.Image = capture2Image;
                //stepbackward button
                if (!playlistEditorControl.Playlist.hasPrev_notCycle())
                {
                    // In the Stop branch, unlike the two backward branches, there is no
                    // playback-time test. Both backward buttons depend only on whether the
                    // playlist has a previous item.
                    buttonStepBackward.Image = stepbackwardImage;
                    //back forward button
                    buttonFastBackward.Image = backforwardImage;
                }
                else
                {
                    // A previous item exists, so both backward buttons get their "2" images. The
                    // stop button then shows its state image for normal and hover alike.
                    buttonStepBackward.Image = stepbackward2Image;
                    //back forward button
                    buttonFastBackward.Image = backforward2Image;
                }
                // stop button
                buttonStop.Image = stop_stateImage;
                //play button
                buttonPlay.Image = play2Image;
                //fast forward button
                buttonFast.Image = fastforward2Image;
                //stepforward buttone
                buttonStepForward.Image = stepforward2Image;

                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.MouseEnterImage = previousfile2_enterImage;
                else
                    buttonPreviousFile.MouseEnterImage = previousfile_enterImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.MouseEnterImage = nextfile2_enterImage;
                else
                    buttonNextFile.MouseEnterImage = nextfile_enterImage;
                //capture button
                buttonSnapshot.MouseEnterImage = capture2_enterImage;
                //stepbackward button
                if (!playlistEditorControl.Playlist.hasPrev_notCycle())
                {
                    // Hover images follow the same previous-item test as the normal images above.
                    buttonStepBackward.MouseEnterImage = stepbackward_enterImage;
                    //back forward button
                    buttonFastBackward.MouseEnterImage = backforward_enterImage;
                }
                else
                {
                    // Hover variant of the "2" images, for when a previous item exists.
                    buttonStepBackward.MouseEnterImage = stepbackward2_enterImage;
                    //back forward button
                    buttonFastBackward.MouseEnterImage = backforward2_enterImage;
                }
                // stop button
                buttonStop.MouseEnterImage = stop_stateImage;
                //play button
                buttonPlay.MouseEnterImage = play2_enterImage;
                //fast forward button
                buttonFast.MouseEnterImage = fastforward2_enterImage;
                //stepforward buttone
                buttonStepForward.MouseEnterImage = stepforward2_enterImage;

                
            
                // After a stop, the play button's tooltip returns to Play.
                toolTip1.SetToolTip(this.buttonPlay, eLogManager.GetI18nString("Play"));
            }
            else if (playerState.IndexOf(eLogManager.GetI18nString("Play")) > -1)
            {
                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.Image = previousfile2Image;
                else
                    buttonPreviousFile.Image = previousfileImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.Image = nextfile2Image;
                else
                    buttonNextFile.Image = nextfileImage;
                //capture button
                buttonSnapshot.Image = capture2Image;
                //stepbackward button
                buttonStepBackward.Image = stepbackward2Image;
                //back forward button
                buttonFastBackward.Image = backforward2Image;
                // stop button
                buttonStop.Image = stop2Image;
                //play button
                buttonPlay.Image = pause_stateImage;
                //fast forward button
                if (!playlistEditorControl.Playlist.hasNext_notCycle() && (playlistEditorControl.Playlist.CurrentItem.Duration.TotalSeconds - vlcPlayerControl.Time.TotalSeconds) < 1)
                {
                    // In the Play branch, fast-forward and step-forward show plain only when there
                    // is no next item and less than one second of the current item remains. For
                    // example, with a 120 s item and time 119.5 s, 120 − 119.5 = 0.5 < 1, so they
                    // show plain. At 100 s, 20 remain and they show "2". The play button shows the
                    // pause state image.
                    buttonFast.Image = fastforwardImage;
                    //stepforward buttone
                    buttonStepForward.Image = stepforwardImage;
                }
                else
                {
                    // Either more than a second remains in the item or a next item exists, so
                    // forward movement is still offered.
                    buttonFast.Image = fastforward2Image;
                    //stepforward buttone
                    buttonStepForward.Image = stepforward2Image;
                }

                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.MouseEnterImage = previousfile2_enterImage;
                else
                    buttonPreviousFile.MouseEnterImage = previousfile_enterImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.MouseEnterImage = nextfile2_enterImage;
                else
                    buttonNextFile.MouseEnterImage = nextfile_enterImage;
                //capture button
                buttonSnapshot.MouseEnterImage = capture2_enterImage;
                //stepbackward button
                buttonStepBackward.MouseEnterImage = stepbackward2_enterImage;
                //back forward button
                buttonFastBackward.MouseEnterImage = backforward2_enterImage;
                // stop button
                buttonStop.MouseEnterImage = stop2_enterImage;
                //play button
                buttonPlay.MouseEnterImage = pause_stateImage;
                //fast forward button
                if (!playlistEditorControl.Playlist.hasNext_notCycle() && (playlistEditorControl.Playlist.CurrentItem.Duration.TotalSeconds - vlcPlayerControl.Time.TotalSeconds) < 1)
                {
                    // Hover images mirror the end-of-playlist test used for the normal images.
                    buttonFast.MouseEnterImage = fastforward_enterImage;
                    //stepforward buttone
                    buttonStepForward.MouseEnterImage = stepforward_enterImage;
                }
                else
                {
                    // Hover "2" variants, used when forward movement is still possible.
                    buttonFast.MouseEnterImage = fastforward2_enterImage;
                    //stepforward buttone
                    buttonStepForward.MouseEnterImage = stepforward2_enterImage;
                }

                
                // While playing, the play button acts as pause, so its tooltip is set to Pause.
                // Every other branch sets it back to Play.
                toolTip1.SetToolTip(this.buttonPlay, eLogManager.GetI18nString("Pause"));
            }
            else if (playerState.IndexOf(eLogManager.GetI18nString("Pause")) > -1 || playerState.IndexOf(eLogManager.GetI18nString("Step Forward")) > -1)
            {
                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.Image = previousfile2Image;
                else
                    buttonPreviousFile.Image = previousfileImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.Image = nextfile2Image;
                else
                    buttonNextFile.Image = nextfileImage;
                //capture button
                buttonSnapshot.Image = capture2Image;
                //stepbackward button
                buttonStepBackward.Image = stepbackward2Image;
                //back forward button
                buttonFastBackward.Image = backforward2Image;
                // stop button
                buttonStop.Image = stop2Image;
                //play button
                if (playerState.IndexOf(eLogManager.GetI18nString("Pause")) > -1)
                    buttonPlay.Image = play_stateImage;
                else
                    buttonPlay.Image = play2Image;
                //fast forward button
                if (!playlistEditorControl.Playlist.hasNext_notCycle() && (playlistEditorControl.Playlist.CurrentItem.Duration.TotalSeconds - vlcPlayerControl.Time.TotalSeconds) < 1)
                {
                    // This branch handles both Pause and Step Forward. Any state containing Play
                    // was already taken by the branch above. The play button shows its state image
                    // only for Pause. Forward buttons go plain under the same end-of-playlist test
                    // as in the Play branch.
                    buttonFast.Image = fastforwardImage;
                    //stepforward buttone
                    buttonStepForward.Image = stepforwardImage;
                }
                else
                {
                    // Step-forward shows its state image only when the state contains Step
                    // Forward. When paused it shows the ordinary "2" image.
                    buttonFast.Image = fastforward2Image;
                    //stepforward buttone
                    if (playerState.IndexOf(eLogManager.GetI18nString("Step Forward")) > -1)
                        buttonStepForward.Image = stepforward_stateImage;
                    else
                        buttonStepForward.Image = stepforward2Image;
                }

                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.MouseEnterImage = previousfile2_enterImage;
                else
                    buttonPreviousFile.MouseEnterImage = previousfile_enterImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.MouseEnterImage = nextfile2_enterImage;
                else
                    buttonNextFile.MouseEnterImage = nextfile_enterImage;
                //capture button
                buttonSnapshot.MouseEnterImage = capture2_enterImage;
                //stepbackward button
                buttonStepBackward.MouseEnterImage = stepbackward2_enterImage;
                //back forward button
                buttonFastBackward.MouseEnterImage = backforward2_enterImage;
                // stop button
                buttonStop.MouseEnterImage = stop2_enterImage;
                //play button
                if (playerState.IndexOf(eLogManager.GetI18nString("Pause")) > -1)
                    buttonPlay.MouseEnterImage = play_stateImage;
                else
                    buttonPlay.MouseEnterImage = play2_enterImage;
                //fast forward button
                if (!playlistEditorControl.Playlist.hasNext_notCycle() && (playlistEditorControl.Playlist.CurrentItem.Duration.TotalSeconds - vlcPlayerControl.Time.TotalSeconds) < 1)
                {
                    // Hover images repeat the end-of-playlist test so that hovering does not show
                    // a disabled button as active.
                    buttonFast.MouseEnterImage = fastforward_enterImage;
                    //stepforward buttone
                    buttonStepForward.MouseEnterImage = stepforward_enterImage;
                }
                else
                {
                    // As with the normal image, the step-forward state image is also its hover
                    // image while stepping forward.
                    buttonFast.MouseEnterImage = fastforward2_enterImage;
                    //stepforward buttone
                    if (playerState.IndexOf(eLogManager.GetI18nString("Step Forward")) > -1)
                        buttonStepForward.MouseEnterImage = stepforward_stateImage;
                    else
                        buttonStepForward.MouseEnterImage = stepforward2_enterImage;
                }

               
                // Paused or stepping, the play button resumes playback, so its tooltip is Play.
                toolTip1.SetToolTip(this.buttonPlay, eLogManager.GetI18nString("Play"));
            }
            else if (playerState.IndexOf(eLogManager.GetI18nString("Fast Forward")) > -1)
            {
                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.Image = previousfile2Image;
                else
                    buttonPreviousFile.Image = previousfileImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.Image = nextfile2Image;
                else
                    buttonNextFile.Image = nextfileImage;
                //capture button
                buttonSnapshot.Image = capture2Image;
                //stepbackward button
                buttonStepBackward.Image = stepbackward2Image;
                //back forward button
                buttonFastBackward.Image = backforward2Image;
                // stop button
                buttonStop.Image = stop2Image;
                //play button
                buttonPlay.Image = play2Image;
                //fast forward button
                if (vlcPlayerControl.JumpRate > 1.5)
                    buttonFast.Image = fastforward_stateImage;
                else
                    buttonFast.Image = fastforward2Image;
                //stepforward button
                if (!playlistEditorControl.Playlist.hasNext_notCycle() && (playlistEditorControl.Playlist.CurrentItem.Duration.TotalSeconds - vlcPlayerControl.Time.TotalSeconds) < 1)
                    buttonStepForward.Image = stepforwardImage;
                else
                    buttonStepForward.Image = stepforward2Image;

                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.MouseEnterImage = previousfile2_enterImage;
                else
                    buttonPreviousFile.MouseEnterImage = previousfile_enterImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.MouseEnterImage = nextfile2_enterImage;
                else
                    buttonNextFile.MouseEnterImage = nextfile_enterImage;
                //capture button
                buttonSnapshot.MouseEnterImage = capture2_enterImage;
                //stepbackward button
                buttonStepBackward.MouseEnterImage = stepbackward2_enterImage;
                //back forward button
                buttonFastBackward.MouseEnterImage = backforward2_enterImage;
                // stop button
                buttonStop.MouseEnterImage = stop2_enterImage;
                //play button
                buttonPlay.MouseEnterImage = play2_enterImage;
                //fast forward button
                if (vlcPlayerControl.JumpRate > 1.5)
                    buttonFast.MouseEnterImage = fastforward_stateImage;
                else
                    buttonFast.MouseEnterImage = fastforward2_enterImage;
                //stepforward button
                if (!playlistEditorControl.Playlist.hasNext_notCycle() && (playlistEditorControl.Playlist.CurrentItem.Duration.TotalSeconds - vlcPlayerControl.Time.TotalSeconds) < 1)
                    buttonStepForward.MouseEnterImage = stepforward_enterImage;
                else
                    buttonStepForward.MouseEnterImage = stepforward2_enterImage;

              
                // In the Fast Forward branch above, the fast button shows its state image only
                // while vlcPlayerControl.JumpRate is above 1.5. For example, a rate of 2 gives the
                // state image and 1.0 gives the "2" image. Step-forward uses the same
                // end-of-playlist test as the Play branch. The play tooltip reverts to Play.
                toolTip1.SetToolTip(this.buttonPlay, eLogManager.GetI18nString("Play"));
            }
            else if (playerState == eLogManager.GetI18nString("File Invalidate"))
            {
                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.Image = previousfile2Image;
                else
                    buttonPreviousFile.Image = previousfileImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.Image = nextfile2Image;
                else
                    buttonNextFile.Image = nextfileImage;
                //capture button
                buttonSnapshot.Image = capture2Image;
                //stepbackward button
                buttonStepBackward.Image = stepbackwardImage;
                //back forward button
                buttonFastBackward.Image = backforwardImage;
                // stop button
                buttonStop.Image = stopImage;
                //play button
                buttonPlay.Image = playImage;
                //fast forward button
                buttonFast.Image = fastforwardImage;
                //stepforward buttone
                buttonStepForward.Image = stepforwardImage;

                //previousfile button
                if (playlistEditorControl.Playlist.hasPrev_notCycle())
                    buttonPreviousFile.MouseEnterImage = previousfile2_enterImage;
                else
                    buttonPreviousFile.MouseEnterImage = previousfile_enterImage;
                //nextfile button
                if (playlistEditorControl.Playlist.hasNext_notCycle())
                    buttonNextFile.MouseEnterImage = nextfile2_enterImage;
                else
                    buttonNextFile.MouseEnterImage = nextfile_enterImage;
                //capture button
                buttonSnapshot.MouseEnterImage = capture2_enterImage;
                //stepbackward button
                buttonStepBackward.MouseEnterImage = stepbackward_enterImage;
                //back forward button
                buttonFastBackward.MouseEnterImage = backforward_enterImage;
                // stop button
                buttonStop.MouseEnterImage = stop_enterImage;
                //play button
                buttonPlay.MouseEnterImage = play_enterImage;
                //fast forward button
                buttonFast.MouseEnterImage = fastforward_enterImage;
                //stepforward buttone
                buttonStepForward.MouseEnterImage = stepforward_enterImage;

                // Unlike the other branches, File Invalidate needs the exact string, not a
                // substring. Transport buttons go plain while capture and file navigation stay
                // usable, so the user can move to another item.
                toolTip1.SetToolTip(this.buttonPlay, eLogManager.GetI18nString("Play"));
            }          
        }
        #endregion

		#region changePreButtonImage　method
        /// <summary>
        /// Sets the previous and next page arrows from the page number in comboBoxPage and the
        /// field maxPage. An empty combo box returns without changes. Any other text must parse as
        /// an int, or int.Parse throws. For example, with maxPage 5: page 1 gives a plain previous
        /// arrow and a "2" next arrow, and page 5 gives the reverse.
        /// </summary>
        private void displayTotalPageButton()
        {
            // An empty page box means no page is selected, so the arrows keep their current
            // images.
            if (comboBoxPage.Text.Length == 0)
                return;
            int currentPage = int.Parse(comboBoxPage.Text);
            // Page numbers are 1-based, so page 1 or lower has nothing before it.
            if (currentPage <= 1)
                buttonPrevious.Image = previousImage;
            else
                buttonPrevious.Image = previous2Image;

            // This is an equality test, so a page number above maxPage still shows the next arrow
            // as available.
            if (currentPage == maxPage)
                buttonNext.Image = nextImage;
            else
                buttonNext.Image = next2Image;

            // Hover images follow the same page tests as the normal images above.
            if (currentPage <= 1)
                buttonPrevious.MouseEnterImage = previous_enterImage;
            else
                buttonPrevious.MouseEnterImage = previous2_enterImage;

            // Same maxPage equality test, applied to the hover image.
            if (currentPage == maxPage)
                buttonNext.MouseEnterImage = next_enterImage;
            else
                buttonNext.MouseEnterImage = next2_enterImage;
        }
        #endregion

		#region cleanTotalPagePanelImage method
        /// <summary>
        /// Empties all nine preview tiles. It clears each caption and each PictureBox Name, which
        /// the tile procedure uses to tell whether a preview is already loaded. It also disposes
        /// each background bitmap.
        /// </summary>
        private void cleanTotalPagePanelImage()
        {
            // The nine captions are cleared together with their tiles below.
            labelTP1.Text = labelTP2.Text = labelTP3.Text = labelTP4.Text = labelTP5.Text
                = labelTP6.Text = labelTP7.Text = labelTP8.Text = labelTP9.Text = "";

            // Holds each bitmap while it is being released.
            System.Drawing.Image img;
            // Tiles are numbered 1 to 9, matching getPanelTPItemImg.
            for (int i = 1; i <= 9; i++)
            {
                // Clearing Name forces displayTotalPagePanelImageProcedure to reload the tile next
                // time, even for the same preview path.
                getPanelTPItemImg(i).Name = "";
                // Empty tiles are skipped, so this can be called repeatedly.
                if (getPanelTPItemImg(i).BackgroundImage != null)
                {
                    // The image is detached from the control before Dispose, so the PictureBox
                    // never refers to a disposed bitmap when it repaints.
                    img = getPanelTPItemImg(i).BackgroundImage;
                    // Detach first; the local reference is disposed on the next line.
                    getPanelTPItemImg(i).BackgroundImage = null;
                    // Frees the bitmap loaded from the preview file.
                    img.Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills one tile (offset 1 to 9) of a page, and is queued on the UI thread by
        /// displayTotalPagePanelImage. In record mode each tile is a point in time, intervalMin
        /// minutes apart. In directory mode each tile is one playlist item. panelTPItemImg.Name
        /// holds the preview path last loaded, so a bitmap is only reloaded when the path changes.
        /// If playMovieFrom matches neither mode, nothing happens.
        /// </summary>
        private void displayTotalPagePanelImageProcedure(int page, int offset, System.Windows.Forms.PictureBox panelTPItemImg, System.Windows.Forms.Label lableTP)
        {
            // Any failure is logged below, and the tile's name and caption are cleared.
            try
            {
                // itemIndex is the playlist item, playSecond the tile's offset from the start of
                // the whole recording, and playPosition the offset inside that item.
                int itemIndex, playPosition, playSecond;

                // Holds the old background bitmap while it is disposed.
                System.Drawing.Image img;
                // Record mode treats the playlist as one continuous recording split into items,
                // each with a durationStartTime.
                if (playMovieFrom == eLogManager.GetI18nString("Play video from record"))
                {
                    // Covers the single-item case below, where the item offset is the recording
                    // offset.
                    playPosition = 0;  
                    // For example, page 2, offset 3 and intervalMin 10 gives ((2−1)·9 + 2)·10·60 =
                    // 6600 s. This formula must stay equal to the one in
                    // displayTotalPagePanelImage.
                    playSecond = ((page - 1) * 9 + (offset - 1)) * intervalMin * 60;
                    // Tiles at or past the recording's totalSecond are blanked in the else branch.
                    if (playSecond < totalSecond)
                    {
                        // With one item there is nothing to search, and the recording offset is
                        // used directly.
                        if (playlistEditorControl.Playlist.Items.Count > 1)
                        {
                            // Finds the item containing playSecond. The scan relies on items being
                            // in ascending start order.
                            for (itemIndex = 0; itemIndex < playlistEditorControl.Playlist.Items.Count; itemIndex++)
                            {
                                // An item starting exactly at playSecond is the one, with offset
                                // 0.
                                if ((int)playlistEditorControl.Playlist.Items[itemIndex].durationStartTime.TotalSeconds == playSecond)
                                {
                                    // itemIndex is left at the exact match.
                                    break;
                                }
                                // The first item starting after playSecond means the previous item
                                // contains it. For starts 0, 3600 and 7200 with playSecond 6600,
                                // index 2 is found and stepped back to 1.
                                if ((int)playlistEditorControl.Playlist.Items[itemIndex].durationStartTime.TotalSeconds > playSecond)
                                {
                                    // Step back to the item that starts before playSecond.
                                    itemIndex--;
                                    // Stop at the first later start.
                                    break;
                                }
                            }
                            // No later start was found, so the loop ran to Count and playSecond
                            // lies in the last item.
                            if (itemIndex == playlistEditorControl.Playlist.Items.Count)
                                itemIndex--;
    
                            // For example, 6600 − 3600 = 3000 s into item 1.
                            playPosition = playSecond - (int)playlistEditorControl.Playlist.Items[itemIndex].durationStartTime.TotalSeconds;
                        }
                        else
                        {
                            // The single item holds the whole recording.
                            itemIndex = 0;
                            // The tile time is used unchanged as the offset into that item.
                            playPosition = playSecond;
                        }
                    
                        // Reloads only when the preview path differs from the one last loaded,
                        // which avoids reopening the same file on repeated calls.
                        if(panelTPItemImg.Name != playlistEditorControl.Playlist.Items[itemIndex].getPreviewImg(playPosition))
                        {
                            // The old bitmap is released before it is replaced.
                            if (panelTPItemImg.BackgroundImage != null)
                            {
                                // Detach before Dispose so the control does not keep a disposed
                                // image.
                                img = panelTPItemImg.BackgroundImage;
                                // Detach from the control.
                                panelTPItemImg.BackgroundImage = null;
                                // Release the previous preview bitmap.
                                img.Dispose();
                            }
                            // Loads the preview from the path returned by getPreviewImg.
                            panelTPItemImg.BackgroundImage = new System.Drawing.Bitmap(playlistEditorControl.Playlist.Items[itemIndex].getPreviewImg(playPosition));
                            // Stores the path as the cache key checked above and by
                            // cleanTotalPagePanelImage.
                            panelTPItemImg.Name = playlistEditorControl.Playlist.Items[itemIndex].getPreviewImg(playPosition);
                            // The caption shows the tile's time from the start of the recording,
                            // not the offset within the item.
                            TimeSpan tspan = TimeSpan.FromSeconds(playSecond);
                            // Caption text for this tile.
                            string time_stemp;
                            // Past one day, the day count is prefixed. For example, 90000 s is 1
                            // day 1 hour, giving "1- " followed by timeSpanToString. Recordings of
                            // a day or longer get a "0- " prefix for first-day tiles, so all
                            // captions share the same format.
                            if (tspan.Days > 0)
                                time_stemp = tspan.Days + "- " + timeSpanToString(tspan);
                            else
                                if (totalSecond >= 86400 && playMovieFrom == eLogManager.GetI18nString("Play video from record"))
                                    time_stemp = "0- " + timeSpanToString(tspan);
                                else
                                    time_stemp = timeSpanToString(tspan);
                            // Caption assigned together with the image, so both change only when
                            // the preview path changes.
                            lableTP.Text = time_stemp;
                        }

                    }
                    else
                    {    
                        // Clearing Name here makes the tile reload when it next shows a real time.
                        if (panelTPItemImg.BackgroundImage != null)
                        {
                            // Reset the cache key.
                            panelTPItemImg.Name = "";
                            // Keep a reference to release.
                            img = panelTPItemImg.BackgroundImage;
                            // Detach before disposing.
                            panelTPItemImg.BackgroundImage = null;
                            // Release the bitmap.
                            img.Dispose();
                        }
                        // Set again for tiles that were already empty.
                        panelTPItemImg.BackgroundImage = null;
                        // An empty tile has no caption.
                        lableTP.Text = "";
                    }

                    // BeginInvoke calls run in the order they were queued, so tile 9 is the last
                    // one of the page. Only then are the page controls turned back on.
                    if (offset == 9)
                    {
                        // Re-enable the page controls now that the whole page is drawn.
                        buttonNext.Enabled = true;
                        // Previous arrow back on.
                        buttonPrevious.Enabled = true;
                        // Page box back on.
                        comboBoxPage.Enabled= true;
                    }
                }
                else if (playMovieFrom == eLogManager.GetI18nString("Play video from directory"))
                {                   
                    // For example, page 3, offset 4 gives item index 2·9 + 3 = 21, captioned as
                    // number 22.
                    itemIndex = (page - 1) * 9 + (offset - 1);
                    // Tiles past the end of the playlist are blanked in the else branch.
                    if (itemIndex < playlistEditorControl.Playlist.Items.Count)
                    {
                        // Directory mode always previews from the start of the item, position 0.
                        if (panelTPItemImg.Name != playlistEditorControl.Playlist.Items[itemIndex].getPreviewImg(0))
                        {
                            // Release the old bitmap first.
                            if (panelTPItemImg.BackgroundImage != null)
                            {
                                // Keep a reference to release.
                                img = panelTPItemImg.BackgroundImage;
                                // Detach before disposing.
                                panelTPItemImg.BackgroundImage = null;
                                // Release the bitmap.
                                img.Dispose();
                            }
                            // Load the item's preview image.
                            panelTPItemImg.BackgroundImage = new System.Drawing.Bitmap(playlistEditorControl.Playlist.Items[itemIndex].getPreviewImg(0));
                            // Cache key for the next comparison.
                            panelTPItemImg.Name = playlistEditorControl.Playlist.Items[itemIndex].getPreviewImg(0);
                            // The caption is the 1-based position in the playlist.
                            lableTP.Text = eLogManager.GetI18nString("No:") + (itemIndex + 1);
                        }
                    }
                    else
                    {
                        
                        // Empty tile: clear the cache key and dispose any leftover bitmap.
                        if (panelTPItemImg.BackgroundImage != null)
                        {
                            // Reset the cache key.
                            panelTPItemImg.Name = "";
                            // Keep a reference to release.
                            img = panelTPItemImg.BackgroundImage;
                            // Detach before disposing.
                            panelTPItemImg.BackgroundImage = null;
                            // Release the bitmap.
                            img.Dispose();
                        }
                        // Set again for tiles that were already empty.
                        panelTPItemImg.BackgroundImage = null;
                        // No caption for an empty tile.
                        lableTP.Text = "";
                    }

                    // Same rule as in record mode: the last queued tile re-enables paging.
                    if (offset == 9)
                    {
                        // Re-enable the next arrow.
                        buttonNext.Enabled = true;
                        // Re-enable the previous arrow.
                        buttonPrevious.Enabled = true;
                        // Re-enable the page box.
                        comboBoxPage.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs only the stack trace, and only when error logging is enabled.
                if (logger.IsErrorEnabled) logger.Error(string.Format("Error when display totalPage: \r\n{0}", ex.StackTrace));
                // Clearing Name makes the next call reload this tile instead of trusting a
                // half-finished load.
                panelTPItemImg.Name = lableTP.Text = "";
                // Tile 9 still re-enables paging on failure, so the page controls are not left
                // disabled.
                if (offset == 9)
                    buttonNext.Enabled = buttonPrevious.Enabled = comboBoxPage.Enabled = true;
            }
        }

        /// <summary>
        /// Prepares one page of previews, then queues the nine tile updates on the UI thread with
        /// BeginInvoke. It calls getPreviewImg for each tile here and discards the result. The
        /// queued procedure calls it again and loads the returned path. The page arrives as an
        /// object and is cast to int, so any other content throws InvalidCastException. That
        /// exception is logged in record mode but not caught in directory mode. Every one of the
        /// nine tiles is queued, even past the end of the content, so those tiles get blanked.
        /// </summary>
        private void displayTotalPagePanelImage(object objectpage)
        {
            // The same item search as in displayTotalPagePanelImageProcedure is repeated here, and
            // the two must give the same item and position.
            int itemIndex, playPosition, interval, page, playSecond;
            // Mode is chosen by comparing playMovieFrom with localized strings. Any other value
            // does nothing.
            if (playMovieFrom == eLogManager.GetI18nString("Play video from record"))
            {
                // An exception stops the loop, so later tiles are not queued.
                try
                {
                    // Unbox the page number.
                    page = (int)objectpage;
                    // Used as-is for the single-item case.
                    playPosition = 0;
                    // This is the first tile's second on the page. For example, intervalMin 5 and
                    // page 2 give 9·5·60 = 2700 s, and the tiles fall at 2700, 3000 … 5100 s.
                    interval = (page - 1) * 9 * intervalMin * 60;
                    // i is 0-based here; the procedure's offset is i + 1.
                    for (int i = 0; i < 9; i++)
                    {
                        // Equals ((page − 1)·9 + i)·intervalMin·60, the procedure's formula with
                        // offset = i + 1.
                        playSecond = interval + intervalMin * 60 * i;
                        // Points beyond the recording are not looked up, but their tile is still
                        // queued and blanked.
                        if (playSecond < totalSecond)
                        {
                            // Multi-item search, identical to the one in the procedure.
                            if (playlistEditorControl.Playlist.Items.Count > 1)
                            {
                                // Same scan as in the procedure, assuming ascending start times.
                                for (itemIndex = 0; itemIndex < playlistEditorControl.Playlist.Items.Count; itemIndex++)
                                {
                                    // Exact start match.
                                    if ((int)playlistEditorControl.Playlist.Items[itemIndex].durationStartTime.TotalSeconds == playSecond)
                                    {
                                        // Keep this index.
                                        break;
                                    }
                                    // The first later start means the previous item holds
                                    // playSecond.
                                    if ((int)playlistEditorControl.Playlist.Items[itemIndex].durationStartTime.TotalSeconds > playSecond)
                                    {
                                        // Step back to the containing item.
                                        itemIndex--;
                                        // Stop the scan.
                                        break;
                                    }
                                }
                                // Ran past the end, so playSecond is in the last item.
                                if (itemIndex == playlistEditorControl.Playlist.Items.Count)
                                    itemIndex--;
    
                                // Offset inside the found item.
                                playPosition = playSecond - (int)playlistEditorControl.Playlist.Items[itemIndex].durationStartTime.TotalSeconds;
                            }
                            else
                            {
                                // A single item holds the whole recording.
                                itemIndex = 0;
                                // The tile time is the item offset.
                                playPosition = playSecond;
                            }

                            // The returned path is not used here; the queued procedure requests it
                            // again for the same item and position.
                            playlistEditorControl.Playlist.Items[itemIndex].getPreviewImg(playPosition);
                        }
                        // The tile controls are looked up here and passed to the UI call. The
                        // order of arguments must match
                        // displayTotalPagePanelImageProcedureDelegate.
                        this.BeginInvoke(new displayTotalPagePanelImageProcedureDelegate(displayTotalPagePanelImageProcedure), page, i + 1, getPanelTPItemImg(i + 1), getLabelTP(i + 1));
                    }
                }
                catch (Exception ex)
                {
                    // Same log format as the tile procedure.
                    if (logger.IsErrorEnabled) logger.Error(string.Format("Error when display totalPage: \r\n{0}", ex.StackTrace));
                }
                
            }
            else if (playMovieFrom == eLogManager.GetI18nString("Play video from directory"))
            {
                // Not inside a try, so a bad cast here reaches the caller.
                page = (int)objectpage;
                // First playlist index on this page. For example, page 3 starts at index 18.
                itemIndex = (page - 1) * 9;
                             
                // Queues tiles 1 to 9, with the offset one above i.
                for (int i = 0; i < 9; i++) //offset== i+1
                {
                    // Previews are requested only for items that exist; past the end, the tile is
                    // still queued so it gets cleared.
                    if ((itemIndex + i) < playlistEditorControl.Playlist.Items.Count) 
                        playlistEditorControl.Playlist.Items[itemIndex + i].getPreviewImg(0);
                    // Queued in tile order, so tile 9 runs last and re-enables paging.
                    this.BeginInvoke(new displayTotalPagePanelImageProcedureDelegate(displayTotalPagePanelImageProcedure), page, i + 1, getPanelTPItemImg(i + 1), getLabelTP(i + 1));
                }
            }

            
        }

        /// <summary>
        /// Maps a tile number 1 to 9 to its PictureBox. Any other number, including 0, returns tile
        /// 1.
        /// </summary>
        private System.Windows.Forms.PictureBox getPanelTPItemImg(int num)
        { 
            // A plain chain of tests on the tile number.
            if (num == 1)
                return panelTPItem1Img;
            else if (num == 2)
                return panelTPItem2Img;
            else if (num == 3)
                return panelTPItem3Img;
            else if (num == 4)
                return panelTPItem4Img;
            else if (num == 5)
                return panelTPItem5Img;
            else if (num == 6)
                return panelTPItem6Img;
            else if (num == 7)
                return panelTPItem7Img;
            else if (num == 8)
                return panelTPItem8Img;
            else if (num == 9)
                return panelTPItem9Img;
            else
                return panelTPItem1Img;
        }

        /// <summary>
        /// Maps a tile number 1 to 9 to its caption label. Any other number returns labelTP1,
        /// matching getPanelTPItemImg.
        /// </summary>
        private System.Windows.Forms.Label getLabelTP(int num)
        {
            // Same number-to-control chain as getPanelTPItemImg, so tile and caption stay paired.
            if (num == 1)
                return labelTP1;
            else if (num == 2)
                return labelTP2;
            else if (num == 3)
                return labelTP3;
            else if (num == 4)
                return labelTP4;
            else if (num == 5)
                return labelTP5;
            else if (num == 6)
                return labelTP6;
            else if (num == 7)
                return labelTP7;
            else if (num == 8)
                return labelTP8;
            else if (num == 9)
                return labelTP9;
            else
                return labelTP1;
        }
    }        
}
