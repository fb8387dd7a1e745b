/*
 * Polls a signal channel on every timer tick and turns new records addressed to this alert board
 * into screen updates, sounds, spoken prices and a saved settings file. Each tick first works out
 * whether the backend connection and channel are usable. For 300 seconds after the last fully
 * ready tick, non-ready readings are replaced by the last good ones. It then reads every record
 * after lastSignalIndex and collects what changed in local value/Changed pairs. Only after all
 * records are read does it push those changes to the UI, so several records in one tick cause one
 * redraw. Fields named cached* keep the last received values so a board coming back from blank can
 * redraw them, and streamLock keeps overlapping ticks from running this body at the same time.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using System.Collections.Generic;
using System.Media;
using System.Speech.Synthesis;
using System.Globalization;
using DevExpress.XtraGauges.Core.Drawing;
using System.Drawing;
using System.Text;
using DevExpress.XtraGauges.Core.Localization;

namespace CalviVex
{
    public partial class AlertsForm : Form
    {
        /// <summary>
        /// Elapsed handler for a System.Timers timer, so it runs on a thread-pool thread rather
        /// than the UI thread. The order is: gate checks, connection and channel evaluation, lazy
        /// socket creation, status line, record loop, blanking or restoring, widget setters, board
        /// selection, countdown text, audio, then the settings save. Every early return inside the
        /// try still passes through the finally, so the lock is released on each path.
        /// </summary>
        void OnTimerTick(object source, System.Timers.ElapsedEventArgs args)
        {
            // System.Timers can raise Elapsed after the timer has been stopped, because the event
            // may already be queued; this drops such late ticks before any work or locking
            // happens.
            if (!oTimer.Enabled)
            {
                return;
            }

            // TryEnter with no timeout returns false at once if another tick still holds
            // streamLock. A slow tick therefore makes later ticks skip entirely instead of queuing
            // up behind it. Exit in the finally is only reached when the lock was actually taken,
            // so the enter and exit always pair.
            if (System.Threading.Monitor.TryEnter(streamLock))
            {
                try
                {
                    // Checked after taking the lock so that a close that began while another tick
                    // held the lock is seen before any socket or UI work starts.
                    if (isClosing)
                    {
                        return;
                    }

                    DateTime now = DateTime.Now;

                    // Runs once per calendar day. When the current date differs from startDate, it
                    // prints a header built from the weekday, month, day and qtsRootName. It then
                    // moves startDate forward so the header is not printed again until the next
                    // day. This runs even before the main form has loaded.
                    if (now.Date != startDate.Date)
                    {
                        PrintLine(String.Concat(new string[]{String.Concat(String.Empty), now.Date.DayOfWeek.ToString(),
                            String.Concat("LÉ"), now.Date.Month.ToString(),
                            String.Concat("O"), now.Date.Day.ToString(),
                            String.Concat(String.Empty), qtsRootName, 
                            String.Concat(String.Empty)}));
                        startDate = now.Date;
                    }

                    // Nothing past this point runs until the main form reports loaded. The lock is
                    // still released by the finally, and the check repeats on the next tick.
                    if (!mainForm.GetLoaded())
                    {
                        return;
                    }

                    // Grace window for flaky readings. With lastReadyTime at 10:00:00, a tick at
                    // 10:04:59 gives 299 s and counts as recently ready; at 10:05:00 it gives 300
                    // s, which fails the strict < 300 test.
                    TimeSpan ts = DateTime.Now - lastReadyTime;
                    bool isRecentlyReady = ts.TotalSeconds < 300;
                    var connectionState = QKConnect.GetConnectionState();
                    // currentConnectionState keeps the raw reading while connectionState may be
                    // swapped for the remembered one. The raw value is used again below to decide
                    // whether lastReadyTime may be refreshed, so substituted values never extend
                    // the grace window themselves.
                    var currentConnectionState = connectionState;

                    // Within the grace window a non-connected reading is replaced by
                    // qKConnectionState, the state saved on the last fully ready tick. This keeps
                    // a brief drop from flipping the tab state and printing "Not connected".
                    if (connectionState != QKConnect.EQKConnectionState.Connected && isRecentlyReady)
                    { 
                        connectionState = qKConnectionState;
                    }

                    // Records the smoothed connection state; nothing else in this handler reads
                    // lastConnectionState.
                    if (connectionState != lastConnectionState)
                    {
                        lastConnectionState = connectionState;
                    }

                    // A handle of zero or below means no socket has been created yet. The flag is
                    // kept because the setup searches further down must also run only on this same
                    // tick.
                    bool isNewSock = sock <= 0;

                    if (isNewSock)
                    {
                        // tickFormat is derived from tickSize before the socket is opened, because
                        // every price and value text produced from records is formatted with it.
                        tickFormat = GetTickFormat(Convert.ToDecimal(tickSize));
                        sock = QKConnect.Create(qtsChanName, 0, false, QKConnect.EQKTimeZoneType.Local, String.Concat(), 0, true);
                        // The creation time drives the five-minute pending check below, so it is
                        // reset each time a socket is created.
                        lastSockCreateDateTime = DateTime.Now;
                    }

                    // Same smoothing as for the connection. The raw currentChannelState is kept
                    // for the lastReadyTime refresh, and within 300 s of the last ready tick a
                    // non-Ready reading is replaced by the saved qKChannelState.
                    var currentChannelState = QKConnect.GetChannelState(sock, 0);
                    var channelState = currentChannelState;
                    if (channelState != QKConnect.EQKChannelState.Ready && isRecentlyReady)
                    {
                        channelState = qKChannelState;
                    }

                    // The three derived flags form a chain. isBackendEnabled needs a Connected
                    // state. isEnabled adds a channel that is not Disabled and an enabled alerts
                    // tab in settings. isReady further needs the channel to be exactly Ready.
                    bool isAlertsTabEnabled = mainForm.IsTabEnabledInSettings(AlertTabIndex);

                    bool isBackendEnabled = connectionState == QKConnect.EQKConnectionState.Connected;

                    bool isEnabled = isBackendEnabled && channelState != QKConnect.EQKChannelState.Disabled && isAlertsTabEnabled;

                    bool isReady = isEnabled && channelState == QKConnect.EQKChannelState.Ready;

                    // Only a not-ready channel on a socket at least five minutes old is examined.
                    // For example, a socket created at 09:00 that still reports Pending at 09:05
                    // is treated as NotAvailable and marked disabled. That turns off listening and
                    // stops the "Loading" message from staying up forever.
                    if (!isReady)
                    {
                        TimeSpan ts2 = DateTime.Now - lastSockCreateDateTime;
                        bool isOldSock = ts2.TotalMinutes >= 5d;
                        if (isOldSock)
                        { 
                            if (channelState == QKConnect.EQKChannelState.Pending)
                            {
                                channelState = QKConnect.EQKChannelState.NotAvailable;
                                isEnabled = false;
                            }
                        }                        
                    }

                    // listenToAlerts is the value reported to the main form and the gate for
                    // reading records further down.
                    listenToAlerts = isAlertsTabEnabled && isEnabled;

                    // The status line and tab notification are edge-triggered. They fire only when
                    // listening or readiness differs from the previous tick, not on every tick.
                    if (listenToAlerts != wasListening || isReady != wasReady)
                    {
                        if (listenToAlerts != wasListening)
                        {
                            // The main form is told only when listening itself flips; a readiness
                            // change alone does not notify it.
                            mainForm.NotifyTabState(AlertTabIndex, listenToAlerts);
                        }

                        // The status messages are checked in priority order. With the backend
                        // connected but the alerts tab disabled in settings, none of the branches
                        // match and no status is printed.
                        if (!isBackendEnabled)
                        {
                            PrintLine(String.Concat("Not connected"), Color.White, String.Concat(String.Empty));
                        }
                        else if (!isEnabled && isAlertsTabEnabled)
                        {
                            PrintLine(String.Concat("Data plugin disabled"), Color.White, String.Concat(String.Empty));
                        }
                        else if (isEnabled && !isReady)
                        {
                            // Shown while the channel is usable but not yet Ready; the board's
                            // label text is placed between the two literals.
                            PrintLine(String.Concat(String.Concat("Loading "), lbALert.Text, String.Concat(" ...")), Color.White, String.Concat(String.Empty));
                        }
                        else if (isReady)
                        {
                            // On becoming ready the status line is cleared and lastSignalIndex
                            // goes back to 0. The read loop further down then starts from index 0
                            // instead of the last record seen before readiness was lost.
                            PrintLine(String.Concat(""), Color.White, String.Concat(String.Empty));
                            lastSignalIndex = 0;
                        }

                        // Stored after the messages so the next tick compares against what was
                        // actually announced.
                        wasListening = listenToAlerts;
                        wasReady = isReady;
                    }

                    if (isNewSock)
                    {
                        // Converts today's midnight through a system time zone id and measures it
                        // against the current local time. The result also includes the time that
                        // has passed since midnight.
                        DateTime startTime = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Today, String.Concat());
                        TimeSpan diffDateTime = startTime - DateTime.Now;
                        // Rounds to the nearest half hour by doubling, rounding and halving. A
                        // difference of 3.7 h gives 7.4, then 7, then 3.5. Math.Round rounds
                        // midpoints to even, so 1.25 h gives 2.5, then 2, then 1.0.
                        timeZoneOffsetHours = Math.Round(diffDateTime.TotalHours * 2) / 2;

                        // Two searches run on the new socket: one with the OA date of the day
                        // before startTime, then one with a zero time. Their return values are
                        // ignored; only the first search of this pair depends on the offset just
                        // computed.
                        QKConnect.FindSignalAsOfTimeOASpec(sock, 0, 0, -1, startTime.Date.AddDays(-1).ToOADate(), 0);
                        QKConnect.FindSignalAsOfTimeOASpec(sock, 0, 0, -1, 0, 0);
                    }

                    // When not listening, the tick stops here unless tabName equals the literal
                    // compared against. The state checks above therefore still run every tick, and
                    // listening is re-evaluated next time.
                    if (!listenToAlerts && tabName != String.Concat(String.Concat("-", "Ø")))
                    {
                        return;
                    }

                    // Records are not read until backFromDataExchange is set; until then the tick
                    // ends after the state bookkeeping.
                    if (!backFromDataExchange)
                    {
                        return;
                    }

                    // Because lastChannelState is set to channelState just above, the following
                    // test effectively requires the smoothed channel state to be Ready. During the
                    // grace window a substituted Ready also passes.
                    if (channelState != lastChannelState)
                    {
                        lastChannelState = channelState;
                    }

                    if (lastChannelState != QKConnect.EQKChannelState.Ready)
                    {
                        return;
                    }

                    // The grace window is renewed only when both raw readings are good. That stops
                    // smoothed values from keeping themselves alive past the 300 s limit. The
                    // saved states are what later non-ready readings are replaced with.
                    if (currentConnectionState == QKConnect.EQKConnectionState.Connected && currentChannelState == QKConnect.EQKChannelState.Ready)
                    {
                        lastReadyTime = DateTime.Now;
                        qKConnectionState = connectionState;
                        qKChannelState = channelState;
                    }

                    // The main values are copied into locals so the loop can change them freely.
                    // After the loop the locals are compared with the fields to decide on speech,
                    // sounds and board selection, and then written back.
                    int tempMainSignal = mainSignal;
                    double tempMainValue = mainValue;
                    double tempMainValue2 = mainValue2;
                    double tempMainValue3 = mainValue3;
                    bool tempGo = go;
                    bool tempGo2 = go2;
                    double tempValueA = cachedValueA;

                    // Sound requests are only collected during the loop and played once
                    // afterwards. Several records asking for the same sound in one tick therefore
                    // produce one playback, and the whole set can still be muted after a replay.
                    bool playAlertSound2 = false;
                    bool playAlertSound = false;
                    bool playAlertSound3 = false;
                    bool playAlertSound5 = false;
                    bool playAlertSound4 = false;
                    bool playTimerSound = false;
                    bool timerStarted = false;

                    // A search with all-zero time arguments runs before the read loop; its result
                    // is ignored.
                    QKConnect.FindSignalAsOfTimeOASpec(sock, 0, 0, -1, 0, 0);

                    // The code treats a positive return as the index of the next record after
                    // lastSignalIndex, and zero or below as no more records.
                    int index = QKConnect.FindSignalAsOfTimeOASpec(sock, 0, lastSignalIndex, 1, 0, 0);

                    // The main line stays empty unless a record sets it; an empty message is
                    // printed later only when the blank state flips.
                    var tempMainMessage = String.Concat();
                    var tempMainColor = Color.White;

                    // Each display value is paired with a Changed flag that marks whether a record
                    // in this tick touched it. After the loop only touched widgets are redrawn,
                    // unless the board's blank state flipped, in which case all of them are.
                    bool showGo = false;
                    bool showGoChanged = false;
                    bool showGo2 = false;
                    bool showGo2Changed = false;
                    int progress = 0;
                    bool progressChanged = false;
                    int direction = 0;
                    bool directionChanged = false;
                    string valueText = String.Empty;
                    bool valueTextChanged = false;
                    string valueText2 = String.Empty;
                    bool valueText2Changed = false;
                    string message = String.Empty;
                    bool messageChanged = false;
                    bool counterFlag = false;
                    int counter = 0;
                    bool counterChanged = false;
                    bool flag = false;
                    bool flagChanged = false;
                    bool flag2 = false;
                    bool flag2Changed = false;
                    int signal = 0;
                    bool signalChanged = false;
                    double level = 0d;
                    bool levelChanged = false;
                    double level2 = 0d;
                    bool level2Changed = false;
                    // Snapshot of the blank state before the loop; comparing it afterwards tells
                    // whether every widget must be redrawn or restored.
                    var wasBoardBlank = isBoardBlank;
                    // Snapshot of isM1Enabled so ApplyM1State is called only when a record asks
                    // for a different state than the one held at the start of the tick.
                    var tempFlag2State = isM1Enabled;
                    bool rangeChanged = false;
                    double rangeLow = 0d;
                    double rangeHigh = 0d;
                    bool level3Changed = false;
                    double level3 = 0d;
                    bool bringToFront = false;
                    int matchedSignals = 0;
                    bool selectBoard = false;

                    // Reads records one after another until none remain. A close that starts
                    // mid-batch ends the loop early, and the check after the loop then skips all
                    // UI work.
                    while (index > 0 && !isClosing)
                    {
                        double signalTimeOA = QKConnect.GetSignalTimeOASpec(sock, 0, index);
                        int signalTimeNano = QKConnect.GetSignalTimeNano(sock, 0, index);
                        // The nanosecond part is turned into whole milliseconds with integer
                        // division. For example, 123,456,789 ns adds 123 ms and drops the
                        // remaining 456,789 ns.
                        DateTime signalTime = DateTime.FromOADate(signalTimeOA).Add(new TimeSpan(0, 0, 0, 0, signalTimeNano / 1000000));
                        // Fields 0 to 2 address the record: field 0 must equal String.Empty, field
                        // 1 the expected channel and field 2 qtsRootName. Anything else is skipped
                        // but still consumed.
                        string field0 = QKConnect.GetSignalDataAsString(sock, 0, index, 0, String.Empty);
                        string field1 = QKConnect.GetSignalDataAsString(sock, 0, index, 1, String.Empty);
                        string field2 = QKConnect.GetSignalDataAsString(sock, 0, index, 2, String.Empty);
                        string expectedChannel = String.Concat("Q");
                        // In test mode the expected channel becomes the test number plus one as
                        // decimal text; testChannel 2 expects "3". Zero or negative values keep
                        // the default literal.
                        if (testChannel > 0)
                        {
                            expectedChannel = (testChannel + 1).ToString();
                        }

                        if (field0 == String.Empty && field1 == expectedChannel && field2 == qtsRootName)
                        {
                            // Counts records addressed to this board. A non-zero count is what
                            // lets a replay batch be muted and ends replay mode after the loop.
                            matchedSignals++;
                            string command = QKConnect.GetSignalDataAsString(sock, 0, index, 3, String.Empty);
                            // Field 3 holds the command. A record is acted on when the command
                            // equals String.Empty or the channel is Ready; otherwise it is
                            // skipped, though lastSignalIndex still moves past it.
                            if (command == String.Empty || isReady)
                            {
                                // The branches below dispatch on the command text, and each reads
                                // its own arguments from field 4 onward.
                                if (command == String.Empty)
                                {
                                    // Only flags the request here; whether the board is actually
                                    // selected is decided after the loop together with the other
                                    // selection reasons.
                                    bringToFront = true;
                                }
                                else if (command == String.Empty)
                                {
                                    // Field 4 carries the side and field 5 the price; a missing
                                    // price reads as 0.
                                    string side = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty);
                                    double price = QKConnect.GetSignalDataAsDouble(sock, 0, index, 5, 0d);
                                    if (side == String.Empty)
                                    {
                                        // A positive main signal. The price is shown with
                                        // tickFormat on a pale green line and unblanks the board.
                                        // The countdown is cancelled so the price line is not
                                        // overwritten by timer text.
                                        tempMainSignal = 1;
                                        tempMainValue = price;
                                        tempMainMessage = String.Concat(String.Empty, tempMainValue.ToString(tickFormat));
                                        tempMainColor = Color.FromArgb(153, 255, 204);
                                        isBoardBlank = false;
                                        lastSignalTime = signalTime;
                                        countdownEndTime = DateTime.MinValue;
                                    }
                                    else if (side == String.Empty)
                                    {
                                        // Mirror of the branch above with a main signal of -1 and
                                        // a pale red line.
                                        tempMainSignal = -1;
                                        tempMainValue = price;
                                        tempMainMessage = String.Concat(String.Empty, tempMainValue.ToString(tickFormat));
                                        tempMainColor = Color.FromArgb(255, 204, 204);
                                        isBoardBlank = false;
                                        lastSignalTime = signalTime;
                                        countdownEndTime = DateTime.MinValue;
                                    }
                                    else if (side == String.Empty || side == String.Empty)
                                    {
                                        // Clears the main signal. The board becomes blank only
                                        // when side differs from String.Empty, so one of the two
                                        // matching sides blanks it and the other just clears it.
                                        tempMainSignal = 0;
                                        tempMainValue = 0d;
                                        tempMainMessage = String.Empty;
                                        tempMainColor = Color.White;
                                        isBoardBlank = side != String.Empty;
                                        lastSignalTime = DateTime.MinValue;
                                        // With the timer shown, the cached* copies are cleared
                                        // along with the visible values. The restore-from-blank
                                        // step further down would otherwise bring old values and
                                        // arrows back.
                                        if (showTimer)
                                        {
                                            valueText = String.Empty;
                                            valueTextChanged = true;
                                            cachedValueText = String.Empty;
                                            tempMainValue2 = 0d;
                                            valueText2 = String.Empty;
                                            valueText2Changed = true;
                                            cachedValueText2 = String.Empty;
                                            tempMainValue3 = 0d;
                                            showGo = false;
                                            showGoChanged = true;
                                            tempGo = showGo;
                                            cachedGo = showGo;
                                            showGo2 = false;
                                            showGo2Changed = true;
                                            tempGo2 = showGo2;
                                            cachedGo2 = showGo2;
                                            direction = 0;
                                            directionChanged = true;
                                            cachedDirection = direction;
                                            shownStatusText = String.Empty;
                                            countdownEndTime = DateTime.MinValue;
                                            shownCountdownText = String.Empty;
                                        }
                                    }
                                }
                                else if (command == String.Empty)
                                {
                                    // Field 4 selects which of the two go indicators to set, and
                                    // field 5 gives its on/off value by comparison with
                                    // String.Empty.
                                    string which = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty);
                                    bool value = QKConnect.GetSignalDataAsString(sock, 0, index, 5, String.Empty) == String.Empty;
                                    if (which == String.Empty)
                                    {
                                        showGo = value;
                                        showGoChanged = true;
                                        tempGo = value;
                                        cachedGo = tempGo;
                                    }
                                    else if (which == String.Empty)
                                    {
                                        showGo2 = value;
                                        showGo2Changed = true;
                                        tempGo2 = value;
                                        cachedGo2 = tempGo2;
                                    }
                                }
                                else if (command == String.Empty)
                                {
                                    // The value is rounded, then clamped to 0..100. For example,
                                    // 104.6 becomes 105 and then 100, and -3 becomes 0. Math.Round
                                    // rounds a midpoint such as 2.5 to 2.
                                    int percent = (int)Math.Round(QKConnect.GetSignalDataAsDouble(sock, 0, index, 4, 0d));
                                    if (percent > 100)
                                    {
                                        percent = 100;
                                    }
                                    if (percent < 0)
                                    {
                                        percent = 0;
                                    }
                                    progress = percent;
                                    progressChanged = true;
                                    cachedProgress = progress;
                                }
                                else if (command == String.Empty)
                                {
                                    // Negative counts are clamped to 0. The flag comes from the
                                    // mark text in field 4, and both are cached so they can be
                                    // restored after blanking.
                                    string mark = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty);
                                    int count = (int)Math.Round(QKConnect.GetSignalDataAsDouble(sock, 0, index, 5, 0d));
                                    if (count < 0)
                                    {
                                        count = 0;
                                    }
                                    counter = count;
                                    counterFlag = mark == String.Concat("^");
                                    counterChanged = true;
                                    cachedCounter = counter;
                                    cachedCounterFlag = counterFlag;
                                }
                                else if (command == String.Empty)
                                {
                                    string dir = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty);
                                    // Maps field 4 to 1, -1 or 0; any text matching neither
                                    // comparison yields 0.
                                    direction = dir == String.Empty ? 1 : dir == String.Empty ? -1 : 0;
                                    directionChanged = true;
                                    cachedDirection = direction;
                                    // The go indicators are taken from fields 5 and 6 only when
                                    // both are present. A record with just a direction leaves the
                                    // indicators untouched.
                                    if (QKConnect.GetSignalDataAsString(sock, 0, index, 5, String.Empty) != String.Empty && QKConnect.GetSignalDataAsString(sock, 0, index, 6, String.Empty) != String.Empty)
                                    {
                                        showGo = QKConnect.GetSignalDataAsString(sock, 0, index, 5, String.Empty) == String.Empty;
                                        showGoChanged = true;
                                        tempGo = showGo;
                                        cachedGo = showGo;
                                        showGo2 = QKConnect.GetSignalDataAsString(sock, 0, index, 6, String.Empty) == String.Empty;
                                        showGo2Changed = true;
                                        tempGo2 = showGo2;
                                        cachedGo2 = showGo2;
                                    }
                                }
                                else if (command == String.Empty)
                                {
                                    double firstValue = QKConnect.GetSignalDataAsDouble(sock, 0, index, 4, 0d);
                                    // Values of zero or below are shown as empty text.
                                    // tempMainValue2 still keeps the raw value, so even a change
                                    // to 0 triggers the countdown sound after the loop.
                                    if (firstValue > 0d)
                                    {
                                        valueText = firstValue.ToString(tickFormat);
                                        valueTextChanged = true;
                                        cachedValueText = valueText;
                                    }
                                    else
                                    {
                                        valueText = String.Empty;
                                        valueTextChanged = true;
                                        cachedValueText = String.Empty;
                                    }
                                    tempMainValue2 = firstValue;

                                    // A non-empty field 5 turns this record into a full timer
                                    // start. The main signal is cleared, a second value and both
                                    // go indicators are set, and a countdown is armed.
                                    if (QKConnect.GetSignalDataAsString(sock, 0, index, 5, String.Empty) != String.Empty)
                                    {
                                        tempMainSignal = 0;
                                        tempMainValue = 0d;
                                        tempMainMessage = String.Empty;
                                        tempMainColor = Color.White;
                                        isBoardBlank = false;
                                        lastSignalTime = DateTime.MinValue;
                                        countdownEndTime = DateTime.MinValue;

                                        double secondValue = QKConnect.GetSignalDataAsDouble(sock, 0, index, 5, 0d);
                                        if (secondValue > 0d)
                                        {
                                            valueText2 = secondValue.ToString(tickFormat);
                                            valueText2Changed = true;
                                            cachedValueText2 = valueText2;
                                        }
                                        else
                                        {
                                            valueText2 = String.Empty;
                                            valueText2Changed = true;
                                            cachedValueText2 = String.Empty;
                                        }
                                        tempMainValue3 = secondValue;

                                        showGo = QKConnect.GetSignalDataAsString(sock, 0, index, 6, String.Empty) == String.Empty;
                                        showGoChanged = true;
                                        tempGo = showGo;
                                        cachedGo = showGo;
                                        showGo2 = QKConnect.GetSignalDataAsString(sock, 0, index, 7, String.Empty) == String.Empty;
                                        showGo2Changed = true;
                                        tempGo2 = showGo2;
                                        cachedGo2 = showGo2;
                                        // Direction follows the indicators: only the first gives
                                        // 1, only the second gives -1, and both or neither give 0.
                                        direction = showGo && !showGo2 ? 1 : showGo2 && !showGo ? -1 : 0;
                                        directionChanged = true;
                                        cachedDirection = direction;

                                        string startText = QKConnect.GetSignalDataAsString(sock, 0, index, 8, String.Empty);
                                        CultureInfo culture = new CultureInfo(String.Empty);
                                        DateTime parsedTime;
                                        // The start time in field 8 is parsed as UTC. If it is
                                        // missing or malformed, the record's own signal time is
                                        // used instead.
                                        if (!DateTime.TryParseExact(startText, String.Empty, culture, DateTimeStyles.AssumeUniversal, out parsedTime))
                                        {
                                            parsedTime = DateTime.MinValue;
                                        }
                                        DateTime startedAt = parsedTime > DateTime.MinValue ? parsedTime.ToLocalTime() : signalTime;
                                        int seconds = QKConnect.GetSignalDataAsInt(sock, 0, index, 9, 0);
                                        // During a replay the countdown counts from the original
                                        // start, not from now. With a start of 10:00:00, 300 s,
                                        // and a replay at 10:02:00, the end is 10:05:00, leaving
                                        // three minutes. Live, the end is now plus 300 s.
                                        DateTime baseTime = dataExchangeNow ? startedAt : DateTime.Now;
                                        countdownEndTime = baseTime.AddSeconds(seconds);
                                        playTimerSound = true;
                                        lastSignalTime = signalTime;
                                        timerStarted = true;
                                        // A timer start pulls this board to the front only when it
                                        // is not already the current tab and SendTop is on.
                                        if (AlertTabIndex != mainForm.GetEnterIndex() && settings.SendTop)
                                        {
                                            selectBoard = true;
                                        }
                                    }
                                }
                                else if (command == String.Empty)
                                {
                                    // Sets only the second value. Zero or below shows as empty,
                                    // and the raw value still feeds the countdown-sound check.
                                    double secondValue = QKConnect.GetSignalDataAsDouble(sock, 0, index, 4, 0d);
                                    if (secondValue > 0d)
                                    {
                                        valueText2 = secondValue.ToString(tickFormat);
                                        valueText2Changed = true;
                                        cachedValueText2 = valueText2;
                                    }
                                    else
                                    {
                                        valueText2 = String.Empty;
                                        valueText2Changed = true;
                                        cachedValueText2 = String.Empty;
                                    }
                                    tempMainValue3 = secondValue;
                                }
                                else if (command == String.Empty)
                                {
                                    string signalText = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty);
                                    // Maps field 4 to 1, -1, or 0 for any other text.
                                    if (signalText == String.Empty)
                                    {
                                        signal = 1;
                                    }
                                    else if (signalText == String.Empty)
                                    {
                                        signal = -1;
                                    }
                                    else
                                    {
                                        signal = 0;
                                    }
                                    signalChanged = true;
                                    cachedSignal = signal;
                                }
                                else if (command == String.Empty)
                                {
                                    // The level also goes into tempValueA, which drives the spoken
                                    // value after the loop when it differs from cachedValueA.
                                    level = QKConnect.GetSignalDataAsDouble(sock, 0, index, 4, 0d);
                                    levelChanged = true;
                                    cachedLevel = level;
                                    tempValueA = level;
                                }
                                else if (command == String.Empty)
                                {
                                    level2 = QKConnect.GetSignalDataAsDouble(sock, 0, index, 4, 0d);
                                    level2Changed = true;
                                    cachedLevel2 = level2;
                                }
                                else if (command == String.Empty)
                                {
                                    // Resets both the chunk buffer and the visible message, so the
                                    // empty message is pushed to the screen.
                                    messageBuffer = String.Empty;
                                    message = String.Empty;
                                    messageChanged = true;
                                }
                                else if (command == String.Empty)
                                {
                                    // Field 4 selects one of five sound flags; an unmatched name
                                    // requests no sound.
                                    string soundName = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty);
                                    if (soundName == String.Empty)
                                    {
                                        playAlertSound = true;
                                    }
                                    else if (soundName == String.Empty)
                                    {
                                        playAlertSound2 = true;
                                    }
                                    else if (soundName == String.Empty)
                                    {
                                        playAlertSound3 = true;
                                    }
                                    else if (soundName == String.Empty)
                                    {
                                        playAlertSound4 = true;
                                    }
                                    else if (soundName == String.Empty)
                                    {
                                        playAlertSound5 = true;
                                    }
                                }
                                else if (command == String.Empty)
                                {
                                    // Resets the buffer without touching the visible message,
                                    // ready for a new series of chunks.
                                    messageBuffer = String.Empty;
                                }
                                else if (command == String.Empty)
                                {
                                    // messageBuffer is a field, so a message may be split over
                                    // many records and even over ticks. Each chunk is Base64 text
                                    // decoded as UTF-8 and appended. A chunk that is not valid
                                    // Base64 makes Convert throw; the catch ends the tick before
                                    // lastSignalIndex moves past it, so the next tick reads it
                                    // again.
                                    string chunk = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty);
                                    if (chunk != String.Empty)
                                    {
                                        byte[] chunkBytes = Convert.FromBase64String(chunk);
                                        string chunkText = Encoding.UTF8.GetString(chunkBytes);
                                        messageBuffer = String.Concat(messageBuffer, chunkText);
                                    }
                                }
                                else if (command == String.Empty)
                                {
                                    // Publishes whatever has been collected in the buffer as the
                                    // visible message.
                                    message = messageBuffer;
                                    messageChanged = true;
                                }
                                else if (command == String.Empty)
                                {
                                    flag = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty) == String.Empty;
                                    flagChanged = true;
                                }
                                else if (command == String.Empty)
                                {
                                    bool value = QKConnect.GetSignalDataAsString(sock, 0, index, 4, String.Empty) == String.Empty;
                                    // Applied only when qtsRootName equals this literal; other
                                    // boards ignore the record.
                                    if (qtsRootName == String.Concat("-Ø"))
                                    {
                                        flag2 = value;
                                        flag2Changed = true;
                                    }
                                }
                                else if (command == String.Empty)
                                {
                                    // Low and high come from fields 4 and 5, each defaulting to 0,
                                    // and are cached for later restoring.
                                    double low = QKConnect.GetSignalDataAsDouble(sock, 0, index, 4, 0d);
                                    double high = QKConnect.GetSignalDataAsDouble(sock, 0, index, 5, 0d);
                                    rangeChanged = true;
                                    rangeLow = low;
                                    rangeHigh = high;
                                    cachedRangeLow = low;
                                    cachedRangeHigh = high;
                                }
                                else if (command == String.Empty)
                                {
                                    double value = QKConnect.GetSignalDataAsDouble(sock, 0, index, 4, 0d);
                                    level3Changed = true;
                                    level3 = value;
                                    cachedLevel3 = value;
                                }
                            }
                        }

                        // Advancing after every record, matched or not, means each record is
                        // processed at most once while the index keeps rising.
                        lastSignalIndex = index;
                        index = QKConnect.FindSignalAsOfTimeOASpec(sock, 0, lastSignalIndex, 1, 0, 0);
                    }

                    // A close during the loop skips every UI update; the finally still releases
                    // the lock.
                    if (isClosing)
                    {
                        return;
                    }

                    // A replay's first batch that contains at least one record for this board
                    // plays silently, and replay mode ends. If no record matched, replay mode
                    // stays on for a later tick.
                    if (dataExchangeNow && matchedSignals > 0)
                    { 
                        playAlertSound = false;
                        playAlertSound2 = false;
                        playAlertSound3 = false;
                        playAlertSound4 = false;
                        playAlertSound5 = false;
                        playTimerSound = false;
                        dataExchangeNow = false;
                    }

                    var isBoardBlankChanged = (isBoardBlank != wasBoardBlank);
                    // While blank, values touched this tick are shown as zero or empty, but their
                    // cached* copies keep the received data for later. cachedValueA is synced so a
                    // level received while blank is not spoken.
                    if (isBoardBlank)
                    {
                        if (showGoChanged)
                        {
                            showGo = false;
                        }

                        if (showGo2Changed)
                        {
                            showGo2 = false;
                        }

                        if (valueTextChanged)
                        {
                            valueText = String.Empty;
                        }

                        if (valueText2Changed)
                        {
                            valueText2 = String.Empty;
                        }

                        if (progressChanged)
                        {
                            progress = 0;
                        }

                        if (directionChanged)
                        {
                            direction = 0;
                        }

                        if (signalChanged)
                        {
                            signal = 0;
                        }

                        if (levelChanged)
                        {
                            level = 0d;
                        }

                        if (level2Changed)
                        {
                            level2 = 0d;
                        }

                        if (counterChanged)
                        {
                            counter = 0;
                            counterFlag = false;
                        }

                        if (rangeChanged)
                        {
                            rangeLow = 0d;
                            rangeHigh = 0d;
                        }

                        if (level3Changed)
                        {
                            level3 = 0d;
                        }

                        cachedValueA = tempValueA;
                    }
                    else if (isBoardBlankChanged)
                    {
                        if (!showGoChanged)
                        {
                            showGo = cachedGo;
                        }

                        if (!showGo2Changed)
                        {
                            showGo2 = cachedGo2;
                        }

                        if (!valueTextChanged)
                        {
                            valueText = cachedValueText;
                        }

                        if (!valueText2Changed)
                        {
                            valueText2 = cachedValueText2;
                        }

                        if (!progressChanged)
                        {
                            progress = cachedProgress;
                        }

                        if (!directionChanged)
                        {
                            direction = cachedDirection;
                        }

                        if (!signalChanged)
                        {
                            signal = cachedSignal;
                        }

                        if (!levelChanged)
                        {
                            level = cachedLevel;
                        }

                        if (!level2Changed)
                        {
                            level2 = cachedLevel2;
                        }

                        if (!counterChanged)
                        {
                            counter = cachedCounter;
                            counterFlag = cachedCounterFlag;
                        }

                        if (!rangeChanged)
                        {
                            rangeLow = cachedRangeLow;
                            rangeHigh = cachedRangeHigh;
                        }

                        if (!level3Changed)
                        {
                            level3 = cachedLevel3;
                        }

                        // Syncing here also stops the level restored on unblanking from being
                        // spoken as if it were new.
                        cachedValueA = tempValueA;

                    }

                    // Printed when there is a main message, or when the blank state flipped so the
                    // line can be cleared or redrawn.
                    if (!tempMainMessage.Equals(String.Empty) || isBoardBlankChanged)
                    {
                        PrintLine(tempMainMessage, tempMainColor, String.Concat());
                    }

                    // Each setter runs when its value was touched this tick or the blank state
                    // flipped, so a flip redraws every widget with the values prepared above.
                    if (showGoChanged || isBoardBlankChanged)
                    {
                        SetGo(showGo);
                    }

                    if (showGo2Changed || isBoardBlankChanged)
                    {
                        SetGo2(showGo2);
                    }

                    if (progressChanged || isBoardBlankChanged)
                    {
                        SetProgress(progress);
                    }

                    if (directionChanged || isBoardBlankChanged)
                    {
                        SetDirection(direction);
                    }

                    if (valueTextChanged || isBoardBlankChanged)
                    {
                        SetValueText(valueText);
                    }

                    if (valueText2Changed || isBoardBlankChanged)
                    {
                        SetValueText2(valueText2);
                    }

                    // The message is redrawn only when a record set it; a blank-state flip does
                    // not clear or restore it.
                    if (messageChanged)
                    {
                        SetMessage(message);
                    }

                    if (counterChanged || isBoardBlankChanged)
                    {
                        SetCounter(counter, counterFlag);
                    }

                    if (signalChanged || isBoardBlankChanged)
                    {
                        SetSignal(signal);
                    }

                    if (levelChanged || isBoardBlankChanged)
                    {
                        SetLevel(level);
                    }

                    if (level2Changed || isBoardBlankChanged)
                    {
                        SetLevel2(level2);
                    }

                    // The meeting button is likewise changed only by a record, never by blanking.
                    if (flagChanged)
                    {
                        SetMeetingButtonVisible(flag);
                    }

                    // Called only when the requested state differs from the state at the start of
                    // the tick, so repeated records with the same value do nothing.
                    if (flag2Changed && flag2 != tempFlag2State)
                    {
                        ApplyM1State(flag2);
                    }

                    if (rangeChanged || isBoardBlankChanged)
                    {
                        SetRange(rangeLow, rangeHigh);
                    }

                    if (level3Changed || isBoardBlankChanged)
                    {
                        SetLevel3(level3);
                    }

                    // A go indicator switching from off to on selects this board, but only while a
                    // main signal is active and the board is not already current.
                    if ((tempGo && !go) || (tempGo2 && !go2))
                    {
                        if (AlertTabIndex != mainForm.GetEnterIndex() && settings.SendTop && tempMainSignal != 0)
                        {
                            selectBoard = true;
                        }
                    }

                    // A new non-zero main signal with a positive price also selects the board. A
                    // cleared signal (0) never does.
                    if (tempMainSignal != mainSignal || tempMainValue != mainValue)
                    {
                        if (tempMainSignal != 0 && tempMainValue > 0 && AlertTabIndex != mainForm.GetEnterIndex() && settings.SendTop && tempMainSignal != 0)
                        {
                            selectBoard = true;
                        }
                    }

                    if (bringToFront && AlertTabIndex != mainForm.GetEnterIndex() && settings.SendTop)
                    {
                        selectBoard = true;
                    }

                    // Several reasons may apply in one tick, but the tab is switched once.
                    if (selectBoard)
                    {
                        mainForm.SetIndex(AlertTabIndex);
                    }

                    if (showTimer)
                    {
                        String statusText = String.Concat();
                        String countdownText = String.Concat();
                        // With no countdown armed (MinValue), both texts stay empty.
                        if (countdownEndTime > DateTime.MinValue)
                        {
                            TimeSpan timeLeft = countdownEndTime - DateTime.Now;
                            
                            // Rounds to whole seconds, then splits into minutes and seconds. For
                            // example, 125.4 s gives 125, which is 2 minutes and 5 seconds, and
                            // -0.4 s rounds to 0 and still shows. From -0.5 s onward the total is
                            // negative and both texts are emptied.
                            var totalSecondsTimeDiff = (int)Math.Round(timeLeft.TotalSeconds);

                            if (totalSecondsTimeDiff >= 0)
                            {
                                var minutes = totalSecondsTimeDiff / 60;
                                var seconds = totalSecondsTimeDiff - minutes * 60;
                                statusText = String.Concat();
                                countdownText = String.Concat(minutes.ToString(String.Concat("PÙ")), String.Concat("Z"), seconds.ToString(String.Concat("PÙ")));
                            }
                            else
                            {
                                statusText = String.Concat();
                                countdownText = String.Concat();
                            }
                        }
                        
                        // Prints only when the text differs from what is shown. The shown* fields
                        // update only after a print, so while the board is blank the change stays
                        // pending and prints once the board is visible.
                        if (statusText != shownStatusText || !countdownText.Equals(shownCountdownText))
                        {
                            if (!isBoardBlank)
                            {
                                PrintLine(statusText, Color.White, countdownText);
                                shownStatusText = statusText;
                                shownCountdownText = countdownText;
                            }
                            
                        }
                    }

                    if (timerStarted)
                    {
                        // Called only on a tick where a record started a timer.
                        UpdateSignalTime();
                    }

                    // Speech runs only when the main signal or price changed, audio is on and the
                    // board is visible. The fields are written back afterwards either way, so a
                    // muted change is not announced later.
                    if (tempMainSignal != mainSignal || tempMainValue != mainValue)
                    {
                        if (settings.Audio && IsVisibleNow())
                        {
                            if (tempMainSignal > 0)
                            {
                                var tempText = String.Concat();
                                var textValue = tempMainValue;

                                // Cancels queued speech so a newer price is not delayed behind an
                                // older one.
                                synth.SpeakAsyncCancelAll();

                                if (!tempText.Equals(String.Empty))
                                {
                                    PromptBuilder prompt = new PromptBuilder(new CultureInfo(String.Concat()));

                                    if (!tempText.Equals(String.Empty))
                                    {
                                        prompt.AppendText(tempText);
                                    }

                                    if (textValue > 0)
                                    {
                                        // Snaps the price to a whole number of ticks before
                                        // formatting. With tickSize 0.25, 4321.3 gives 17285.2
                                        // ticks, which rounds to 17285 and becomes 4321.25.
                                        var tcRoundedValue = Math.Round(textValue / tickSize) * tickSize;
                                        string tcString = tcRoundedValue.ToString(tickFormat);

                                        if (tcString.EndsWith(String.Concat("N")))
                                        {
                                            tcString = tcString.Remove(tcString.IndexOf(String.Concat("N")));
                                        }

                                        if (tcString.Contains(String.Concat("N")))
                                        {
                                            tcString = tcString.Remove(tcString.IndexOf(String.Concat("N")), 1);
                                        }

                                        string spokenValue = String.Concat();
                                        // Splits the digits into pairs from the right, joined by
                                        // the separator literal, so they are spoken as two-digit
                                        // numbers. For example, "12345" becomes the groups "1",
                                        // "23" and "45".
                                        while (!tcString.Equals(String.Empty))
                                        {
                                            if (tcString.Length > 2)
                                            {
                                                if (!spokenValue.Equals(String.Empty))
                                                {
                                                    spokenValue = String.Concat("@", spokenValue);
                                                }
                                                spokenValue = String.Concat(tcString.Substring(tcString.Length - 2, 2), spokenValue);
                                                tcString = tcString.Substring(0, tcString.Length - 2);
                                            }
                                            else
                                            {
                                                if (!spokenValue.Equals(String.Empty))
                                                {
                                                    spokenValue = String.Concat("@", spokenValue);
                                                }
                                                spokenValue = String.Concat(tcString, spokenValue);
                                                tcString = String.Empty;
                                            }
                                        }

                                        tcString = spokenValue.Trim();

                                        // NumberCardinal asks the synthesizer to read each group
                                        // as a number rather than digit by digit.
                                        prompt.AppendTextWithHint(tcString, SayAs.NumberCardinal);
                                    }

                                    // SpeakAsync returns at once, so the lock is not held while
                                    // speaking.
                                    synth.SpeakAsync(prompt);
                                }
                            }
                            else if (tempMainSignal < 0)
                            {
                                var tempText = String.Concat();
                                var textValue = tempMainValue;

                                // Same flow as the positive branch for a falling signal: cancel
                                // pending speech, snap to ticks, split into digit pairs, then
                                // speak.
                                synth.SpeakAsyncCancelAll();

                                if (!tempText.Equals(String.Empty))
                                {
                                    PromptBuilder prompt = new PromptBuilder(new CultureInfo(String.Concat()));

                                    if (!tempText.Equals(String.Empty))
                                    {
                                        prompt.AppendText(tempText);
                                    }

                                    if (textValue > 0)
                                    {
                                        // Same tick snapping as above: the price becomes a whole
                                        // multiple of tickSize before formatting.
                                        var tcRoundedValue = Math.Round(textValue / tickSize) * tickSize;
                                        string tcString = tcRoundedValue.ToString(tickFormat);

                                        if (tcString.EndsWith(String.Concat("N")))
                                        {
                                            tcString = tcString.Remove(tcString.IndexOf(String.Concat("N")));
                                        }

                                        if (tcString.Contains(String.Concat("N")))
                                        {
                                            tcString = tcString.Remove(tcString.IndexOf(String.Concat("N")), 1);
                                        }

                                        string spokenValue = String.Concat();
                                        // Same right-to-left pair grouping as in the positive
                                        // branch.
                                        while (!tcString.Equals(String.Empty))
                                        {
                                            if (tcString.Length > 2)
                                            {
                                                if (!spokenValue.Equals(String.Empty))
                                                {
                                                    spokenValue = String.Concat("@", spokenValue);
                                                }
                                                spokenValue = String.Concat(tcString.Substring(tcString.Length - 2, 2), spokenValue);
                                                tcString = tcString.Substring(0, tcString.Length - 2);
                                            }
                                            else
                                            {
                                                if (!spokenValue.Equals(String.Empty))
                                                {
                                                    spokenValue = String.Concat("@", spokenValue);
                                                }
                                                spokenValue = String.Concat(tcString, spokenValue);
                                                tcString = String.Empty;
                                            }
                                        }

                                        tcString = spokenValue.Trim();

                                        prompt.AppendTextWithHint(tcString, SayAs.NumberCardinal);
                                    }

                                    synth.SpeakAsync(prompt);

                                }
                            }
                        }
                        // Written back after the audio step so the next tick compares against the
                        // values just handled.
                        mainSignal = tempMainSignal;
                        mainValue = tempMainValue;
                    }

                    // Any change to the first or second value plays the countdown sound once. Both
                    // are then saved so the same values do not trigger it again.
                    if (tempMainValue2 != mainValue2 || tempMainValue3 != mainValue3)
                    {
                        if (settings.Audio && IsVisibleNow())
                        {
                            countdownSound.Play();
                        }

                        mainValue2 = tempMainValue2;
                        mainValue3 = tempMainValue3;
                    }

                    // The clap plays only on a rising edge of either go indicator. The fields are
                    // then updated so a go that stays on does not repeat it.
                    if ((tempGo && !go) || (tempGo2 && !go2))
                    {
                        if (settings.Audio && IsVisibleNow())
                        {
                            clapSound.Play();
                        }
                    }
                    go = tempGo;
                    go2 = tempGo2;

                    // Each requested sound plays at most once per tick and only with audio on and
                    // the board visible; replay batches were muted above.
                    if (playAlertSound && settings.Audio && IsVisibleNow())
                    {
                        dingSound.Play();
                    }

                    if (playAlertSound2 && settings.Audio && IsVisibleNow())
                    {
                        dynamicRangeSound.Play();
                    }

                    if (playAlertSound3 && settings.Audio && IsVisibleNow())
                    {
                        momentumLongSound.Play();
                    }

                    if (playAlertSound4 && settings.Audio && IsVisibleNow())
                    {
                        momentumShortSound.Play();
                    }

                    if (playAlertSound5 && settings.Audio && IsVisibleNow())
                    {
                        tradingStopMoveSound.Play();
                    }

                    if (playTimerSound && settings.Audio && IsVisibleNow())
                    {
                        brokerStreamTimerAudioFileSound.Play();
                    }

                    // Speaks a new positive level. cachedValueA was already synced on blank and
                    // unblank ticks, so levels received then are not spoken.
                    if (tempValueA != cachedValueA && tempValueA > 0)
                    {
                        if (settings.Audio && IsVisibleNow())
                        {
                            synth.SpeakAsyncCancelAll();
                            var tempText = String.Concat();
                            var textValue = tempValueA;
                            PromptBuilder prompt = new PromptBuilder(new CultureInfo(String.Concat()));
                            if (!tempText.Equals(String.Empty))
                            {
                                prompt.AppendText(tempText);
                            }

                            if (textValue > 0)
                            {
                                // Same tick snapping and digit grouping as the main-price speech
                                // above.
                                var tcRoundedValue = Math.Round(textValue / tickSize) * tickSize;
                                string tcString = tcRoundedValue.ToString(tickFormat);

                                if (tcString.EndsWith(String.Concat("N")))
                                {
                                    tcString = tcString.Remove(tcString.IndexOf(String.Concat("N")));
                                }

                                if (tcString.Contains(String.Concat("N")))
                                {
                                    tcString = tcString.Remove(tcString.IndexOf(String.Concat("N")), 1);
                                }

                                string spokenValue = String.Concat();
                                // Splits the digits into pairs from the right, joined by the
                                // separator, to be spoken as two-digit numbers.
                                while (!tcString.Equals(String.Empty))
                                {
                                    if (tcString.Length > 2)
                                    {
                                        if (!spokenValue.Equals(String.Empty))
                                        {
                                            spokenValue = String.Concat("@", spokenValue);
                                        }
                                        spokenValue = String.Concat(tcString.Substring(tcString.Length - 2, 2), spokenValue);
                                        tcString = tcString.Substring(0, tcString.Length - 2);
                                    }
                                    else
                                    {
                                        if (!spokenValue.Equals(String.Empty))
                                        {
                                            spokenValue = String.Concat("@", spokenValue);
                                        }
                                        spokenValue = String.Concat(tcString, spokenValue);
                                        tcString = String.Empty;
                                    }
                                }

                                tcString = spokenValue.Trim();

                                prompt.AppendTextWithHint(tcString, SayAs.NumberCardinal);
                            }

                            synth.SpeakAsync(prompt);
                        }

                        // Stored even when audio is off, so the same level is not spoken on a
                        // later tick.
                        cachedValueA = tempValueA;
                    }

                    // Settings are written only when they differ from the last saved snapshot. The
                    // snapshot is replaced with settings.Clone() so later edits are detected
                    // against what was saved.
                    if (!settings.Equals(delayedSaveSettings))
                    {
                        String settingsName = String.Concat(String.Concat(), tabName, String.Concat());
                        settings.Serialize(settingsName);

                        delayedSaveSettings = settings.Clone();
                    }

                }
                catch (Exception ex)
                {
                    // Any failure ends the rest of this tick and is only written to the console.
                    // Changes already made to fields stay, and the next tick tries again.
                    Console.WriteLine(String.Concat(String.Concat("ERR: "), ex.Message));
                }
                finally
                {
                    // Runs on every path out of the try, including the early returns, so the next
                    // tick can take the lock.
                    System.Threading.Monitor.Exit(streamLock);
                }
            }
        }
    }
}
