using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Speech.Synthesis;
using System.Timers;

namespace CalviVex
{
    /// <summary>
    /// One alert tab of the PE Alerts application's main form.
    /// </summary>
    public partial class AlertsForm : Form
    {
        #region Methods
        /// <summary>
        /// Shows or hides the meeting join button, invoking on the UI thread when needed.
        /// </summary>
        /// <param name="IsMeeting">True - Show the meeting join button.</param>
        private void SetMeetingButtonVisible(bool IsMeeting)
        {
            if (this.btnTickwait.InvokeRequired)
            {
                this.Invoke(new MeetingHandler(SetMeetingButtonVisible), new object[] { IsMeeting });
            }
            else
            {
                btnTickwait.Visible = IsMeeting;
            }
        }
        /// <summary>
        /// Passes the meeting button state to the main form if this form has a meeting type message.
        /// </summary>
        /// <param name="IsEnabled">True - Enable the meeting button.</param>
        private void ApplyM1State(bool IsEnabled)
        {
            if (lastStatusText == Constants.MEETING)
            {
                mainForm.SetM1Enabled(IsEnabled);
                isM1Enabled = IsEnabled;
                if (IsEnabled)
                {
                    retryCount = 0;
                }
            }
        }
        /// <summary>
        /// This method is invoked with the form is closed due to x button being clicked.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">FormClosedEventArgs</param>
        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            if (synth != null)
            {
                synth.SpeakAsyncCancelAll();
            }
            if (oTimer != null)
            {
                oTimer.Enabled = false;
                oTimer.Dispose();
            }
            isClosing = true;
        }

        /// <summary>
        /// Set the A button to receive message as audio tone.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void OnAudioChoiceChanged(object sender, EventArgs e)
        {
            if (isLoadingSettings == false)
            {
                settings.Audio = (rgSpeech.SelectedIndex == 0) ? true : false;
            }
        }

        /// <summary>
        /// Change the font size of the alert message being displayed.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void HandleFontSizeChanged(object sender, EventArgs e)
        {
            if (cbDots.SelectedIndex >= 0)
            {
                memoEdit1.Font = new Font(memoEdit1.Font.FontFamily.Name, cbDots.SelectedIndex + 10);
                if (isLoadingSettings == false)
                {
                    settings.FontSize = cbDots.SelectedIndex + 10;
                }
            }
        }

        /// <summary>
        /// Skin has changed so redisplay alert message with new skin.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void OnSettingsChanged(object sender, EventArgs e)
        {
            ApplySettings();
        }

        /// <summary>
        /// Apply the selected skin and save it to the settings.
        /// </summary>
        private void ApplySettings()
        {
            string skinName = Constants.WHITE_CLOUDS_01;

            switch (cbCaptureDevices.Text)
            {
                case Constants.WHITE_CLOUDS_02:
                    skinName = Constants.WHITE_CLOUDS_02;
                    break;

                case Constants.WHITE_CLOUDS_03:
                    skinName = Constants.WHITE_CLOUDS_03;
                    break;

                case Constants.GRAY_PATTERN:
                    skinName = Constants.GRAY_PATTERN;
                    break;

                case Constants.LAVENDER_CURVES:
                    skinName = Constants.LAVENDER_CURVES;
                    break;

                case Constants.LIGHT_BROWN_PATTERN:
                    skinName = Constants.LIGHT_BROWN_PATTERN;
                    break;

                case Constants.MIRROR_PATTERN:
                    skinName = Constants.MIRROR_PATTERN;
                    break;

                case Constants.NAVY_DOTTED_PAPER:
                    skinName = Constants.NAVY_DOTTED_PAPER;
                    break;

                case Constants.NOTEBOOK_PATTERN_01:
                    skinName = Constants.NOTEBOOK_PATTERN_01;
                    break;

                case Constants.NOTEBOOK_PATTERN_02:
                    skinName = Constants.NOTEBOOK_PATTERN_02;
                    break;

                case Constants.PAPER_FLOWERS:
                    skinName = Constants.PAPER_FLOWERS;
                    break;

                case Constants.TRANSPARENT_CLEAR:
                    skinName = Constants.TRANSPARENT_CLEAR;
                    break;

                case Constants.VINTAGE_FLOWERS:
                    skinName = Constants.VINTAGE_FLOWERS;
                    break;
            }
            mainForm.SetSkin(skinName);
            if (isLoadingSettings == false)
            {
                settings.Skin = cbCaptureDevices.Text;
            }
        }

        /// <summary>
        /// Save all the settings that can be changed for this form.
        /// </summary>
        private void SaveSettings()
        {
            settings.Audio = (rgSpeech.SelectedIndex == 0) ? true : false;
            settings.Skin = cbCaptureDevices.Text;

            settings.FontSize = cbDots.SelectedIndex + 10;
            settings.SendTop = (rgClicks.SelectedIndex == 0) ? true : false;
        }

        /// <summary>
        /// Fills in the view menu form selections such as skin, font size, etc. to reflect
        /// what is in the settings file at startup.
        /// </summary>
        private void LoadSettings()
        {
            isLoadingSettings = true;

            int i1;
            for (i1 = 0; i1 < cbCaptureDevices.Properties.Items.Count; i1++)
            {
                if (cbCaptureDevices.Properties.Items[i1].ToString() == settings.Skin)
                {
                    cbCaptureDevices.SelectedIndex = i1;
                    break;
                }
            }
            cbDots.SelectedIndex = settings.FontSize - 10;
            rgSpeech.SelectedIndex = (settings.Audio == true) ? 0 : 1;
            rgClicks.SelectedIndex = (settings.SendTop == true) ? 0 : 1;
            isLoadingSettings = false;
        }

        /// <summary>
        /// Not used.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void HandleUnusedEventOne(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Not used.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void HandleUnusedEventTwo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Not used.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void HandleUnusedEventThree(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Apply the selected skin and tell the main form which alert form is active.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void ApplyAndNotifyEnter(object sender, EventArgs e)
        {
            ApplySettings();
            mainForm.NotifyEnterIndex(AlertTabIndex);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Show or hide this form, invoking on the UI thread when needed.
        /// </summary>
        /// <param name="Visible">True - Make this form visible to the user.</param>
        public void SetVisible(bool Visible)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetVisibleDelegate(SetVisible), new object[] { Visible });
            }
            else
            {
                if (Visible == true)
                {
                    Show();
                    Activate();
                }
                else
                {
                    Hide();
                }
            }
        }

        /// <summary>
        /// Audio selection has changed, so save it to the settings.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void OnAudioChoiceSelected(object sender, EventArgs e)
        {
            if (isLoadingSettings == false)
            {
                settings.Audio = (rgSpeech.SelectedIndex == 0) ? true : false;
            }
        }

        /// <summary>
        /// Position of note has changed, so update setting and display new position.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void SaveSendTopChoice(object sender, EventArgs e)
        {
            if (isLoadingSettings == false)
            {
                settings.SendTop = (rgClicks.SelectedIndex == 0) ? true : false;
            }
        }

        /// <summary>
        /// Position of note has been selected, so update setting.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void SaveSendTopSelection(object sender, EventArgs e)
        {
            if (isLoadingSettings == false)
            {
                settings.SendTop = (rgClicks.SelectedIndex == 0) ? true : false;
            }
        }

        /// <summary>
        /// Determines if this form has an alert pending, is visible and is the current alert form.
        /// </summary>
        /// <returns>True if this form shows the current alert.</returns>
        private bool IsShowingCurrentAlert()
        {
            return isAlertPending && this.Visible && mainForm.GetEnterIndex() == AlertTabIndex;
        }

        /// <summary>
        /// Determines if this form is visible.
        /// </summary>
        /// <returns>True if the form is visible.</returns>
        private bool IsVisibleNow()
        {
            return this.Visible;
        }

        /// <summary>
        /// Move the caret to the start of the notes and scroll to it.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void ResetNotesCaret(object sender, EventArgs e)
        {
            memoEdit1.SelectionStart = 0;
            memoEdit1.SelectionLength = 0;
            memoEdit1.ScrollToCaret();
        }

        /// <summary>
        /// Expand or contract the header notes.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void ToggleNotesView(object sender, EventArgs e)
        {
            if (AreNotesToShow == true)
            {
                CollapseNotes();
            }
            else
            {
                ExpandNotes();
            }
        }

        /// <summary>
        /// Expand the header notes.
        /// </summary>
        private void ExpandNotes()
        {
            while (mainForm.IsShowingNotes() == false)
            {
                mainForm.Expand();
                if (AlertTabIndex != mainForm.GetEnterIndex())
                {
                    break;
                }
            }
            AreNotesToShow = true;
        }

        /// <summary>
        /// Contract the header notes.
        /// </summary>
        private void CollapseNotes()
        {
            while (mainForm.IsShowingNotes() == true)
            {
                mainForm.Contract();
                if (AlertTabIndex != mainForm.GetEnterIndex())
                {
                    break;
                }
            }
            AreNotesToShow = false;
        }

        /// <summary>
        /// Indicate that settings button was clicked.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void OnSettingsButtonClick(object sender, EventArgs e)
        {
            mainForm.btnSettings_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Pass a click on the help button to the main form.
        /// </summary>
        /// <param name="sender">Control Object</param>
        /// <param name="e">Event Args</param>
        private void OnHelpButtonClick(object sender, EventArgs e)
        {
            mainForm.HelpClick();
        }
    }
}
