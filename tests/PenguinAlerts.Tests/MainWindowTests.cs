/*
 * Tests the main window: a second start of the built program, what loading creates and reads, the
 * settings dialog and the files it writes, the help button, window geometry, which tabs each feed
 * flag enables, and the MainSettings file round trip. Most tests use a Desk, so the
 * C:\PowerEminiAlerts\Settings.xml name becomes one plain file in a fresh folder. The second-start
 * test launches the program as separate processes. The tab-mapping test only constructs a MainForm
 * and never shows it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalviVex;
using DevExpress.XtraTabbedMdi;
using Xunit;

namespace PenguinAlerts.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Contains no forward slash, so on Linux this whole string is one file name in the current
        /// directory.
        /// </summary>
        private const string SettingsFile = @"C:\PowerEminiAlerts\Settings.xml";

        /// <summary>
        /// Waits up to 30 s for the first instance to write its settings file, taken as the sign
        /// that it is running. A second instance must then exit with code 0 within 20 s while the
        /// first keeps running. The first is killed in finally, so a failed assertion leaves no
        /// process behind.
        /// </summary>
        [Fact]
        public void SecondStartActivatesTheRunningOneAndEnds()
        {
            using (new Desk())
            {
                Process first = Launch();
                try
                {
                    Assert.True(Desk.Pump(() => File.Exists(SettingsFile), 30000));
                    Process second = Launch();
                    Assert.True(second.WaitForExit(20000));
                    Assert.Equal(0, second.ExitCode);
                    Assert.False(first.HasExited);
                }
                finally
                {
                    first.Kill();
                    first.WaitForExit();
                }
            }
        }

        // As the README starts it: the Mono runtime under the program's name, so that the process carries that name.
        private static Process Launch()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // The exe path is quoted so a folder with spaces stays one argument. Both instances
            // get the Desk folder as their working directory, so they see the same settings file.
            return Process.Start(new ProcessStartInfo(Path.Combine(folder, "PenguinAlerts"), "\"" + Path.Combine(folder, "PenguinAlerts.exe") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Environment.CurrentDirectory });
        }

        /// <summary>
        /// Cedar.txt and Oak.txt are present, and the title becomes "9-Demo )"; the next test, with
        /// neither file, expects an empty title. With no settings file present, loading writes the
        /// defaults.
        /// </summary>
        [Fact]
        public void LoadPicksTheDemoIndexCreatesThirteenTabsAndWritesDefaultSettings()
        {
            using (var desk = new Desk())
            {
                File.WriteAllText(@"C:\PowerEminiAlerts\Cedar.txt", "");
                File.WriteAllText(@"C:\PowerEminiAlerts\Oak.txt", "");
                MainForm main = desk.Start();

                Assert.Equal("9-Demo )", main.Text);
                XtraTabbedMdiManager tabs = Desk.Field<XtraTabbedMdiManager>(main, "mTabs");
                // Thirteen tabs, from "90T-1Min" at index 0 to "-Ø" at index 12, each with its
                // timer already created.
                Assert.Equal(13, tabs.Pages.Count);
                Assert.Equal("90T-1Min", tabs.Pages[0].MdiChild.Text);
                Assert.Equal("-Ø", tabs.Pages[12].MdiChild.Text);
                Assert.False(Desk.Field<Label>(main, "labelLoading").Visible);
                Assert.NotNull(Desk.Field<SettingsForm>(main, "mSettingsForm"));
                for (int i = 0; i < 13; i++)
                    Assert.NotNull(Desk.Field<System.Timers.Timer>(desk.Tab(i), "oTimer"));
                Assert.True(new MainSettings().Equals(MainSettings.DeSerialize(SettingsFile)));
            }
        }

        [Fact]
        public void LoadReadsTheSavedSettings()
        {
            using (var desk = new Desk())
            {
                // Written before Start, so loading takes ESM off and NQM on: tab 4 is disabled and
                // tab 6 enabled.
                new MainSettings { SetESM = false, SetNQM = true }.Serialize(SettingsFile);
                MainForm main = desk.Start();

                Assert.Equal("", main.Text);
                Assert.False(main.IsTabEnabledInSettings(4));
                Assert.True(main.IsTabEnabledInSettings(6));
            }
        }

        /// <summary>
        /// Save stays disabled until a value differs from the opened settings. Clearing both ESM
        /// and NQM is refused. Saving trims and upper-cases the credentials, writes both settings
        /// files and applies the flags to the running window.
        /// </summary>
        [Fact]
        public void SettingsDialogSavesOnlyChangesAndKeepsOneFeed()
        {
            using (var desk = new Desk())
            {
                MainForm main = desk.Start();
                main.btnSettings_Click(null, EventArgs.Empty);
                var dialog = Desk.Field<SettingsForm>(main, "mSettingsForm");
                Assert.True(Desk.Pump(() => dialog.Visible));
                Button save = Desk.Field<Button>(dialog, "simpleButton1");
                CheckBox esm = Desk.Field<CheckBox>(dialog, "checkbox_ESM"), nqm = Desk.Field<CheckBox>(dialog, "checkbox_NQM");
                Label warning = Desk.Field<Label>(dialog, "label1");
                Assert.True(esm.Checked);
                Assert.False(save.Enabled);

                nqm.Checked = true;
                Assert.True(save.Enabled);
                esm.Checked = false;
                nqm.Checked = false;
                // Clearing the last feed box turns ESM back on and shows the warning. ESM and NQM
                // now match the opened values again, so save is disabled.
                Assert.True(esm.Checked);
                Assert.True(warning.Visible);
                Assert.False(save.Enabled);

                nqm.Checked = true;
                Assert.False(warning.Visible);
                // " bob " is saved as "BOB" and "secret " as "SECRET".
                Desk.Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditU").Text = " bob ";
                Desk.Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditP").Text = "secret ";
                save.PerformClick();
                Assert.False(dialog.Visible);
                MainSettings saved = MainSettings.DeSerialize(SettingsFile);
                Assert.True(saved.SetNQM && saved.SetESM);
                Assert.Equal("BOB", saved.Username);
                // The credentials also go, one per line, to the file Parameters names.
                Assert.Equal(new[] { "BOB", "SECRET" }, File.ReadAllLines(Parameters.GetSettingsFilename()));
                Assert.True(main.IsTabEnabledInSettings(6));

                // Reopening loads the saved values, so nothing differs and save is disabled.
                // simpleButton2 hides the dialog.
                dialog.ShowSettings();
                Assert.False(save.Enabled);
                Desk.Field<Button>(dialog, "simpleButton2").PerformClick();
                Assert.False(dialog.Visible);
                dialog.ShowSettings();
                // Close hides the dialog without disposing it, so MainForm can show the same one
                // again.
                dialog.Close();
                Assert.False(dialog.Visible);
                Assert.False(dialog.IsDisposed);

                // On an application-exit close the event is not cancelled, so the dialog does not
                // hold up shutdown.
                var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                Desk.Call(dialog, "OnFormClosing", exit);
                Assert.False(exit.Cancel);
            }
        }

        [Fact]
        public void HelpCopiesItsContentToTheClipboardAndTracesIt()
        {
            using (var desk = new Desk())
            {
                MainForm main = desk.Start();
                // Trace.Listeners is process-wide, so the listener is removed in finally.
                var trace = new StringWriterListener();
                Trace.Listeners.Add(trace);
                try
                {
                    Desk.Field<Button>(main, "mHelpButton").PerformClick();
                    Assert.NotEqual("", Clipboard.GetText());
                    // The trace holds exactly the clipboard text and one line end, one WriteLine.
                    Assert.Equal(Clipboard.GetText() + Environment.NewLine, trace.Text.ToString());

                    // The clipboard is set to "other" so the tab's btnDots must overwrite it.
                    Clipboard.SetText("other");
                    Desk.Feed("");
                    Assert.True(Desk.Pump(() => desk.Tab(4).Visible));
                    Desk.Field<Button>(desk.Tab(4), "btnDots").PerformClick();
                    Assert.NotEqual("other", Clipboard.GetText());
                }
                finally
                {
                    Trace.Listeners.Remove(trace);
                }
            }
        }

        private class StringWriterListener : TraceListener
        {
            public readonly System.Text.StringBuilder Text = new System.Text.StringBuilder();
            public override void Write(string message) => Text.Append(message);
            public override void WriteLine(string message) => Text.AppendLine(message);
        }

        /// <summary>
        /// Moving and resizing the window updates mSettings after a short pump. Saving from the
        /// dialog writes those values too. ESS is ticked only so that save is enabled.
        /// </summary>
        [Fact]
        public void WindowGeometryIsKeptInTheSettingsAndSavedWithThem()
        {
            using (var desk = new Desk())
            {
                MainForm main = desk.Start();
                main.Location = new Point(33, 44);
                main.Size = new Size(720, 470);
                Desk.Wait(200);
                MainSettings settings = Desk.Field<MainSettings>(main, "mSettings");
                Assert.Equal(new[] { 33, 44, 720, 470 }, new[] { settings.Left, settings.Top, settings.Width, settings.Height });

                main.btnSettings_Click(null, EventArgs.Empty);
                var dialog = Desk.Field<SettingsForm>(main, "mSettingsForm");
                Desk.Field<CheckBox>(dialog, "checkbox_ESS").Checked = true;
                Desk.Field<Button>(dialog, "simpleButton1").PerformClick();
                MainSettings saved = MainSettings.DeSerialize(SettingsFile);
                Assert.Equal(new[] { 33, 44, 720, 470 }, new[] { saved.Left, saved.Top, saved.Width, saved.Height });
            }
        }

        /// <summary>
        /// The five flags set together select tabs 0, 1, 2, 5 and 7; the second group selects 4, 6,
        /// 8, 9 and 10. Tabs 3, 11 and 12 appear in neither. Indexes outside 0–12 are never
        /// enabled.
        /// </summary>
        [Fact]
        public void TabsShowOnlyForTheirFeedSetting()
        {
            var main = new MainForm();
            MainSettings settings = Desk.Field<MainSettings>(main, "mSettings");
            Assert.Equal(new[] { 4 }, Enabled(main));

            settings.SetESM = false;
            settings.Set6ES = settings.SetCLS = settings.SetRTYS = settings.SetESS = settings.SetNQS = true;
            Assert.Equal(new[] { 0, 1, 2, 5, 7 }, Enabled(main));

            settings.Set6ES = settings.SetCLS = settings.SetRTYS = settings.SetESS = settings.SetNQS = false;
            settings.SetESM = settings.SetNQM = settings.SetRTYM = settings.SetYMM = settings.SetYMS = true;
            Assert.Equal(new[] { 4, 6, 8, 9, 10 }, Enabled(main));
            Assert.False(main.IsTabEnabledInSettings(-1));
            Assert.False(main.IsTabEnabledInSettings(13));
            main.Dispose();
        }

        /// <summary>
        /// Lists, in order, the indexes 0–12 that IsTabEnabledInSettings accepts.
        /// </summary>
        private static int[] Enabled(MainForm Main)
        {
            var enabled = new System.Collections.Generic.List<int>();
            for (int i = 0; i < 13; i++)
                if (Main.IsTabEnabledInSettings(i))
                    enabled.Add(i);
            return enabled.ToArray();
        }

        /// <summary>
        /// A written and read MainSettings must equal the original, and so must its Clone; a
        /// changed flag breaks equality, and null is never equal. A missing file and the unclosed
        /// "&lt;MainSettings&gt;" both read as null rather than throwing.
        /// </summary>
        [Fact]
        public void MainSettingsSurviveTheirFileAndCompareFieldByField()
        {
            using (new Desk())
            {
                var settings = new MainSettings { Username = "U", Top = 5, Zoomed = true, SetYMS = true };
                settings.Serialize("main.xml");
                MainSettings read = MainSettings.DeSerialize("main.xml");
                Assert.True(settings.Equals(read));
                Assert.True(settings.Equals(settings.Clone()));
                read.Set6ES = true;
                Assert.False(settings.Equals(read));
                Assert.False(settings.Equals(null));

                Assert.Null(MainSettings.DeSerialize("missing.xml"));
                File.WriteAllText("broken.xml", "<MainSettings>");
                Assert.Null(MainSettings.DeSerialize("broken.xml"));
            }
        }
    }
}
