using System;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gmousegui.Tests
{
    public class MainFormTests
    {
        private const string keyname = @"HKEY_LOCAL_MACHINE\SOFTWARE\TelbeDex\gmouseinject";

        private static T Get<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Creates and shows the form as Program does, on a settings key holding only the given values.
        /// </summary>
        private static MainForm Start(params object[] values)
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\TelbeDex\gmouseinject", false);
            for (int i = 0; i < values.Length; i += 2)
                Registry.SetValue(keyname, (string)values[i], values[i + 1]);

            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The tray icon must go before the form, or its finalizer ends the runner at exit.
        /// </summary>
        private static void End(MainForm form)
        {
            Get<NotifyIcon>(form, "notifyIcon").Dispose();
            form.Dispose();
        }

        [Fact]
        public void StartLoadsTheStoredSettingsIntoTheForm()
        {
            MainForm form = Start("border", 33, "infinite_pan", 0);

            Assert.Equal("33", Get<TextBox>(form, "textBoxBorder").Text);
            Assert.False(Get<CheckBox>(form, "checkBoxInfinitePan").Checked);
            Assert.False(Get<Button>(form, "buttonApply").Enabled);
            End(form);
        }
    }
}
