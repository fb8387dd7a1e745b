/*
 * Keeps the form in step with a MainSettings object and its file. LoadToForm copies the username,
 * password and ten flags from sm into the controls, and SaveFromForm copies them back. Every text
 * or checkbox change calls UpdateSaveButton, which keeps at least one box checked and enables the
 * save button only while the form differs from sm. Closing by the user only hides the form, so one
 * instance is reused through ShowSettings.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace CalviVex
{
    public partial class SettingsForm : Form
    {
        MainSettings sm;
        /// <summary>
        /// Path passed to MainSettings.Serialize on save.
        /// </summary>
        string fname = "";

        public SettingsForm(MainSettings MainSettings, string Filename)
        {
            sm = MainSettings;
            fname = Filename;
            // Controls and their event handlers must exist before LoadToForm assigns values,
            // because each assignment raises a handler that calls UpdateSaveButton.
            InitializeComponent();
            LoadToForm();
        }

        public void ShowSettings()
        {
            // Reloads from sm so edits abandoned through hide_Click or the close box are discarded
            // before the form is shown again.
            LoadToForm();
            Show();
        }

        public void LoadToForm()
        {
            // top
            textEditU.Text = sm.Username.Trim().ToUpper();
            textEditP.Text = sm.Password.Trim().ToUpper();
            // Each assignment that changes a box raises CheckedChanged, so UpdateSaveButton runs
            // while the boxes are only partly loaded. If every flag in sm is false, checkbox_ESM
            // ends up checked and the save button enabled.
            checkbox_ESS.Checked = sm.SetESS;
            checkbox_ESM.Checked = sm.SetESM;
            checkbox_NQS.Checked = sm.SetNQS;
            checkbox_NQM.Checked = sm.SetNQM;
            checkbox_RTYS.Checked = sm.SetRTYS;
            checkbox_RTYM.Checked = sm.SetRTYM;
            checkbox_YMS.Checked = sm.SetYMS;
            checkbox_YMM.Checked = sm.SetYMM;
            checkbox_CLS.Checked = sm.SetCLS;
            checkbox_6ES.Checked = sm.Set6ES;
            UpdateSaveButton();
        }

        public void SaveFromForm()
        {
            // top
            sm.Username = textEditU.Text.Trim().ToUpper();
            // Uses the same trim and upper-case as LoadToForm and UpdateSaveButton, so the
            // comparison there sees the form as unchanged right after a save.
            sm.Password = textEditP.Text.Trim().ToUpper();
            sm.SetESS = checkbox_ESS.Checked;
            sm.SetESM = checkbox_ESM.Checked;
            sm.SetNQS = checkbox_NQS.Checked;
            sm.SetNQM = checkbox_NQM.Checked;
            sm.SetRTYS = checkbox_RTYS.Checked;
            sm.SetRTYM = checkbox_RTYM.Checked;
            sm.SetYMS = checkbox_YMS.Checked;
            sm.SetYMM = checkbox_YMM.Checked;
            sm.SetCLS = checkbox_CLS.Checked;
            sm.Set6ES = checkbox_6ES.Checked;
            UpdateSaveButton();
        }

        private void textEditP_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void textEditU_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into a hide; application exit or shutdown still
            // lets the form close.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }

        private void save_Click(object sender, EventArgs e)
        {
            SaveFromForm();
            // Serializes only after SaveFromForm, so the file receives the values just copied from
            // the form.
            sm.Serialize(fname);
            Hide();
        }

        private void hide_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private Boolean ValidateForm()
        {

            // Returns true as soon as any of the ten boxes is checked. It returns false only when
            // all are unchecked.
            if (checkbox_ESM.Checked == true)
                return true;
            if (checkbox_ESS.Checked == true)
                return true;
            if (checkbox_NQM.Checked == true)
                return true;
            if (checkbox_NQS.Checked == true)
                return true;
            if (checkbox_RTYM.Checked == true)
                return true;
            if (checkbox_RTYS.Checked == true)
                return true;
            if (checkbox_CLS.Checked == true)
                return true;
            if (checkbox_6ES.Checked == true)
                return true;
            if (checkbox_YMM.Checked == true)
                return true;
            if (checkbox_YMS.Checked == true)
                return true;
            return false;
        }

        private void UpdateSaveButton()
        {
            Boolean changed = false;

            // if in basic it is preset
            if (ValidateForm() == false)
            {
                // Setting the box raises its CheckedChanged, which reenters this method. That
                // inner call sees a checked box and hides label1, and the outer call then shows
                // label1 again.
                checkbox_ESM.Checked = true;
                label1.Visible = true;
            }
            else
                label1.Visible = false;

            // first check if saved state
            if (sm.SetESM != checkbox_ESM.Checked)
                changed = true;
            if (sm.SetESS != checkbox_ESS.Checked)
                changed = true;
            if (sm.SetNQM != checkbox_NQM.Checked)
                changed = true;
            if (sm.SetNQS != checkbox_NQS.Checked)
                changed = true;
            if (sm.SetRTYM != checkbox_RTYM.Checked)
                changed = true;
            if (sm.SetRTYS != checkbox_RTYS.Checked)
                changed = true;
            if (sm.SetCLS != checkbox_CLS.Checked)
                changed = true;
            if (sm.Set6ES != checkbox_6ES.Checked)
                changed = true;
            if (sm.SetYMM != checkbox_YMM.Checked)
                changed = true;
            if (sm.SetYMS != checkbox_YMS.Checked)
                changed = true;
            // Text is normalized as in SaveFromForm, so edits that change only case or surrounding
            // spaces do not enable saving.
            if (sm.Username != textEditU.Text.Trim().ToUpper())
                changed = true;
            if (sm.Password != textEditP.Text.Trim().ToUpper())
                changed = true;
            simpleButton2.Enabled = true;
            // The save button stays disabled until at least one field differs from sm. The hide
            // button is always enabled.
            simpleButton1.Enabled = changed;
        }

        /// <summary>
        /// Each checkbox handler only recomputes the save button state and the forced default.
        /// </summary>
        private void checkBox_exchange_med_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_ESS_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_quote_med_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_quote_short_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_run_med_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_run_short_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_cash_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_6E_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_yearly_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }

        private void checkBox_yearly_short_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSaveButton();
        }
    }
}
