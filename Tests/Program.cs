using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InstallTools;

namespace Tests
{
    /// <summary>
    /// Steps of the installer that end the process, run here in a process of their own.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            if (args[0] == "start" || args[0] == "install")
            {
                // A domain whose entry assembly is the installer, started through its own Main.
                // install's second argument: a folder to make first, in the way of a part's file.
                if (args[0] == "install" && args.Length > 1) Directory.CreateDirectory(args[1]);
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                AppDomain domain = AppDomain.CreateDomain("installer", null, new AppDomainSetup { ApplicationBase = dir });
                domain.DoCallBack(args[0] == "start" ? (CrossAppDomainDelegate)ReportStart : ReportInstall);
                domain.ExecuteAssembly(Path.Combine(dir, "InstallTools.exe"), args.Skip(1).ToArray());
            }
            else if (args[0] == "finish")
            {
                Frm_VRPark.selectFiles = new List<string> { "S", "C" };
                var form = new Frm_VRPark();
                form.Show();
                Ui.Extract(form, args[1], "S", "C");
                Ui.Call(form, "SetPanelVisible", 2);
                Ui.Click(form, "lblRunC");
                Ui.Click(form, "btnComplete");
            }
        }

        /// <summary>
        /// Runs report with the window every second once it is up. Mono can pump messages, and so
        /// tick a timer, from inside the window's Load; those ticks are skipped.
        /// </summary>
        static void EachSecond(Action<Frm_VRPark> report)
        {
            var timer = new Timer { Interval = 1000 };
            timer.Tick += (s, e) =>
            {
                if (new StackTrace().GetFrames().Any(f => f.GetMethod().Name == "Frm_VRPark_Load")) return;
                report(Application.OpenForms.OfType<Frm_VRPark>().First());
            };
            timer.Start();
        }

        /// <summary>
        /// Once the window is up: prints its title, whether it has an icon, the parts it found,
        /// whether the selection panel shows and the parts ticked there, then exits.
        /// </summary>
        static void ReportStart()
        {
            EachSecond(form =>
            {
                Panel panel = Ui.Get<Panel>(form, "panelSelectProject");
                var shown = panel.Controls.OfType<Label>().Where(l => l.Visible).Select(l => l.Text).OrderBy(t => t);
                Console.WriteLine("{0}|{1}|{2}|{3}|{4}", form.Text, form.Icon != null, string.Join(",", Ui.Get<List<string>>(form, "preinstallFiles")),
                    panel.Visible, string.Join(",", shown));
                Console.Out.Flush();
                Environment.Exit(0);
            });
        }

        /// <summary>
        /// Once the window is up: sets the path box to D:\P and clicks 立即安装, then prints and closes
        /// each message box; once the end panel shows, prints the run ticks it shows and the files
        /// under the working directory, then exits.
        /// </summary>
        static void ReportInstall()
        {
            bool clicked = false;
            EachSecond(form =>
            {
                string message = Ui.CloseMessageBox();
                if (message != null) Console.WriteLine(message);
                if (!clicked)
                {
                    clicked = true;
                    Ui.Get<TextBox>(form, "txtInstallPath").Text = @"D:\P";
                    Ui.Click(form, "btnInstall");
                }
                Panel end = Ui.Get<Panel>(form, "panelEnd");
                if (!end.Visible) return;
                var shown = end.Controls.OfType<Label>().Where(l => l.Visible && l.Name.StartsWith("lblRun")).Select(l => l.Tag);
                Console.WriteLine(string.Join(",", shown));
                foreach (string file in Directory.GetFiles(".", "*", SearchOption.AllDirectories)) Console.WriteLine(file.Substring(2));
                Console.Out.Flush();
                Environment.Exit(0);
            });
        }
    }
}
