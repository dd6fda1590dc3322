/*
 * Runs a tray-resident settings window for a gesture mouse driver. It reads thirty-one tuning
 * values from one registry key into the controls, writes them back as DWORDs on Apply, and then
 * sends a custom command to the driver service so it reloads them. A two-second timer checks for
 * the service and companion processes and reads the key's "connection" value to refresh the status
 * text and tray icon. Only the Status tab shows at first; the other tabs are kept in a list built
 * by the constructor and are re-attached when the logo is double-clicked. A user close only
 * minimises and hides the window, so the process keeps running until exit_requested is set.
 * Setting controls in code fires their change handlers, so every caller of LoadSettings switches
 * Apply off again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Diagnostics;
using System.Linq;
using gmousegui.Properties;
using System.Threading;
using System.IO;
using System.Reflection;

namespace gmousegui
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every value is read and written under this HKLM path, and writing under HKLM needs
        /// administrator rights. Registry.GetValue returns null when the key itself is absent, and
        /// the (int) casts below then throw.
        /// </summary>
        private const string keyname = @"HKEY_LOCAL_MACHINE\SOFTWARE\TelbeDex\gmouseinject";

        /// <summary>
        /// These are fallbacks for values missing from the key, with 1 meaning on and 0 meaning off
        /// for flags. SetToDefaults uses the numeric constants but writes literal true or false for
        /// the flags, so changing a flag constant here only affects missing registry values.
        /// </summary>
        private const int INFINITE_PAN_DEFAULT = 1;
        private const int BORDER_DEFAULT = 48;
        private const int TOUCH_UP_DELAY_DEFAULT = 1;
        private const int TOUCH_UP_THRESHOLD_DEFAULT = 10;
        private const int RETURN_CURSOR_TO_FIRST_FLICK_DEFAULT = 1;
        private const int RETURN_CURSOR_TO_CENTRE_DEFAULT = 0;
        private const int RETURN_CURSOR_TO_BORDER_DEFAULT = 1;
        private const int TOP_BORDER_DEFAULT = 300;
        private const int BOTTOM_BORDER_DEFAULT = 80;
        private const int LEFT_BORDER_DEFAULT = 100;
        private const int RIGHT_BORDER_DEFAULT = 80;
        private const int BORDER_MARGIN_DEFAULT = 80;
        private const int MULTIPLE_FLICK_TIME_DEFAULT = 10000;
        private const int MULTIPLE_FLICK_THRESHOLD_DEFAULT = 450;
        private const int FLICK_BOOST_THRESHOLD_DEFAULT = 20;
        private const int FLICK_BOOST_SAMPLE_COUNT_DEFAULT = 8;
        private const int FLICK_BOOST_DAMPER_DEFAULT = 50;
        private const int FLICK_BOOST_ITERATIONS_DEFAULT = 5;
        private const int MIN_FLICK_DISTANCE_DEFAULT = 15;
        private const int MAX_FLICK_DEVIATION_DEFAULT = 300;
        private const int FLICK_VELOCITY_THRESHOLD_DEFAULT = 300;
        private const int STOP_PAN_TIMEOUT_DEFAULT = 4000;
        private const int TOUCH_UP_WIGGLE_DEFAULT = 1;
        private const int TOUCH_UP_WIGGLE_DISTANCE_DEFAULT = 10;
        private const int TOUCH_UP_WIGGLE_STEPS_DEFAULT = 10;
        private const int TOUCH_UP_WIGGLE_STEP_DELAY_DEFAULT = 10;
        private const int RETURN_CURSOR_ON_MOUSE_STOP_DEFAULT = 0;
        /// <summary>
        /// This is also reused as the 1000 ms wait in buttonResetTipCount_Click, so changing it
        /// changes that pause too.
        /// </summary>
        private const int POST_FLICK_RESET_TIME_DEFAULT = 1000;
        private const int USE_SOCKET_DEFAULT = 0;
        private const int LOGGING_SETTING_DEFAULT = 0;
        private const int ENABLED_DEFAULT = 1;


        /// <summary>
        /// MainForm_Load stores this as the LinkData of the internal settings link, and
        /// linkLabelWeb_LinkClicked opens it.
        /// </summary>
        private const string CONFIG_URL = @"http://gtconfig.vendor.example/";

        /// <summary>
        /// MainForm_Load stores this as the LinkData of the stylus help link, which is shown only
        /// once the tip count reaches the limit.
        /// </summary>
        private const string STYLUS_HELP_URL = @"http://help.vendor.example/ChangeStylus";

        /// <summary>
        /// These are codes of the "connection" registry value as UpdateStatus maps them to text;
        /// any other number is shown as the number itself.
        /// </summary>
        private const int NOT_CONNECTED = 0;

        private const int CONNECTION_DONGLE = 1;

        private const int CONNECTION_BLUETOOTH = 2;

        /// <summary>
        /// RestartGMouseService sends this custom control code to the driver service; Windows
        /// accepts custom service commands only in the range 128 to 255.
        /// </summary>
        private const int RESTART_TOUCHAPP = 128;

        /// <summary>
        /// At this gesture count UpdateTipSwitchCount switches from the countdown to the
        /// replacement warning. For example, a tip_count of 119500 shows 500 more gestures.
        /// </summary>
        private const int MAX_STYLUS_ACTIVATIONS = 120000;

        private string stylus_replace_warning = "It's time to update your stylus tip. For optimum performance replace your stylus tip now. ";

        /// <summary>
        /// When set, FormClosing really closes instead of minimising. The Exit menu item and a
        /// failed LoadSettings set it.
        /// </summary>
        bool exit_requested;

        /// <summary>
        /// This is the in-memory copy of the "enabled" value. LoadSettings loads it, the tray menu
        /// toggles it, and both SaveSettings and the toggle write it back.
        /// </summary>
        bool touch_support_enabled = true;

        /// <summary>
        /// This is true while the settings tabs are attached, and it guards the logo double-click
        /// so the pages are not added a second time.
        /// </summary>
        bool advancedSettingsDisplayed;

        /// <summary>
        /// Holds tab pages 1 to 5 (Infinite Pan through Diagnostics), kept so they can be detached
        /// and re-attached in their designer order.
        /// </summary>
        List<TabPage> settingsTabPages;

        public MainForm()
        {
            InitializeComponent();
            // The pages must be captured here, before MainForm_Load calls
            // EnableSettingsTabs(false) and removes them from tabControl; otherwise they could
            // never be re-attached.
            settingsTabPages = new List<TabPage>();

            //remember the advanced settings tabs. the first tab is the status tab which is visible to all users.
            for (int i = 1; i < tabControl.TabPages.Count; ++i)
                settingsTabPages.Add(tabControl.TabPages[i]);
        }

        /// <summary>
        /// The designer sets a 2000 ms interval. The timer ticks once MainForm_Load enables it and
        /// stops when the form really closes.
        /// </summary>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            UpdateStatus();
        }

        /// <summary>
        /// Reading DisplayName of a service that is not installed throws InvalidOperationException,
        /// which leaves installed false. Any other exception is not caught here.
        /// </summary>
        private bool ServiceIsInstalled()
        {
            ServiceController sc = new ServiceController("gmouseservice2");
            bool installed = false;

            try
            {
                string name = sc.DisplayName;
                installed = true;
            }
            catch (System.InvalidOperationException)
            {
            }
            finally
            {
                sc.Close();
            }

            return installed;
        }

        /// <summary>
        /// Status comes from process names rather than service status: the service counts as
        /// running when a process of its name exists, and the mouse counts as connected when its
        /// companion process exists. Example: companion running, connection 2 and touch enabled
        /// give "Bluetooth", "Connected" and the normal icon. With connection 0 the method falls
        /// through and shows "Running" if the service process is up.
        /// </summary>
        private void UpdateStatus()
        {
            bool service_running = Process.GetProcessesByName("gmouseservice2").Any();
            bool mouse_connected = Process.GetProcessesByName("TelbedexGT").Any();

            if (!touch_support_enabled)
            {
                // With touch off the connection text says so, and the Connected branch below also
                // requires touch_support_enabled, so mouse_connected is ignored.
                textBoxConnectionType.Text = "Native Touch OFF";
            }
            else if (mouse_connected)
            {
                // The "connection" value overrides the process check. A running TelbedexGT with
                // connection 0 counts as not connected.
                int where = (int)Registry.GetValue(keyname, "connection", NOT_CONNECTED);
                if (where == NOT_CONNECTED)
                {
                    textBoxConnectionType.Text = "Not connected";
                    mouse_connected = false;
                }
                else if (where == CONNECTION_DONGLE)
                {
                    textBoxConnectionType.Text = "USB dongle";
                }
                else if (where == CONNECTION_BLUETOOTH)
                {
                    textBoxConnectionType.Text = "Bluetooth";
                }
                else
                {
                    textBoxConnectionType.Text = where.ToString();
                }
            }
            else
            {
                textBoxConnectionType.Text = "Not connected";
            }

            System.Drawing.Icon oldIcon = notifyIcon.Icon;
            if (mouse_connected && touch_support_enabled)
            {
                textBoxDriverStatus.Text = "Connected";
                notifyIcon.Icon = new System.Drawing.Icon(Properties.Resources.NormalIcon, 16, 16);
            }
            else if (service_running)
            {
                textBoxDriverStatus.Text = "Running";
                notifyIcon.Icon = new System.Drawing.Icon(Properties.Resources.NotConnectedIcon, 16, 16);
            }
            else if (ServiceIsInstalled())
            {
                // This branch is reached only when no service process exists, so the installed
                // check decides between Not Running and Not Installed.
                textBoxDriverStatus.Text = "Not Running";
                notifyIcon.Icon = new System.Drawing.Icon(Properties.Resources.NotRunningIcon, 16, 16);
            }
            else
            {
                textBoxDriverStatus.Text = "Not Installed";
                notifyIcon.Icon = new System.Drawing.Icon(Properties.Resources.NotInstalledIcon, 16, 16);
            }

            // The icon replaced each tick is released, or its handle stays until finalisation.
            if (oldIcon != null)
                oldIcon.Dispose();
        }

        /// <summary>
        /// The menu text names the action a click will take, which is the opposite of the current
        /// state.
        /// </summary>
        private void UpdateEnableMenu()
        {
            if (touch_support_enabled)
            {
                enableToolStripMenuItem.Text = "Turn OFF Native Touch";
            }
            else
            {
                enableToolStripMenuItem.Text = "Turn ON Native Touch";
            }
        }

        /// <summary>
        /// Fills every control from the registry, using the named default where a value is missing.
        /// Any failure, such as a missing key (null cast) or a value that is not a DWORD (invalid
        /// cast), ends in the reinstall message and a real close.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // UpdateTipSwitchCount sits inside this try, so a missing key at this point
                // already ends in the reinstall path.
                UpdateTipSwitchCount();

                int value = (int)Registry.GetValue(keyname, "infinite_pan", INFINITE_PAN_DEFAULT);
                checkBoxInfinitePan.Checked = (value != 0);
                value = (int)Registry.GetValue(keyname, "border", BORDER_DEFAULT);
                textBoxBorder.Text = value.ToString();

                value = (int)Registry.GetValue(keyname, "touch_up_delay", TOUCH_UP_DELAY_DEFAULT);
                checkBoxTouchUpDelay.Checked = (value != 0);
                value = (int)Registry.GetValue(keyname, "touch_up_threshold", TOUCH_UP_THRESHOLD_DEFAULT);
                textBoxTouchUpThreshold.Text = value.ToString();

                value = (int)Registry.GetValue(keyname, "return_cursor_to_first_flick", RETURN_CURSOR_TO_FIRST_FLICK_DEFAULT);
                checkBoxReturnCursorToFirstFlick.Checked = (value != 0);
                // The Post Flick group is enabled from the stored first-flick flag when the
                // settings load.
                groupBoxPostFlick.Enabled = checkBoxReturnCursorToFirstFlick.Checked;

                value = (int)Registry.GetValue(keyname, "return_cursor_to_centre", RETURN_CURSOR_TO_CENTRE_DEFAULT);
                radioButtonReturnCursorToCentre.Checked = (value != 0);

                //the value of return_cursor_to_center could have been changed in the registry manually or the file could be the one from an earlier version with the keyname value missing, we'll set the default so "to border" is the default value
                value = (int)Registry.GetValue(keyname, "return_cursor_to_border", RETURN_CURSOR_TO_BORDER_DEFAULT);
                // Radio buttons in groupBox1 exclude each other, so if both stored flags are
                // nonzero the border button, set last, wins. Centre 1 with border 0 leaves centre
                // checked, because setting a radio button to false checks no other button.
                radioButtonReturnCursorToBorder.Checked = (value != 0);

                //if neither return to centre nor return to border have been set, user choice must be that they don't want a return to any (previously no choice was possible)
                if (!radioButtonReturnCursorToCentre.Checked && !(radioButtonReturnCursorToBorder.Checked))
                {
                    radioButtonMouseCreepOff.Checked = true;
                }

                value = (int)Registry.GetValue(keyname, "top_border", TOP_BORDER_DEFAULT);
                textBoxTopBorder.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "bottom_border", BOTTOM_BORDER_DEFAULT);
                textBoxBottomBorder.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "left_border", LEFT_BORDER_DEFAULT);
                textBoxLeftBorder.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "right_border", RIGHT_BORDER_DEFAULT);
                textBoxRightBorder.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "reposition_margin", BORDER_MARGIN_DEFAULT);
                textBoxExtraMargin.Text = value.ToString();

                value = (int)Registry.GetValue(keyname, "multiple_flick_time", MULTIPLE_FLICK_TIME_DEFAULT);
                textBoxMultipleFlickTime.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "multiple_flick_threshold", MULTIPLE_FLICK_THRESHOLD_DEFAULT);
                textBoxMultipleFlickThreshold.Text = value.ToString();

                value = (int)Registry.GetValue(keyname, "flick_boost_threshold", FLICK_BOOST_THRESHOLD_DEFAULT);
                textBoxFlickBoostThreshold.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "flick_boost_sample_count", FLICK_BOOST_SAMPLE_COUNT_DEFAULT);
                textBoxFlickBoostSampleCount.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "flick_boost_damper", FLICK_BOOST_DAMPER_DEFAULT);
                textBoxFlickBoostDamper.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "flick_boost_iterations", FLICK_BOOST_ITERATIONS_DEFAULT);
                textBoxFlickBoostIterations.Text = value.ToString();

                value = (int)Registry.GetValue(keyname, "min_flick_distance", MIN_FLICK_DISTANCE_DEFAULT);
                textBoxMinFlickDistance.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "max_flick_deviation", MAX_FLICK_DEVIATION_DEFAULT);
                textBoxMaxFlickDeviation.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "flick_velocity_threshold", FLICK_VELOCITY_THRESHOLD_DEFAULT);
                textBoxFlickVelocityThreshold.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "stop_pan_timeout", STOP_PAN_TIMEOUT_DEFAULT);
                textBoxStopPanTimeout.Text = value.ToString();

                value = (int)Registry.GetValue(keyname, "touch_up_wiggle", TOUCH_UP_WIGGLE_DEFAULT);
                checkBoxTouchUpWiggle.Checked = (value != 0);
                value = (int)Registry.GetValue(keyname, "touch_up_wiggle_distance", TOUCH_UP_WIGGLE_DISTANCE_DEFAULT);
                textBoxTouchUpWiggleDistance.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "touch_up_wiggle_steps", TOUCH_UP_WIGGLE_STEPS_DEFAULT);
                textBoxTouchUpWiggleSteps.Text = value.ToString();
                value = (int)Registry.GetValue(keyname, "touch_up_wiggle_step_delay", TOUCH_UP_WIGGLE_STEP_DELAY_DEFAULT);
                textBoxTouchUpWiggleStepDelay.Text = value.ToString();

                value = (int)Registry.GetValue(keyname, "return_cursor_on_mouse_stop", RETURN_CURSOR_ON_MOUSE_STOP_DEFAULT);
                checkBoxReturnMouseOnStop.Checked = (value != 0);
                value = (int)Registry.GetValue(keyname, "post_flick_reset_time", POST_FLICK_RESET_TIME_DEFAULT);
                textBoxPostFlickResetTime.Text = value.ToString();

                value = (int)Registry.GetValue(keyname, "use_socket", USE_SOCKET_DEFAULT);
                checkBoxUseSocket.Checked = (value != 0);
                value = (int)Registry.GetValue(keyname, "logging", LOGGING_SETTING_DEFAULT);
                checkBoxLogToFile.Checked = (value != 0);

                value = (int)Registry.GetValue(keyname, "enabled", ENABLED_DEFAULT);
                // A nonzero value means on; this sets only the field, and UpdateEnableMenu below
                // brings the menu text into line.
                touch_support_enabled = (value != 0);

                UpdateEnableMenu();
            }
            catch (Exception ee)
            {
                // exit_requested makes the Close below skip the minimise path in FormClosing,
                // which then stops the timer and disposes the tray icon.
                MessageBox.Show("Settings not found - please re-install the software.\n\n(" + ee.Message + ")");
                exit_requested = true;
                Close();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The taskbar button is hidden before base.OnLoad raises Load, so the form, which the
            // designer starts minimised, never shows there.
            this.ShowInTaskbar = false;

            // Call the base class OnLoad method.
            base.OnLoad(e);
        }

        /// <summary>
        /// The order matters here. Settings load first, then Apply is turned off because loading
        /// fired the change handlers. The settings tabs are detached last, leaving only Status.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            LoadSettings();
            UpdateStatus();
            timerStatus.Enabled = true;
            EnableApplyButton(false);
            advancedSettingsDisplayed = false;
            EnableSettingsTabs(false);

            // The version shown is that of the executing assembly.
            labelVersionNumber.Text = "v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Each of these link labels has one link at index 0, and linkLabelWeb_LinkClicked
            // opens its LinkData.
            linkLabelInternalSettings.Links[0].LinkData = CONFIG_URL;
            linkLabelReplaceStylus.Links[0].LinkData = STYLUS_HELP_URL;
        }

        /// <summary>
        /// Pending edits get the save prompt first. Answering No reloads the stored values, so
        /// discarded edits do not reappear the next time the window is shown.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (buttonApply.Enabled)
            {
                if (MessageBox.Show("Do you want to save your changes?", "Save changes?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (SaveSettings() == true)
                    {
                        RestartGMouseService();
                    }
                }
                else
                {
                    LoadSettings();
                    EnableApplyButton(false);
                }
            }

            // Detaching the tabs here means a reopened window starts again with only the Status
            // tab.
            EnableSettingsTabs(false);

            // A user close becomes a minimise, which MainForm_Resize turns into hiding. Other
            // close reasons, such as Windows shutdown or an exit request, let the form close and
            // dispose the tray icon so it leaves the notification area.
            if (exit_requested == false && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;

                WindowState = FormWindowState.Minimized;
            }
            else
            {
                timerStatus.Enabled = false;
                notifyIcon.Dispose();
            }
        }

        /// <summary>
        /// Writes every control to the registry as DWORDs in a fixed order and returns true only if
        /// all of them were written. Convert.ToInt32 throws FormatException on empty or non-numeric
        /// text; the message is then shown and false returned, and values written before the
        /// failing box stay in the registry.
        /// </summary>
        private bool SaveSettings()
        {
            bool saved = false;

            try
            {
                if (checkBoxInfinitePan.Checked == true)
                {
                    Registry.SetValue(keyname, "infinite_pan", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Registry.SetValue(keyname, "infinite_pan", 0, RegistryValueKind.DWord);
                }
                Registry.SetValue(keyname, "border", Convert.ToInt32(textBoxBorder.Text), RegistryValueKind.DWord);

                if (checkBoxTouchUpDelay.Checked == true)
                {
                    Registry.SetValue(keyname, "touch_up_delay", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Registry.SetValue(keyname, "touch_up_delay", 0, RegistryValueKind.DWord);
                }
                Registry.SetValue(keyname, "touch_up_threshold", Convert.ToInt32(textBoxTouchUpThreshold.Text), RegistryValueKind.DWord);

                if (checkBoxReturnCursorToFirstFlick.Checked == true)
                {
                    Registry.SetValue(keyname, "return_cursor_to_first_flick", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Registry.SetValue(keyname, "return_cursor_to_first_flick", 0, RegistryValueKind.DWord);
                }
                if (radioButtonReturnCursorToCentre.Checked == true)
                {
                    Registry.SetValue(keyname, "return_cursor_to_centre", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Registry.SetValue(keyname, "return_cursor_to_centre", 0, RegistryValueKind.DWord);
                }

                if (radioButtonReturnCursorToBorder.Checked == true)
                {
                    Registry.SetValue(keyname, "return_cursor_to_border", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Registry.SetValue(keyname, "return_cursor_to_border", 0, RegistryValueKind.DWord);
                }

                Registry.SetValue(keyname, "top_border", Convert.ToInt32(textBoxTopBorder.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "bottom_border", Convert.ToInt32(textBoxBottomBorder.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "left_border", Convert.ToInt32(textBoxLeftBorder.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "right_border", Convert.ToInt32(textBoxRightBorder.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "reposition_margin", Convert.ToInt32(textBoxExtraMargin.Text), RegistryValueKind.DWord);

                Registry.SetValue(keyname, "multiple_flick_time", Convert.ToInt32(textBoxMultipleFlickTime.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "multiple_flick_threshold", Convert.ToInt32(textBoxMultipleFlickThreshold.Text), RegistryValueKind.DWord);

                Registry.SetValue(keyname, "flick_boost_threshold", Convert.ToInt32(textBoxFlickBoostThreshold.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "flick_boost_sample_count", Convert.ToInt32(textBoxFlickBoostSampleCount.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "flick_boost_damper", Convert.ToInt32(textBoxFlickBoostDamper.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "flick_boost_iterations", Convert.ToInt32(textBoxFlickBoostIterations.Text), RegistryValueKind.DWord);

                Registry.SetValue(keyname, "min_flick_distance", Convert.ToInt32(textBoxMinFlickDistance.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "max_flick_deviation", Convert.ToInt32(textBoxMaxFlickDeviation.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "flick_velocity_threshold", Convert.ToInt32(textBoxFlickVelocityThreshold.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "stop_pan_timeout", Convert.ToInt32(textBoxStopPanTimeout.Text), RegistryValueKind.DWord);

                if (checkBoxTouchUpWiggle.Checked == true)
                {
                    Registry.SetValue(keyname, "touch_up_wiggle", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Registry.SetValue(keyname, "touch_up_wiggle", 0, RegistryValueKind.DWord);
                }
                Registry.SetValue(keyname, "touch_up_wiggle_distance", Convert.ToInt32(textBoxTouchUpWiggleDistance.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "touch_up_wiggle_steps", Convert.ToInt32(textBoxTouchUpWiggleSteps.Text), RegistryValueKind.DWord);
                Registry.SetValue(keyname, "touch_up_wiggle_step_delay", Convert.ToInt32(textBoxTouchUpWiggleStepDelay.Text), RegistryValueKind.DWord);

                if (checkBoxReturnMouseOnStop.Checked == true)
                {
                    Registry.SetValue(keyname, "return_cursor_on_mouse_stop", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Registry.SetValue(keyname, "return_cursor_on_mouse_stop", 0, RegistryValueKind.DWord);
                }

                Registry.SetValue(keyname, "post_flick_reset_time", Convert.ToInt32(textBoxPostFlickResetTime.Text), RegistryValueKind.DWord);

                if (checkBoxUseSocket.Checked == true)
                {
                    Registry.SetValue(keyname, "use_socket", 1, RegistryValueKind.DWord);
                }
                else
                {
                    Registry.SetValue(keyname, "use_socket", 0, RegistryValueKind.DWord);
                }

                if (checkBoxLogToFile.Checked == true)
                {
                    // Logging is stored as 2 when on, and LoadSettings treats any nonzero value as
                    // checked. CreateDirectory makes the folder named in the checkbox text and
                    // does nothing if it already exists.
                    Registry.SetValue(keyname, "logging", 2, RegistryValueKind.DWord);
                    System.IO.Directory.CreateDirectory(@"C:\temp");
                }
                else
                {
                    Registry.SetValue(keyname, "logging", 0, RegistryValueKind.DWord);
                }

                // The in-memory toggle is saved along with the controls, so a reset of it by
                // SetToDefaults is persisted here.
                Registry.SetValue(keyname, "enabled", touch_support_enabled ? 1 : 0, RegistryValueKind.DWord);

                // Apply is switched off only after every write succeeded; on failure it stays on
                // so the user can correct and retry.
                EnableApplyButton(false);

                saved = true;
            }
            catch (System.FormatException)
            {
                MessageBox.Show("Invalid settings - please change");
            }

            return saved;
        }

        /// <summary>
        /// The restart follows only a complete save, so the service is not asked to reload after a
        /// failed write.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (SaveSettings() == true)
            {
                RestartGMouseService();
            }
        }

        private void EnableApplyButton(bool state)
        {
            buttonApply.Enabled = state;
        }

        /// <summary>
        /// All numeric boxes share this handler. Empty text only disables Apply, while text that
        /// int.TryParse rejects, such as "12a" or "3000000000" (beyond Int32), also shows a
        /// message. A valid edit in one box enables Apply even if another box is still invalid;
        /// SaveSettings catches that case.
        /// </summary>
        private void textBoxNumeric_TextChanged(object sender, EventArgs e)
        {
            int value;

            TextBox tb = (TextBox)sender;

            if (tb.Text.Length == 0)
            {
                EnableApplyButton(false);
            }
            else if (int.TryParse(tb.Text, out value) == false)
            {
                EnableApplyButton(false);
                MessageBox.Show("Value must be numeric");
            }
            else
            {
                EnableApplyButton(true);
            }
        }

        /// <summary>
        /// Returns false only when talking to the service fails; for example, reading Status of a
        /// service that is not installed throws InvalidOperationException. A stopped service gets a
        /// notice but still returns true.
        /// </summary>
        private bool RestartGMouseService()
        {
            ServiceController sc = new ServiceController("gmouseservice2");

            try
            {
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    // Written settings take effect only through this command or a later service
                    // start, as the message below tells the user.
                    sc.ExecuteCommand(RESTART_TOUCHAPP);
                }
                else
                {
                    MessageBox.Show("Telbedex Gesture Technology Driver is not running\nChanged settings will not take effect until it is started");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Unable to restart the Telbedex Gesture Technology Driver\n" + e.Message);
                return false;
            }
            finally
            {
                sc.Close();
            }

            return true;
        }

        /// <summary>
        /// All check boxes and radio buttons share this handler. Any change, including one made by
        /// LoadSettings or SetToDefaults, enables Apply.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableApplyButton(true);
        }

        /// <summary>
        /// The Close button only minimises. With pending edits, Yes minimises only if both saving
        /// and the restart succeed, so a failed save leaves the window open for fixing; the
        /// &amp;&amp; skips the restart when saving fails.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (buttonApply.Enabled)
            {
                if (MessageBox.Show("Do you want to save your changes?", "Save changes?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (SaveSettings() == true && RestartGMouseService() == true)
                    {
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
                else
                {
                    // Answering No reloads the stored values, discarding the edits, and then
                    // clears Apply, which the reload had turned on.
                    LoadSettings();
                    EnableApplyButton(false);
                    this.WindowState = FormWindowState.Minimized;
                }
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so FormClosing lets the close through instead of
            // minimising.
            exit_requested = true;
            Close();
        }

        private void EditTouchAppSettings()
        {
            // Minimising first fires MainForm_Resize, which hides the form and detaches the
            // settings tabs. The window therefore reopens on Status without the other pages, and
            // Show followed by Normal brings it back on screen.
            WindowState = FormWindowState.Minimized;
            tabControl.SelectedIndex = 0;
            this.Show();
            this.WindowState = FormWindowState.Normal;

            //user may have replaced the stylus and reset the tip count. we'll update the count in case.
            UpdateTipSwitchCount();
        }

        private void editSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditTouchAppSettings();
        }

        /// <summary>
        /// Minimising is how the window goes to the tray: the form is hidden and the settings tabs
        /// are detached, leaving the tray icon menu as the way back.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // settingsTabPages is null while InitializeComponent runs, before the tabs are remembered.
            if (this.WindowState == FormWindowState.Minimized && settingsTabPages != null)
            {
                this.Visible = false;
                EnableSettingsTabs(false);
            }
        }

        /// <summary>
        /// Reads tip_count, or 0 if it is absent, then updates the count, the reset button
        /// (disabled at zero) and either the countdown or the warning. Example: 120000 or more
        /// shows the bold warning and the help link, while 100000 shows regular text with 20000
        /// more gestures.
        /// </summary>
        private void UpdateTipSwitchCount()
        {
            int tip_count = (int)Registry.GetValue(keyname, "tip_count", 0);

            textBoxTipCount.Text = tip_count.ToString();

            if (tip_count == 0)
                buttonResetTipCount.Enabled = false;
            else
                buttonResetTipCount.Enabled = true;

            if (tip_count >= MAX_STYLUS_ACTIVATIONS)
            {
                //after MAX_STYLUS_ACTIVATIONS switches, the stylus tip becomes worn out and causes problems with native touch. we'll suggest a new stylus to the user
                labelStylusReplaceWarning.Text = stylus_replace_warning;
                // A new font is built from the current one each time, so the warning and countdown
                // can switch back and forth between bold and regular.
                System.Drawing.Font boldFont = new System.Drawing.Font(labelStylusReplaceWarning.Font, (System.Drawing.FontStyle.Bold));
                labelStylusReplaceWarning.Font = boldFont;
                linkLabelReplaceStylus.Visible = true;
            }
            else
            {
                int remainingTips = MAX_STYLUS_ACTIVATIONS - tip_count;
                System.Drawing.Font regularFont = new System.Drawing.Font(labelStylusReplaceWarning.Font, (System.Drawing.FontStyle.Regular));
                labelStylusReplaceWarning.Font = regularFont;
                labelStylusReplaceWarning.Text = "Install a new stylus tip after " + remainingTips.ToString() + " more gestures.";
                linkLabelReplaceStylus.Visible = false;
            }
        }

        private void enableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the settings controls, this writes "enabled" at once and restarts the service
            // without waiting for Apply.
            touch_support_enabled = !touch_support_enabled;

            if (touch_support_enabled)
            {
                Registry.SetValue(keyname, "enabled", 1, RegistryValueKind.DWord);
            }
            else
            {
                Registry.SetValue(keyname, "enabled", 0, RegistryValueKind.DWord);
            }

            UpdateEnableMenu();
            RestartGMouseService();
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            EditTouchAppSettings();
        }

        /// <summary>
        /// Both the configuration link and the stylus help link use this handler; the target is the
        /// LinkData set in MainForm_Load.
        /// </summary>
        private void linkLabelWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;

            // Navigate to a URL.
            System.Diagnostics.Process.Start(e.Link.LinkData as string);
        }

        private void linkLabelMouseSpeed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the Control Panel Mouse applet by its canonical name at page 2.
            System.Diagnostics.Process.Start(Path.Combine(Environment.SystemDirectory, "control.exe"), "/name Microsoft.Mouse /page 2");
        }

        /// <summary>
        /// The count is reset only after the user confirms. With touch on, the sequence is: store
        /// enabled 0, restart, wait, zero the count, store enabled 1, restart. The wait is 1000 ms
        /// on the UI thread, and touch_support_enabled itself never changes.
        /// </summary>
        private void buttonResetTipCount_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Reset the pan and flick gesture count.\nHave you replaced the stylus?", "Stylus Replaced", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (touch_support_enabled)
                {
                    //we don't want to reset the tip count while a touch is in progress, so disable touch
                    Registry.SetValue(keyname, "enabled", 0, RegistryValueKind.DWord);
                    RestartGMouseService();
                    //and wait long enough to make sure that touch really has stopped
                    Thread.Sleep(POST_FLICK_RESET_TIME_DEFAULT);
                }

                // Zeroing the count makes UpdateTipSwitchCount below disable this button and show
                // the full countdown of 120000 gestures.
                Registry.SetValue(keyname, "tip_count", 0, RegistryValueKind.DWord);
                UpdateTipSwitchCount();

                if (touch_support_enabled)
                {
                    //enable touch again, if applicable
                    Registry.SetValue(keyname, "enabled", 1, RegistryValueKind.DWord);
                    RestartGMouseService();
                }
            }
        }

        /// <summary>
        /// Puts default values into the controls only; nothing reaches the registry until
        /// SaveSettings runs. Each assignment fires a change handler, and Apply is then forced on
        /// at the end anyway.
        /// </summary>
        private void SetToDefaults()
        {
            checkBoxInfinitePan.Checked = true;
            textBoxBorder.Text = (BORDER_DEFAULT).ToString();

            checkBoxTouchUpDelay.Checked = true;
            textBoxTouchUpThreshold.Text = (TOUCH_UP_THRESHOLD_DEFAULT).ToString();

            checkBoxReturnCursorToFirstFlick.Checked = true;
            radioButtonReturnCursorToCentre.Checked = false;
            // Checking the border button clears the centre and off buttons in the same group,
            // which gives the default of returning the cursor to the window edge.
            radioButtonReturnCursorToBorder.Checked = true;

            textBoxTopBorder.Text = (TOP_BORDER_DEFAULT).ToString();
            textBoxBottomBorder.Text = (BOTTOM_BORDER_DEFAULT).ToString();
            textBoxLeftBorder.Text = (LEFT_BORDER_DEFAULT).ToString();
            textBoxRightBorder.Text = (RIGHT_BORDER_DEFAULT).ToString();
            textBoxExtraMargin.Text = (BORDER_MARGIN_DEFAULT).ToString();

            textBoxMultipleFlickTime.Text = (MULTIPLE_FLICK_TIME_DEFAULT).ToString();
            textBoxMultipleFlickThreshold.Text = (MULTIPLE_FLICK_THRESHOLD_DEFAULT).ToString();

            textBoxFlickBoostThreshold.Text = (FLICK_BOOST_THRESHOLD_DEFAULT).ToString();
            textBoxFlickBoostSampleCount.Text = (FLICK_BOOST_SAMPLE_COUNT_DEFAULT).ToString();
            textBoxFlickBoostDamper.Text = (FLICK_BOOST_DAMPER_DEFAULT).ToString();
            textBoxFlickBoostIterations.Text = (FLICK_BOOST_ITERATIONS_DEFAULT).ToString();

            textBoxMinFlickDistance.Text = (MIN_FLICK_DISTANCE_DEFAULT).ToString();
            textBoxMaxFlickDeviation.Text = (MAX_FLICK_DEVIATION_DEFAULT).ToString();
            textBoxFlickVelocityThreshold.Text = (FLICK_VELOCITY_THRESHOLD_DEFAULT).ToString();
            textBoxStopPanTimeout.Text = (STOP_PAN_TIMEOUT_DEFAULT).ToString();

            checkBoxTouchUpWiggle.Checked = true;
            textBoxTouchUpWiggleDistance.Text = (TOUCH_UP_WIGGLE_DISTANCE_DEFAULT).ToString();
            textBoxTouchUpWiggleSteps.Text = (TOUCH_UP_WIGGLE_STEPS_DEFAULT).ToString();
            textBoxTouchUpWiggleStepDelay.Text = (TOUCH_UP_WIGGLE_STEP_DELAY_DEFAULT).ToString();

            checkBoxReturnMouseOnStop.Checked = false;
            textBoxPostFlickResetTime.Text = (POST_FLICK_RESET_TIME_DEFAULT).ToString();

            checkBoxUseSocket.Checked = false;
            checkBoxLogToFile.Checked = false;

            // Like the other defaults, "enabled" reaches the registry only when SaveSettings runs.
            touch_support_enabled = true;
            UpdateEnableMenu();

            // Resetting leaves the pages as they are, and the guard follows them.
            advancedSettingsDisplayed = tabControl.TabPages.Count > 1;

            EnableApplyButton(true);
        }

        /// <summary>
        /// Attaching appends the captured pages after Status in their original order. Detaching
        /// removes pages from the last index down to 1, so each removal leaves the indices still to
        /// visit unchanged. Calling this with true while the pages are attached would add them
        /// twice, which advancedSettingsDisplayed prevents.
        /// </summary>
        private void EnableSettingsTabs(bool enable)
        {
            if (enable)
            {
                foreach (TabPage page in settingsTabPages)
                    tabControl.TabPages.Add(page);

                // The Reset and Apply buttons are shown and hidden together with the settings
                // pages, so neither is reachable from the Status-only view.
                buttonResetToDefaults.Visible = true;
                buttonApply.Visible = true;
                advancedSettingsDisplayed = true;
            }
            else
            {
                for (int i = tabControl.TabPages.Count - 1; i >= 1; --i)
                    tabControl.TabPages.Remove(tabControl.TabPages[i]);

                buttonResetToDefaults.Visible = false;
                buttonApply.Visible = false;
                advancedSettingsDisplayed = false;
            }
        }

        private void checkBoxShowSettings_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void buttonResetToDefaults_Click(object sender, EventArgs e)
        {
            // Reset works on the controls only; the user still has to press Apply, or answer Yes
            // when closing, to store the values.
            SetToDefaults();
        }

        private void linkLabelTouchSpotSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the Control Panel Pen and Touch applet by its canonical name at page 1.
            System.Diagnostics.Process.Start(Path.Combine(Environment.SystemDirectory, "control.exe"), "/name Microsoft.PenAndTouch /page 1");
        }

        private void pictureBoxLogo_DoubleClick(object sender, EventArgs e)
        {
            // A logo double-click attaches the settings tabs and the Reset and Apply buttons. It
            // has no effect while they are already shown, and they are detached again each time
            // the window is minimised or closed.
            if (!advancedSettingsDisplayed)
            {
                EnableSettingsTabs(true);
            }
        }
    }
}
