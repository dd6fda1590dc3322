// Stand-in for the Windows service control manager (System.ServiceProcess.ServiceController), whose members throw under Mono.
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController
    {
        private string serviceName;

        public ServiceController(string name)
        {
            serviceName = name;
        }

        /// <summary>
        /// An installed service is recorded where Windows records it, with its DisplayName.
        /// </summary>
        public string DisplayName
        {
            get
            {
                string name = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\" + serviceName, "DisplayName", null) as string;
                if (name == null)
                    throw new InvalidOperationException("Service " + serviceName + " was not found on computer '.'.");
                return name;
            }
        }

        public ServiceControllerStatus Status
        {
            get
            {
                // Throws, as DisplayName does, for a service that is not installed.
                string name = DisplayName;
                if (Process.GetProcessesByName(serviceName).Any())
                    return ServiceControllerStatus.Running;
                return ServiceControllerStatus.Stopped;
            }
        }

        /// <summary>
        /// Hands the code to the running service as one line of &lt;name&gt;.control in the temp folder.
        /// </summary>
        public void ExecuteCommand(int command)
        {
            if (Status != ServiceControllerStatus.Running)
                throw new InvalidOperationException("Cannot control " + serviceName + " service on computer '.'.");
            File.AppendAllText(Path.Combine(Path.GetTempPath(), serviceName + ".control"), command + Environment.NewLine);
        }

        public void Close()
        {
        }
    }
}
