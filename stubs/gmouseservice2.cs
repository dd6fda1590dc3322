// Stand-in for the gesture mouse's driver service (gmouseservice2): records itself as installed
// and prints each control code that ServiceController.ExecuteCommand hands it.
using System;
using System.IO;
using System.Text;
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

            // Codes written before the start are old orders, so reading begins at the end.
            string path = Path.Combine(Path.GetTempPath(), "gmouseservice2.control");
            long position = File.Exists(path) ? new FileInfo(path).Length : 0;
            Console.WriteLine("gmouseservice2: running, reading " + path);

            while (true)
            {
                if (File.Exists(path) && new FileInfo(path).Length > position)
                {
                    byte[] bytes = File.ReadAllBytes(path);
                    // Only whole lines are taken; a line still being written waits for the next turn.
                    int end = Array.LastIndexOf(bytes, (byte)'\n') + 1;
                    if (end > position)
                    {
                        string text = Encoding.ASCII.GetString(bytes, (int)position, end - (int)position);
                        foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (line == RESTART_TOUCHAPP.ToString())
                                Console.WriteLine("gmouseservice2: control code " + line + " received: reload settings");
                            else
                                Console.WriteLine("gmouseservice2: control code " + line + " received");
                        }
                        position = end;
                    }
                }
                Thread.Sleep(200);
            }
        }
    }
}
