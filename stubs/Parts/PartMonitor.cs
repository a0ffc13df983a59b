// Stand-in for a part's own program (bin\monitor\PelroTra<part>Monitor.exe inside each part's zip):
// the real parts are not in this repository. It only notes that it was started, in started.log
// beside itself, and exits.
using System;
using System.IO;
using System.Reflection;

namespace PartMonitor
{
    static class Program
    {
        static void Main(string[] args)
        {
            string exe = Assembly.GetEntryAssembly().Location;
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "started.log"), Path.GetFileName(exe) + Environment.NewLine);
        }
    }
}
