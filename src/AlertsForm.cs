/*
 * Builds and starts one alert form. The constructor sets field defaults, builds the form's
 * controls, stores the tab, root, channel and tick-size arguments, and fills the alert labels from
 * the main form's name lookup. StartTimer must be called after construction: it arms a one-shot 1
 * ms timer whose Elapsed handler moves to the UI thread and runs PerformDataExchange. That method
 * runs its body only once, guarded by lockObject and dataInited. It swaps in a repeating 100 ms
 * timer wired to OnTimerTick, creates the speech synthesizer, and loads or creates this tab's XML
 * settings file, keeping a clone in delayedSaveSettings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using System.Timers;
using System.Speech.Synthesis;
using System.Drawing;

namespace CalviVex
{
	public partial class AlertsForm : Form
	{
		private const int ALERT_LIST_MAX_RESERVATIONS = 300;
		private const string DING_FILE = @"C:\LanteVanAlerts\Sound\ding-sound.wav";
		private const string DYNAMIC_RANGE_FILE = @"C:\LanteVanAlerts\Sound\dynamic-trigger-range.wav";
		private const string MOMENTUM_LONG_FILE = @"C:\LanteVanAlerts\Sound\momentum-breakout-alert-long.wav";
		private const string MOMENTUM_SHORT_FILE = @"C:\LanteVanAlerts\Sound\momentum-breakout-alert-short.wav";
		private const string TRAILING_STOP_MOVE_FILE = @"C:\LanteVanAlerts\Sound\trailing-stop-move.wav";
		private const string COUNTDOWN_TO_SESSION_FILE = @"C:\LanteVanAlerts\Sound\sound-join-me-in-ten-minutes.wav";
		private const string GROUP_TRAINING_TIME_FILE = @"C:\LanteVanAlerts\Sound\sound-join-me-now-for-goup-training.wav";
		private const string CLAP_FILE = @"C:\LanteVanAlerts\Sound\sound-ching-clap.wav";
		private const string SYSTEM_MESSAGE_ALERT = @"C:\LanteVanAlerts\Sound\system-message-alert.wav";
		private const string BROKER_STREAM_TIMER_AUDIO_FILE = @"C:\LanteVanAlerts\Sound\Timed-Alert-Audio.wav";
		private MainForm mainForm;
		private System.Timers.Timer oTimer;
		/// <summary>
		/// Set to true the first time PerformDataExchange runs, so any later call returns at once
		/// without repeating the setup.
		/// </summary>
		private bool dataInited;
		private object streamLock;
		private int previousPerformCSVournalWritesDayOfMonth;
		private int previousPerformBarChartWritesDayOfMonth;
		private QKConnect.EQKConnectionState qKConnectionState;
		private QKConnect.EQKChannelState qKChannelState;
		private DateTime lastReadyTime;
		private QKConnect.EQKConnectionState lastConnectionState;
		private QKConnect.EQKChannelState lastChannelState;
		private double previousBid;
		private double previousAsk;
		private DateTime oPredictionToUnlockFibDrawTime;
		private string previousLastIRQuote;
		private int lastLastEntryListBoxItemCount;
		private double tickSize;
		private double pointValue;
		private double commission;
		private string tickFormat;
		private bool hasTickSizeBeenObtained;
		private bool hasPointValueBeenObtained;
		private bool hasCommissionBeenObtained;
		private bool broadCastZeroPublished;
		private int alertState;
		private SoundPlayer dingSound;
		private SoundPlayer dynamicRangeSound;
		private SoundPlayer momentumLongSound;
		private SoundPlayer momentumShortSound;
		private SoundPlayer tradingStopMoveSound;
		private SoundPlayer countdownSound;
		private SoundPlayer clapSound;
		private SoundPlayer groupTrainingSound;
		private SoundPlayer systemMessageSound;
		private SoundPlayer brokerStreamTimerAudioFileSound;
		private SpeechSynthesizer synth;
    private bool isBrokerStreamRunning;
    private bool printBrokerStreamStartMessage;
    private bool printBrokerStreamStopMessage;
		private string lastPublishedExitBroadcastMessage;
		private string lastPublishedVoiceBroadcastMessage;
		private int brokerStreamTimeInSeconds;
		private int lastSecondOffset;
		private DateTime lastSecondOffsetStartTime;
		private double lastVisibleLast;
		private bool trendDownIsTheBigTrend;
		private int laststCobination;
		private double lastMinusTickSizeTimesThreeOrigBuy;
		private double lastPlusTickSizeTimesFiveOrigBuy;
		private int lastLastLogicRule;
		private double lastVisibleBidVolumeAsk;
		private double lastVisibleAskVolumeBid;
		private double lastVisibleBidVolumeAskVolumeBidDiff;
		private double lastVisibleBidAskVolumeRatio;
		private double lastVisibleAskBidVolumeRatio;
		private bool lastSignalWasntSent;

		private Settings settings;
		/// <summary>
		/// Holds a clone of settings taken right after loading, so it starts out equal to the
		/// loaded values.
		/// </summary>
		private Settings delayedSaveSettings;
		private bool dataExchangeNow;
		/// <summary>
		/// Set to true only as the last step of PerformDataExchange, once settings have been loaded
		/// and the clone taken.
		/// </summary>
		private bool backFromDataExchange;
		private bool fromRestoreDefaults;
		private int AlertTabIndex;
		private string tabName;
		private string qtsRootName;
		private string qtsChanName;
		private int testChannel;
    /// <summary>
    /// Joined with "/", the tab name and fileExt to form the per-tab settings path; for a tab named
    /// Alpha it gives C:\LanteVanAlerts\Settings/Alpha.xml.
    /// </summary>
    private const string fileDir = @"C:\LanteVanAlerts\Settings";
		private const string fileExt = ".xml";
		private bool rulesCheckSumIsGood;
		private bool extraChecksOn;
		private bool isShortTabAlias;
		private bool isFromLongTabIndex;

    /// <summary>
    /// Taken by PerformDataExchange so that its check and set of dataInited cannot interleave
    /// between callers.
    /// </summary>
    private object lockObject;

    private bool isPrimed;
    private string lastStatusText;
    private DateTime unPrimedTime;
    private string spakAbstractControlType;
    private string selectControlText;
    private DateTime lastUpdateTime;

		public bool AreNotesToShow;

		private DateTime startDate;
		private int sock;
		private DateTime lastSockCreateDateTime;
		private bool listenToAlerts;
		private bool wasListening;
		private bool wasReady;
		private int lastSignalIndex;
		private double timeZoneOffsetHours;
		private int mainSignal;
		private double mainValue;
		private double mainValue2;
		private double mainValue3;
		private bool go;
		private bool go2;
		private double cachedValueA;
		private bool cachedGo;
		private bool cachedGo2;
		private string cachedValueText;
		private string cachedValueText2;
		private int cachedDirection;
		private int cachedProgress;
		private int cachedCounter;
		private bool cachedCounterFlag;
		private int cachedSignal;
		private double cachedLevel;
		private double cachedLevel2;
		private double cachedRangeLow;
		private double cachedRangeHigh;
		private double cachedLevel3;
		private bool isBoardBlank;
		private DateTime lastSignalTime;
		private DateTime countdownEndTime;
		private string shownStatusText;
		private string shownCountdownText;
		private bool showTimer;
		private string messageBuffer;
		private bool isClosing;
		private double stop;
		private double target;
		private int orientation;
		private bool isLoadingSettings;
		private bool isM1Enabled;
		private int retryCount;
		private bool isAlertPending;

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
		private DevExpress.XtraEditors.LabelControl lblVerDisplay;
		private DevExpress.XtraEditors.LabelControl lblConnState;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		private DevExpress.XtraEditors.PanelControl panelControl8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit2;
		private DevExpress.XtraEditors.PictureEdit pictureEdit3;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.TextEdit txtNTLogin;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit textEdit3;
		private DevExpress.XtraEditors.TextEdit textEdit4;
		private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
		private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.RadioGroup rgNoYes;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		/// <summary>
		/// All field defaults are set before InitializeComponent, and the constructor arguments are
		/// stored only after it. So while InitializeComponent runs, fields such as tickSize and
		/// tabName still hold their defaults (0.25 and "").
		/// </summary>
		public AlertsForm(MainForm MainForm, int AlertTabIndex, string TabName, string RootName, string ChanName, double TickSize, int TestChannel)
		{
			this.streamLock = new object();
			this.lastReadyTime = DateTime.MinValue;
			// Only a placeholder until the constructor stores the TickSize argument a few lines
			// below.
			this.tickSize = 0.25;
			this.oPredictionToUnlockFibDrawTime = DateTime.MinValue;
			this.previousLastIRQuote = "";
			this.lastLastEntryListBoxItemCount = -2;
			this.tickFormat = "";
			this.dingSound = new SoundPlayer();
			this.dynamicRangeSound = new SoundPlayer();
			this.momentumLongSound = new SoundPlayer();
			this.momentumShortSound = new SoundPlayer();
			this.tradingStopMoveSound = new SoundPlayer();
			this.countdownSound = new SoundPlayer();
			this.clapSound = new SoundPlayer();
			this.groupTrainingSound = new SoundPlayer();
			this.systemMessageSound = new SoundPlayer();
			this.brokerStreamTimerAudioFileSound = new SoundPlayer();
			this.printBrokerStreamStartMessage = true;
			this.lastPublishedExitBroadcastMessage = "";
			this.lastPublishedVoiceBroadcastMessage = "";
			this.lastSecondOffsetStartTime = DateTime.MinValue;
			this.settings = new Settings();
			this.delayedSaveSettings = new Settings();
			this.dataExchangeNow = true;
			this.AlertTabIndex = -1;
			this.tabName = "";
			this.qtsRootName = "";
			this.qtsChanName = "";
			this.lastStatusText = "";
			this.unPrimedTime = DateTime.MinValue;
			this.spakAbstractControlType = "";
			this.selectControlText = "";

      this.lockObject = new object();

      this.lastUpdateTime = DateTime.MinValue;

			// Must come before the statements below that write to txtAlertValue, lbALert,
			// lbCaEnabled and pbStatus and read imageList1.
			this.InitializeComponent();

			this.mainForm = MainForm;
			this.AlertTabIndex = AlertTabIndex;
			this.tabName = TabName;
      this.qtsRootName = RootName;
			this.tickSize = TickSize;
			this.qtsChanName = ChanName;
			this.testChannel = TestChannel;

			// The "-Ø" root name is treated as a special case and blanks the alert value text
			// instead of keeping what the form started with.
			if (RootName == "-Ø")
				this.txtAlertValue.Text = "";

			// The flag is true only when the tab name ends with "Mº". The branch below tests
			// Contains, so a name with "Mº" elsewhere takes that branch while this flag stays
			// false.
			this.isFromLongTabIndex = (TabName.EndsWith("Mº"));

			// For any root name other than "-Ø", the label text comes from
			// MainForm.GetLongNameFromHiddenRootName; both remaining branches make the same call.
			if (RootName == "-Ø")
				this.lbALert.Text = "";
			else if (TabName.Contains("Mº"))
				this.lbALert.Text = MainForm.GetLongNameFromHiddenRootName(RootName);
			else
				this.lbALert.Text = MainForm.GetLongNameFromHiddenRootName(RootName);

			// Copies the alert label's text, so lbCaEnabled shows the same text as lbALert,
			// including the blank case.
			this.lbCaEnabled.Text = "" + this.lbALert.Text + "";

			// Shows the third image of imageList1 as the starting status; the list needs at least
			// three images, or indexing throws ArgumentOutOfRangeException.
			this.pbStatus.Image = this.imageList1.Images[2];
		}

		// The number format of prices: as many decimals as the tick size has.
		private string GetTickFormat(decimal TickSize)
		{
			// Element 3 of decimal.GetBits holds the scale (the count of decimal digits) in bits
			// 16 to 23. For example, 0.25m has scale 2 and gives "F2", 1m gives "F0", and 0.250m
			// keeps its trailing zero and gives "F3".
			return "F" + ((decimal.GetBits(TickSize)[3] >> 16) & 0xFF);
		}

		public void StartTimer()
		{
			this.oTimer = new System.Timers.Timer();
			// A 1 ms interval with AutoReset false fires Elapsed once, very soon after start, on a
			// thread-pool thread rather than the UI thread.
			this.oTimer.Interval = 1;

			// Hook up the Elapsed event for the timer.
			this.oTimer.Elapsed += this.OnTimedEvent;

			this.oTimer.AutoReset = false;

			// Start the timer
			this.oTimer.Enabled = true;
		}

		private void OnTimedEvent(Object source, ElapsedEventArgs args)
		{
			// Elapsed arrives on a pool thread, so the work is marshalled to the form's thread.
			// Invoke blocks the timer thread until PerformDataExchange has finished there.
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(this.PerformDataExchange));
			}
			else
				this.PerformDataExchange();
		}

		private void PerformDataExchange()
		{
      // The lock and the dataInited test together make the setup below run at most once, even if
      // this method is reached a second time.
      lock (this.lockObject)
      {
        if (this.dataInited)
          return;
        else
          this.dataInited = true;

        // Let data exchange happen now.
        this.oTimer.Enabled = false;
        this.oTimer = new System.Timers.Timer();
        // A repeating 100 ms timer whose OnTimerTick handler also fires on pool threads. It starts
        // before the sounds, voice and settings below are set up, so early ticks can run while
        // loading is still in progress.
        this.oTimer.Interval = 100;

        // Hook up the Elapsed event for the timer.
        this.oTimer.Elapsed += this.OnTimerTick;
        this.oTimer.AutoReset = true;
        // Start the timer
        this.oTimer.Enabled = true;

        this.dingSound.SoundLocation = @"";
        this.dingSound.LoadAsync();

        this.dynamicRangeSound.SoundLocation = @"";
        this.dynamicRangeSound.LoadAsync();

        this.momentumLongSound.SoundLocation = @"";
        this.momentumLongSound.LoadAsync();

        this.momentumShortSound.SoundLocation = @"";
        this.momentumShortSound.LoadAsync();

        this.tradingStopMoveSound.SoundLocation = @"";
        this.tradingStopMoveSound.LoadAsync();

        this.countdownSound.SoundLocation = @"";
        this.countdownSound.LoadAsync();

        this.clapSound.SoundLocation = @"";
        this.clapSound.LoadAsync();

        this.groupTrainingSound.SoundLocation = @"";
        this.groupTrainingSound.LoadAsync();

        this.systemMessageSound.SoundLocation = @"";
        this.systemMessageSound.LoadAsync();

        this.brokerStreamTimerAudioFileSound.SoundLocation = @"";
        this.brokerStreamTimerAudioFileSound.LoadAsync();

        // Initialize Voice Notes Synthesizer
        this.synth = new SpeechSynthesizer();
        // The synthesizer speaks through the default audio device at Volume 100, the top of its 0
        // to 100 range, using an adult female voice selected by hints.
        this.synth.SetOutputToDefaultAudioDevice();
        this.synth.Volume = 100;
        this.synth.SelectVoiceByHints(VoiceGender.Female, VoiceAge.Adult);

        // For example, the tab name "Alpha" gives C:\LanteVanAlerts\Settings/Alpha.xml.
        string fileToLoad = fileDir + "/" + this.tabName + fileExt;

        // A null result is handled as "no usable saved settings". In that case LoadSettings works
        // on the Settings instance created in the constructor, and that instance is then written
        // to the path, so the next start finds a file.
        Settings retSettings = Settings.DeSerialize(fileToLoad);
        if (retSettings != null)
        {
          // The deserialized object replaces the constructor's default instance before
          // LoadSettings runs, so LoadSettings sees the saved values.
          this.settings = retSettings;

          this.LoadSettings();
        }
        else
        {
          this.LoadSettings();
          this.settings.Serialize(fileToLoad);
        }

        // The clone is taken before the SetSendTopOff change below, so when that change happens
        // delayedSaveSettings still holds false while settings holds true.
        this.delayedSaveSettings = this.settings.Clone();

        // Runs when the loaded or default settings have SetSendTopOff false: rgClicks is set to
        // its second item and the flag is set to true. Nothing here writes that change back to the
        // file.
        if (!this.settings.SetSendTopOff)
        {
          this.rgClicks.SelectedIndex = 1;
          this.settings.SetSendTopOff = true;
        }

        // Set inside the lock after all setup, so a reader that sees true knows the settings,
        // clone and rgClicks adjustment are complete.
        this.backFromDataExchange = true;
      }
		}
	}
}
