/*
 * Drives MainForm through reflection: each test resets the settings key and the driver's service
 * record in the registry, creates and shows the form, calls its private event handlers, reads its
 * private controls, and compares what the form shows with what is stored. The driver service and
 * the mouse connection run as real child processes from out/ through StandIn, and the driver's
 * printed lines are counted to tell how many reload codes (128) the form sent. Message boxes
 * opened by a handler are answered from a timer by Answer. Tests share the machine registry, the
 * temp control file and PATH, so they run one at a time, each opened by Start and closed by End.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gmousegui.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Full hive path, the form that Registry.GetValue and Registry.SetValue take; servicekey
        /// below is relative to Registry.LocalMachine instead, for DeleteSubKeyTree and
        /// CreateSubKey.
        /// </summary>
        private const string keyname = @"HKEY_LOCAL_MACHINE\SOFTWARE\TelbeDex\gmouseinject";

        private const string servicekey = @"SYSTEM\CurrentControlSet\Services\gmouseservice2";

        /// <summary>
        /// gmouseservice2 prints one line holding this text for each code 128 it reads, so counting
        /// lines that contain it counts reload orders.
        /// </summary>
        private const string RELOAD = "control code 128";

        /// <summary>
        /// Where build.sh puts the stand-ins.
        /// </summary>
        private static readonly string standIns = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(MainFormTests).Assembly.Location), "../../../../out"));

        /// <summary>
        /// Each stored setting, the control that shows it and its default. Check boxes show 1 or 0.
        /// </summary>
        private static readonly (string name, string control, int value)[] settings =
        {
            ("infinite_pan", "checkBoxInfinitePan", 1),
            ("border", "textBoxBorder", 48),
            ("touch_up_delay", "checkBoxTouchUpDelay", 1),
            ("touch_up_threshold", "textBoxTouchUpThreshold", 10),
            ("return_cursor_to_first_flick", "checkBoxReturnCursorToFirstFlick", 1),
            ("top_border", "textBoxTopBorder", 300),
            ("bottom_border", "textBoxBottomBorder", 80),
            ("left_border", "textBoxLeftBorder", 100),
            ("right_border", "textBoxRightBorder", 80),
            ("reposition_margin", "textBoxExtraMargin", 80),
            ("multiple_flick_time", "textBoxMultipleFlickTime", 10000),
            ("multiple_flick_threshold", "textBoxMultipleFlickThreshold", 450),
            ("flick_boost_threshold", "textBoxFlickBoostThreshold", 20),
            ("flick_boost_sample_count", "textBoxFlickBoostSampleCount", 8),
            ("flick_boost_damper", "textBoxFlickBoostDamper", 50),
            ("flick_boost_iterations", "textBoxFlickBoostIterations", 5),
            ("min_flick_distance", "textBoxMinFlickDistance", 15),
            ("max_flick_deviation", "textBoxMaxFlickDeviation", 300),
            ("flick_velocity_threshold", "textBoxFlickVelocityThreshold", 300),
            ("stop_pan_timeout", "textBoxStopPanTimeout", 4000),
            ("touch_up_wiggle", "checkBoxTouchUpWiggle", 1),
            ("touch_up_wiggle_distance", "textBoxTouchUpWiggleDistance", 10),
            ("touch_up_wiggle_steps", "textBoxTouchUpWiggleSteps", 10),
            ("touch_up_wiggle_step_delay", "textBoxTouchUpWiggleStepDelay", 10),
            ("return_cursor_on_mouse_stop", "checkBoxReturnMouseOnStop", 0),
            ("post_flick_reset_time", "textBoxPostFlickResetTime", 1000),
            ("use_socket", "checkBoxUseSocket", 0),
            ("logging", "checkBoxLogToFile", 0),
        };

        private static T Get<T>(MainForm form, string name)
        {
            // GetField returns null for a name the form lacks, so a renamed field fails here with
            // a NullReferenceException; a field of another type fails the cast.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Call(MainForm form, string handler, EventArgs e = null)
        {
            // Handlers take (sender, e); both are passed as null unless e is given, so a handler
            // that reads its sender cannot be driven this way. An exception thrown inside the
            // handler arrives wrapped in TargetInvocationException.
            typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
        }

        private static int Stored(string name)
        {
            // -1 comes back when the key exists but the value does not; when the key itself is
            // missing GetValue gives null and the cast throws. A value stored as a string also
            // fails the cast.
            return (int)Registry.GetValue(keyname, name, -1);
        }

        /// <summary>
        /// What a setting's control shows: the text of a box, 1 or 0 for a check box.
        /// </summary>
        private static int Shown(MainForm form, string control)
        {
            // Every setting control is first fetched as a Control, so one helper serves both
            // kinds; anything not a check box is taken to be a text box.
            CheckBox box = Get<Control>(form, control) as CheckBox;
            if (box != null)
                return box.Checked ? 1 : 0;
            // An empty or non-numeric box makes int.Parse throw, so this is only used where the
            // box should hold a number.
            return int.Parse(Get<TextBox>(form, control).Text);
        }

        private static void Enter(MainForm form, string control, int value)
        {
            // Setting Checked or Text goes through the control's own change events, so the form
            // reacts as it would to a user edit.
            CheckBox box = Get<Control>(form, control) as CheckBox;
            if (box != null)
                box.Checked = value != 0;
            else
                Get<TextBox>(form, control).Text = value.ToString();
        }

        /// <summary>
        /// A value other than the default: a check box flipped, a number changed.
        /// </summary>
        private static int Changed(string control, int value)
        {
            // Gives a value that never equals the default, so a test can tell a stored value from
            // a default: a check box default of 1 becomes 0 and 0 becomes 1, and a text box
            // default of 48 becomes 55.
            return control.StartsWith("checkBox") ? 1 - value : value + 7;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // At most 100 rounds of 50 ms, about five seconds; it returns quietly on timeout, so
            // the caller asserts afterwards to get a failure.
            for (int i = 0; i < 100 && !condition(); ++i)
            {
                // Pumping messages lets the form's timers and handlers run while the test waits.
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Creates and shows the form as Program does, on a settings key holding only the given
        /// values, with the driver service not installed.
        /// </summary>
        private static MainForm Start(params object[] values)
        {
            // The key is removed first, so any setting not passed in is absent and the form must
            // fall back to its default; false means no error when the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\TelbeDex\gmouseinject", false);
            // With no service record, ServiceController.DisplayName throws, which is how the form
            // comes to see the driver as not installed.
            Registry.LocalMachine.DeleteSubKeyTree(servicekey, false);
            // Arguments alternate name and value, so an odd count runs past the array. An int is
            // stored as a DWord and a string as a string value.
            for (int i = 0; i < values.Length; i += 2)
                Registry.SetValue(keyname, (string)values[i], values[i + 1]);

            MainForm form = new MainForm();
            // Showing and then pumping messages lets the form's load code read the settings before
            // the test looks at any control.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Starts as Start does, with every setting stored as other than its default.
        /// </summary>
        private static MainForm StartChanged(params object[] values)
        {
            // The caller's pairs are written first and the settings after, so a caller's pair for
            // a name in settings would be overwritten; callers pass only names outside that table.
            List<object> all = new List<object>(values);
            foreach (var setting in settings)
                all.AddRange(new object[] { setting.name, Changed(setting.control, setting.value) });
            return Start(all.ToArray());
        }

        /// <summary>
        /// Records the driver service as installed, where the stand-in records it.
        /// </summary>
        private static void Install()
        {
            // The same DisplayName that gmouseservice2 writes at start, so ServiceController finds
            // the service installed; with no process of that name running it reports Stopped.
            Registry.LocalMachine.CreateSubKey(servicekey).SetValue("DisplayName", "Telbedex Gesture Technology Driver");
        }

        /// <summary>
        /// The tray icon must go before the form, or its finalizer ends the runner at exit.
        /// </summary>
        private static void End(MainForm form)
        {
            // Both objects are released in every test, so no form or icon outlives its test into
            // the next.
            Get<NotifyIcon>(form, "notifyIcon").Dispose();
            form.Dispose();
        }

        /// <summary>
        /// Runs the action while a timer answers each message box it opens with the first of the
        /// buttons named that the box has, and returns the texts they showed.
        /// </summary>
        private static List<string> Answer(Action action, params string[] buttons)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread; a modal message box runs its own
            // message loop, so ticks keep firing while the action is blocked inside
            // MessageBox.Show.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                // Message boxes are found by Mono's form type name; the answered set keeps a box
                // that has been clicked but not yet closed from being clicked and recorded again.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && !answered.Contains(f)).ToList())
                {
                    answered.Add(box);
                    // The text is read from a private field of Mono's message box form, so texts
                    // lists the boxes in the order they opened.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Button captions may carry an ampersand for a keyboard shortcut, which is
                    // removed before matching; a box with none of the named buttons makes First
                    // throw inside the tick.
                    box.Controls.OfType<Button>().First(b => buttons.Contains(b.Text.Replace("&", ""))).PerformClick();
                }
            };
            timer.Start();
            action();
            // The timer is released as soon as the action returns, so boxes opened later by
            // another call are not answered.
            timer.Dispose();
            return texts;
        }

        /// <summary>
        /// A stand-in from out/, started as the start script starts it, with its output kept.
        /// </summary>
        private class StandIn : IDisposable
        {
            /// <summary>
            /// One process per instance, killed on Dispose; used in using blocks so it ends even
            /// when an assertion fails.
            /// </summary>
            private Process process = new Process();

            /// <summary>
            /// Filled on a thread pool thread by the output handler while tests read it, hence the
            /// locks around every use.
            /// </summary>
            private List<string> lines = new List<string>();

            public StandIn(string name, string arguments = "")
            {
                // Programs are taken from out/, resolved from the test assembly's folder, with the
                // arguments passed on unchanged.
                process.StartInfo = new ProcessStartInfo(Path.Combine(standIns, name), arguments);
                // Redirecting standard output needs UseShellExecute to be false.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.OutputDataReceived += (sender, e) =>
                {
                    // A null line marks the end of the output stream and is not kept.
                    if (e.Data != null)
                        lock (lines)
                            lines.Add(e.Data);
                };
                process.Start();
                process.BeginOutputReadLine();
                // Every string contains the empty string, so this waits for the first printed
                // line. gmouseservice2 prints only after noting how many codes the control file
                // already holds, and TelbedexGT only after storing its code, so nothing the test
                // sends afterwards is missed.
                WaitFor(() => Count("") > 0);
            }

            public int Count(string text)
            {
                // Counts matching lines rather than returning them, so a line that arrives later
                // is seen by the next call.
                lock (lines)
                    return lines.Count(line => line.Contains(text));
            }

            public void Dispose()
            {
                // Waiting for the exit ensures the process name is gone, so the next status check
                // or test sees the driver as not running.
                process.Kill();
                process.WaitForExit();
            }
        }

        [Fact]
        public void StartLoadsTheStoredSettingsIntoTheForm()
        {
            // Values are stored as DWords here; after loading, Apply must stay off, so filling the
            // controls does not count as an edit.
            MainForm form = Start("border", 33, "infinite_pan", 0);

            Assert.Equal("33", Get<TextBox>(form, "textBoxBorder").Text);
            Assert.False(Get<CheckBox>(form, "checkBoxInfinitePan").Checked);
            Assert.False(Get<Button>(form, "buttonApply").Enabled);
            End(form);
        }

        [Fact]
        public void StartLoadsEverySettingOrItsDefault()
        {
            // Every setting is stored as other than its default, together with enabled 0, which
            // should turn the tray item to offering Native Touch on.
            MainForm form = StartChanged("enabled", 0);

            foreach (var setting in settings)
                Assert.Equal(Changed(setting.control, setting.value), Shown(form, setting.control));
            Assert.Equal("Turn ON Native Touch", Get<ToolStripMenuItem>(form, "enableToolStripMenuItem").Text);
            Assert.False(Get<Button>(form, "buttonApply").Enabled);
            Assert.Equal("v" + typeof(MainForm).Assembly.GetName().Version, Get<Label>(form, "labelVersionNumber").Text);
            End(form);

            // With the key empty every control must show its default, the return-cursor choice
            // must be the border, and a missing enabled reads as on.
            form = Start();
            foreach (var setting in settings)
                Assert.Equal(setting.value, Shown(form, setting.control));
            Assert.True(Get<RadioButton>(form, "radioButtonReturnCursorToBorder").Checked);
            Assert.Equal("Turn OFF Native Touch", Get<ToolStripMenuItem>(form, "enableToolStripMenuItem").Text);
            Assert.False(Get<Button>(form, "buttonApply").Enabled);
            End(form);
        }

        [Theory]
        [InlineData(0, 0, "radioButtonMouseCreepOff")]
        [InlineData(1, 1, "radioButtonReturnCursorToBorder")]
        [InlineData(1, 0, "radioButtonReturnCursorToCentre")]
        public void StartChecksTheStoredReturnCursorChoice(int centre, int border, string choice)
        {
            // Cases traced from the data: centre 0 and border 0 pick mouse creep off, centre 1 and
            // border 1 pick the border, and centre 1 with border 0 picks the centre, so border
            // wins when both are set.
            MainForm form = Start("return_cursor_to_centre", centre, "return_cursor_to_border", border);

            // Exactly one of the three radio buttons must be checked for each case.
            foreach (string radio in new[] { "radioButtonMouseCreepOff", "radioButtonReturnCursorToBorder", "radioButtonReturnCursorToCentre" })
                Assert.Equal(radio == choice, Get<RadioButton>(form, radio).Checked);
            End(form);
        }

        [Fact]
        public void StartWithAValueOfAnotherTypeReportsMissingSettingsAndCloses()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\TelbeDex\gmouseinject", false);
            // A string where the form expects a number; the form is then expected to report
            // missing settings and close itself while loading.
            Registry.SetValue(keyname, "border", "wide");
            MainForm form = new MainForm();

            // OK or No answers whichever box the form shows; only the first text is checked.
            List<string> texts = Answer(() =>
            {
                try
                {
                    form.Show();
                }
                catch (ObjectDisposedException)
                {
                    // Mono's Show, as its Application.Run, fails on a form closed while loading.
                }
            }, "OK", "No");

            Assert.StartsWith("Settings not found - please re-install the software.", texts[0]);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void OpeningFromTheTrayShowsTheStatusTabAndRereadsTheGestureCount()
        {
            // Double-clicking the tray icon and the tray menu's edit item are expected to behave
            // the same, so both run through the same steps.
            foreach (string handler in new[] { "notifyIcon_DoubleClick", "editSettingsToolStripMenuItem_Click" })
            {
                MainForm form = Start("tip_count", 5);
                Call(form, handler);
                // The logo double-click shows the advanced tabs, so that tab 2 exists for the next
                // line to select.
                Call(form, "pictureBoxLogo_DoubleClick");
                Get<TabControl>(form, "tabControl").SelectedIndex = 2;
                // The count changes behind the form's back; it should still show 5 until it is
                // opened again.
                Registry.SetValue(keyname, "tip_count", 7);
                Assert.Equal("5", Get<TextBox>(form, "textBoxTipCount").Text);

                // Opened again while open, as from the tray.
                Call(form, handler);

                // Reopening must show the form, go back to the Status tab and read the count
                // again, giving 7.
                Assert.True(form.Visible);
                Assert.Equal(0, Get<TabControl>(form, "tabControl").SelectedIndex);
                Assert.Equal("7", Get<TextBox>(form, "textBoxTipCount").Text);
                End(form);
            }
        }

        [Fact]
        public void StatusFollowsTheDriverAndTheMouse()
        {
            MainForm form = Start();
            TextBox driver = Get<TextBox>(form, "textBoxDriverStatus");
            TextBox connection = Get<TextBox>(form, "textBoxConnectionType");
            // Start removed the service record, so no driver is installed and no mouse is
            // connected.
            Assert.Equal("Not Installed", driver.Text);
            Assert.Equal("Not connected", connection.Text);

            Install();
            // The status timer's handler is called directly instead of waiting for the timer.
            Call(form, "timerStatus_Tick");
            Assert.Equal("Not Running", driver.Text);

            using (new StandIn("gmouseservice2"))
            {
                Call(form, "timerStatus_Tick");
                // A process named gmouseservice2 now exists, which ServiceController takes as
                // running.
                Assert.Equal("Running", driver.Text);

                using (new StandIn("TelbedexGT", "1"))
                {
                    // This process keeps the key it has opened, so it stores the code as TelbedexGT does.
                    foreach (var expected in new[] { (1, "USB dongle"), (2, "Bluetooth"), (5, "5") })
                    {
                        Registry.SetValue(keyname, "connection", expected.Item1);
                        Call(form, "timerStatus_Tick");
                        Assert.Equal("Connected", driver.Text);
                        Assert.Equal(expected.Item2, connection.Text);
                    }

                    // Code 0 means no mouse: the driver is shown as merely running.
                    Registry.SetValue(keyname, "connection", 0);
                    Call(form, "timerStatus_Tick");
                    Assert.Equal("Running", driver.Text);
                    Assert.Equal("Not connected", connection.Text);

                    Registry.SetValue(keyname, "connection", 2);
                    // Clearing this private field is expected to win over connection code 2, shown
                    // as Native Touch OFF instead of a connection.
                    typeof(MainForm).GetField("touch_support_enabled", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, false);
                    Call(form, "timerStatus_Tick");
                    Assert.Equal("Running", driver.Text);
                    Assert.Equal("Native Touch OFF", connection.Text);
                }
            }
            End(form);
        }

        [Theory]
        [InlineData(0, "Install a new stylus tip after 120000 more gestures.", false)]
        [InlineData(100000, "Install a new stylus tip after 20000 more gestures.", true)]
        [InlineData(120000, "It's time to update your stylus tip. For optimum performance replace your stylus tip now. ", true)]
        public void GestureCountTellsWhenToReplaceTheStylusTip(int count, string text, bool reset)
        {
            MainForm form = Start("tip_count", count);
            Call(form, "notifyIcon_DoubleClick");

            Assert.Equal(count.ToString(), Get<TextBox>(form, "textBoxTipCount").Text);
            Assert.Equal(text, Get<Label>(form, "labelStylusReplaceWarning").Text);
            Assert.Equal(reset, Get<Button>(form, "buttonResetTipCount").Enabled);
            Assert.Equal(count >= 120000, Get<LinkLabel>(form, "linkLabelReplaceStylus").Visible);
            End(form);
        }

        [Fact]
        public void ResettingTheGestureCountAfterANewStylusPausesTouch()
        {
            MainForm form = Start("tip_count", 500, "enabled", 1);
            Install();
            using (StandIn driver = new StandIn("gmouseservice2"))
            {
                // Answering No must leave the stored count at 500 and show exactly one question.
                List<string> texts = Answer(() => Call(form, "buttonResetTipCount_Click"), "No");
                Assert.Equal(new[] { "Reset the pan and flick gesture count.\nHave you replaced the stylus?" }, texts);
                Assert.Equal(500, Stored("tip_count"));

                Answer(() => Call(form, "buttonResetTipCount_Click"), "Yes");
                // Yes stores 0 and leaves Native Touch enabled as it was.
                Assert.Equal(0, Stored("tip_count"));
                Assert.Equal(1, Stored("enabled"));
                Assert.Equal("0", Get<TextBox>(form, "textBoxTipCount").Text);
                // By the time the reset is done, the driver is expected to have read two reload
                // codes.
                WaitFor(() => driver.Count(RELOAD) == 2);
                Assert.Equal(2, driver.Count(RELOAD));
            }
            End(form);
        }

        [Fact]
        public void LogoDoubleClickShowsTheAdvancedSettingsAndMinimisingFoldsThem()
        {
            MainForm form = Start();
            TabControl tabs = Get<TabControl>(form, "tabControl");
            // Only the Status tab is shown until the logo is double-clicked.
            Assert.Single(tabs.TabPages);

            Call(form, "pictureBoxLogo_DoubleClick");
            Assert.Equal(new[] { "Status", "Infinite Pan", "Flick Detection", "Prevent False Mouse Clicks", "Mouse Creep", "Diagnostics" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));

            // The form starts minimised: this is the Resize that minimising raises.
            Call(form, "MainForm_Resize");
            Assert.Single(tabs.TabPages);

            Call(form, "notifyIcon_DoubleClick");
            // Two double-clicks in a row must still leave six pages, with the Reset and Apply
            // buttons visible.
            Call(form, "pictureBoxLogo_DoubleClick");
            Call(form, "pictureBoxLogo_DoubleClick");
            Assert.Equal(6, tabs.TabPages.Count);
            Assert.True(Get<Button>(form, "buttonResetToDefaults").Visible);
            Assert.True(Get<Button>(form, "buttonApply").Visible);

            // Resetting leaves the pages shown. Mono ignores a page added twice, where Windows
            // shows it twice, so the guard against that is what is checked.
            Call(form, "buttonResetToDefaults_Click");
            Assert.True(Get<bool>(form, "advancedSettingsDisplayed"));
            End(form);
        }

        [Fact]
        public void EditingTurnsApplyOnOnlyForValidInput()
        {
            MainForm form = Start();
            TextBox border = Get<TextBox>(form, "textBoxBorder");
            Button apply = Get<Button>(form, "buttonApply");

            // Emptying a box turns Apply off without any message box, and a number turns it back
            // on.
            Assert.Empty(Answer(() => border.Text = "", "OK"));
            Assert.False(apply.Enabled);
            border.Text = "12";
            Assert.True(apply.Enabled);

            // Non-numeric text shows one message and turns Apply off.
            Assert.Equal(new[] { "Value must be numeric" }, Answer(() => border.Text = "1x", "OK"));
            Assert.False(apply.Enabled);
            // Any other edit turns Apply back on even while the border box still holds invalid
            // text; Apply itself rejects it later.
            Get<CheckBox>(form, "checkBoxUseSocket").Checked = true;
            Assert.True(apply.Enabled);

            border.Text = "";
            // Choosing another radio button also counts as an edit, with the border box left
            // empty.
            Get<RadioButton>(form, "radioButtonReturnCursorToCentre").Checked = true;
            Assert.True(apply.Enabled);
            End(form);
        }

        [Fact]
        public void ApplyStoresEverySettingAndSignalsTheDriver()
        {
            MainForm form = Start();
            Install();
            using (StandIn driver = new StandIn("gmouseservice2"))
            {
                foreach (var setting in settings)
                    Enter(form, setting.control, Changed(setting.control, setting.value));
                Get<RadioButton>(form, "radioButtonReturnCursorToCentre").Checked = true;

                Call(form, "buttonApply_Click");

                // Logging is checked apart, since a checked box is stored as 2, not 1.
                foreach (var setting in settings.Where(s => s.name != "logging"))
                    Assert.Equal(Changed(setting.control, setting.value), Stored(setting.name));
                Assert.Equal(2, Stored("logging"));
                Assert.Equal(1, Stored("return_cursor_to_centre"));
                Assert.Equal(0, Stored("return_cursor_to_border"));
                Assert.False(Get<Button>(form, "buttonApply").Enabled);
                // One Apply should send one reload code.
                WaitFor(() => driver.Count(RELOAD) == 1);
                Assert.Equal(1, driver.Count(RELOAD));

                // Mouse creep off stores 0 for both return-cursor values; unchecking logging
                // stores 0.
                Get<RadioButton>(form, "radioButtonMouseCreepOff").Checked = true;
                Get<CheckBox>(form, "checkBoxLogToFile").Checked = false;
                Call(form, "buttonApply_Click");
                Assert.Equal(0, Stored("return_cursor_to_centre"));
                Assert.Equal(0, Stored("return_cursor_to_border"));
                Assert.Equal(0, Stored("logging"));
            }
            End(form);
        }

        [Fact]
        public void ApplyReportsADriverThatIsStoppedOrMissingAndInvalidSettings()
        {
            MainForm form = Start();
            Get<TextBox>(form, "textBoxBorder").Text = "60";
            // With no service record the driver cannot be reached, yet the setting is still stored
            // before the error is shown.
            List<string> texts = Answer(() => Call(form, "buttonApply_Click"), "OK");
            Assert.StartsWith("Unable to restart the Telbedex Gesture Technology Driver\n", Assert.Single(texts));
            Assert.Equal(60, Stored("border"));

            Install();
            Get<TextBox>(form, "textBoxBorder").Text = "61";
            // Installed but with no process running, the message differs and the setting is still
            // stored.
            texts = Answer(() => Call(form, "buttonApply_Click"), "OK");
            Assert.Equal("Telbedex Gesture Technology Driver is not running\nChanged settings will not take effect until it is started", Assert.Single(texts));
            Assert.Equal(61, Stored("border"));

            using (StandIn driver = new StandIn("gmouseservice2"))
            {
                // Text with a letter in it is invalid; the check box edit turns Apply on so that
                // it can be pressed.
                Answer(() => Get<TextBox>(form, "textBoxBorder").Text = "6l", "OK");
                Get<CheckBox>(form, "checkBoxUseSocket").Checked = true;
                texts = Answer(() => Call(form, "buttonApply_Click"), "OK");
                Assert.Equal(new[] { "Invalid settings - please change" }, texts);
                Assert.True(Get<Button>(form, "buttonApply").Enabled);
                // A fixed wait, as WaitFor cannot wait for something that should not happen; no
                // reload code may arrive.
                Thread.Sleep(500);
                Assert.Equal(0, driver.Count(RELOAD));
            }
            End(form);
        }

        [Fact]
        public void ResetToDefaultsShowsTheDefaultsWithoutStoringThem()
        {
            MainForm form = StartChanged("return_cursor_to_centre", 1, "return_cursor_to_border", 0);

            // Resetting fills the controls with defaults only; the registry must still hold the
            // changed values.
            Call(form, "buttonResetToDefaults_Click");

            foreach (var setting in settings)
            {
                Assert.Equal(setting.value, Shown(form, setting.control));
                Assert.Equal(Changed(setting.control, setting.value), Stored(setting.name));
            }
            Assert.True(Get<RadioButton>(form, "radioButtonReturnCursorToBorder").Checked);
            Assert.True(Get<Button>(form, "buttonApply").Enabled);
            End(form);

            // Apply is turned on even when the stored values were the defaults already.
            form = Start();
            Call(form, "buttonResetToDefaults_Click");
            Assert.True(Get<Button>(form, "buttonApply").Enabled);
            End(form);
        }

        [Theory]
        [InlineData(false, "Yes")]
        [InlineData(false, "No")]
        [InlineData(true, "Yes")]
        [InlineData(true, "No")]
        public void ClosingWithUnsavedChangesAsksToSaveThem(bool closeBox, string answer)
        {
            // Each case edits the border from 33 to 44, then closes by the close box or by Cancel
            // and answers the save question.
            MainForm form = Start("border", 33);
            Install();
            using (StandIn driver = new StandIn("gmouseservice2"))
            {
                Call(form, "pictureBoxLogo_DoubleClick");
                Get<TextBox>(form, "textBoxBorder").Text = "44";

                List<string> texts = Answer(() =>
                {
                    if (closeBox)
                        form.Close();
                    else
                        Call(form, "buttonCancel_Click");
                }, answer);

                Assert.Equal(new[] { "Do you want to save your changes?" }, texts);
                // Apply is off afterwards whatever the answer: Yes stores and sends one reload, No
                // puts 33 back in the box.
                Assert.False(Get<Button>(form, "buttonApply").Enabled);
                if (answer == "Yes")
                {
                    Assert.Equal(44, Stored("border"));
                    WaitFor(() => driver.Count(RELOAD) == 1);
                    Assert.Equal(1, driver.Count(RELOAD));
                }
                else
                {
                    Assert.Equal(33, Stored("border"));
                    Assert.Equal("33", Get<TextBox>(form, "textBoxBorder").Text);
                }
                if (closeBox)
                {
                    // Hidden to the tray, not closed, with the advanced tabs folded away.
                    Assert.False(form.IsDisposed);
                    Assert.Single(Get<TabControl>(form, "tabControl").TabPages);
                }
            }
            End(form);
        }

        [Fact]
        public void NativeTouchTurnsOffAndOnFromTheTrayMenu()
        {
            MainForm form = Start("enabled", 1);
            Install();
            ToolStripMenuItem item = Get<ToolStripMenuItem>(form, "enableToolStripMenuItem");
            using (StandIn driver = new StandIn("gmouseservice2"))
            {
                // One click turns Native Touch off and stores 0; the menu then offers to turn it
                // on again.
                Call(form, "enableToolStripMenuItem_Click");
                Assert.Equal(0, Stored("enabled"));
                Assert.Equal("Turn ON Native Touch", item.Text);
                // With no connection stored, the status still reports Native Touch OFF.
                Call(form, "timerStatus_Tick");
                Assert.Equal("Native Touch OFF", Get<TextBox>(form, "textBoxConnectionType").Text);

                Call(form, "enableToolStripMenuItem_Click");
                Assert.Equal(1, Stored("enabled"));
                Assert.Equal("Turn OFF Native Touch", item.Text);
                // Each of the two clicks is expected to send one reload code.
                WaitFor(() => driver.Count(RELOAD) == 2);
                Assert.Equal(2, driver.Count(RELOAD));
            }
            End(form);
        }

        [Fact]
        public void ControlPanelLinksOpenTheirApplets()
        {
            // control.exe is found on PATH: this one runs the stand-in and keeps what it printed.
            string folder = Path.Combine(Path.GetTempPath(), "controlpanel");
            string printed = Path.Combine(folder, "printed");
            Directory.CreateDirectory(folder);
            // A shell script named control.exe that runs the program from out/ with the same
            // arguments and appends what it prints to the printed file.
            File.WriteAllText(Path.Combine(folder, "control.exe"), "#!/bin/sh\nexec \"" + Path.Combine(standIns, "control.exe") + "\" \"$@\" >> \"" + printed + "\"\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "control.exe")).WaitForExit();
            // Put first on PATH, with the Unix ':' separator, so it is found before any other
            // control.exe; PATH stays changed for the rest of the test run.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            MainForm form = Start();

            Call(form, "linkLabelMouseSpeed_LinkClicked");
            // The first line must be complete before the second click, so the two lines stay in
            // click order.
            WaitFor(() => File.Exists(printed) && File.ReadAllText(printed).Contains("\n"));
            Call(form, "linkLabelTouchSpotSize_LinkClicked");
            WaitFor(() => File.ReadAllLines(printed).Length == 2);

            // Each link is expected to open its applet with a name and a page number.
            Assert.Equal(new[] { "Control Panel: /name Microsoft.Mouse /page 2", "Control Panel: /name Microsoft.PenAndTouch /page 1" }, File.ReadAllLines(printed));
            End(form);
        }

        [Fact]
        public void WebLinkMarksTheClickedLinkVisited()
        {
            MainForm form = Start();
            LinkLabel stylus = Get<LinkLabel>(form, "linkLabelReplaceStylus");

            try
            {
                // The stylus link label is passed as the sender, with its first link as the one
                // clicked.
                typeof(MainForm).GetMethod("linkLabelWeb_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { stylus, new LinkLabelLinkClickedEventArgs(stylus.Links[0]) });
            }
            catch (TargetInvocationException)
            {
                // Mono cannot open a web address.
            }

            // The clicked link is marked visited even when opening the address fails, and only
            // that link is marked.
            Assert.True(stylus.LinkVisited);
            Assert.False(Get<LinkLabel>(form, "linkLabelInternalSettings").LinkVisited);
            End(form);
        }
    }
}
