/*
 * Drives the alert tabs of a shown MainForm through a Desk. Each test starts the main window in a
 * fresh working folder, writes feed lines or settings files, then pumps messages until a tab's
 * visibility, text, timer or saved file reaches the expected state. Tabs are taken by index from
 * MainForm's tab list, and their private controls and fields are read, set or called by
 * reflection, so renaming one of those fields breaks a test at run time rather than at compile
 * time. A shown tab is hidden again here by backdating its lastReadyTime, not by removing the feed
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CalviVex;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using Xunit;

namespace PenguinAlerts.Tests
{
    // The tabs as MainForm makes them; index 4 is "EX-90T-1Min" (header "+ΔT=90  "), the one tab the default settings enable.
    public class AlertTabTests
    {
        /// <summary>
        /// On Linux the backslashes are ordinary characters, so this names EX-90T-1Min.xml inside
        /// one directory literally called C:\LanteVanAlerts\Settings, which Desk creates in its
        /// folder; the forward slash is the only separator.
        /// </summary>
        private const string TabSettingsFile = @"C:\LanteVanAlerts\Settings/EX-90T-1Min.xml";

        /// <summary>
        /// Before qkfeed.txt exists the tab stays hidden and the top button panel shows. Once the
        /// feed appears the tab shows and the panel hides. Deleting the file alone does not hide
        /// the tab again; a lastReadyTime six minutes old does.
        /// </summary>
        [Fact]
        public void TabShowsWhileTheFeedIsConnectedAndTheSettingsEnableIt()
        {
            using (var desk = new Desk())
            {
                MainForm main = desk.Start();
                AlertsForm tab = desk.Tab(4), notEnabled = desk.Tab(0);
                Control status = Desk.Field<Control>(tab, "lbLevel"), buttons = Desk.Field<Control>(main, "panelTop");
                var lines = new List<string>();
                // Records every status change so the order of the loading message and its clearing
                // can be checked afterwards.
                status.TextChanged += (s, e) => lines.Add(status.Text);
                // Half a second with no feed gives the tab time to show if it were going to.
                Desk.Wait(500);
                Assert.False(tab.Visible);
                Assert.True(buttons.Visible);

                Desk.Feed("");
                // Two changes are expected: the tab header with its trailing spaces followed by "
                // ...", then an empty status.
                Assert.True(Desk.Pump(() => tab.Visible && lines.Count == 2));
                Assert.Equal(new[] { "Loading +ΔT=90   ...", "" }, lines);
                Assert.False(buttons.Visible);
                // Tab 0 is off in the default settings, so the feed alone must not show it.
                Assert.False(notEnabled.Visible);

                File.Delete("qkfeed.txt");
                Desk.Wait(500);
                Assert.True(tab.Visible);
                // Backdating the last ready time by six minutes is what makes the tab fall back to
                // "Not connected" and hide.
                Desk.SetField(tab, "lastReadyTime", DateTime.Now.AddMinutes(-6));
                Assert.True(Desk.Pump(() => !tab.Visible && status.Text == "Not connected"));
                Assert.True(buttons.Visible);
                Assert.Equal("Xmas 2008 Blue", Desk.Field<DefaultLookAndFeel>(main, "defaultLookAndFeel").LookAndFeel.SkinName);
            }
        }

        /// <summary>
        /// SetESS is switched on, off and on. Each time tab 5 shows, it must be the highest in the
        /// X stacking order; when it hides, tab 4 is on top again.
        /// </summary>
        [Fact]
        public void TabThatShowsComesOnTopEachTime()
        {
            using (var desk = new Desk())
            {
                // The feed exists before Start, so tab 4 can show as soon as loading ends.
                Desk.Feed("");
                MainForm main = desk.Start();
                AlertsForm ninety = desk.Tab(4), fiveMinutes = desk.Tab(5);
                // mSettings is the object MainForm reads, so setting SetESS on it takes effect
                // without the settings dialog.
                MainSettings settings = Desk.Field<MainSettings>(main, "mSettings");
                Assert.True(Desk.Pump(() => ninety.Visible));
                foreach (bool shown in new[] { true, false, true })
                {
                    settings.SetESS = shown;
                    Assert.True(Desk.Pump(() => fiveMinutes.Visible == shown));
                    // Gives the restacking time to reach the X server before TabOnTop queries it.
                    Desk.Wait(300);
                    Assert.Same(shown ? fiveMinutes : ninety, desk.TabOnTop());
                }
            }
        }

        /// <summary>
        /// Only tab 4 has send-to-top turned on. A line for its header takes the selection away
        /// from tab 6. Once tab 4 is entered, a later 180 line does not move the selection to tab
        /// 6, whose send-to-top stays at its default.
        /// </summary>
        [Fact]
        public void MatchingSignalBringsItsTabToFrontWhenSendToTopIsOn()
        {
            using (var desk = new Desk())
            {
                // Written before Start, so loading reads SetNQM and enables tab 6 beside the
                // default tab 4.
                new MainSettings { SetNQM = true }.Serialize(@"C:\PowerEminiAlerts\Settings.xml");
                Desk.Feed("");
                MainForm main = desk.Start();
                AlertsForm ninety = desk.Tab(4), oneEighty = desk.Tab(6);
                Assert.True(Desk.Pump(() => ninety.Visible && oneEighty.Visible));
                XtraTabbedMdiManager tabs = Desk.Field<XtraTabbedMdiManager>(main, "mTabs");
                // Index 0 turns send-to-top on, as the saved-settings test shows (SendTop true
                // after selecting 0).
                Desk.Field<RadioGroup>(ninety, "rgClicks").SelectedIndex = 0;
                // Tab 6 is made the selected and entered tab, so the 90 line has to move the
                // selection away from it.
                main.SetIndex(6);
                main.NotifyEnterIndex(6);

                Desk.Feed("+ΔT=90  ");
                Assert.True(Desk.Pump(() => tabs.SelectedPage.MdiChild == ninety));

                main.NotifyEnterIndex(4);
                Desk.Feed("+ΔT=180  ", "+ΔT=90");
                Desk.Wait(500);
                Assert.Same(ninety, tabs.SelectedPage.MdiChild);
            }
        }

        /// <summary>
        /// Loading writes a day line holding the weekday and the tab header. Clearing it and
        /// waiting shows the line is not rewritten while the date is unchanged. A startDate one day
        /// back makes it print again.
        /// </summary>
        [Fact]
        public void DayLinePrintsWhenTheDateChanges()
        {
            using (var desk = new Desk())
            {
                desk.Start();
                AlertsForm tab = desk.Tab(4);
                Control day = Desk.Field<Control>(tab, "lblCAState");
                Assert.True(Desk.Pump(() => day.Text.Contains(DateTime.Now.DayOfWeek.ToString()) && day.Text.Contains("+ΔT=90")));

                day.Text = "";
                Desk.Wait(300);
                Assert.Equal("", day.Text);
                Desk.SetField(tab, "startDate", DateTime.Now.Date.AddDays(-1));
                Assert.True(Desk.Pump(() => day.Text != ""));
            }
        }

        /// <summary>
        /// With only the feed present, tab 4 writes a settings file equal to a new Settings.
        /// Changing its controls applies the font size at once and saves to a file named after the
        /// tab.
        /// </summary>
        [Fact]
        public void TabOptionsStartFromDefaultsAndAreSavedWhenChanged()
        {
            using (var desk = new Desk())
            {
                Desk.Feed("");
                MainForm main = desk.Start();
                AlertsForm tab = desk.Tab(4);
                Assert.True(Desk.Pump(() => tab.Visible && File.Exists(TabSettingsFile)));
                // new Settings() carries the defaults, and Equals compares field by field, so the
                // file must hold exactly those values.
                Assert.True(new Settings().Equals(Settings.DeSerialize(TabSettingsFile)));
                RadioGroup audio = Desk.Field<RadioGroup>(tab, "rgSpeech"), sendToTop = Desk.Field<RadioGroup>(tab, "rgClicks");
                ComboBoxEdit fontSize = Desk.Field<ComboBoxEdit>(tab, "cbDots"), skin = Desk.Field<ComboBoxEdit>(tab, "cbCaptureDevices");
                Assert.Equal(0, audio.SelectedIndex);
                Assert.Equal(2, fontSize.SelectedIndex);
                Assert.Equal(1, sendToTop.SelectedIndex);

                // Index 4 gives a 14-point memo font. In the restore test, size 15 selects index
                // 5.
                fontSize.SelectedIndex = 4;
                audio.SelectedIndex = 1;
                // Audio index 1 saves Audio as false. Send-to-top index 0 saves both SendTop and
                // SetSendTopOff as true.
                sendToTop.SelectedIndex = 0;
                Assert.Equal(14f, Desk.Field<Control>(tab, "memoEdit1").Font.Size);
                // The file that the tab's (hidden) settings name gives: the tab's name, in the working folder.
                Assert.True(Desk.Pump(() =>
                {
                    Settings saved = Settings.DeSerialize("EX-90T-1Min");
                    return saved != null && saved.FontSize == 14 && !saved.Audio && saved.SendTop && saved.SetSendTopOff;
                }));

                // SetSkin("other") moves the skin away first, so the assertion proves that
                // selecting index 3 in the tab's list sets WHITE_CLOUDS_01.
                main.SetSkin("other");
                skin.SelectedIndex = 3;
                Assert.Equal(Constants.WHITE_CLOUDS_01, Desk.Field<DefaultLookAndFeel>(main, "defaultLookAndFeel").LookAndFeel.SkinName);
            }
        }

        /// <summary>
        /// A settings file written before Start sets the controls: FontSize 15 selects font index
        /// 5, Audio false selects rgSpeech 1, and SendTop true selects rgClicks 0.
        /// </summary>
        [Fact]
        public void TabOptionsAreRestoredFromTheTabsSettingsFile()
        {
            using (var desk = new Desk())
            {
                new Settings { Audio = false, FontSize = 15, SendTop = true, SetSendTopOff = true }.Serialize(TabSettingsFile);
                desk.Start();
                AlertsForm tab = desk.Tab(4);
                // Waits until the file's font size has reached the list; the other controls are
                // checked once it has.
                Assert.True(Desk.Pump(() => Desk.Field<ComboBoxEdit>(tab, "cbDots").SelectedIndex == 5));
                Assert.Equal(1, Desk.Field<RadioGroup>(tab, "rgSpeech").SelectedIndex);
                Assert.Equal(0, Desk.Field<RadioGroup>(tab, "rgClicks").SelectedIndex);
                Assert.Equal(15f, Desk.Field<Control>(tab, "memoEdit1").Font.Size);
            }
        }

        /// <summary>
        /// The notes button flips both MainForm.IsShowingNotes and the tab's AreNotesToShow.
        /// Entering a tab whose flag is set expands the window, and entering tab 0 contracts it.
        /// </summary>
        [Fact]
        public void NotesButtonAndEnteringATabExpandOrContractTheMainWindow()
        {
            using (var desk = new Desk())
            {
                Desk.Feed("");
                MainForm main = desk.Start();
                AlertsForm tab = desk.Tab(4);
                Assert.True(Desk.Pump(() => tab.Visible));
                // Enters tab 4 so that it is the current tab when its button is clicked.
                main.NotifyEnterIndex(4);
                Button notes = Desk.Field<Button>(tab, "btnCapture");
                Assert.False(main.IsShowingNotes());

                notes.PerformClick();
                Assert.True(main.IsShowingNotes());
                Assert.True(tab.AreNotesToShow);
                notes.PerformClick();
                Assert.False(main.IsShowingNotes());
                Assert.False(tab.AreNotesToShow);

                // Sets the flag directly, without the button; only the following enter is relied
                // on to expand the window.
                tab.AreNotesToShow = true;
                main.NotifyEnterIndex(4);
                Assert.True(main.IsShowingNotes());
                main.NotifyEnterIndex(0);
                Assert.False(main.IsShowingNotes());
            }
        }

        /// <summary>
        /// No feed file is made here, so tab 12 shows from ApplyM1State alone. That call also marks
        /// the tab enabled in the settings and hides the top buttons; false reverses both. The join
        /// button follows SetMeetingButtonVisible directly.
        /// </summary>
        [Fact]
        public void MeetingStateShowsTheMeetingTabAndButton()
        {
            using (var desk = new Desk())
            {
                MainForm main = desk.Start();
                AlertsForm meeting = desk.Tab(12);
                Control buttons = Desk.Field<Control>(main, "panelTop"), join = Desk.Field<Control>(meeting, "btnTickwait");

                // What the feed's meeting signals reach (SetFlag2 and SetFlag of the signal loop).
                Desk.Call(meeting, "ApplyM1State", true);
                Assert.True(main.IsTabEnabledInSettings(12));
                Assert.True(Desk.Pump(() => meeting.Visible));
                Assert.False(buttons.Visible);
                Desk.Call(meeting, "SetMeetingButtonVisible", true);
                Assert.True(join.Visible);
                Desk.Call(meeting, "SetMeetingButtonVisible", false);
                Assert.False(join.Visible);

                Desk.Call(meeting, "ApplyM1State", false);
                Assert.True(Desk.Pump(() => !meeting.Visible));
                Assert.True(buttons.Visible);
            }
        }

        /// <summary>
        /// Waits for the tab to show with its timer at interval 100. Closing must then disable the
        /// timer and set isClosing.
        /// </summary>
        [Fact]
        public void ClosingATabStopsItsTimer()
        {
            using (var desk = new Desk())
            {
                Desk.Feed("");
                desk.Start();
                AlertsForm tab = desk.Tab(4);
                Assert.True(Desk.Pump(() => tab.Visible && Desk.Field<System.Timers.Timer>(tab, "oTimer").Interval == 100));

                tab.Close();
                Assert.False(Desk.Field<System.Timers.Timer>(tab, "oTimer").Enabled);
                Assert.True(Desk.Field<bool>(tab, "isClosing"));
            }
        }

        /// <summary>
        /// Uses a bare AlertsForm, with no Desk or main window. The expected formats follow the
        /// decimals of each tick: 0.25 gives F2 and 0.00005 gives F5. Converting the double 1.00
        /// yields the decimal 1 with no decimal places, so F0.
        /// </summary>
        [Fact]
        public void PricesTakeAsManyDecimalsAsTheTickSize()
        {
            using (var tab = new AlertsForm())
            {
                Assert.Equal("F2", Desk.Call(tab, "GetTickFormat", 0.25m));
                Assert.Equal("F5", Desk.Call(tab, "GetTickFormat", Convert.ToDecimal(0.00005)));
                Assert.Equal("F0", Desk.Call(tab, "GetTickFormat", Convert.ToDecimal(1.00)));
            }
        }

        /// <summary>
        /// A Settings object must survive a write and read, and its Clone must compare equal.
        /// Changing SendTop on the clone breaks equality, so the clone is a separate object. A
        /// missing file reads as null rather than throwing.
        /// </summary>
        [Fact]
        public void TabSettingsSurviveTheirFileAndCompareFieldByField()
        {
            // Desk is used only for its working folder. Main stays null, so Dispose skips closing
            // a window.
            using (new Desk())
            {
                var settings = new Settings { Audio = false, FontSize = 17, Skin = "S" };
                settings.Serialize("tab.xml");
                Assert.True(settings.Equals(Settings.DeSerialize("tab.xml")));
                Settings clone = settings.Clone();
                Assert.True(settings.Equals(clone));
                clone.SendTop = false;
                Assert.False(settings.Equals(clone));
                Assert.Null(Settings.DeSerialize("missing.xml"));
            }
        }
    }
}
