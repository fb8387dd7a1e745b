/*
 * Hosts a row of alert child windows as tabs in an MDI container and records the window's
 * placement into a shared settings object. The constructor forces handle creation, and Load starts
 * a one-shot timer. The timer's handler marshals onto the UI thread to run DoLoadAndStart exactly
 * once under a lock. That startup picks a mode index from marker files and builds one AlertsForm
 * per entry of the parallel name arrays. It then attaches the tab manager, loads or creates
 * settings, and finally starts every child's timer. Children then call back through
 * NotifyTabState, NotifyEnterIndex and SetIndex, which toggle the top button panel and switch the
 * window between a contracted and an expanded height depending on whether the active child has
 * notes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraTabbedMdi;
using System.Timers;
using DevExpress.XtraBars;
using System.Diagnostics;
using static CalviVex.Common;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Drawing;
using System.Xml.Serialization;

namespace CalviVex
{
    public class MainForm : Form
    {
        /// <summary>
        /// Read at startup and handed to SettingsForm; when deserializing it yields null, default
        /// settings are written to this same path.
        /// </summary>
        private const string SettingsFilePath         = @"C:\PowerEminiAlerts\Settings" + @".xml";

        internal const string MainSettingsFilePath    = @"C:\PowerEminiAlerts\MainSettings" + @".xml";

        /// <summary>
        /// Stays 0 unless startup finds a matching condition; passed unchanged to every AlertsForm
        /// constructor.
        /// </summary>
        private int mExpIndex                         = 0;

        /// <summary>
        /// Null until DoLoadAndStart creates it after the children exist; NotifyTabState checks for
        /// null before using it.
        /// </summary>
        XtraTabbedMdiManager                          mTabs = null;
        /// <summary>
        /// Index i of mNames, mHeaders, mChannelNames and mDigitsPrecision together describe child
        /// i, which is also mClients[i]; loops bound by mNames.Length index the other arrays, so
        /// all four must keep the same length (13 now). The "-Ø" entry is located by name at
        /// startup and in SetM1Enabled, and its enabled state comes from mIsMdi1ButtonVisible.
        /// </summary>
        private string[]                              mNames =
        {
            "90T-1Min", "90T-5Min", "180T-1Min", "180T-5Min",
            "EX-90T-1Min", "EX-90T-5Min", "EX-180T-1Min", "EX-180T-5Min",
            "Alerts-1Min", "Alerts-10Min", "Alerts-Breadth","Alerts-FRED","-Ø"
        };
        private string[] mHeaders =
        {
            "ΔT=90  ", "ΔT=90  ", "ΔT=180  ", "ΔT=180  ",
            "+ΔT=90  ", "+ΔT=90  ", "+ΔT=180  ", "+ΔT=180  ",
            "Alerts  ", "Alerts  ", "Alerts  ", "Alerts  ","-Ø"
        };

        string[] mChannelNames =
        {
            "", "", "", "", "", "", "", "", "", "", "", "",""
        };
        /// <summary>
        /// One value per mNames entry, passed as-is to the child at the same index.
        /// </summary>
        double[] mDigitsPrecision =
        {
            0.25, 0.25, 0.25, 0.25,
            0.10, 0.10, 1.00, 1.00,
            0.01, 0.00005, 0.10, 0.10,
            0.25
        };

        /// <summary>
        /// Empty until startup fills it in mNames order; index-based methods such as
        /// NotifyEnterIndex and SetIndex rely on startup having run.
        /// </summary>
        private List<AlertsForm>                      mClients = new List<AlertsForm>();
        /// <summary>
        /// Live settings: replaced by the deserialized instance at startup, written by the move and
        /// resize handlers, and given by reference to SettingsForm, so both work on one object.
        /// </summary>
        private MainSettings                          mSettings = new MainSettings();
        /// <summary>
        /// Becomes a clone of mSettings taken right after loading, i.e. the settings as they were
        /// at start.
        /// </summary>
        private MainSettings                          mEntrySettings = new MainSettings();

        /// <summary>
        /// -1 until a child reports itself through NotifyEnterIndex.
        /// </summary>
        private int                                   mEnterIndex = -1;

        /// <summary>
        /// While true, the move and resize handlers skip writing into mSettings, so applying stored
        /// settings to the window does not echo back into them.
        /// </summary>
        bool                                          mSettingsUpdating = false;

        /// <summary>
        /// Set only at the end of startup, after the settings form exists and before the child
        /// timers start; IsLoaded and GetLoaded both return it.
        /// </summary>
        private bool                                  mLoaded = false;

        /// <summary>
        /// Set by SetM1Enabled and reported by IsTabEnabledInSettings for the "-Ø" entry.
        /// </summary>
        private bool                                  mIsMdi1ButtonVisible = false;

        private                                       SettingsForm mSettingsForm = null;

        /// <summary>
        /// Checked and set under mThisLock so the startup body runs once even if DoLoadAndStart is
        /// entered again.
        /// </summary>
        private bool                                  mAlertsStarted = false;

        /// <summary>
        /// One-shot timer whose handler is marshalled to the UI thread, so the startup work runs
        /// after the Load handler has returned.
        /// </summary>
        private System.Timers.Timer                   mAlertsTimer;

        private object                                mThisLock = new Object();

        private const int mContractedHeight           = 450;
        private const int mExpandedHeight             = 680;

        /// <summary>
        /// Height targets used by Contract and Expand; they start at the constants and are updated
        /// by OnMainFormResizeEnd.
        /// </summary>
        private int mContractedForHeight              = mContractedHeight;
        private int mExpandedForHeight                = mExpandedHeight;

        private System.ComponentModel.IContainer      components = null;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraEditors.PanelControl   panelTop;
        private DevExpress.XtraEditors.SimpleButton   mHelpButton;
        private DevExpress.XtraEditors.SimpleButton   mSettingsButton;
        private DevExpress.XtraEditors.StyleController styleController;
        private System.Windows.Forms.Label            labelLoading;

        public MainForm()
        {
            InitializeComponent();
            // Mono raises Load while it makes the window, before InvokeRequired knows this thread: make it first.
            CreateHandle();
        }

        /// <summary>
        /// Records restored bounds only in the Normal state, so a maximized size never overwrites
        /// the restored one; the min/max flags are recorded in every state.
        /// </summary>
        private void                                  OnMainFormResizeEnd(object sender, EventArgs e)
        {
            if (!mSettingsUpdating)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    mSettings.Width        = Width;
                    mSettings.Height       = Height;
                }
                mSettings.Iconic           = WindowState == FormWindowState.Minimized;
                mSettings.Zoomed           = WindowState == FormWindowState.Maximized;
            }

            // A height below 450 becomes the contracted target and one above becomes the expanded
            // target; exactly 450 changes neither. Example: a drag to 700 makes Expand restore 700
            // later.
            if (Height < mContractedHeight)
                mContractedForHeight = Height;
            if (Height > mContractedHeight)
                mExpandedForHeight = Height;
        }

        private void                                  OnMainFormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void                                  OnMainFormLoad(object sender, EventArgs e)
        {
            mAlertsTimer = new System.Timers.Timer();
            // Set the Interval to 1 ms.
            mAlertsTimer.Interval                = 1;
            // AutoReset false makes Elapsed fire a single time; with the 1 ms interval, startup is
            // queued almost immediately.
            mAlertsTimer.AutoReset               = false;
            mAlertsTimer.Elapsed               += new ElapsedEventHandler(OnAlertsTimerElapsed);
            mAlertsTimer.Enabled                 = true;
        }

        /// <summary>
        /// Elapsed arrives on a thread-pool thread where InvokeRequired is true, so Invoke blocks
        /// that thread until DoLoadAndStart finishes on the UI thread.
        /// </summary>
        private void                                  OnAlertsTimerElapsed(Object source, ElapsedEventArgs args)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new InitializeAlertsDelegate(DoLoadAndStart), new object[] { });
            }
            else
            {
                DoLoadAndStart();
            }
        }

        void                                          DoLoadAndStart()
        {
            lock (mThisLock)
            {
                if (mAlertsStarted)
                    return;

                mAlertsStarted = true;

                // The timer is no longer needed once startup has begun.
                mAlertsTimer.Enabled = false;

                // The checks run in order and each match overwrites the previous one. Example:
                // with both Alder.txt and Oak.txt present, mExpIndex ends at 9.
                if (Utils.IsPEVIX1)
                {
                    mExpIndex = 1;
                }

                if (File.Exists(Globals.MY_PATH + @"\Alder.txt"))
                {
                    mExpIndex = 2;
                }

                if (File.Exists(Globals.MY_PATH + @"\Birch.txt"))
                {
                    mExpIndex = 3;
                }

                if (File.Exists(Globals.MY_PATH + @"\Cedar.txt"))
                {
                    mExpIndex = 4;
                }

                if (File.Exists(Globals.MY_PATH + @"\Elm.txt"))
                {
                    mExpIndex = 5;
                }

                if (File.Exists(Globals.MY_PATH + @"\Fir.txt"))
                {
                    mExpIndex = 6;
                }

                if (File.Exists(Globals.MY_PATH + @"\Larch.txt"))
                {
                    mExpIndex = 7;
                }

                if (File.Exists(Globals.MY_PATH + @"\Maple.txt"))
                {
                    mExpIndex = 8;
                }

                if (File.Exists(Globals.MY_PATH + @"\Oak.txt"))
                {
                    mExpIndex = 9;
                }

                if (File.Exists(Globals.MY_PATH + @"\ClientDemo.txt"))
                {
                    mExpIndex = 10;
                }

                this.Text                        = "";
                if (mExpIndex > 0)
                {
                    string lAdd         = "";

                    if (mExpIndex > 1)
                    {
                        lAdd         = lAdd + mExpIndex.ToString() + "-Demo";
                    }
                    lAdd                        += " )";
                    this.Text                    = lAdd + this.Text;
                }

                // Children are created hidden, as MDI children without a control box, and added in
                // index order so mClients[i] matches mNames[i].
                for (int i = 0; i < mNames.Length; i++)
                {
                    AlertsForm lAlertsForm = new AlertsForm(this, i, mNames[i], mHeaders[i], mChannelNames[i],
                        mDigitsPrecision[i], mExpIndex);
                    lAlertsForm.MdiParent        = this;
                    lAlertsForm.Visible          = false;
                    lAlertsForm.Text         = mNames[i];
                    lAlertsForm.ControlBox       = false;
                    mClients.Add(lAlertsForm);
                }

                int lShowIndex = -1;

                for (int i = 0; i < mNames.Length; i++)
                {
                    // Showing and then hiding the "-Ø" child creates its window once while leaving
                    // it invisible.
                    if (Utils.MatchPattern(mNames[i], "-Ø"))
                    {
                        lShowIndex = i;
                        break;
                    }
                }
                if (lShowIndex >= 0)
                {
                    mClients[lShowIndex].Show();
                    mClients[lShowIndex].Hide();
                }

                // The tab manager is attached only after all children are MDI children of this
                // form.
                mTabs = new XtraTabbedMdiManager();
                mTabs.MdiParent              = this;
                mTabs.AllowDragDrop          = DefaultBoolean.False;
                mTabs.HeaderLocation         = DevExpress.XtraTab.TabHeaderLocation.Top;
                mTabs.HeaderOrientation      = DevExpress.XtraTab.TabOrientation.Horizontal;

                String lSettingPath              = SettingsFilePath;
                MainSettings lSettings           = MainSettings.DeSerialize(lSettingPath);
                // A non-null result becomes the live settings. Otherwise defaults are created,
                // made live and saved, so the next start finds a file.
                if (lSettings != null)
                {
                    mSettings = lSettings;
                    ApplyMainFormSettingsToUI();
                }
                else
                {
                    lSettings                    = new MainSettings();
                    mSettings = lSettings;
                    mSettings.Serialize(lSettingPath);
                    ApplyMainFormSettingsToUI();
                }

                mEntrySettings = mSettings.Clone();

                defaultLookAndFeel.EnableBonusSkins = true;
                // Receives the same mSettings instance, so its edits are visible here without
                // copying.
                mSettingsForm = new SettingsForm(mSettings, lSettingPath);

                // Child timers start last, after settings, tabs and mLoaded are in place, so a
                // child that checks GetLoaded sees true.
                labelLoading.Visible             = false;

                mLoaded = true;

                for (int i = 0; i < mNames.Length; i++)
                {
                    AlertsForm lAlertsForm = mClients[i];
                    if (lAlertsForm != null)
                        lAlertsForm.StartTimer();
                }
            }
        }

        public bool IsLoaded()
        {
            return mLoaded;
        }

        /// <summary>
        /// Same pattern as the resize handlers, recording Top and Left only in the Normal state.
        /// </summary>
        private void                                  OnMainFormLocationChanged(object sender, EventArgs e)
        {
            if (!mSettingsUpdating)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    mSettings.Top               = Top;
                    mSettings.Left              = Left;
                }
                mSettings.Iconic            = WindowState == FormWindowState.Minimized;
                mSettings.Zoomed            = WindowState == FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Same recording as OnMainFormResizeEnd, without touching the height targets.
        /// </summary>
        private void                                  OnMainFormSizeChanged(object sender, EventArgs e)
        {
            if (!mSettingsUpdating)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    mSettings.Width             = Width;
                    mSettings.Height            = Height;
                }
                mSettings.Iconic            = WindowState == FormWindowState.Minimized;
                mSettings.Zoomed            = WindowState == FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Copies the current bounds without regard to window state or mSettingsUpdating.
        /// </summary>
        void                                          SetFormBounds()
        {
            mSettings.Left                  = Left;
            mSettings.Top                   = Top;
            mSettings.Width                 = Width;
            mSettings.Height                = Height;
        }

        void ApplyMainFormSettingsToUI()
        {
            mSettingsUpdating = true;
            mSettingsUpdating = false;
        }

        /// <summary>
        /// Off the UI thread it re-enters itself through Invoke with the same skin name. On the UI
        /// thread it sets the default look-and-feel skin and repaints.
        /// </summary>
        public void                                  SetSkin(string Skin)
        {
            if (InvokeRequired)
            {
                Invoke(new SetSkinDelegate(SetSkin), new object[] { Skin });
            }
            else
            {
                defaultLookAndFeel.LookAndFeel.SkinName = Skin;

                this.Refresh();
            }
        }

        /// <summary>
        /// Out-of-range indexes are ignored; the range check uses mNames.Length but indexes
        /// mClients, which relies on startup having filled one child per name.
        /// </summary>
        public void                                  NotifyTabState(int TabIndex, bool NotifiedVisible)
        {
            if (TabIndex < 0)
                return;

            if (TabIndex >= mNames.Length)
                return;

            AlertsForm lAlertsForm              = mClients[TabIndex];
            if (lAlertsForm == null)
                return;
            lAlertsForm.SetVisible(NotifiedVisible);

            // The top panel is shown only when no child is visible. The skin is switched only when
            // the panel actually changes from hidden to shown.
            bool lAnyVisible = false; 
           
            int lCount = 0;
            while (true)
            {
                if (lCount >= mClients.Count)
                    break;

                AlertsForm lAlertsForm1 = mClients[lCount];
                if (lAlertsForm1 != null && lAlertsForm1.Visible)
                {
                    lAnyVisible = true;
                    break;
                }
                lCount++;
            }

            bool lNewVisible = !lAnyVisible;

            if (panelTop.Visible != lNewVisible)
            {
                SetTopButtonPanelVisible(lNewVisible);

                if (lNewVisible)
                    SetSkin("Xmas 2008 Blue");
            }

            // When a non-first child becomes visible while child 0 is visible, tab 0 is selected.
            // Example: child 5 reported visible with child 0 showing leads to SetIndex(0).
            if (mTabs != null && NotifiedVisible)
            {
                if (mTabs.Pages != null && mTabs.Pages.Count > 0 && TabIndex != 0)
                {
                    AlertsForm lFirstForm = mClients[0];
                    if (lFirstForm != null && lFirstForm.Visible)
                        SetIndex(0);
                }
            }
        }

        public bool                                  GetLoaded()
        {
            return mLoaded;
        }

        /// <summary>
        /// Index is not range-checked here, so callers must pass a valid child index. A child with
        /// notes expands the window unless it is already expanded; otherwise an expanded window is
        /// contracted.
        /// </summary>
        public void                                  NotifyEnterIndex(int Index)
        {
            mEnterIndex = Index;
            AlertsForm lAlertsForm = mClients[Index];
            if (lAlertsForm == null)
                return;

            if (lAlertsForm.AreNotesToShow)
            {
                if (!IsShowingNotes())
                {
                    Expand();
                }
                return;
            }

            if (IsShowingNotes())
            {
                Contract();
            }
        }

        public int                                   GetEnterIndex()
        {
            return mEnterIndex;
        }

        /// <summary>
        /// Range and null checks run before marshalling, so only valid indexes are re-invoked on
        /// the UI thread. The tab page is looked up by its child form and then given the same
        /// expand or contract rule as NotifyEnterIndex.
        /// </summary>
        public void                                  SetIndex(int Index)
        {
            if (Index < 0)
                return;
            if (Index >= mNames.Length)
                return;

            AlertsForm lAlertsForm = mClients[Index];
            if (lAlertsForm == null)
                return;

            if (this.InvokeRequired)
            {
                SetIndexDelegate lSetIndexDelegate = new SetIndexDelegate(SetIndex);
                this.Invoke(lSetIndexDelegate, new object[] { Index });
            }
            else
            {
                mTabs.SelectedPage = mTabs.Pages[lAlertsForm];
                mTabs.Invalidate();

                lAlertsForm.SetVisible(true);

                if (lAlertsForm.AreNotesToShow)
                {
                    if (!IsShowingNotes())
                    {
                        Expand();
                    }
                }
                else
                {
                    if (IsShowingNotes())
                    {
                        Contract();
                    }
                }
            }
        }

        /// <summary>
        /// "Showing notes" means the window is taller than the contracted target. Example: with a
        /// target of 450, a height of 451 counts.
        /// </summary>
        public bool                                  IsShowingNotes()
        {
            return Height > mContractedForHeight;
        }

        public void Contract()
        {
            Height = mContractedForHeight;
        }

        public void Expand()
        {
            Height = mExpandedForHeight;
        }

        public static string                         GetLongNameFromHiddenRootName(string RootName)
        {
            return RootName;
        }

        /// <summary>
        /// Names are matched exactly, so renaming an mNames entry requires the matching case to
        /// change too; "180T-5Min", "Alerts-FRED" and out-of-range indexes all give false.
        /// </summary>
        public bool                                  IsTabEnabledInSettings(int Index)
        {
            if (Index < 0)
                return false;
            if (Index >= mNames.Length)
                return false;

            String lName = mNames[Index];
            switch (lName)
            {
                case "90T-1Min"            :
                    return mSettings.Set6ES;
                case "90T-5Min"            :
                    return mSettings.SetCLS;
                case "180T-1Min"           :
                    return mSettings.SetRTYS;
                case "EX-90T-5Min"         :
                    return mSettings.SetESS;
                case "EX-180T-5Min"        :
                    return mSettings.SetNQS;
                case "EX-90T-1Min"         :
                    return mSettings.SetESM;
                case "EX-180T-1Min"        :
                    return mSettings.SetNQM;
                case "Alerts-1Min"      :
                    return mSettings.SetRTYM;
                case "Alerts-10Min"        :
                    return mSettings.SetYMM;
                case "Alerts-Breadth"       :
                    return mSettings.SetYMS;

                case "-Ø"                   :
                    return mIsMdi1ButtonVisible;
            }
            return false;
        }

        /// <summary>
        /// Does nothing until startup has created the settings form.
        /// </summary>
        public void btnSettings_Click(object sender, EventArgs e)
        {
            if (mSettingsForm == null)
                return;

            mSettingsForm.ShowSettings();
        }

        /// <summary>
        /// Copies a fixed string to the clipboard and passes the same text to Trace.
        /// </summary>
        public void                                  HelpClick()
        {
            String lContent = "RQCEBGRFNVNGGCCAEWS6XYZ3M5UXQ43DH43Q6424UVIFG4Q9ZAAIAU646G8A6JT5APTKJWG2GGT83NIW2ETU6CTKKPWGZ4X3VTW27F7MMZ8HRQNM9DJA8KPPXQ5U2RPQ8BUV8QBW2TCP82WUGFKGEW5HUKRPVR9KP7ADP7DKB4W5BC77F98MEBR29P63QM67RVNGXXARAZQKXX";
            Clipboard.SetText(lContent);
            Trace(lContent);
        }

        /// <summary>
        /// Tests InvokeRequired on the panel but marshals through the form, so the call re-enters
        /// on the UI thread.
        /// </summary>
        public void                                  SetTopButtonPanelVisible(bool NewVisible)
        {
            if (panelTop.InvokeRequired)
            {
                SetTopPanelDelegate lSetTopPanelDelegate = new SetTopPanelDelegate(SetTopButtonPanelVisible);
                this.Invoke(lSetTopPanelDelegate, new object[] { NewVisible });
            }
            else
            {
                panelTop.Visible = NewVisible;
            }
        }

        /// <summary>
        /// Off the UI thread it re-invokes itself and returns. On the UI thread it stores the flag
        /// and finds the "-Ø" entry by exact equality. It then routes through NotifyTabState, so
        /// the panel and tab logic run as for any child.
        /// </summary>
        public void                                  SetM1Enabled(bool NewEnabled)
        {
            if (InvokeRequired)
            {
                SetM1EnabledDelegate lSetM1EnabledDelegate = new SetM1EnabledDelegate(SetM1Enabled);
                Invoke(lSetM1EnabledDelegate, new object[] { NewEnabled });
                return;
            }

            mIsMdi1ButtonVisible = NewEnabled;

            int lIndex = -1;

            for (int i = 0; i < mNames.Length; i++)
            {
                if (mNames[i] == "-Ø")
                {
                    lIndex = i;
                    break;
                }
            }

            if (lIndex >= 0)
            {
                NotifyTabState(lIndex, mIsMdi1ButtonVisible);
            }
        }

        void OnHelpButtonClick(object sender, EventArgs e)
        {
            HelpClick();
        }

        /// <summary>
        /// The designer container owns the look-and-feel and style controller, so disposing it
        /// releases both before the base form.
        /// </summary>
        protected override void                       Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.mSettingsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mHelpButton = new DevExpress.XtraEditors.SimpleButton();
            this.styleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.labelLoading = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.EnableBonusSkins = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.mSettingsButton);
            this.panelTop.Controls.Add(this.mHelpButton);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(684, 46);
            this.panelTop.TabIndex = 1;
            // 
            // mSettingsButton
            // 
            this.mSettingsButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSettingsButton.Appearance.Options.UseFont = true;
            this.mSettingsButton.Location = new System.Drawing.Point(497, 12);
            this.mSettingsButton.Margin = new System.Windows.Forms.Padding(13, 4, 3, 3);
            this.mSettingsButton.Name = "mSettingsButton";
            this.mSettingsButton.Size = new System.Drawing.Size(72, 22);
            this.mSettingsButton.TabIndex = 10;
            this.mSettingsButton.Text = "Settings";
            this.mSettingsButton.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // mHelpButton
            // 
            this.mHelpButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHelpButton.Appearance.Options.UseFont = true;
            this.mHelpButton.Location = new System.Drawing.Point(585, 12);
            this.mHelpButton.Margin = new System.Windows.Forms.Padding(13, 4, 3, 3);
            this.mHelpButton.Name = "mHelpButton";
            this.mHelpButton.Size = new System.Drawing.Size(72, 22);
            this.mHelpButton.TabIndex = 4;
            this.mHelpButton.Text = "Help";
            this.mHelpButton.Click += new System.EventHandler(this.OnHelpButtonClick);
            // 
            // labelLoading
            // 
            this.labelLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLoading.Location = new System.Drawing.Point(0, 46);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(684, 375);
            this.labelLoading.TabIndex = 3;
            this.labelLoading.Text = "Loading...";
            this.labelLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 421);
            this.Controls.Add(this.labelLoading);
            this.Controls.Add(this.panelTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "MainForm";
            this.Text = "Penguin Alerts";
            this.ResizeEnd += new System.EventHandler(this.OnMainFormResizeEnd);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnMainFormClosed);
            this.Load += new System.EventHandler(this.OnMainFormLoad);
            this.LocationChanged += new System.EventHandler(this.OnMainFormLocationChanged);
            this.SizeChanged += new System.EventHandler(this.OnMainFormSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }
        private delegate void                         InitializeAlertsDelegate();
        #endregion

        /// <summary>
        /// Signatures match the methods they wrap so Invoke can pass the arguments through
        /// unchanged.
        /// </summary>
        private delegate void                         SetSkinDelegate(String Skin);
        private delegate void                         SetTopPanelDelegate(bool NewVisible);
        public delegate void                          SetIndexDelegate(int Index);
        private delegate void                         SetM1EnabledDelegate(bool NewEnabled);
    }
}
