// Stand-in for the gesture mouse's connection process (TelbedexGT): stores the connection code
// it is given (1 USB dongle, 2 Bluetooth) and runs until ended.
using System;
using System.Threading;
using Microsoft.Win32;

namespace gmousegui.Stubs
{
    static class MouseConnection
    {
        static void Main(string[] args)
        {
            int connection = int.Parse(args[0]);

            RegistryKey settings = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\TelbeDex\gmouseinject");
            settings.SetValue("connection", connection, RegistryValueKind.DWord);
            settings.Flush();
            Console.WriteLine("TelbedexGT: connected with code " + connection);

            Thread.Sleep(Timeout.Infinite);
        }
    }
}
