/*
 * Launches and restarts a VR monitor process for a host that calls these static entry points, and
 * picks the strategy from a mode number read from configuration. Pelrotra_Init must run first: it
 * parses three XML strings into DllPath, _type and SteamPath, which every later step reads. Mode 0
 * opens a shortcut or runs a monitor copy beside the DLL, mode 1 uses fixed install paths under
 * Program Files, and mode 3 runs only the copy beside the DLL. Pelrotra_Reset kills running
 * vrmonitor processes and starts one again in the same mode, or starts one fresh when none runs.
 * Results go back as int arrays, and the hooks that do nothing return null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Diagnostics;
using System.Threading;

namespace PelroTra
{
    public static class Pelrotra_Glasses
    {
        /// <summary>
        /// Folder from the Init element's dllPath attribute. Every path built with Path.Combine for
        /// the shortcut, the batch file and the monitor copy is relative to it, so it stays null
        /// until Pelrotra_Init has run.
        /// </summary>
        private static string DllPath;

        /// <summary>
        /// Mode from the Configs element's type attribute. Pelrotra_Reset acts only on 0, 1 and 3
        /// and does nothing for any other value, while Pelrotra_Init sends every value other than 1
        /// and 3 to the mode 0 start.
        /// </summary>
        private static int _type;    
        /// <summary>
        /// Win32 message that asks a window to close. ResetSteamVR sends it to the Steam main
        /// window after a mode 0 relaunch.
        /// </summary>
        private const int WM_CLOSE = 0x0010;

        /// <summary>
        /// WM_SYSCOMMAND with SC_MINIMIZE as wParam asks a window to minimize itself, as
        /// MinSteamForm does.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_MINIMIZE = 0xF020;

        /// <summary>
        /// Fixed install locations, read only by mode 1. That mode does not consult SteamPath.
        /// </summary>
        private const string name_SteamVRmonitor = @"C:\Program Files (x86)\Steam\steamapps\common\SteamVR\tools\bin\win32\vrmonitor.exe";
        private const string name_Steam = @"C:\Program Files (x86)\Steam\Steam.exe";

        /// <summary>
        /// Trimmed SteamPath attribute. Only StartSteamVR reads it, and only to check that the file
        /// exists before it opens the shortcut.
        /// </summary>
        private static string SteamPath;

        /// <summary>
        /// Nothing in the shown code assigns this, so Pelrotra_GetInfo reports 3 every time.
        /// </summary>
        private static int EquipmentId = 3;

        /// <summary>
        /// SendMessage blocks until the target window has handled the message, while PostMessage
        /// queues the message and returns at once.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int SendMessage(IntPtr HWnd, uint Msg, int WParam, int LParam);
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        static extern IntPtr FindWindow(String lpClassName, String lpWindowName);
        [DllImport("user32.dll")]
        static extern int PostMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Ignores data. ResultAll given a single array copies it into a new one, so the reply has
        /// exactly one element.
        /// </summary>
        public static int[] Pelrotra_GetInfo(int[] data)
        {
            return Pelrotra_Helper.ResultAll(Pelrotra_Helper.Pelrotra_ConvertResult(EquipmentId));
        }

        /// <summary>
        /// Each XML string must parse and contain the named element and attribute. Otherwise
        /// LoadXml throws, or SelectSingleNode returns null and the attribute access throws, and
        /// int.Parse throws on a type that is not a number. No ref parameter is reassigned, and
        /// only argument, equipmentConfig and customConfig are read.
        /// </summary>
        public static int[] Pelrotra_Init(ref string argument, ref string equipmentArgument, ref string config, ref string equipmentConfig, ref string customConfig, int[] data)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(argument);
            DllPath = xml.SelectSingleNode("Init").Attributes["dllPath"].Value;

            XmlDocument equipmentXml = new XmlDocument();
            equipmentXml.LoadXml(equipmentConfig);
            _type = int.Parse(equipmentXml.SelectSingleNode("Configs").Attributes["type"].Value);

            XmlDocument customXml = new XmlDocument();
            customXml.LoadXml(customConfig);
            SteamPath = customXml.SelectSingleNode("Configs").Attributes["SteamPath"].Value.Trim();

            // The host reads {1} as started and {0} (new int[1] is zero-filled) as nothing
            // found to launch. Types 1 and 3 start the way Pelrotra_Reset starts them, and then
            // report whether a monitor runs; any other type takes the mode 0 start.
            switch (_type)
            {
                case 1:
                    StartSteamVR2();
                    break;
                case 3:
                    StartSteamVR3();
                    break;
                default:
                    if (StartSteamVR())
                        return new int[] { 1 };
                    return new int[1];
            }
            if (Process.GetProcessesByName("vrmonitor").Length != 0)
                return new int[] { 1 };
            return new int[1];
        }

        /// <summary>
        /// Content lifecycle hooks that return null on every call.
        /// </summary>
        public static int[] ContentStarting(ref string argument, ref string equipmentArgument, ref string contentArgument, ref string contentConfig, int[] data)
        {
            return null;
        }

        public static int[] ContentStarted(int[] data)
        {
            return null;
        }

        public static int[] ContentStoping(int[] data)
        {
            return null;
        }

        public static int[] ContentStoped(int[] data)
        {
            return null;
        }

        /// <summary>
        /// Returns null in every mode. The reset helpers build their paths from DllPath, so
        /// Pelrotra_Init must have run first.
        /// </summary>
        public static int[] Pelrotra_Reset(int[] data)
        {
            switch (_type)
            {
                case 0:
                    {
                        ResetSteamVR();
                    }
                    break;
                case 1:
                    {
                        ResetSteamVR2();
                    }
                    break;
                case 3:
                    {
                        ResetSteamVR3();
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Reports {1} without stopping any process.
        /// </summary>
        public static int[] Pelrotra_Close(int[] data)
        {
            return new int[] { 1 };

        }

        public static int[] Pelrotra_GetLog(int[] data)
        {
            return null;
        }

        #region /HTC_vrSDK/
        /// <summary>
        /// True means a monitor was already running or Process.Start was called. It does not mean
        /// the monitor is up yet. The shortcut is used only when both it and the file named by
        /// SteamPath exist. For example, a SteamPath naming a missing file falls through to the
        /// vrmonitor.exe copy under DllPath, and false comes back when that copy is missing too.
        /// </summary>
        private static bool StartSteamVR()
        {
            if (Process.GetProcessesByName("vrmonitor").Length != 0)
                return true;

            string steamFile = Path.Combine(DllPath, @"HTC_Sdk.url");
            bool noSteam = true;
            if (File.Exists(steamFile) && File.Exists(SteamPath))
            {
                noSteam = false;
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = steamFile;
                    p.StartInfo.WorkingDirectory = DllPath;
                    p.Start();
                }
                return true;
            }


            if (noSteam)
            {
                string steamvrFile = Path.Combine(DllPath, @"SteamVR\tools\bin\win32\vrmonitor.exe");
                if (File.Exists(steamvrFile))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = steamvrFile;
                        p.StartInfo.WorkingDirectory = DllPath;
                        p.Start();
                    }
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Mode 0 restart. Runs only when at least one vrmonitor exists. Otherwise it is a plain
        /// StartSteamVR.
        /// </summary>
        private static void ResetSteamVR()
        {
            bool hasVrmonitor = false;
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName == "vrmonitor")
                {
                    hasVrmonitor = true;
                }
            }
            if (hasVrmonitor)
            {
                var process = Process.GetProcessesByName("vrmonitor");
                foreach (Process p in process)
                {
                    // WaitForExit keeps the check for a running monitor further down from seeing
                    // the old process. Nothing catches an exception from Kill, so it reaches the
                    // caller of Pelrotra_Reset.
                    p.Kill();
                    p.WaitForExit();
                }
                // Unlike StartSteamVR, this does not check that SteamPath exists before opening
                // the shortcut.
                string steamFile = Path.Combine(DllPath, @"HTC_Sdk.url");
                if (File.Exists(steamFile))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = steamFile;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                        p.Start();
                    }

                    // Fixed 10 s pause after opening the shortcut. The 10 s deadline of the loop
                    // below starts only after this pause.
                    Thread.Sleep(10000);
                }
                // Without the shortcut, the monitor beside the DLL is started again, as
                // StartSteamVR does; with neither there is no monitor to wait for.
                else if (!StartSteamVR())
                    return;
                Process[] vrmonitorProcesses = null;
                DateTime deadline = DateTime.Now.AddSeconds(10);
                // This repeats until at least one vrmonitor exists, or for 10 s when the relaunch
                // brings none up. Each pass sends WM_CLOSE to the main window of only the first
                // Steam process, because of the break, and does not pause between passes.
                do
                {
                    vrmonitorProcesses = Process.GetProcessesByName("vrmonitor");

                    var steamProcesses = Process.GetProcessesByName("Steam");
                    for (int i = 0; i < steamProcesses.Length; i++)
                    {
                        SendMessage(steamProcesses[i].MainWindowHandle, WM_CLOSE, 0, 0);

                        break;
                    }

                } while ((vrmonitorProcesses == null || vrmonitorProcesses.Length == 0) && DateTime.Now < deadline);

                return;
            }
            StartSteamVR();
        }

        #endregion


        #region /steam/
        /// <summary>
        /// Mode 1 start. Starts Steam if no Steam process runs, waiting up to 5 s for it to become
        /// idle, then starts the monitor in the same way with a 3 s wait. WaitForInputIdle throws
        /// if the started process has no message loop. Nothing is returned, so Pelrotra_Init checks
        /// for vrmonitor itself.
        /// </summary>
        private static void StartSteamVR2()
        {
            bool hassteam = false;
            bool hasvrmonitor = false;
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName == "Steam")
                {
                    hassteam = true;
                }
                if (p.ProcessName == "vrmonitor")
                {
                    hasvrmonitor = true;
                }
            }
            if (!hassteam)
            {
                if (File.Exists(name_Steam))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = name_Steam;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                        p.Start();
                        p.WaitForInputIdle(5000);
                    }
                }
            }

            if (!hasvrmonitor)
            {
                if (File.Exists(name_SteamVRmonitor))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = name_SteamVRmonitor;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                        p.Start();
                        p.WaitForInputIdle(3000);
                    }
                }
            }

            // Kills every Steam process found after the monitor start, including any that was
            // already running before this call.
            var steamProcesses = Process.GetProcessesByName("Steam");
            foreach (Process p in steamProcesses)
                p.Kill();

        }


        /// <summary>
        /// Mode 1 restart. After killing the monitors it only relaunches the monitor from the fixed
        /// path, with no Steam steps and no wait. When no monitor runs, it falls back to the full
        /// StartSteamVR2.
        /// </summary>
        private static void ResetSteamVR2()
        {
            bool hasVrmonitor = false;
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName == "vrmonitor")
                {
                    hasVrmonitor = true;
                }
            }
            if (hasVrmonitor)
            {
                var process = Process.GetProcessesByName("vrmonitor");
                foreach (Process p in process)
                {
                    p.Kill();
                    p.WaitForExit();
                }

                if (File.Exists(name_SteamVRmonitor))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = name_SteamVRmonitor;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                        p.Start();
                    }
                }
            }
            else
            {
                StartSteamVR2();
            }
        }
        #endregion

        #region /仅vr监视器/

        /// <summary>
        /// Mode 3 start. The loop only sets the flag when any vrmonitor exists. A missing copy
        /// under DllPath starts nothing, and Pelrotra_Init then reports {0}.
        /// </summary>
        private static void StartSteamVR3()
        {
            bool hasVrmonitor = false;
            var vrmonitorProcesses = Process.GetProcessesByName("vrmonitor");
            for (int i = 0; i < vrmonitorProcesses.Length; i++)
            {
                hasVrmonitor = true;
                break;
            }
            if (!hasVrmonitor)
            {
                string steamvrFile = Path.Combine(DllPath, @"SteamVR\tools\bin\win32\vrmonitor.exe");
                if (File.Exists(steamvrFile))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = steamvrFile;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                        p.Start();
                    }
                    // Blocks the caller for 10 s so the monitor can come up before Pelrotra_Init
                    // checks for it.
                    Thread.Sleep(10000);
                }
            }
        }

        /// <summary>
        /// Mode 3 restart. Same steps as ResetSteamVR2, but it uses the monitor copy under DllPath
        /// and waits 10 s after the launch.
        /// </summary>
        private static void ResetSteamVR3()
        {
            bool hasVrmonitor = false;
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName == "vrmonitor")
                {
                    hasVrmonitor = true;
                }
            }
            if (hasVrmonitor)
            {
                var process = Process.GetProcessesByName("vrmonitor");
                foreach (Process p in process)
                {
                    p.Kill();
                    p.WaitForExit();
                }

                string steamvrFile = Path.Combine(DllPath, @"SteamVR\tools\bin\win32\vrmonitor.exe");
                if (File.Exists(steamvrFile))
                {
                    using (Process p = new Process())
                    {
                        p.StartInfo.FileName = steamvrFile;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                        p.Start();
                    }
                    Thread.Sleep(10000);
                }
            }
            else
            {
                StartSteamVR3();
            }
        }
        #endregion/

        #region/仅执行vrDash应用程序/
        /// <summary>
        /// Looks up each Steam process's window again by its title through FindWindow and posts a
        /// minimize command. PostMessage does not wait for the window to act on it.
        /// </summary>
        private static void MinSteamForm()
        {
            Process[] ps = Process.GetProcessesByName("Steam");
            if (ps != null)
            {
                foreach (Process p in ps)
                {
                    PostMessage(FindWindow(null, p.MainWindowTitle), WM_SYSCOMMAND, SC_MINIMIZE, 0);
                }
            }
        }

        /// <summary>
        /// Waits 5 s, then kills every vrdashboard process. Failures of Kill are swallowed, so a
        /// process that has already exited does not stop the loop.
        /// </summary>
        private static void StartGamg()
        {
            Thread.Sleep(5000);
            Process[] process = Process.GetProcessesByName("vrdashboard");
            foreach (var item in process)
            {
                try
                {
                    item.Kill();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Each pass takes a snapshot of the vrdashboard processes, runs HTC_Sdk_1.bat from DllPath
        /// and waits 1.5 s. The loop ends only once a snapshot taken before a batch run is empty,
        /// so the batch always runs at least once. It then starts vrdashboard.exe minimized from
        /// the fixed path and minimizes the Steam windows.
        /// </summary>
        private static void StopGame()
        {
            Process[] process;
            do
            {
                process = Process.GetProcessesByName("vrdashboard");
                Process.Start(Path.Combine(DllPath, "HTC_Sdk_1.bat"));
                Thread.Sleep(1500);
            } while (process.Length != 0);

            if (process == null || process.Length == 0)
            {
                Console.WriteLine("1开启vrdashboard");
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = @"C:\Program Files (x86)\Steam\steamapps\common\SteamVR\tools\bin\win32\vrdashboard.exe";
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                    p.StartInfo.WorkingDirectory = @"C:\Program Files (x86)\Steam\steamapps\common\SteamVR\tools\bin\win32";
                    p.Start();
                }
                Console.WriteLine("2开启vrdashboard");
            }
            MinSteamForm();
        }

        #endregion
    }
}
