// Stand-in for the gesture mouse's driver service (gmouseservice2): records itself as installed
// and prints each control code that ServiceController.ExecuteCommand hands it.
using System;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace gmousegui.Stubs
{
    static class DriverService
    {
        /// <summary>
        /// The code MainForm sends to make the driver reload its settings.
        /// </summary>
        private const int RESTART_TOUCHAPP = 128;

        static void Main()
        {
            RegistryKey service = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\gmouseservice2");
            service.SetValue("DisplayName", "Telbedex Gesture Technology Driver");
            service.Flush();

            // Codes written before the start are old orders, so reading begins after them.
            string path = Path.Combine(Path.GetTempPath(), "gmouseservice2.control");
            int read = File.Exists(path) ? File.ReadAllLines(path).Length : 0;
            Console.WriteLine("gmouseservice2: running, reading " + path);

            while (true)
            {
                string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
                for (; read < lines.Length; ++read)
                {
                    if (lines[read] == RESTART_TOUCHAPP.ToString())
                        Console.WriteLine("gmouseservice2: control code " + lines[read] + " received: reload settings");
                    else
                        Console.WriteLine("gmouseservice2: control code " + lines[read] + " received");
                }
                Thread.Sleep(200);
            }
        }
    }
}
