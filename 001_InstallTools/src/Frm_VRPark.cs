/*
 * Runs a borderless installer window through three full-size panels: start, progress and end. On
 * load it builds the list of installable parts from the manifest resources whose names begin with
 * "InstallTools.InstallFiles.", shows a check box for each, and sets defaults. Clicking install
 * checks the path, fixes the part list in selectFiles, and starts two threads. One thread ticks
 * once a second to rotate the progress artwork. The other writes each part's embedded zip into the
 * install root, installs runtime packages, unpacks the parts, creates shortcuts and rewrites
 * settings, then shows the end panel. Worker code touches controls only through Invoke, and
 * isWorking blocks closing until it finishes.
 */
using ICSharpCode.SharpZipLib.Zip;
using InstallTools.Properties;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace InstallTools
{
    public partial class Frm_VRPark : Form
    {
        /// <summary>
        /// Install root. It is set from the text box when install is clicked, and also by drag-drop
        /// and the browse dialog. Every extracted file, shortcut target and batch file path is
        /// built by appending "\name" to it.
        /// </summary>
        private string destFilePath;
        private Process pDirectX;
        /// <summary>
        /// .NET setup process started in the background by InstallDotNet461. It stays null when the
        /// registry check finds the runtime or the setup executable is absent after unpacking, and
        /// the worker waits on it only when it is non-null.
        /// </summary>
        private Process pDotNet;
        /// <summary>
        /// Entry assembly, captured on Load. It must be set before GetResourcePreInstall and
        /// GetManifestResourceToPath read resources from it.
        /// </summary>
        private Assembly asm;

        /// <summary>
        /// Created in the constructor rather than in the designer. Its Maximum is set once the
        /// number of files in the zips is known, and each unpacked file or VC installer run
        /// advances it by one.
        /// </summary>
        private CustomProgressBar progressBar;

        /// <summary>
        /// Name of the Windows service that is stopped and deleted before part "S" is unpacked.
        /// </summary>
        internal const string MySqlService = "MySQL57";
        /// <summary>
        /// Folder under the install root that receives the runtime packages. It is also the Tag of
        /// the last run option and the key that GetIndexByTerminalName maps to index 8.
        /// </summary>
        private const string PelroTraSName = "PelroTra S";

        /// <summary>
        /// Holds the negated click offset inside the panel. Adding it to the screen cursor position
        /// gives the form's new top-left corner, so the window moves with the point that was
        /// grabbed.
        /// </summary>
        private Point mouseOff;
        private bool leftFlag;

        #region 自定义配置
        /// <summary>
        /// Default title, translated on Load. SetFormText can replace it, but only before Load
        /// reads it.
        /// </summary>
        private static string FormText = "乐客探索安装";

        private static Icon FormIcon = Properties.Resources.APPicon;

        /// <summary>
        /// When false, the part-selection panel stays hidden and installing uses every embedded
        /// part in preinstallFiles instead of the ticked ones.
        /// </summary>
        public static bool isShowSelectProject = false;

        /// <summary>
        /// Parts to install, in install order. It drives extraction, unpacking, shortcuts,
        /// autostart, settings rewriting and end-panel layout. In the hidden-selection case it is
        /// set to the same list object as preinstallFiles.
        /// </summary>
        public static List<string> selectFiles = new List<string>();

        /// <summary>
        /// Starts true, and the designer gives its check image the ticked picture to match.
        /// Toggling either the label or the image flips both.
        /// </summary>
        private bool isCreateShortCut = true;

        /// <summary>
        /// Starts true like isCreateShortCut. When set, the worker adds a Startup-folder shortcut
        /// for each part that is unpacked from a zip.
        /// </summary>
        private bool isStartWithSys = true;

        /// <summary>
        /// Tracks whether the settings strip below y=400 is shown. lblCustomOptions_Click reads it
        /// before flipping it.
        /// </summary>
        private bool isSettingExpand = false;

        /// <summary>
        /// Set on the UI thread when installing starts and cleared by the worker at the very end.
        /// While it is true, the close image and FormClosing both refuse to end the program.
        /// </summary>
        private bool isWorking = false;

        /// <summary>
        /// Toggled by the DirectX option, whose label and image the designer starts hidden.
        /// </summary>
        private bool isInstallDirectX = false;

        /// <summary>
        /// While false, the install button and its label are disabled and its hover images are not
        /// swapped.
        /// </summary>
        private bool isReadProtocol = true;

        /// <summary>
        /// Cleared by InstallDotNet461 when the setup executable is not found after unpacking.
        /// CheckCopyFiles reads it to show an extra message.
        /// </summary>
        private bool isDotNet461Exists = true;

        /// <summary>
        /// Language used for every GetLangText lookup. The combo box handler switches it between
        /// China and English.
        /// </summary>
        private LanguageType CurLanguage = LanguageType.China;

        /// <summary>
        /// Cleared when no vcredist folder exists after unpacking. The worker then shows a failure
        /// line for one second and continues with the install.
        /// </summary>
        private bool isVCInstallSucceed = true;

        /// <summary>
        /// Seconds counted by the timer thread while the progress panel is visible. It is passed to
        /// ChangePanelBackground, which acts on every fourth value.
        /// </summary>
        private int runTimes = 0;

        /// <summary>
        /// Initial keys are discarded: GetResourcePreInstall clears this list on Load and refills
        /// it from the embedded resource names. Only the reference is readonly, so its contents
        /// still change.
        /// </summary>
        private readonly List<string> preinstallFiles = new List<string> { "S", "SO", "C", "PO"};
        #endregion

        #region 安装文件路径
        /// <summary>
        /// Folder deleted with all its contents, together with the service, before part "S" is
        /// unpacked.
        /// </summary>
        private readonly string mysqlDir = @"C:\Program Files\MySQL\MySQL Server 5.7";
        #endregion

        #region 控件位置
        /// <summary>
        /// End-panel slots for the run check images: a left column at x=61 and a right column at
        /// x=281, each four rows 22 pixels apart. Slot i goes to selectFiles[i], so the fifth part
        /// starts the right column.
        /// </summary>
        private List<Point> listPointsPb = new List<Point>()
        {
            new Point(61,253),
            new Point(61,275),
            new Point(61,297),
            new Point(61,319),
            new Point(281,253),
            new Point(281,275),
            new Point(281,297),
            new Point(281,319)
        };

        /// <summary>
        /// Label slots matching listPointsPb one to one. Each label sits 13 pixels right of its
        /// image and 2 pixels higher.
        /// </summary>
        private List<Point> listPointsLbl = new List<Point>()
        {
            new Point(74,251),
            new Point(74,273),
            new Point(74,295),
            new Point(74,317),
            new Point(294,251),
            new Point(294,273),
            new Point(294,295),
            new Point(294,317)
        };

        /// <summary>
        /// Selection-panel grid of four columns in two rows, used when more than four parts exist.
        /// Its first point is also the starting point for the centered single-row layout.
        /// </summary>
        private List<Point> listInstallPbPoints = new List<Point>()
        {
            new Point(54,11),
            new Point(165,11),
            new Point(277,11),
            new Point(388,11),
            new Point(54,33),
            new Point(165,33),
            new Point(277,33),
            new Point(388,33),
        };

        /// <summary>
        /// Label positions matching listInstallPbPoints, each 12 pixels right of its image and 2
        /// pixels higher.
        /// </summary>
        private List<Point> listInstallLblPoints = new List<Point>()
        {
            new Point(66,9),
            new Point(177,9),
            new Point(289,9),
            new Point(400,9),
            new Point(66,31),
            new Point(177,31),
            new Point(289,31),
            new Point(400,31),
        };

        /// <summary>
        /// Same four points as the top row of listInstallPbPoints.
        /// </summary>
        private List<Point> listLess4PbPoints = new List<Point>()
        {
            new Point(54,11),
            new Point(165,11),
            new Point(277,11),
            new Point(388,11)
        };

        /// <summary>
        /// Same four points as the top row of listInstallLblPoints.
        /// </summary>
        private List<Point> listLess4LblPoints = new List<Point>()
        {
            new Point(66,9),
            new Point(177,9),
            new Point(289,9),
            new Point(400,9)
        };
        #endregion

        #region 不显示安装文件
        /// <summary>
        /// Resource names that are written out as .exe files instead of being unpacked. They are
        /// left out of the selectable parts, skipped by unzip and autostart, and given a shortcut
        /// straight to "\name.exe" under the install root.
        /// </summary>
        private List<string> listNotInstallFiles = new List<string>()
        {
            "OpenApplications",
            "ManagementTool",
            "vcredist"
        };
        #endregion

        #region 描述性文字
        /// <summary>
        /// Path, relative to each part's folder, of the JSON settings file whose LangType value
        /// UpdateGeneral rewrites.
        /// </summary>
        private string generalPath = @"etc\general.json";

        private Color ExplainColor = Color.FromArgb(217, 217, 217);

        /// <summary>
        /// Upper and lower caption pairs for the progress panel. They are looked up as translation
        /// keys each time they are shown, so they must stay in the source language.
        /// </summary>
        private List<string[]> listExplain = new List<string[]>()
        {
            new string[] { "强大的", "云平台支持" },
            new string[] { "系统自动", "在线升级" },
            new string[] { "智能", "的设备识别系统" }
        };

        /// <summary>
        /// Index of the next background in the five-image cycle. It starts at 1 because the
        /// designer already shows the first image, so the first switch goes to the second one.
        /// </summary>
        private int changeCount = 1;
        #endregion

        #region 客户端
        /// <summary>
        /// Part selection flags. All start false, and the designer shows the unticked image to
        /// match, so when the selection panel is visible nothing installs until at least one part
        /// is ticked.
        /// </summary>
        private bool isCheckS = false;

        private bool isCheckSO = false;

        private bool isCheckC = false;

        private bool isCheckPO = false;

        private bool isCheckHO = false;

        private bool isCheckHOB = false;

        private bool isCheckPOP = false;

        private bool isCheckCO = false;

        /// <summary>
        /// Launch choices on the end panel. All start true, matching the ticked images, and
        /// btnComplete_Click runs only the parts whose option is both ticked and visible.
        /// </summary>
        private bool isRunS = true;

        private bool isRunSO = true;

        private bool isRunC = true;

        private bool isRunPO = true;

        private bool isRunHO = true;

        private bool isRunHOB = true;

        private bool isRunPOP = true;

        private bool isRunCO = true;

        private bool isRunPelroTraS = true;
        #endregion

        #region 对齐控件布局使用参考
        /// <summary>
        /// Set true before a layout pass so that GetNextLocationByControl records the first control
        /// it is given as the left edge for measuring width.
        /// </summary>
        private bool isFirstControl = true;

        Control firstControl = new Control();
        #endregion
        /// <summary>
        /// The custom progress bar is added here after InitializeComponent. It is 504 wide at x=28,
        /// which leaves 28 pixels on each side of the 560-pixel panel, and it is anchored so it
        /// stretches with the panel's width.
        /// </summary>
        public Frm_VRPark()
        {
            InitializeComponent();
            progressBar = new CustomProgressBar();
            progressBar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            progressBar.Location = new System.Drawing.Point(28, 455);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(504, 8);
            progressBar.TabIndex = 7;
            panelProgress.Controls.Add(progressBar);
        }

        /// <summary>
        /// Order matters here. asm must be set before resources are listed, and preinstallFiles
        /// must be filled before SetPanelVisible(0) shows and lays out the check boxes. The run
        /// labels' Tags must be set before the install click reads them.
        /// </summary>
        private void Frm_VRPark_Load(object sender, EventArgs e)
        {
            asm = Assembly.GetEntryAssembly();

            // 从资源文件中获取安装文件
            GetResourcePreInstall();

            // 语言管理
            LanguageData.Init();
            // LanguageData.Init must run before this first lookup. The translated default title
            // becomes the window caption.
            Text = LanguageData.GetLangText(FormText, CurLanguage);

            // 标题栏图标
            Icon = FormIcon;

            // 设置窗体高度
            SetFormSize(true);

            // Shows the start panel and lays out a check box for each embedded part.
            SetPanelVisible(0);

            // 显示子系统控件
            panelSelectProject.Visible = isShowSelectProject;

            //启动
            lblRunS.Tag = "S";
            // These Tags are the part keys stored in selectFiles and passed to
            // GetIndexByTerminalName. Note that the HO controls use the key "HOA".
            lblRunSO.Tag = "SO";
            lblRunC.Tag = "C";
            lblRunCO.Tag = "CO";
            lblRunPO.Tag = "PO";
            lblRunPOP.Tag = "POP";
            lblRunHO.Tag = "HOA";
            lblRunHOB.Tag = "HOB";
            lblRunPelroTraS.Tag = PelroTraSName;

            // 设置面板背景颜色
            Color pColorBack = Color.FromArgb(46, 47, 52);
            // One shared dark color for the three panels, applied over the designer's color.
            panelStart.BackColor = pColorBack;
            panelProgress.BackColor = pColorBack;
            panelEnd.BackColor = pColorBack;

            // 文字
            lblExplainUp.ForeColor = ExplainColor;
            lblExplainDown.ForeColor = ExplainColor;

            // 设置默认安装路径
            if (Directory.Exists(@"D:\")) txtInstallPath.Text = @"D:\PelroTra S";

            // combobox数据赋值
            List<DescObjModel> listLanguage = EnumHelper.ToArrayList(typeof(LanguageType));
            // The list binds the enum descriptions for display and enum names as values.
            // UpdateGeneral later parses SelectedValue back into the enum.
            cmbLanguage.DataSource = listLanguage;
            cmbLanguage.DisplayMember = "Desc";
            cmbLanguage.ValueMember = "Obj";
        }

        /// <summary>
        /// Ignored while installing. Otherwise Environment.Exit ends the whole process at once.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            if (isWorking) return;
            Environment.Exit(0);
        }

        private void pbMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void txtInstallPath_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also blocks closing by other means, such as the keyboard or the taskbar, while the
        /// worker is running.
        /// </summary>
        private void Frm_VRPark_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isWorking)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Exit ends the process even if the timer thread, a foreground thread that loops forever,
        /// is still alive.
        /// </summary>
        private void Frm_VRPark_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Translates every label on every panel by passing its current text to GetLangText as the
        /// key. Changes are ignored while the box is hidden, which the designer sets by default.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLanguage.SelectedItem == null) return;
            if (!cmbLanguage.Visible) return;
            // Any selected value other than the China enum name switches to English.
            CurLanguage = ((DescObjModel)cmbLanguage.SelectedItem).Obj == LanguageType.China.ToString() ? LanguageType.China : LanguageType.English;
            Text = LanguageData.GetLangText(Text, CurLanguage);

            // 设置安装按钮位置
            SetSingleLblInPanelText(lblInstall);
            // The button captions are centered again inside their panel buttons because AutoSize
            // changes their width with the new text.
            SetSingleLblInPanelText(lblBrowse);
            SetSingleLblInPanelText(lblComplete);

            // 选择项目
            foreach (Control item in panelSelectProject.Controls)
            {
                if (item is Label)
                {
                    item.Text = LanguageData.GetLangText(item.Text, CurLanguage);
                }
            }

            // 设置面板
            foreach (Control item in panelStart.Controls)
            {
                if (item is Label)
                {
                    item.Text = LanguageData.GetLangText(item.Text, CurLanguage);

                    // 特殊情况单独设置位置      
                    if (item.Text == "Language")
                    {
                        // The English word is wider, so the label moves left from 439 to 408 to
                        // keep its right edge near the combo box. 1473 restores the Chinese
                        // position.
                        item.Location = new Point(408, 312);
                    }
                    else if (item.Text == "语言")
                    {
                        item.Location = new Point(439, 312);
                    }
                }
            }

            foreach (Control item in panelSetting.Controls)
            {
                if (item is Label)
                {
                    item.Text = LanguageData.GetLangText(item.Text, CurLanguage);
                }
            }

            // 进度面板
            foreach (Control item in panelProgress.Controls)
            {
                if (item is Label)
                {
                    item.Text = LanguageData.GetLangText(item.Text, CurLanguage);
                }
            }

            // 结束面板
            foreach (Control item in panelEnd.Controls)
            {
                if (item is Label)
                {
                    item.Text = LanguageData.GetLangText(item.Text, CurLanguage);
                }
            }

            // Runs the start-panel layout again, because the selection labels changed width along
            // with their text.
            SetPanelVisible(0);
        }

        /// <summary>
        /// The size is applied before the flag flips. When collapsed (false), SetFormSize(false)
        /// gives a height of 500 and the settings panel at y=395 appears. The next click passes
        /// true, which gives 400 and hides it.
        /// </summary>
        private void lblCustomOptions_Click(object sender, EventArgs e)
        {
            SetFormSize(isSettingExpand);
            panelSetting.Visible = !isSettingExpand;
            isSettingExpand = panelSetting.Visible;
            pbCustomOptions.Image = isSettingExpand ? Properties.Resources.关闭详情按钮 : Properties.Resources.下拉显示详情;
        }

        /// <summary>
        /// Uses only the first dropped item. Files and missing paths are ignored, so only an
        /// existing folder replaces the path.
        /// </summary>
        private void txtInstallPath_DragDrop(object sender, DragEventArgs e)
        {
            string dir = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            if (!Directory.Exists(dir)) return;
            destFilePath = dir;
            txtInstallPath.Text = destFilePath;
        }

        /// <summary>
        /// Only file-system drops are accepted. Link is the effect that DragDrop then receives.
        /// </summary>
        private void txtInstallPath_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// A cancelled dialog leaves both destFilePath and the text box unchanged.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog foldPath = new FolderBrowserDialog();
            if (DialogResult.OK != foldPath.ShowDialog())
                return;
            destFilePath = foldPath.SelectedPath;
            txtInstallPath.Text = destFilePath;
        }

        /// <summary>
        /// Reads the path, creates the folder if needed, and fixes selectFiles. It then hands
        /// everything else to two background threads and returns at once, so all later UI updates
        /// arrive through Invoke.
        /// </summary>
        private void btnInstall_Click(object sender, EventArgs e)
        {
            // Read here so that text typed by hand counts as well as drag-drop or browse.
            destFilePath = txtInstallPath.Text.Trim();
            // 检查路径有效性
            if (!CheckPathValidity(destFilePath))
            {
                ShowMsgBox("安装路径不合法！");
                return;
            }

            // 目标路径不存在，创建
            if (!Directory.Exists(destFilePath))
            {
                // A failure here, such as missing rights or a bad device, stops before anything
                // else changes.
                try { Directory.CreateDirectory(destFilePath); }
                catch (Exception ex)
                {
                    ShowMsgBox($"创建目录失败，错误信息：{Environment.NewLine}{ex.Message}");
                    return;
                }
            }

            // 获取安装系统
            if (panelSelectProject.Visible)
            {
                // Keys are added in a fixed order (S, SO, C, CO, PO, POP, HOA, HOB), whatever
                // order they were ticked in. That order decides install order and end-panel slots.
                selectFiles.Clear();

                if (isCheckS) selectFiles.Add(lblRunS.Tag.ToString());
                if (isCheckSO) selectFiles.Add(lblRunSO.Tag.ToString());
                if (isCheckC) selectFiles.Add(lblRunC.Tag.ToString());
                if (isCheckCO) selectFiles.Add(lblRunCO.Tag.ToString());
                if (isCheckPO) selectFiles.Add(lblRunPO.Tag.ToString());
                if (isCheckPOP) selectFiles.Add(lblRunPOP.Tag.ToString());
                if (isCheckHO) selectFiles.Add(lblRunHO.Tag.ToString());
                if (isCheckHOB) selectFiles.Add(lblRunHOB.Tag.ToString());
            }
            else
            {
                // Without the selection panel, every embedded part is installed in
                // preinstallFiles' sorted order.
                selectFiles = preinstallFiles;
            }


            // 没有选择系统，直接返回
            if (selectFiles.Count < 1) return;

            // 开始安装
            isWorking = true;
            // The close image switches to a disabled look and loses its hand cursor. The click
            // handler also checks isWorking.
            pbClose.Image = Resources.关闭按钮禁用;
            pbClose.Cursor = Cursors.Default;
            // Shows the progress panel and moves the close and minimize images onto it. The form
            // then shrinks to 400 pixels because the settings strip is no longer needed.
            SetPanelVisible(1);

            // 设置窗体高度
            SetFormSize(true);

            // 定时器
            var threadTimes = new Thread(() =>
            {
                // Ticks once a second but counts only while the progress panel is shown. Each
                // counted second is sent to the UI thread, where ChangePanelBackground acts on
                // every fourth one.
                while (true)
                {
                    Thread.Sleep(1000);

                    if (!panelProgress.Visible)
                    {
                        continue;
                    }

                    runTimes++;

                    this.Invoke(new Action(() =>
                    {
                        ChangePanelBackground(runTimes);
                    }));
                }
            });
            // The worker ends this thread just before switching to the end panel.
            threadTimes.Start();

            // 安装
            var threadInstall = new Thread(() =>
            {
                // 安装前检测是否安装DotNet4.6.1环境
                if (!isInstall461DotNet())
                {
                    // DotNet
                    InstallDotNet461();
                } 
                
                // 不需要安装的文件 直接移到待安装目录下
                foreach (string file in selectFiles)
                {
                    // This first pass writes every selected resource to disk before anything is
                    // counted or unpacked, so GetUnZipFileCount can open each zip next.
                    if (listNotInstallFiles.Contains(file))
                    {
                        // Written as "<root>\name.exe" and never unpacked.
                        GetManifestResourceToPath(file, "exe");
                    }
                    else
                    {
                        this.Invoke(new Action(() =>
                        {
                            // This status text appears only for zip parts.
                            lblCurContent.Text = $"{LanguageData.GetLangText("正在抽取: ", CurLanguage)} {file}...";
                        }));
                        GetManifestResourceToPath(file, "zip");
                    }
                }

                // Base of 12 plus the files in each part zip. GetUnZipFileCount returns -1 when a
                // zip cannot be read, which includes the .exe parts that have no zip. Example:
                // zips of 100 and 50 files give 162, so Maximum = (int)(162×1.01)+12 = 163+12 =
                // 175.
                int filesCount = 12;
                foreach (string file in selectFiles)
                {
                    filesCount += GetUnZipFileCount($@"{destFilePath}\{file}.zip");
                }
                if (filesCount > 0)
                {
                    this.Invoke(new Action(() =>
                    {
                        // Resets any ticks made earlier while unpacking the .NET package. The
                        // headroom in Maximum absorbs the later ticks from the vcredist unpack and
                        // each VC installer run.
                        progressBar.Value = 0;
                        progressBar.Maximum = (int)(filesCount * 1.01) + 12;
                    }));
                }

                // VC库
                InstallVC();

                // A failed VC install is only reported. The worker waits one second so the message
                // can be read, then continues.
                if (!isVCInstallSucceed)
                {
                    this.Invoke(new Action(() =>
                    {
                        lblCurContent.Text = $"{LanguageData.GetLangText("安装失败: ", CurLanguage)} Visual C++...";
                    }));
                    Thread.Sleep(1000);
                }

                // 开始安装那些需要点击的安装程序
                foreach (string file in selectFiles)
                {
                    // Before "S" is unpacked, the MySQL service is removed and its program folder
                    // deleted.
                    if ("S" == file)
                    {
                        // 先卸载MySQL安装包服务
                        this.Invoke(new Action(() =>
                        {
                            lblCurContent.Text = $"{LanguageData.GetLangText("正在卸载:", CurLanguage)} MySql Service...";
                        }));
                        ClearMySqlService();
                    }

                    // 过滤不需要安装的安装文件
                    if (listNotInstallFiles.Contains(file))
                    {
                        // .exe parts were already written out in the first pass and have nothing
                        // to unpack.
                        continue;
                    }

                    this.Invoke(new Action(() =>
                    {
                        lblCurContent.Text = $"{LanguageData.GetLangText("正在安装:", CurLanguage)} {file}...";
                    }));

                    string err = string.Empty;
                    // A part that fails to unpack keeps its zip, and the error is shown.
                    if (!UnZipOneDir($@"{destFilePath}\{file}.zip", string.Empty, string.Empty, out err))
                    {
                        // The message box is shown on the UI thread, and Invoke blocks the worker
                        // until it is dismissed.
                        this.Invoke(new Action(() => ShowMsgBox($"{LanguageData.GetLangText("安装失败: ", CurLanguage)} {file}{Environment.NewLine}{err}")));
                        // Skips the delete below, so a part that failed to unpack keeps its zip on
                        // disk.
                        continue;
                    }

                    // 删除安装包
                    File.Delete($@"{destFilePath}\{file}.zip");
                }

                // .exe parts get a shortcut to "\name.exe". Other parts use the openFilePaths
                // entry at the index GetIndexByTerminalName returns. An unknown key maps to index
                // 0, which is S's entry.
                if (isCreateShortCut)
                {
                    foreach (string file in selectFiles)
                    {
                        if (listNotInstallFiles.Contains(file))
                        {
                            CreateShortCut($@"\{file}.exe");
                        }
                        else
                        {
                            int openIndex = GetIndexByTerminalName(file);
                            CreateShortCut(FileCopyHelper.openFilePaths[openIndex]);
                        }
                    }
                }

                // Startup-folder shortcuts are created only for unpacked parts, never for the .exe
                // ones.
                if (isStartWithSys)
                {
                    foreach (string file in selectFiles)
                    {
                        if (listNotInstallFiles.Contains(file))
                        {
                            continue;
                        }

                        int openIndex = GetIndexByTerminalName(file);
                        CreateShortCutStartup(FileCopyHelper.openFilePaths[openIndex]);
                    }
                }

                // 修改单个文件夹下general.json文件
                UpdateGenerals();

                // 判断NET Framework 4.6.1 安装包是否安装完成
                if (pDotNet != null)
                {
                    // This wait comes after all other steps, so the .NET setup runs alongside the
                    // unpacking. The worker polls every 500 ms until the setup process exits.
                    this.Invoke(new Action(() =>
                    {
                        lblCurContent.Text = string.Format("{0}.NET Framework 4.6.1 {1}...", LanguageData.GetLangText("等待", CurLanguage), LanguageData.GetLangText("安装完毕", CurLanguage));
                    }));
                    while (!pDotNet.HasExited)
                    {
                        Thread.Sleep(500);
                    }
                }

                // 删除环境文件
                ClearEnvironmentFile();

                // The bar is forced to full whatever the counted ticks reached. The worker then
                // holds for one second so "100%" can be seen.
                this.Invoke(new Action(() =>
                {
                    progressBar.Value = progressBar.Maximum;
                    lblprogress.Text = "100%";
                    Application.DoEvents();
                }));
                Thread.Sleep(1000);

                // 关闭线程
                threadTimes.Abort();
                // 安装完成
                this.Invoke(new Action(() =>
                {
                    // The end panel shows a run option for each installed part, and the close
                    // image is restored to its clickable look.
                    SetPanelVisible(2);
                    pbClose.Image = Resources.点击关闭效果;
                    pbClose.Cursor = Cursors.Hand;
                }));
                // Cleared only after the Invoke above returns, so closing becomes possible only
                // once the end panel is showing.
                isWorking = false;
            });
            // The click handler returns while this thread runs. Further input on the progress
            // panel reaches only the close, minimize and drag handlers.
            threadInstall.Start();

        }

        /// <summary>
        /// 检查文件是否存在
        /// 此应用程序设计中
        /// 所有文件均不可缺失
        /// </summary>
        public bool CheckCopyFiles()
        {
            bool isSuccess = true;
            foreach (string file in FileCopyHelper.openFilePaths)
            {
                // The part is the text between the first and the second backslash of each entry,
                // "S" for "\S\bin\...". Only entries of selected parts must exist under
                // FileCopyHelper.srcFilePath, and the first missing file stops the scan.
                string csName = file.Substring(1, file.IndexOf("\\", 1) - 1);
                if (selectFiles.Contains(csName))
                {
                    if (!File.Exists(FileCopyHelper.srcFilePath + file))
                    {
                        isSuccess = false;
                        break;
                    }
                }
            }

            // Both messages can appear one after the other, but only the file check decides the
            // return value.
            if (!isSuccess) ShowMsgBox("检测到安装文件缺失，请检查 InstallFiles 文件夹！");
            if (!isDotNet461Exists) ShowMsgBox("检测到环境文件缺失，请检查 Environment 文件夹！");

            return isSuccess;
        }

        /// <summary>
        /// 设置面板显示
        /// </summary>
        /// <param name="state">0.安装前 1.安装中 2.安装后</param>
        private void SetPanelVisible(int state)
        {
            // The three panels are docked Fill and overlap, so exactly one of them is made
            // visible.
            panelStart.Visible = state == 0;
            panelProgress.Visible = state == 1;
            panelEnd.Visible = state == 2;

            switch (state)
            {
                // The close and minimize images are reparented into the visible panel, since a
                // control shows only inside its parent.
                case 0:
                    // 关闭按钮
                    pbClose.Parent = panelStart;
                    pbMinimize.Parent = panelStart;

                    // Only check boxes for embedded parts are shown. The others keep the
                    // designer's hidden state.
                    if (preinstallFiles.Contains("S"))
                    {
                        pbS.Visible = true;
                        lblS.Visible = true;
                    }

                    if (preinstallFiles.Contains("SO"))
                    {
                        pbSO.Visible = true;
                        lblSO.Visible = true;
                    }

                    if (preinstallFiles.Contains("C"))
                    {
                        pbC.Visible = true;
                        lblC.Visible = true;
                    }

                    if (preinstallFiles.Contains("CO"))
                    {
                        pbCO.Visible = true;
                        lblCO.Visible = true;
                    }

                    if (preinstallFiles.Contains("PO"))
                    {
                        pbPO.Visible = true;
                        lblPO.Visible = true;
                    }

                    if (preinstallFiles.Contains("POP"))
                    {
                        pbPOP.Visible = true;
                        lblPOP.Visible = true;
                    }

                    if (preinstallFiles.Contains("HOA"))
                    {
                        pbHO.Visible = true;
                        lblHO.Visible = true;
                    }

                    if (preinstallFiles.Contains("HOB"))
                    {
                        pbHOB.Visible = true;
                        lblHOB.Visible = true;
                    }

                    // With up to four parts, they are placed in one centered row in two passes.
                    // The first pass lays them out from x=54 to measure totalWidth, and the second
                    // starts again from the centering offset.
                    if (preinstallFiles.Count <= 4)
                    {
                        // 重新设置安装文件在面板上的位置
                        // 求取位置时取所有宽度和的一半
                        Control tempControl = new PictureBox();
                        // A zero-size box works as the starting anchor: the first image lands at
                        // the anchor's own X and 2 pixels above its Y.
                        tempControl.Size = new Size(0, 0);
                        tempControl.Location = listInstallPbPoints[0];
                        // Makes GetNextLocationByControl record tempControl as the left edge that
                        // SetControlLocation measures from.
                        isFirstControl = true;
                        int totalWidth = 0;
                        SetControlLocation(tempControl, ref totalWidth);

                        // 计算面板中间点位
                        int totalOffset = (panelSelectProject.Width - totalWidth) / 2;
                        // Example with parts C, PO, S and SO at the designer widths: the first
                        // pass ends at 423, so totalWidth is 423−54 = 369 and the offset is
                        // (536−369)/2 = 83. The second pass starts from x=83 with the same Y, and
                        // totalWidth comes out unchanged.
                        tempControl.Location = new Point(totalOffset, tempControl.Location.Y);
                        SetControlLocation(tempControl, ref totalWidth);
                    }
                    else
                    {
                        // With more than four parts, the parts fill a fixed grid. The i-th key in
                        // preinstallFiles takes slot i, filling the top row left to right and then
                        // the bottom row.
                        for (int i = 0; i < preinstallFiles.Count; i++)
                        {
                            switch (preinstallFiles[i])
                            {
                                case "S":
                                    pbS.Location = listInstallPbPoints[i];
                                    lblS.Location = listInstallLblPoints[i];
                                    break;
                                case "SO":
                                    pbSO.Location = listInstallPbPoints[i];
                                    lblSO.Location = listInstallLblPoints[i];
                                    break;
                                case "C":
                                    pbC.Location = listInstallPbPoints[i];
                                    lblC.Location = listInstallLblPoints[i];
                                    break;
                                case "CO":
                                    pbCO.Location = listInstallPbPoints[i];
                                    lblCO.Location = listInstallLblPoints[i];
                                    break;
                                case "PO":
                                    pbPO.Location = listInstallPbPoints[i];
                                    lblPO.Location = listInstallLblPoints[i];
                                    break;
                                case "POP":
                                    pbPOP.Location = listInstallPbPoints[i];
                                    lblPOP.Location = listInstallLblPoints[i];
                                    break;
                                case "HOA":
                                    pbHO.Location = listInstallPbPoints[i];
                                    lblHO.Location = listInstallLblPoints[i];
                                    break;
                                case "HOB":
                                    pbHOB.Location = listInstallPbPoints[i];
                                    lblHOB.Location = listInstallLblPoints[i];
                                    break;
                            }
                        }
                    }
                    break;
                // In English the upper caption is pushed to the right edge because its width
                // differs from the Chinese text.
                case 1:
                    // 关闭按钮
                    pbClose.Parent = panelProgress;
                    pbMinimize.Parent = panelProgress;

                    // 英文情况单独设置位置
                    if (CurLanguage == LanguageType.English)
                    {
                        SetExplainUpLocation();
                    }
                    break;
                // The captions are reset to the first pair, translated, in case the end panel
                // shows them.
                case 2:
                    // 关闭按钮
                    pbClose.Parent = panelEnd;
                    pbMinimize.Parent = panelEnd;

                    // 文字
                    lblExplainUp.Text = LanguageData.GetLangText(listExplain[0][0], CurLanguage);
                    lblExplainDown.Text = LanguageData.GetLangText(listExplain[0][1], CurLanguage);

                    // 运行文件
                    if (selectFiles.Contains("S"))
                    {
                        pbRunS.Visible = true;
                        lblRunS.Visible = true;
                    }
                    if (selectFiles.Contains("SO"))
                    {
                        pbRunSO.Visible = true;
                        lblRunSO.Visible = true;
                    }

                    if (selectFiles.Contains("C"))
                    {
                        pbRunC.Visible = true;
                        lblRunC.Visible = true;
                    }

                    if (selectFiles.Contains("CO"))
                    {
                        pbRunCO.Visible = true;
                        lblRunCO.Visible = true;
                    }

                    if (selectFiles.Contains("PO"))
                    {
                        pbRunPO.Visible = true;
                        lblRunPO.Visible = true;
                    }

                    if (selectFiles.Contains("POP"))
                    {
                        pbRunPOP.Visible = true;
                        lblRunPOP.Visible = true;
                    }

                    if (selectFiles.Contains("HOA"))
                    {
                        pbRunHO.Visible = true;
                        lblRunHO.Visible = true;
                    }

                    if (selectFiles.Contains("HOB"))
                    {
                        pbRunHOB.Visible = true;
                        lblRunHOB.Visible = true;
                    }

                    if (selectFiles.Contains(PelroTraSName))
                    {
                        pbRunPelroTraS.Visible = true;
                        lblRunPelroTraS.Visible = true;
                    }

                    // 修改控件位置
                    for (int i = 0; i < selectFiles.Count; i++)
                    {
                        switch (selectFiles[i])
                        {
                            case "S":
                                pbRunS.Location = listPointsPb[i];
                                lblRunS.Location = listPointsLbl[i];
                                break;
                            case "SO":
                                pbRunSO.Location = listPointsPb[i];
                                lblRunSO.Location = listPointsLbl[i];
                                break;
                            case "C":
                                pbRunC.Location = listPointsPb[i];
                                lblRunC.Location = listPointsLbl[i];
                                break;
                            case "CO":
                                pbRunCO.Location = listPointsPb[i];
                                lblRunCO.Location = listPointsLbl[i];
                                break;
                            case "PO":
                                pbRunPO.Location = listPointsPb[i];
                                lblRunPO.Location = listPointsLbl[i];
                                break;
                            case "POP":
                                pbRunPOP.Location = listPointsPb[i];
                                lblRunPOP.Location = listPointsLbl[i];
                                break;
                            case "HOA":
                                pbRunHO.Location = listPointsPb[i];
                                lblRunHO.Location = listPointsLbl[i];
                                break;
                            case "HOB":
                                pbRunHOB.Location = listPointsPb[i];
                                lblRunHOB.Location = listPointsLbl[i];
                                break;
                            case PelroTraSName:
                                pbRunPelroTraS.Location = listPointsPb[i];
                                lblRunPelroTraS.Location = listPointsLbl[i];
                                break;
                        }
                    }
                    break;
            }
            // Processes pending messages so the new panel is painted at once, including when this
            // runs through the worker's Invoke.
            Application.DoEvents();

        }

        /// <summary>
        /// srcFilePath begins with a backslash and is relative to the install root. The full
        /// target, its folder as working directory, and a translated display name go to
        /// FileCopyHelper.CreateShortcut.
        /// </summary>
        private void CreateShortCut(string srcFilePath)
        {
            string srcPathFull = destFilePath + srcFilePath;
            // Example: "D:\PelroTra S\X.exe" gives the working folder "D:\PelroTra S" and the name
            // "X.exe" before mapping.
            string wDir = srcPathFull.Substring(0, srcPathFull.LastIndexOf(@"\"));
            string fileName = srcPathFull.Substring(srcPathFull.LastIndexOf(@"\") + 1);
            fileName = GetShortCutName(fileName);

            FileCopyHelper.CreateShortcut(srcPathFull, wDir, fileName);
        }

        /// <summary>
        /// Maps each launcher executable name to an entry of FileCopyHelper.shortCutNames in the
        /// same order as GetIndexByTerminalName, translated for the current language. Any other
        /// name is used unchanged as the shortcut name.
        /// </summary>
        private string GetShortCutName(string csName)
        {
            switch (csName)
            {
                case "PelroTraSMonitor.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[0], CurLanguage);
                case "PelroTraSOMonitor.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[1], CurLanguage);
                case "PelroTraCMonitor.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[2], CurLanguage);
                case "PelroTraCOMonitor.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[3], CurLanguage);
                case "PelroTraPOMonitor.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[4], CurLanguage);
                case "PelroTraPOPMonitor.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[5], CurLanguage);
                case "PelroTraHOAMonitor.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[6], CurLanguage);
                case "PelroTraHOBMonitor.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[7], CurLanguage);
                case "PelroTra Server.exe":
                    return LanguageData.GetLangText(FileCopyHelper.shortCutNames[8], CurLanguage);
                case "ManagementTool.exe":
                    return LanguageData.GetLangText("综合管理工具", CurLanguage);
                default:
                    return csName;
            }
        }

        /// <summary>
        /// Works like CreateShortCut but also passes the user's Startup folder. The name comes from
        /// the relative path's last segment, which is the same file name the full path would give.
        /// </summary>
        private void CreateShortCutStartup(string srcFilePath)
        {
            string srcPathFull = destFilePath + srcFilePath;
            string wDir = srcPathFull.Substring(0, srcPathFull.LastIndexOf(@"\"));
            string fileName = srcFilePath.Substring(srcFilePath.LastIndexOf(@"\") + 1);
            fileName = GetShortCutName(fileName);
            string startupPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);

            FileCopyHelper.CreateShortcut(srcPathFull, wDir, fileName, startupPath);
        }

        /// <summary>
        /// Key-to-index map shared by shortcuts, autostart and OpenFile, so
        /// FileCopyHelper.openFilePaths must list parts in this order. Any unrecognised key returns
        /// 0.
        /// </summary>
        private int GetIndexByTerminalName(string tName)
        {
            int index = 0;
            if (tName == "S") index = 0;
            else if (tName == "SO") index = 1;
            else if (tName == "C") index = 2;
            else if (tName == "CO") index = 3;
            else if (tName == "PO") index = 4;
            else if (tName == "POP") index = 5;
            else if (tName == "HOA") index = 6;
            else if (tName == "HOB") index = 7;
            else if (tName == PelroTraSName) index = 8;
            return index;
        }

        /// <summary>
        /// Launches the part's entry from openFilePaths under the install root. It relies on
        /// destFilePath still holding the path used for installing.
        /// </summary>
        private void OpenFile(string file)
        {
            int openIndex = GetIndexByTerminalName(file);
            string srcFilePath = FileCopyHelper.openFilePaths[openIndex];
            FileCopyHelper.OpenFile(destFilePath + srcFilePath);
        }

        /// <summary>
        /// The argument is a seconds count, and nothing happens except on multiples of 4. Starting
        /// from changeCount 1: second 4 shows background 2 with pair 2, and seconds 8, 12 and 16
        /// show backgrounds 3, 4 and 5, all with the third pair. Second 20 returns to background 1
        /// with the first pair.
        /// </summary>
        private void ChangePanelBackground(int percent)
        {
            if (percent % 4 == 0 && changeCount == 0)
            {
                changeCount++;
                panelProgress.BackgroundImage = Resources.安装中1;
                lblExplainUp.Text = LanguageData.GetLangText(listExplain[0][0], CurLanguage);
                lblExplainDown.Text = LanguageData.GetLangText(listExplain[0][1], CurLanguage);
            }
            else if (percent % 4 == 0 && changeCount == 1)
            {
                changeCount++;
                panelProgress.BackgroundImage = Resources.安装中2;
                lblExplainUp.Text = LanguageData.GetLangText(listExplain[1][0], CurLanguage);
                lblExplainDown.Text = LanguageData.GetLangText(listExplain[1][1], CurLanguage);
            }
            else if (percent % 4 == 0 && changeCount == 2)
            {
                changeCount++;
                panelProgress.BackgroundImage = Resources.安装中3;
                lblExplainUp.Text = LanguageData.GetLangText(listExplain[2][0], CurLanguage);
                lblExplainDown.Text = LanguageData.GetLangText(listExplain[2][1], CurLanguage);
            }
            else if (percent % 4 == 0 && changeCount == 3)
            {
                changeCount++;
                panelProgress.BackgroundImage = Resources.安装中4;
                lblExplainUp.Text = LanguageData.GetLangText(listExplain[2][0], CurLanguage);
                lblExplainDown.Text = LanguageData.GetLangText(listExplain[2][1], CurLanguage);
            }
            else if (percent % 4 == 0 && changeCount == 4)
            {
                changeCount = 0;
                panelProgress.BackgroundImage = Resources.安装中5;
                lblExplainUp.Text = LanguageData.GetLangText(listExplain[2][0], CurLanguage);
                lblExplainDown.Text = LanguageData.GetLangText(listExplain[2][1], CurLanguage);
            }

            // 英文情况单独设置位置
            if (CurLanguage == LanguageType.English)
            {
                SetExplainUpLocation();
            }

        }

        /// <summary>
        /// Stops and deletes the service first, then removes the program folder with all its files
        /// and subfolders.
        /// </summary>
        private void ClearMySqlService()
        {
            DeleteService();

            DeleteDirectory(mysqlDir, true);

        }

        /// <summary>
        /// Does nothing when the service is not installed. It stops the service if it is running,
        /// then writes a one-line batch file with "sc delete" into the install root, runs it and
        /// deletes it. This needs the install root to exist, which btnInstall_Click ensures.
        /// </summary>
        internal void DeleteService()
        {
            if (SystemHelper.IsServiceInstalled(MySqlService))
            {
                if (SystemHelper.IsServiceStart(MySqlService))
                    SystemHelper.StopService(MySqlService);

                string deleteServerFile = $@"{destFilePath}\deleteMysqlServer.bat";
                File.WriteAllText(deleteServerFile, $"sc delete {MySqlService}");
                SystemHelper.RunProcess(new FileInfo(deleteServerFile), "");
                File.Delete(deleteServerFile);
            }

        }

        /// <summary>
        /// A missing path is skipped. Read-only files are reset to Normal first because File.Delete
        /// refuses read-only files. isDelSelf is passed down the recursion, so false empties the
        /// files but leaves the folder tree in place.
        /// </summary>
        private void DeleteDirectory(string path, bool isDelSelf = false)
        {
            if (!Directory.Exists(path))
            {
                return;
            }

            string[] childrenNames = Directory.GetFileSystemEntries(path);
            foreach (string childName in childrenNames)
            {
                if (Directory.Exists(childName))
                {
                    DeleteDirectory(childName, isDelSelf);
                }
                else
                {
                    if ((File.GetAttributes(childName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        File.SetAttributes(childName, FileAttributes.Normal);
                    }
                    File.Delete(childName);
                }
            }
            if (isDelSelf)
            {
                Directory.Delete(path);
            }

        }

        /// <summary>
        /// 更新文件设置
        /// </summary>
        /// <param name="path"></param>
        private void UpdateGeneral(string path)
        {
            // A part without this settings file is skipped without any message.
            if (!File.Exists(path)) return;

            int lanType = 0;
            // The combo box is read on the UI thread through Invoke because this runs on the
            // worker. The enum name in SelectedValue is parsed and stored as its integer value.
            this.Invoke(new Action(() => { lanType = (int)Enum.Parse(typeof(LanguageType), cmbLanguage.SelectedValue.ToString()); }));

            string generalText = File.ReadAllText(path);
            Dictionary<string, object> config = JsonHelper.Deserialize<Dictionary<string, object>>(generalText);

            // Only an existing LangType key is replaced. A file without the key is written back
            // with no language change.
            if (config.ContainsKey("LangType"))
            {
                config["LangType"] = lanType;
            }

            string result = JsonHelper.Serialize(config);
            // CreateFile truncates and rewrites the file with the re-serialized dictionary, so the
            // original formatting is not kept.
            CreateFile(path, result);

        }

        /// <summary>
        /// 修改所有文件夹下general.json文件
        /// </summary>
        private void UpdateGenerals()
        {
            // Returns when the language box is hidden, leaving each part's LangType as packaged.
            // Example path: "D:\PelroTra S\S\etc\general.json".
            if (!cmbLanguage.Visible) return;
            // Every selected part is tried, including .exe parts, whose settings paths are simply
            // missing and skipped.
            foreach (string item in selectFiles)
            {
                string path = $@"{destFilePath}\{item}\{generalPath}";
                UpdateGeneral(path);
            }
        }

        /// <summary>
        /// Only options that are both ticked and visible are launched, in the fixed order below,
        /// and then the process ends.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            List<string> runFiles = new List<string>();

            if (isRunS && lblRunS.Visible) runFiles.Add(lblRunS.Tag.ToString());
            if (isRunSO && lblRunSO.Visible) runFiles.Add(lblRunSO.Tag.ToString());
            if (isRunC && lblRunC.Visible) runFiles.Add(lblRunC.Tag.ToString());
            if (isRunCO && lblRunCO.Visible) runFiles.Add(lblRunCO.Tag.ToString());
            if (isRunPO && lblRunPO.Visible) runFiles.Add(lblRunPO.Tag.ToString());
            if (isRunPOP && lblRunPOP.Visible) runFiles.Add(lblRunPOP.Tag.ToString());
            if (isRunHO && lblRunHO.Visible) runFiles.Add(lblRunHO.Tag.ToString());
            if (isRunHOB && lblRunHOB.Visible) runFiles.Add(lblRunHOB.Tag.ToString());
            if (isRunPelroTraS && lblRunPelroTraS.Visible) runFiles.Add(lblRunPelroTraS.Tag.ToString());

            foreach (string item in runFiles)
            {
                OpenFile(item);
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// The label and the image share this handler. The ticked picture means selected.
        /// </summary>
        private void lblS_Click(object sender, EventArgs e)
        {
            isCheckS = !isCheckS;
            pbS.Image = isCheckS ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblSO_Click(object sender, EventArgs e)
        {
            isCheckSO = !isCheckSO;
            pbSO.Image = isCheckSO ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        /// <summary>
        /// Unticking C also unticks CO, so CO is never selected without C.
        /// </summary>
        private void lblC_Click(object sender, EventArgs e)
        {
            isCheckC = !isCheckC;
            pbC.Image = isCheckC ? Properties.Resources.选中状态2 : Properties.Resources.选中;
            if (!isCheckC && isCheckCO)
            {
                isCheckCO = !isCheckCO;
                pbCO.Image = Properties.Resources.选中;
            }
        }

        private void lblPO_Click(object sender, EventArgs e)
        {
            isCheckPO = !isCheckPO;
            pbPO.Image = isCheckPO ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblHO_Click(object sender, EventArgs e)
        {
            isCheckHO = !isCheckHO;
            pbHO.Image = isCheckHO ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblHOB_Click(object sender, EventArgs e)
        {
            isCheckHOB = !isCheckHOB;
            pbHOB.Image = isCheckHOB ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblPOP_Click(object sender, EventArgs e)
        {
            isCheckPOP = !isCheckPOP;
            pbPOP.Image = isCheckPOP ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        /// <summary>
        /// Ticking CO also ticks C, which keeps the same rule from the other side.
        /// </summary>
        private void lblCO_Click(object sender, EventArgs e)
        {
            isCheckCO = !isCheckCO;
            pbCO.Image = isCheckCO ? Properties.Resources.选中状态2 : Properties.Resources.选中;
            if (isCheckCO && !isCheckC)
            {
                isCheckC = !isCheckC;
                pbC.Image = Properties.Resources.选中状态2;
            }
        }

        /// <summary>
        /// Run toggles work like the selection ones. The flag and the image flip together, and the
        /// ticked picture means launch.
        /// </summary>
        private void pbRunS_Click(object sender, EventArgs e)
        {
            isRunS = !isRunS;
            pbRunS.Image = isRunS ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void pbRunSO_Click(object sender, EventArgs e)
        {
            isRunSO = !isRunSO;
            pbRunSO.Image = isRunSO ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblRunC_Click(object sender, EventArgs e)
        {
            isRunC = !isRunC;
            pbRunC.Image = isRunC ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblRunPO_Click(object sender, EventArgs e)
        {
            isRunPO = !isRunPO;
            pbRunPO.Image = isRunPO ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblRunHO_Click(object sender, EventArgs e)
        {
            isRunHO = !isRunHO;
            pbRunHO.Image = isRunHO ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblRunHOB_Click(object sender, EventArgs e)
        {
            isRunHOB = !isRunHOB;
            pbRunHOB.Image = isRunHOB ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblRunPOP_Click(object sender, EventArgs e)
        {
            isRunPOP = !isRunPOP;
            pbRunPOP.Image = isRunPOP ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblRunCO_Click(object sender, EventArgs e)
        {
            isRunCO = !isRunCO;
            pbRunCO.Image = isRunCO ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblRunPelroTraS_Click(object sender, EventArgs e)
        {
            isRunPelroTraS = !isRunPelroTraS;
            pbRunPelroTraS.Image = isRunPelroTraS ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        /// <summary>
        /// Hover images are swapped only while the agreement is accepted. Otherwise the button
        /// keeps its disabled look.
        /// </summary>
        private void btnInstall_MouseEnter(object sender, EventArgs e)
        {
            if (!isReadProtocol) return;
            btnInstall.BackgroundImage = Properties.Resources.ButtonHover;
        }

        private void btnInstall_MouseLeave(object sender, EventArgs e)
        {
            if (!isReadProtocol) return;
            btnInstall.BackgroundImage = Properties.Resources.Button;
        }

        private void btnComplete_MouseEnter(object sender, EventArgs e)
        {
            btnComplete.BackgroundImage = Properties.Resources.ButtonHover;
        }

        private void btnComplete_MouseLeave(object sender, EventArgs e)
        {
            btnComplete.BackgroundImage = Properties.Resources.Button;
        }

        private void lblCreateShortCut_Click(object sender, EventArgs e)
        {
            isCreateShortCut = !isCreateShortCut;
            pbCreateShortCut.Image = isCreateShortCut ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblStartWithSys_Click(object sender, EventArgs e)
        {
            isStartWithSys = !isStartWithSys;
            pbStartWithSys.Image = isStartWithSys ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        private void lblInstallDirectX_Click(object sender, EventArgs e)
        {
            isInstallDirectX = !isInstallDirectX;
            pbInstallDirectX.Image = isInstallDirectX ? Properties.Resources.选中状态2 : Properties.Resources.选中;
        }

        /// <summary>
        /// Unticking the agreement disables both the button panel and its label, shows the hover
        /// image as the disabled look, and drops the hand cursor.
        /// </summary>
        private void lblReadProtocol_Click(object sender, EventArgs e)
        {
            isReadProtocol = !isReadProtocol;
            pbReadProtocol.Image = isReadProtocol ? Properties.Resources.选中状态2 : Properties.Resources.选中;
            lblInstall.Enabled = isReadProtocol;
            btnInstall.Enabled = isReadProtocol;
            btnInstall.BackgroundImage = isReadProtocol ? Properties.Resources.Button : Properties.Resources.ButtonHover;
            lblInstall.Cursor = isReadProtocol ? Cursors.Hand : Cursors.Default;
            btnInstall.Cursor = isReadProtocol ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// Process.Start with a web address opens it in the default browser through the shell.
        /// </summary>
        private void linklblProtocol_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.installer-vendor.example/portal/login/SoftwareAgreement");
        }

        /// <summary>
        /// Only the left button starts a drag. The three panels share these three handlers.
        /// </summary>
        private void panelStart_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;
            }
        }

        /// <summary>
        /// Example: a click at (100,20) inside the panel gives mouseOff (−100,−20). With the cursor
        /// at screen (600,300), the form moves to (500,280).
        /// </summary>
        private void panelStart_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                Location = mouseSet;
            }
        }

        private void panelStart_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;//释放鼠标后标注为false;
            }
        }

        /// <summary>
        /// Static so that code holding no form instance can also show the standard information
        /// dialog.
        /// </summary>
        public static DialogResult ShowMsgBox(string msg)
        {
            return MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns OK or Cancel, so callers can branch on the user's answer.
        /// </summary>
        public DialogResult ShowAskMsgBox(string msg)
        {
            return MessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 判断是否安装4.6.1版本以上的.net Framework
        /// </summary>
        private bool isInstall461DotNet()
        {
            // Reads the Release value under the .NET 4 Full setup key. A missing key or value
            // counts as not installed.
            bool isExist = false;
            using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                {
                    // Values of 394254 and above count as present.
                    if ((int)ndpKey.GetValue("Release") >= 394254)
                    {
                        isExist = true;
                    }
                }
            }
            return isExist;
        }

        /// <summary>
        /// A height of 400 cuts off the settings panel at y=395, and 500 shows it. The docked
        /// panels resize with the form.
        /// </summary>
        private void SetFormSize(bool isSmall)
        {
            Size = isSmall ? new System.Drawing.Size(560, 400) : new System.Drawing.Size(560, 500);
        }

        /// <summary>
        /// Must be called before Load, which reads FormText once.
        /// </summary>
        public static void SetFormText(string text)
        {
            FormText = text;
        }

        /// <summary>
        /// Like SetFormText, it takes effect only if called before Load.
        /// </summary>
        public static void SetFormIcon(Icon icon)
        {
            FormIcon = icon;
        }

        /// <summary>
        /// Writes the Environment zip into "&lt;root&gt;\&lt;PelroTraSName&gt;" and unpacks it
        /// there. If the setup executable is found, it starts the setup quietly without a restart
        /// and does not wait; the worker waits for it near the end.
        /// </summary>
        private void InstallDotNet461()
        {
            this.Invoke(new Action(() =>
            {
                lblCurContent.Text = $"{LanguageData.GetLangText("正在抽取: ", CurLanguage)} .Net Framework 4.6.1...";
            }));
            // The runtime zip goes into "<install path>\PelroTra S" and unpacks into an
            // "Environment" folder beside it.
            GetManifestResourceToPath("Environment", "zip", Path.Combine(destFilePath, PelroTraSName));

            this.Invoke(new Action(() =>
            {
                lblCurContent.Text = $"{LanguageData.GetLangText("正在解压:", CurLanguage)} .Net Framework 4.6.1...";
            }));
            string err = string.Empty;
            UnZipOneDir(Path.Combine(Path.Combine(destFilePath, PelroTraSName), "Environment.zip"), string.Empty, string.Empty, out err);

            // The executable name is fixed, so any other name inside the package counts as
            // missing.
            string exePathDotNet = $@"{destFilePath}\{PelroTraSName}\Environment\NDP461-KB3102436-x86-x64-AllOS-ENU.exe";
            if (!File.Exists(exePathDotNet))
            {
                isDotNet461Exists = false;
            }
            else
            {
                pDotNet = new Process();
                pDotNet.StartInfo.FileName = exePathDotNet;
                pDotNet.StartInfo.Arguments = "Setup /norestart /q";
                pDotNet.Start();
            }

            this.Invoke(new Action(() =>
            {
                lblCurContent.Text = $"{LanguageData.GetLangText("进入后台安装:", CurLanguage)} .Net Framework 4.6.1...";
            }));
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Unpacks the vcredist package into the same runtime folder, then runs every file in it
        /// one at a time, waiting for each to finish. A file whose path contains "2005" or "2008"
        /// gets only "/q"; all others get "Setup /norestart /q". Each run adds one tick.
        /// </summary>
        private void InstallVC()
        {
            this.Invoke(new Action(() =>
            {
                lblCurContent.Text = $"{LanguageData.GetLangText("正在抽取: ", CurLanguage)} Visual C++...";
            }));
            GetManifestResourceToPath("vcredist", "zip", Path.Combine(destFilePath, PelroTraSName));

            this.Invoke(new Action(() =>
            {
                lblCurContent.Text = $"{LanguageData.GetLangText("正在解压:", CurLanguage)} Visual C++...";
            }));
            string err = string.Empty;
            UnZipOneDir(Path.Combine(Path.Combine(destFilePath, PelroTraSName), "vcredist.zip"), string.Empty, string.Empty, out err);

            string vcPath = Path.Combine(Path.Combine(destFilePath, PelroTraSName), "vcredist");
            if (!Directory.Exists(vcPath)) 
            {
                isVCInstallSucceed = false;
                return;
            }

            string[] vcePaths = Directory.GetFiles(vcPath);
            foreach (var vce in vcePaths)
            {
                // Guards against a file that disappears between listing and running.
                if (!File.Exists(vce))
                {
                    continue;
                }

                string vcFileName = Path.GetFileNameWithoutExtension(vce);
                this.Invoke(new Action(() =>
                {
                    lblCurContent.Text = $"{LanguageData.GetLangText("正在安装:", CurLanguage)} {vcFileName}...";
                }));

                Process pVC = new Process();
                pVC.StartInfo.FileName = vce;
                if (vce.Contains("2005") || vce.Contains("2008"))
                    pVC.StartInfo.Arguments = "/q";
                else
                    pVC.StartInfo.Arguments = "Setup /norestart /q";
                pVC.Start();
                pVC.WaitForExit();

                UpdateProgressValue();
            }
        }

        /// <summary>
        /// Removes the two runtime zips. Their unpacked folders are left in place.
        /// </summary>
        private void ClearEnvironmentFile()
        {
            if (File.Exists($@"{destFilePath}\{PelroTraSName}\Environment.zip"))
            {
                File.Delete($@"{destFilePath}\{PelroTraSName}\Environment.zip");
            }

            if (File.Exists($@"{destFilePath}\{PelroTraSName}\vcredist.zip"))
            {
                File.Delete($@"{destFilePath}\{PelroTraSName}\vcredist.zip");
            }
        }

        /// <summary>
        /// 在指定文件夹中生成资源文件
        /// </summary>
        /// <param name="resourceName">资源文件名</param>
        /// <param name="extensions">文件后缀</param>
        /// <param name="fileDir">存储路径</param>
        private void GetManifestResourceToPath(string resourceName, string extensions = "zip", string fileDir = "")
        {
            // The resource name is "InstallTools.InstallFiles.<name>.<ext>". If no such resource
            // exists, the method returns without writing anything.
            Stream stream = asm.GetManifestResourceStream($@"InstallTools.InstallFiles.{resourceName}.{extensions}");
            if (stream == null) return;
            // The whole resource is held in memory before it is written out.
            byte[] byteArray = new byte[stream.Length];
            stream.Read(byteArray, 0, (int)stream.Length);
            stream.Close();

            string filePath;
            if (fileDir == string.Empty)
                filePath = $@"{destFilePath}\{resourceName}.{extensions}";
            else
            {
                filePath = $@"{fileDir}\{resourceName}.{extensions}";
                if (!Directory.Exists(fileDir))
                    Directory.CreateDirectory(fileDir);
            }

            // When a folder is given, an existing file is kept. When writing to the install root
            // by default, the file is always overwritten.
            if (fileDir != string.Empty && File.Exists(filePath))
            {
                return;
            }

            File.WriteAllBytes(filePath, byteArray);
        }

        /// <summary>
        /// 卸载删除依赖库
        /// </summary>
        private void ClearResourceFile()
        {
            // Looks in the current directory, not the install root. The Hidden attribute is
            // cleared before deleting.
            string resourceFile = $@"{Environment.CurrentDirectory}\ICSharpCode.SharpZipLib.dll";
            if (File.Exists(resourceFile))
            {
                bool isHidden = ((File.GetAttributes(resourceFile) & FileAttributes.Hidden) == FileAttributes.Hidden);
                if (isHidden) File.SetAttributes(resourceFile, FileAttributes.Normal);

                File.Delete(resourceFile);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        private void ReleaseDLL()
        {
        }

        /// <summary>
        /// 解压一个 zip 文件。
        /// </summary>
        /// <param name="zipFilePath">zip 文件存放路径。</param>
        /// <param name="unZipDir">解压文件存放路径,为空时默认与压缩文件同一级目录下，跟压缩文件同名的文件夹</param>
        /// <returns>解压是否成功</returns>
        private bool UnZipOneDir(string zipFilePath, string unZipDir, string pwd, out string err)
        {
            err = "";
            if (zipFilePath == string.Empty)
            {
                err = "压缩文件不能为空！";
                return false;
            }
            // A missing zip, such as the one for an .exe part, returns false with a message and
            // creates no folder.
            if (!File.Exists(zipFilePath))
            {
                err = "压缩文件不存在！";
                return false;
            }
            //解压文件夹为空时默认与压缩文件同一级目录下，跟压缩文件同名的文件夹
            if (unZipDir == string.Empty)
                unZipDir = zipFilePath.Replace(Path.GetFileName(zipFilePath), Path.GetFileNameWithoutExtension(zipFilePath));
            // Example: "D:\PelroTra S\S.zip" unpacks into "D:\PelroTra S\S\". The trailing
            // backslash lets entry names be appended directly.
            if (!unZipDir.EndsWith("\\"))
                unZipDir += "\\";
            if (!Directory.Exists(unZipDir))
                Directory.CreateDirectory(unZipDir);

            try
            {
                using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(zipFilePath)))
                {
                    // An empty string is passed by every caller in this form.
                    zipStream.Password = pwd;
                    ZipEntry theEntry;
                    while ((theEntry = zipStream.GetNextEntry()) != null)
                    {
                        // A folder-only entry has an empty file name. It creates its directory and
                        // adds no tick.
                        string directoryName = Path.GetDirectoryName(theEntry.Name);
                        string fileName = Path.GetFileName(theEntry.Name);
                        if (directoryName.Length > 0)
                        {
                            Directory.CreateDirectory(unZipDir + directoryName);
                        }
                        if (fileName != string.Empty)
                        {
                            // File.Create overwrites any file already at the path, so running the
                            // install again replaces the files.
                            using (FileStream streamWriter = File.Create(unZipDir + theEntry.Name))
                            {
                                // Copies in 16 KB blocks until Read returns 0, which marks the end
                                // of the current entry, not of the archive.
                                byte[] data = new byte[16384];
                                while (true)
                                {
                                    int size = zipStream.Read(data, 0, data.Length);
                                    if (size > 0)
                                        streamWriter.Write(data, 0, size);
                                    else
                                        break;
                                }
                            }

                            // One tick per file written, which matches how GetUnZipFileCount
                            // counts entries.
                            UpdateProgressValue();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failing entry stops unpacking. Files already written stay on disk and
                // the message goes back to the caller.
                err = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取压缩包内的文件数量
        /// </summary>
        /// <param name="zipFilePath"></param>
        /// <returns></returns>
        private int GetUnZipFileCount(string zipFilePath)
        {
            // Counts entries with a file name, which excludes folder entries. Any failure returns
            // −1, including a missing zip, which File.OpenRead reports by throwing.
            int count = 0;

            try
            {
                using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(zipFilePath)))
                {
                    zipStream.Password = "";
                    ZipEntry theEntry;
                    while ((theEntry = zipStream.GetNextEntry()) != null)
                    {
                        string fileName = Path.GetFileName(theEntry.Name);
                        if (fileName != string.Empty)
                        {
                            count++;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }

            return count;
        }

        /// <summary>
        /// 设置指定文件隐藏
        /// </summary>
        /// <param name="path"></param>
        private void SetFileVisible(string path)
        {
            // Replaces all attributes with Hidden alone, which also drops ReadOnly and Archive. A
            // missing file is skipped.
            FileInfo file = new FileInfo(path);
            if (File.Exists(path))
            {
                file.Attributes = FileAttributes.Hidden;
            }
        }

        /// <summary>
        /// 资源文件安装文件添加
        /// </summary>
        private void GetResourcePreInstall()
        {
            // Example: "InstallTools.InstallFiles.PO.zip" gives "PO.zip" and then "PO". The cut
            // uses the last dot, so the name itself may contain dots.
            preinstallFiles.Clear();

            //从资源文件中找出所有文件名
            string[] files = asm.GetManifestResourceNames();

            // With no resources at all, the list stays empty and no part check boxes are shown.
            if (files == null || files.Length < 1) return;
            foreach (var item in files)
            {
                if (item.Contains("InstallTools.InstallFiles."))
                {
                    string fileNameExt = item.Substring("InstallTools.InstallFiles.".Length);
                    string fileName = fileNameExt.Substring(0, fileNameExt.LastIndexOf("."));
                    if (this.listNotInstallFiles.Contains(fileName))
                    {
                        continue;
                    }

                    if ("Environment.zip" == fileNameExt ||
                        "ICSharpCode.SharpZipLib.dll" == fileNameExt)
                    {
                        continue;
                    }

                    // 过滤后缀
                    preinstallFiles.Add(fileName);
                }
            }

            // The default string sort puts keys in alphabetical order, for example C, PO, S, SO.
            // That order decides layout and, without the selection panel, install order.
            preinstallFiles.Sort();
        }

        /// <summary>
        /// 根据当前位置找到下一个控件的位置
        /// </summary>
        /// <param name="con">当前位置</param>
        /// <returns></returns>
        private Point GetNextLocationByControl(Control con)
        {
            // firstControl is captured on the first call after SetPanelVisible sets isFirstControl.
            // That is the zero-size PictureBox it passes in, and the width sums of that layout
            // measure from that control's current X.
            if (isFirstControl)
            {
                firstControl = con;
                isFirstControl = false;
            }
            // A label is placed right at the image's right edge and 2 pixels higher. The image
            // after a label is placed 5 pixels past the label's right edge and 2 pixels lower.
            // This matches the designer's 12-pixel image beside a label.
            if (con is PictureBox)
            {
                Point temp = new Point();
                temp.X = con.Location.X + con.Size.Width;
                temp.Y = con.Location.Y - 2;
                return temp;
            }
            else
            {
                Point temp = new Point();
                temp.X = con.Location.X + con.Size.Width + 5;
                temp.Y = con.Location.Y + 2;
                return temp;
            }
        }

        /// <summary>
        ///  设置安装控件位置
        /// </summary>
        /// <param name="tempControl">初始控件</param>
        /// <param name="totalWidth">控件总宽度</param>
        private void SetControlLocation(Control tempControl, ref int totalWidth)
        {
            // Chains each part's image and label from the previous control in preinstallFiles
            // order. totalWidth ends as the distance from firstControl's left edge to one pixel
            // past the last control's right edge.
            for (int i = 0; i < preinstallFiles.Count; i++)
            {
                switch (preinstallFiles[i])
                {
                    case "S":
                        pbS.Location = GetNextLocationByControl(tempControl);
                        tempControl = pbS;
                        lblS.Location = GetNextLocationByControl(tempControl);
                        tempControl = lblS;
                        break;
                    case "SO":
                        pbSO.Location = GetNextLocationByControl(tempControl);
                        tempControl = pbSO;
                        lblSO.Location = GetNextLocationByControl(tempControl);
                        tempControl = lblSO;
                        break;
                    case "C":
                        pbC.Location = GetNextLocationByControl(tempControl);
                        tempControl = pbC;
                        lblC.Location = GetNextLocationByControl(tempControl);
                        tempControl = lblC;
                        break;
                    case "CO":
                        pbCO.Location = GetNextLocationByControl(tempControl);
                        tempControl = pbCO;
                        lblCO.Location = GetNextLocationByControl(tempControl);
                        tempControl = lblCO;
                        break;
                    case "PO":
                        pbPO.Location = GetNextLocationByControl(tempControl);
                        tempControl = pbPO;
                        lblPO.Location = GetNextLocationByControl(tempControl);
                        tempControl = lblPO;
                        break;
                    case "POP":
                        pbPOP.Location = GetNextLocationByControl(tempControl);
                        tempControl = pbPOP;
                        lblPOP.Location = GetNextLocationByControl(tempControl);
                        tempControl = lblPOP;
                        break;
                    case "HOA":
                        pbHO.Location = GetNextLocationByControl(tempControl);
                        tempControl = pbHO;
                        lblHO.Location = GetNextLocationByControl(tempControl);
                        tempControl = lblHO;
                        break;
                    case "HOB":
                        pbHOB.Location = GetNextLocationByControl(tempControl);
                        tempControl = pbHOB;
                        lblHOB.Location = GetNextLocationByControl(tempControl);
                        tempControl = lblHOB;
                        break;
                }
            }
            // Example: a final label at x=329 and 93 wide gives 423. With firstControl at 54,
            // totalWidth becomes 369.
            totalWidth = tempControl.Location.X + tempControl.Width + 1;
            totalWidth = totalWidth - firstControl.Location.X;
        }

        /// <summary>
        /// 检查目标文件框中有效性
        /// </summary>
        /// <param name="path">用户填写的路径</param>
        /// <returns>是否合法</returns>
        private bool CheckPathValidity(string path)
        {
            //初始安装路径不为空
            if (string.IsNullOrEmpty(path)) return false;

            // 正则表达式
            string patternEnglish = "^[c-zC-Z]:(\\\\[^\\/:*?\"<>|]*)+$";
            // Requires a drive letter from C to Z, a colon, and at least one backslash segment.
            // Segments may not contain / : * ? " < > or |. "D:\Games\X" passes; "A:\x", "D:" and
            // "D:x" fail.
            Regex validPath = new Regex(patternEnglish);

            // 匹配路径
            Match matchPath = validPath.Match(path);

            if (matchPath.Success) return true;

            return false;
        }

        /// <summary>
        /// 生成程序内部安装配置文件json
        /// </summary>
        /// <param name="path"></param>
        /// <param name="content"></param>
        private void CreateFile(string path, string content)
        {
            // FileMode.Create truncates an existing file. WriteLine adds a trailing newline, and
            // the StreamWriter uses its default UTF-8 encoding.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(content);
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// 根据combobox获取当前语言
        /// </summary>
        /// <returns></returns>
        private int GetLanguageTypeNum()
        {
            // Uses the same lookup as UpdateGeneral. Invoke lets it be called from the worker
            // thread.
            int lanNum = 0;
            this.Invoke(new Action(() => { lanNum = (int)Enum.Parse(typeof(LanguageType), cmbLanguage.SelectedValue.ToString()); }));
            return lanNum;
        }

        /// <summary>
        /// 设置面板中lab控件文字，重新设置位置(无需设置坐标)
        /// </summary>
        /// <param name="lbl">面板中的lbl</param>
        private void SetSingleLblInPanelText(Label lbl)
        {
            // Translates the label, then centers it in its parent using the AutoSize width.
            // Example: a 65-wide label in the 230-wide button gives (230−65)/2 = 82.
            lbl.Text = LanguageData.GetLangText(lbl.Text, CurLanguage);
            Control com = lbl.Parent;
            int x = (com.Size.Width - lbl.Size.Width) / 2;
            lbl.Location = new Point(x, lbl.Location.Y);
        }

        /// <summary>
        /// 设置explainup控件靠右坐标
        /// </summary>
        private void SetExplainUpLocation()
        {
            // Puts the upper caption flush with its parent's right edge. Example: a 93-wide label
            // on the 560-wide panel gives x=467.
            Control com = lblExplainUp.Parent;
            int x = com.Width - lblExplainUp.Width;
            lblExplainUp.Location = new Point(x, lblExplainUp.Location.Y);
        }

        /// <summary>
        /// 更新进度条
        /// </summary>
        private void UpdateProgressValue()
        {
            // Runs on the UI thread, and Invoke blocks the worker until the update is painted. The
            // percent is truncated. Example: Value 87 of Maximum 175 gives 0.497, which shows as
            // 49%.
            this.Invoke(new Action(() =>
            {
                progressBar.Value++;
                int i = (int)((progressBar.Value / (progressBar.Maximum + 0.0)) * 100);
                lblprogress.Text = $"{i}%";
                Application.DoEvents();
            }));
        }
    }
}
