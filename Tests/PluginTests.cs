/*
 * Calls the static Pelrotra_Glasses entry points of both plug-ins. Extern aliases tell apart the
 * two assemblies, which share type names. The SteamVR copy starts and restarts a process named
 * vrmonitor, found from the dllPath it is given. xUnit builds a new instance per test, so the
 * constructor and Dispose kill every vrmonitor before and after each test. Each test therefore
 * starts with none running and leaves none behind.
 */
extern alias Oculus;
extern alias SteamVR;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using OculusGlasses = Oculus::PelroTra.Pelrotra_Glasses;
using SteamVRGlasses = SteamVR::PelroTra.Pelrotra_Glasses;

namespace Tests
{
    /// <summary>
    /// The host's calls into each plug-in. SteamVR's monitor is the stand-in that build.sh puts
    /// beside 003_PelroTra.
    /// </summary>
    public class PluginTests : IDisposable
    {
        /// <summary>
        /// Resolved once. It climbs four folders from the test assembly to the Release output of
        /// 003_PelroTra, where the monitor sits.
        /// </summary>
        static readonly string MonitorDllPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(PluginTests).Assembly.Location), "../../../../003_PelroTra/bin/Release/net48"));

        public PluginTests()
        {
            KillMonitors();
        }

        public void Dispose()
        {
            KillMonitors();
        }

        static void KillMonitors()
        {
            // Matches by process name only, so any vrmonitor on the machine is killed too.
            foreach (Process p in Process.GetProcessesByName("vrmonitor"))
            {
                p.Kill();
                // Waiting for the exit stops the next lookup from counting a process that is still
                // dying.
                p.WaitForExit();
            }
        }

        static int[] Init003(string dllPath, int type)
        {
            // The plug-in reads its settings from small XML strings. dllPath goes in the Init
            // element and the type in the Configs element. SteamPath is left empty.
            string argument = $"<Init dllPath=\"{dllPath}\"/>", equipmentArgument = "", config = "";
            string equipmentConfig = $"<Configs type=\"{type}\"/>", customConfig = "<Configs SteamPath=\"\"/>";
            // The last argument is always null here.
            return SteamVRGlasses.Pelrotra_Init(ref argument, ref equipmentArgument, ref config, ref equipmentConfig, ref customConfig, null);
        }

        /// <summary>
        /// Mono's Process.Start can return while the child is still named mono-sgen, before it
        /// runs the monitor; so this waits up to 3 s for one to show.
        /// </summary>
        static int[] MonitorIds()
        {
            int[] ids = null;
            // The assignment inside the condition keeps the last list seen. The condition runs at
            // least once, so the result is never null: it is empty when no monitor appears within
            // 3 s.
            SpinWait.SpinUntil(() => (ids = Process.GetProcessesByName("vrmonitor").Select(p => p.Id).ToArray()).Length != 0, 3000);
            return ids;
        }

        [Fact]
        public void GetInfo_GivesTheEquipmentId()
        {
            // Oculus reports id 1 and SteamVR reports id 3.
            Assert.Equal(new[] { 1 }, OculusGlasses.Pelrotra_GetInfo(null));
            Assert.Equal(new[] { 3 }, SteamVRGlasses.Pelrotra_GetInfo(null));
        }

        [Fact]
        public void Init_Oculus_IsReady()
        {
            string s = "";
            // The same empty string is passed for all five ref parameters.
            Assert.Equal(new[] { 1 }, OculusGlasses.Pelrotra_Init(ref s, ref s, ref s, ref s, ref s, null));
        }

        [Fact]
        public void Init_SteamVR_StartsTheMonitorBesideThePlugin_Type1OnlyFromSteam()
        {
            // Type 1 gives 0 and starts nothing, with SteamPath empty.
            Assert.Equal(new[] { 0 }, Init003(MonitorDllPath, 1));
            Assert.Empty(MonitorIds());
            // Type 3 starts exactly one monitor from beside the plug-in and gives 1.
            Assert.Equal(new[] { 1 }, Init003(MonitorDllPath, 3));
            Assert.Single(MonitorIds());
        }

        [Fact]
        public void Init_SteamVR_WithNoMonitorToStart_GivesZero()
        {
            // An empty folder holds no monitor, so init gives 0 and nothing is left running.
            Assert.Equal(new[] { 0 }, Init003(Ui.NewFolder(), 3));
            Assert.Empty(MonitorIds());
        }

        [Fact]
        public async Task Reset_SteamVR_Types3And0RestartTheMonitor_Type2LeavesItAlone()
        {
            Init003(MonitorDllPath, 2);
            int[] first = MonitorIds();
            // After a type 2 init, reset gives null and the monitor keeps the same process id.
            Assert.Null(SteamVRGlasses.Pelrotra_Reset(null));
            Assert.Equal(first, MonitorIds());

            // Type 0 has no Steam shortcut beside the plug-in here.
            foreach (int type in new[] { 3, 0 })
            {
                // The plug-in is initialised again with the loop's type before each reset.
                Init003(MonitorDllPath, type);
                var reset = Task.Run(() => SteamVRGlasses.Pelrotra_Reset(null));
                // Reset runs on a worker with a 30 s race, so a reset that hangs fails the test
                // rather than blocking it.
                Assert.Same(reset, await Task.WhenAny(reset, Task.Delay(30000)));
                Assert.Null(await reset);
                int[] second = MonitorIds();
                Assert.Single(second);
                // A restart must leave one monitor with a new id. first then carries that id
                // forward, so the next pass is compared with this restart.
                Assert.NotEqual(first, second);
                first = second;
            }
        }

        [Fact]
        public void Close_GivesOne_GetLogAndContentGiveNull()
        {
            string s = "";
            // Close gives 1 on both plug-ins, while the log and content calls give null.
            Assert.Equal(new[] { 1 }, OculusGlasses.Pelrotra_Close(null));
            Assert.Equal(new[] { 1 }, SteamVRGlasses.Pelrotra_Close(null));
            Assert.Null(OculusGlasses.Pelrotra_GetLog(null));
            Assert.Null(SteamVRGlasses.Pelrotra_GetLog(null));
            Assert.Null(OculusGlasses.ContentStarting(ref s, ref s, ref s, ref s, null));
            Assert.Null(SteamVRGlasses.ContentStoped(null));
        }
    }
}
