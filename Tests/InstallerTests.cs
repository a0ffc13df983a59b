/*
 * Drives the installer's Frm_VRPark form in two ways. Some tests build the form in this process
 * and call its handlers and private members by name. Others start this test assembly again under
 * mono with a verb ("start", "install", "finish") and check the text it prints. Tests run one at a
 * time, because they share static state such as Frm_VRPark.selectFiles and environment variables
 * set during a test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using InstallTools;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The installer's jobs, through its form as the start and the designer wire it. The parts
    /// embedded in the installer built by build.sh are the stand-ins S and C.
    /// </summary>
    public class InstallerTests
    {
        /// <summary>
        /// Runs this test program with args; given a working directory, it runs there without
        /// MONO_IOMAP, as the README starts the installer.
        /// </summary>
        static string RunSelf(string workingDirectory, params string[] args)
        {
            // Each argument is wrapped in double quotes, so a path with spaces reaches the child
            // as one argument.
            var info = new ProcessStartInfo("mono", "\"" + typeof(InstallerTests).Assembly.Location + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                // Standard output can only be redirected with shell execution off.
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // With null, the child inherits this process's working directory and full environment.
            if (workingDirectory != null)
            {
                info.WorkingDirectory = workingDirectory;
                info.EnvironmentVariables.Remove("MONO_IOMAP");
            }
            using (Process p = Process.Start(info))
            {
                // All output is read before waiting, so a child that writes a lot cannot block on
                // a full pipe while this process waits for it to exit.
                string output = p.StandardOutput.ReadToEnd();
                // The child gets 60 s. A child that hangs or exits with a nonzero code fails the
                // test instead of returning partial output.
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
                // Trimming drops the trailing newline, so a one-line report can be compared
                // exactly.
                return output.Trim();
            }
        }

        [Fact]
        public void Start_ShowsTitleIconAndTheEmbeddedParts_TickBoxesOnlyWithSelect()
        {
            // The '|'-separated fields follow the test's name: title, icon shown, embedded parts,
            // whether the part boxes show, and their labels. Without /select the last field is
            // empty.
            Assert.Equal("乐客探索安装|True|C,S|False|", RunSelf(null, "start"));
            Assert.Equal("乐客探索安装|True|C,S|True|中控端(S),客户端(C)", RunSelf(null, "start", "/select"));
        }

        /// <summary>
        /// Closes the message box the click opens and returns its text, or null when none opened.
        /// </summary>
        internal static string MessageOf(Action click)
        {
            string text = null;
            // A Windows Forms timer ticks on this thread. It can only fire while the click is
            // inside a message loop, such as the one a modal box runs.
            var timer = new Timer { Interval = 300 };
            // The ?? keeps the first non-null text, so later ticks cannot overwrite it with null.
            timer.Tick += (s, e) => text = text ?? Ui.CloseMessageBox();
            timer.Start();
            click();
            // The timer is disposed once the click returns. If no tick gave text by then, the
            // result stays null.
            timer.Dispose();
            return text;
        }

        [Fact]
        public void InstallPath_BlankOrWithoutFolder_IsRefusedWithAMessage()
        {
            Frm_VRPark form = Ui.Open();
            var path = Ui.Get<TextBox>(form, "txtInstallPath");
            // One path is blank apart from spaces, and the other has a drive but no folder.
            foreach (string bad in new[] { "  ", "X:" })
            {
                path.Text = bad;
                Assert.Equal("安装路径不合法！", MessageOf(() => Ui.Click(form, "btnInstall")));
                // A refused path leaves the form on its start panel and not marked as working.
                Assert.True(Ui.Get<Panel>(form, "panelStart").Visible);
                Assert.False(Ui.Get<bool>(form, "isWorking"));
            }
        }

        [Fact]
        public void InstallPath_DroppedFolderIsTaken_ADroppedFileIsNot()
        {
            Frm_VRPark form = Ui.Open();
            var path = Ui.Get<TextBox>(form, "txtInstallPath");
            string dir = Ui.NewFolder();
            string file = Path.Combine(dir, "a.txt");
            File.WriteAllText(file, "");

            // A dropped file must leave the path box unchanged. Only a dropped folder is copied
            // in.
            Drop(form, file);
            Assert.NotEqual(file, path.Text);
            Drop(form, dir);
            Assert.Equal(dir, path.Text);
        }

        static void Drop(Frm_VRPark form, string item)
        {
            // A file-drop payload that holds exactly one path, as one item dragged from a file
            // manager would.
            var data = new DataObject(DataFormats.FileDrop, new[] { item });
            // The drop handler is invoked directly, with no key state, at point (0,0), allowing
            // and choosing Link.
            Ui.Call(form, "txtInstallPath_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
        }

        [Fact]
        public void CustomOptions_OpenGrowsTheWindow_TogglesFlipEachOption()
        {
            Frm_VRPark form = Ui.Open();
            Ui.Click(form, "lblCustomOptions");
            // Opening the options grows the window from 560×400 to 560×500. Closing them restores
            // 560×400.
            Assert.Equal(new Size(560, 500), form.Size);
            Assert.True(Ui.Get<Panel>(form, "panelSetting").Visible);

            // Label and picture-box clicks are mixed on purpose: each one flips the option's flag.
            // Shortcut and start-with-system start ticked, and DirectX starts unticked.
            Ui.Click(form, "lblCreateShortCut");
            Ui.Click(form, "pbStartWithSys");
            Ui.Click(form, "lblInstallDirectX");
            Assert.False(Ui.Get<bool>(form, "isCreateShortCut"));
            Assert.False(Ui.Get<bool>(form, "isStartWithSys"));
            Assert.True(Ui.Get<bool>(form, "isInstallDirectX"));

            Ui.Click(form, "pbCustomOptions");
            Assert.Equal(new Size(560, 400), form.Size);
            Assert.False(Ui.Get<Panel>(form, "panelSetting").Visible);
        }

        [Fact]
        public void Licence_UntickedDisablesInstall_TickedEnablesIt()
        {
            Frm_VRPark form = Ui.Open();
            Ui.Click(form, "lblReadProtocol");
            // The licence starts ticked. One click on its label unticks it and disables both the
            // install button and its caption.
            Assert.False(Ui.Get<Panel>(form, "btnInstall").Enabled);
            Assert.False(Ui.Get<Label>(form, "lblInstall").Enabled);
            Ui.Click(form, "pbReadProtocol");
            Assert.True(Ui.Get<Panel>(form, "btnInstall").Enabled);
        }

        [Fact]
        public void ChooseParts_COTicksC_AndUntickingCUnticksCO()
        {
            // The part boxes only act in a form opened with select.
            Frm_VRPark form = Ui.Open(select: true);
            // Ticking CO also ticks C.
            Ui.Click(form, "lblCO");
            Assert.True(Ui.Get<bool>(form, "isCheckC"));
            Assert.True(Ui.Get<bool>(form, "isCheckCO"));

            // Unticking C also unticks CO, so CO is never left ticked without C.
            Ui.Click(form, "pbC");
            Assert.False(Ui.Get<bool>(form, "isCheckC"));
            Assert.False(Ui.Get<bool>(form, "isCheckCO"));

            Ui.Click(form, "pbS");
            // The box and its label act on the same flag. After these two clicks, S is unticked.
            Ui.Click(form, "lblS");
            Assert.False(Ui.Get<bool>(form, "isCheckS"));
        }

        [Fact]
        public void Install_ThroughTheWindow_UnpacksEachPartAndShowsItsRunTick_APartThatFailsKeepsItsZipAndSaysSo()
        {
            // Runs in a fresh folder. The first line lists the parts in install order, and each
            // following line is a file path found afterwards.
            string[] report = RunSelf(Ui.NewFolder(), "install").Split('\n');
            Assert.Equal("S,C", report[0]);
            var files = report.Skip(1).ToList();
            Assert.Contains(@"D:\P\S\etc/general.json", files);
            Assert.Contains(@"D:\P\C\bin/monitor/PelroTraCMonitor.exe", files);
            // A part's zip is removed once it has been unpacked.
            Assert.DoesNotContain(@"D:\P\S.zip", files);
            Assert.DoesNotContain(@"D:\P\C.zip", files);

            // A folder in the way of S's general.json.
            report = RunSelf(Ui.NewFolder(), "install", @"D:\P\S\etc/general.json").Split('\n');
            // The failure line names only S. C is still unpacked and its zip removed, so one part
            // failing does not stop the others. S's zip is kept for another try.
            Assert.Equal("安装失败:  S", report[0]);
            Assert.Contains(@"D:\P\S.zip", report);
            Assert.Contains(@"D:\P\C\bin/monitor/PelroTraCMonitor.exe", report);
            Assert.DoesNotContain(@"D:\P\C.zip", report);
        }

        [Fact]
        public void Install_SetsLangTypeAndMakesShortcuts()
        {
            Frm_VRPark form = Ui.Open();
            string dest = Ui.NewFolder();
            string desktop = Ui.NewFolder();
            // Points the desktop at a fresh folder, so the shortcut lands where the test reads it.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            // A static list that persists across tests, so the test sets it again here.
            Frm_VRPark.selectFiles = new List<string> { "S", "C" };
            Ui.Set(form, "destFilePath", dest);
            Directory.CreateDirectory(Path.Combine(dest, "S", "etc"));
            // LangType starts at 15. Choosing English must turn it into 16.
            File.WriteAllText(Path.Combine(dest, "S", "etc", "general.json"), "{\"LangType\": 15}");
            Directory.CreateDirectory(Path.Combine(dest, "C", "bin", "monitor"));
            File.WriteAllText(Path.Combine(dest, "C", "bin", "monitor", "PelroTraCMonitor.exe"), "");

            var language = Ui.Get<ComboBox>(form, "cmbLanguage");
            language.Visible = true;
            language.SelectedValue = LanguageType.English.ToString();
            Ui.Call(form, "UpdateGenerals");
            Assert.Equal(16, (int)JObject.Parse(File.ReadAllText(Path.Combine(dest, "S", "etc", "general.json")))["LangType"]);

            // The target is relative to destFilePath and begins with a backslash. The link's name
            // comes from the chosen language.
            Ui.Call(form, "CreateShortCut", @"\C\bin\monitor\PelroTraCMonitor.exe");
            string link = Path.Combine(desktop, "Client.lnk");
            // dest and the relative target are joined as given, without separators being
            // normalized.
            Assert.Contains(dest + @"\C\bin\monitor\PelroTraCMonitor.exe", Encoding.UTF8.GetString(File.ReadAllBytes(link)));
        }

        [Fact]
        public void Install_WhileRunning_TheWindowCannotBeClosed()
        {
            Frm_VRPark form = Ui.Open();
            // With isWorking set, neither Close() nor the close button may close or dispose the
            // form.
            Ui.Set(form, "isWorking", true);
            form.Close();
            Ui.Click(form, "pbClose");
            Assert.True(form.Visible);
            Assert.False(form.IsDisposed);
        }

        [Fact]
        public void Finish_CompleteStartsTheTickedPartsOnly()
        {
            string dest = Ui.NewFolder();
            // The finish step starts parts without waiting for them, so the check polls for up to
            // 30 s for S's marker file. C's marker must never appear.
            RunSelf(null, "finish", dest);
            Assert.True(SpinWait.SpinUntil(() => File.Exists(Path.Combine(dest, "S", "bin", "monitor", "started.log")), 30000));
            Assert.False(File.Exists(Path.Combine(dest, "C", "bin", "monitor", "started.log")));
        }

        [Fact]
        public void Window_DraggingAPanelMovesIt()
        {
            Frm_VRPark form = Ui.Open();
            var start = Ui.Get<Panel>(form, "panelStart");
            // Pressing at (10,20) inside the panel records that offset.
            Ui.Call(form, "panelStart_MouseDown", start, new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
            Ui.Call(form, "panelStart_MouseMove", start, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            // The move puts the form at the cursor minus the recorded offset. For example, a
            // cursor at (500,300) places the form at (490,280).
            Point expected = Control.MousePosition;
            expected.Offset(-10, -20);
            Assert.Equal(expected, form.Location);
        }
    }
}
