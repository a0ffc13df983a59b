namespace InstallTools
{
    partial class Frm_VRPark
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VRPark));
            this.panelStart = new System.Windows.Forms.Panel();
            this.linklblProtocol = new System.Windows.Forms.LinkLabel();
            this.btnInstall = new System.Windows.Forms.Panel();
            this.lblInstall = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.panelSelectProject = new System.Windows.Forms.Panel();
            this.pbS = new System.Windows.Forms.PictureBox();
            this.lblS = new System.Windows.Forms.Label();
            this.pbPOP = new System.Windows.Forms.PictureBox();
            this.pbHOB = new System.Windows.Forms.PictureBox();
            this.pbHO = new System.Windows.Forms.PictureBox();
            this.pbPO = new System.Windows.Forms.PictureBox();
            this.lblSO = new System.Windows.Forms.Label();
            this.pbCO = new System.Windows.Forms.PictureBox();
            this.lblCO = new System.Windows.Forms.Label();
            this.pbC = new System.Windows.Forms.PictureBox();
            this.lblHOB = new System.Windows.Forms.Label();
            this.lblC = new System.Windows.Forms.Label();
            this.lblHO = new System.Windows.Forms.Label();
            this.lblPOP = new System.Windows.Forms.Label();
            this.pbSO = new System.Windows.Forms.PictureBox();
            this.lblPO = new System.Windows.Forms.Label();
            this.lblReadProtocol = new System.Windows.Forms.Label();
            this.pbCustomOptions = new System.Windows.Forms.PictureBox();
            this.lblCustomOptions = new System.Windows.Forms.Label();
            this.pbReadProtocol = new System.Windows.Forms.PictureBox();
            this.pbMinimize = new System.Windows.Forms.PictureBox();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.panelSetting = new System.Windows.Forms.Panel();
            this.btnBrowse = new System.Windows.Forms.Panel();
            this.lblBrowse = new System.Windows.Forms.Label();
            this.pbInstallDirectX = new System.Windows.Forms.PictureBox();
            this.pbStartWithSys = new System.Windows.Forms.PictureBox();
            this.txtInstallPath = new System.Windows.Forms.TextBox();
            this.lblCreateShortCut = new System.Windows.Forms.Label();
            this.lblInstallDirectX = new System.Windows.Forms.Label();
            this.lblStartWithSys = new System.Windows.Forms.Label();
            this.pbCreateShortCut = new System.Windows.Forms.PictureBox();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.lblExplainDown = new System.Windows.Forms.Label();
            this.lblExplainUp = new System.Windows.Forms.Label();
            this.lblCurContent = new System.Windows.Forms.Label();
            this.lblprogress = new System.Windows.Forms.Label();
            this.panelEnd = new System.Windows.Forms.Panel();
            this.btnComplete = new System.Windows.Forms.Panel();
            this.lblComplete = new System.Windows.Forms.Label();
            this.pbRunPOP = new System.Windows.Forms.PictureBox();
            this.pbRunHOB = new System.Windows.Forms.PictureBox();
            this.pbRunHO = new System.Windows.Forms.PictureBox();
            this.pbRunPO = new System.Windows.Forms.PictureBox();
            this.pbRunCO = new System.Windows.Forms.PictureBox();
            this.pbRunC = new System.Windows.Forms.PictureBox();
            this.pbRunSO = new System.Windows.Forms.PictureBox();
            this.lblRunPelroTraS = new System.Windows.Forms.Label();
            this.lblRunS = new System.Windows.Forms.Label();
            this.lblRunPOP = new System.Windows.Forms.Label();
            this.pbRunPelroTraS = new System.Windows.Forms.PictureBox();
            this.lblRunHOB = new System.Windows.Forms.Label();
            this.pbRunS = new System.Windows.Forms.PictureBox();
            this.lblRunHO = new System.Windows.Forms.Label();
            this.lblRunCO = new System.Windows.Forms.Label();
            this.lblRunPO = new System.Windows.Forms.Label();
            this.lblRunC = new System.Windows.Forms.Label();
            this.lblRunSO = new System.Windows.Forms.Label();
            this.panelStart.SuspendLayout();
            this.btnInstall.SuspendLayout();
            this.panelSelectProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCustomOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReadProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.panelSetting.SuspendLayout();
            this.btnBrowse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInstallDirectX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartWithSys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCreateShortCut)).BeginInit();
            this.panelProgress.SuspendLayout();
            this.panelEnd.SuspendLayout();
            this.btnComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunHOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunHO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunPelroTraS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunS)).BeginInit();
            this.SuspendLayout();
            // 
            // panelStart
            // 
            this.panelStart.BackColor = System.Drawing.SystemColors.Control;
            this.panelStart.BackgroundImage = global::InstallTools.Properties.Resources.自定义详情背景;
            this.panelStart.Controls.Add(this.linklblProtocol);
            this.panelStart.Controls.Add(this.btnInstall);
            this.panelStart.Controls.Add(this.cmbLanguage);
            this.panelStart.Controls.Add(this.lblLanguage);
            this.panelStart.Controls.Add(this.panelSelectProject);
            this.panelStart.Controls.Add(this.lblReadProtocol);
            this.panelStart.Controls.Add(this.pbCustomOptions);
            this.panelStart.Controls.Add(this.lblCustomOptions);
            this.panelStart.Controls.Add(this.pbReadProtocol);
            this.panelStart.Controls.Add(this.pbMinimize);
            this.panelStart.Controls.Add(this.pbClose);
            this.panelStart.Controls.Add(this.panelSetting);
            this.panelStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStart.Location = new System.Drawing.Point(0, 0);
            this.panelStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelStart.Name = "panelStart";
            this.panelStart.Size = new System.Drawing.Size(560, 500);
            this.panelStart.TabIndex = 0;
            this.panelStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseDown);
            this.panelStart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseMove);
            this.panelStart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseUp);
            // 
            // linklblProtocol
            // 
            this.linklblProtocol.ActiveLinkColor = System.Drawing.Color.White;
            this.linklblProtocol.AutoSize = true;
            this.linklblProtocol.BackColor = System.Drawing.Color.Transparent;
            this.linklblProtocol.LinkColor = System.Drawing.Color.White;
            this.linklblProtocol.Location = new System.Drawing.Point(117, 373);
            this.linklblProtocol.Name = "linklblProtocol";
            this.linklblProtocol.Size = new System.Drawing.Size(56, 17);
            this.linklblProtocol.TabIndex = 17;
            this.linklblProtocol.TabStop = true;
            this.linklblProtocol.Text = "许可协议";
            this.linklblProtocol.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblProtocol_LinkClicked);
            // 
            // btnInstall
            // 
            this.btnInstall.BackColor = System.Drawing.Color.Transparent;
            this.btnInstall.BackgroundImage = global::InstallTools.Properties.Resources.Button;
            this.btnInstall.Controls.Add(this.lblInstall);
            this.btnInstall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInstall.Location = new System.Drawing.Point(165, 321);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(230, 40);
            this.btnInstall.TabIndex = 16;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            this.btnInstall.MouseEnter += new System.EventHandler(this.btnInstall_MouseEnter);
            this.btnInstall.MouseLeave += new System.EventHandler(this.btnInstall_MouseLeave);
            // 
            // lblInstall
            // 
            this.lblInstall.AutoSize = true;
            this.lblInstall.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblInstall.ForeColor = System.Drawing.Color.White;
            this.lblInstall.Location = new System.Drawing.Point(83, 10);
            this.lblInstall.Name = "lblInstall";
            this.lblInstall.Size = new System.Drawing.Size(65, 20);
            this.lblInstall.TabIndex = 0;
            this.lblInstall.Text = "立即安装";
            this.lblInstall.Click += new System.EventHandler(this.btnInstall_Click);
            this.lblInstall.MouseEnter += new System.EventHandler(this.btnInstall_MouseEnter);
            this.lblInstall.MouseLeave += new System.EventHandler(this.btnInstall_MouseLeave);
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.BackColor = System.Drawing.Color.Black;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.ForeColor = System.Drawing.Color.White;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Location = new System.Drawing.Point(472, 308);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(65, 25);
            this.cmbLanguage.TabIndex = 15;
            this.cmbLanguage.Visible = false;
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.BackColor = System.Drawing.Color.Transparent;
            this.lblLanguage.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLanguage.ForeColor = System.Drawing.Color.White;
            this.lblLanguage.Location = new System.Drawing.Point(439, 312);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(32, 17);
            this.lblLanguage.TabIndex = 14;
            this.lblLanguage.Text = "语言";
            this.lblLanguage.Visible = false;
            // 
            // panelSelectProject
            // 
            this.panelSelectProject.BackColor = System.Drawing.Color.Transparent;
            this.panelSelectProject.Controls.Add(this.pbS);
            this.panelSelectProject.Controls.Add(this.lblS);
            this.panelSelectProject.Controls.Add(this.pbPOP);
            this.panelSelectProject.Controls.Add(this.pbHOB);
            this.panelSelectProject.Controls.Add(this.pbHO);
            this.panelSelectProject.Controls.Add(this.pbPO);
            this.panelSelectProject.Controls.Add(this.lblSO);
            this.panelSelectProject.Controls.Add(this.pbCO);
            this.panelSelectProject.Controls.Add(this.lblCO);
            this.panelSelectProject.Controls.Add(this.pbC);
            this.panelSelectProject.Controls.Add(this.lblHOB);
            this.panelSelectProject.Controls.Add(this.lblC);
            this.panelSelectProject.Controls.Add(this.lblHO);
            this.panelSelectProject.Controls.Add(this.lblPOP);
            this.panelSelectProject.Controls.Add(this.pbSO);
            this.panelSelectProject.Controls.Add(this.lblPO);
            this.panelSelectProject.Location = new System.Drawing.Point(12, 252);
            this.panelSelectProject.Name = "panelSelectProject";
            this.panelSelectProject.Size = new System.Drawing.Size(536, 57);
            this.panelSelectProject.TabIndex = 10;
            this.panelSelectProject.Visible = false;
            // 
            // pbS
            // 
            this.pbS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbS.Image = global::InstallTools.Properties.Resources.选中;
            this.pbS.Location = new System.Drawing.Point(54, 11);
            this.pbS.Name = "pbS";
            this.pbS.Size = new System.Drawing.Size(12, 12);
            this.pbS.TabIndex = 8;
            this.pbS.TabStop = false;
            this.pbS.Visible = false;
            this.pbS.Click += new System.EventHandler(this.lblS_Click);
            // 
            // lblS
            // 
            this.lblS.AutoSize = true;
            this.lblS.BackColor = System.Drawing.Color.Transparent;
            this.lblS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblS.ForeColor = System.Drawing.Color.White;
            this.lblS.Location = new System.Drawing.Point(66, 9);
            this.lblS.Name = "lblS";
            this.lblS.Size = new System.Drawing.Size(59, 17);
            this.lblS.TabIndex = 9;
            this.lblS.Text = "中控端(S)";
            this.lblS.Visible = false;
            this.lblS.Click += new System.EventHandler(this.lblS_Click);
            // 
            // pbPOP
            // 
            this.pbPOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPOP.Image = global::InstallTools.Properties.Resources.选中;
            this.pbPOP.Location = new System.Drawing.Point(277, 11);
            this.pbPOP.Name = "pbPOP";
            this.pbPOP.Size = new System.Drawing.Size(12, 12);
            this.pbPOP.TabIndex = 8;
            this.pbPOP.TabStop = false;
            this.pbPOP.Visible = false;
            this.pbPOP.Click += new System.EventHandler(this.lblPOP_Click);
            // 
            // pbHOB
            // 
            this.pbHOB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHOB.Image = global::InstallTools.Properties.Resources.选中;
            this.pbHOB.Location = new System.Drawing.Point(388, 33);
            this.pbHOB.Name = "pbHOB";
            this.pbHOB.Size = new System.Drawing.Size(12, 12);
            this.pbHOB.TabIndex = 8;
            this.pbHOB.TabStop = false;
            this.pbHOB.Visible = false;
            this.pbHOB.Click += new System.EventHandler(this.lblHOB_Click);
            // 
            // pbHO
            // 
            this.pbHO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHO.Image = global::InstallTools.Properties.Resources.选中;
            this.pbHO.Location = new System.Drawing.Point(388, 11);
            this.pbHO.Name = "pbHO";
            this.pbHO.Size = new System.Drawing.Size(12, 12);
            this.pbHO.TabIndex = 8;
            this.pbHO.TabStop = false;
            this.pbHO.Visible = false;
            this.pbHO.Click += new System.EventHandler(this.lblHO_Click);
            // 
            // pbPO
            // 
            this.pbPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPO.Image = global::InstallTools.Properties.Resources.选中;
            this.pbPO.Location = new System.Drawing.Point(277, 33);
            this.pbPO.Name = "pbPO";
            this.pbPO.Size = new System.Drawing.Size(12, 12);
            this.pbPO.TabIndex = 8;
            this.pbPO.TabStop = false;
            this.pbPO.Visible = false;
            this.pbPO.Click += new System.EventHandler(this.lblPO_Click);
            // 
            // lblSO
            // 
            this.lblSO.AutoSize = true;
            this.lblSO.BackColor = System.Drawing.Color.Transparent;
            this.lblSO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSO.ForeColor = System.Drawing.Color.White;
            this.lblSO.Location = new System.Drawing.Point(66, 31);
            this.lblSO.Name = "lblSO";
            this.lblSO.Size = new System.Drawing.Size(93, 17);
            this.lblSO.TabIndex = 9;
            this.lblSO.Text = "中控操作端(SO)";
            this.lblSO.Visible = false;
            this.lblSO.Click += new System.EventHandler(this.lblSO_Click);
            // 
            // pbCO
            // 
            this.pbCO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCO.Image = global::InstallTools.Properties.Resources.选中;
            this.pbCO.Location = new System.Drawing.Point(165, 33);
            this.pbCO.Name = "pbCO";
            this.pbCO.Size = new System.Drawing.Size(12, 12);
            this.pbCO.TabIndex = 8;
            this.pbCO.TabStop = false;
            this.pbCO.Visible = false;
            this.pbCO.Click += new System.EventHandler(this.lblCO_Click);
            // 
            // lblCO
            // 
            this.lblCO.AutoSize = true;
            this.lblCO.BackColor = System.Drawing.Color.Transparent;
            this.lblCO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCO.ForeColor = System.Drawing.Color.White;
            this.lblCO.Location = new System.Drawing.Point(177, 31);
            this.lblCO.Name = "lblCO";
            this.lblCO.Size = new System.Drawing.Size(94, 17);
            this.lblCO.TabIndex = 9;
            this.lblCO.Text = "客户端展示(CO)";
            this.lblCO.Visible = false;
            this.lblCO.Click += new System.EventHandler(this.lblCO_Click);
            // 
            // pbC
            // 
            this.pbC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbC.Image = global::InstallTools.Properties.Resources.选中;
            this.pbC.Location = new System.Drawing.Point(165, 11);
            this.pbC.Name = "pbC";
            this.pbC.Size = new System.Drawing.Size(12, 12);
            this.pbC.TabIndex = 8;
            this.pbC.TabStop = false;
            this.pbC.Visible = false;
            this.pbC.Click += new System.EventHandler(this.lblC_Click);
            // 
            // lblHOB
            // 
            this.lblHOB.AutoSize = true;
            this.lblHOB.BackColor = System.Drawing.Color.Transparent;
            this.lblHOB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHOB.ForeColor = System.Drawing.Color.White;
            this.lblHOB.Location = new System.Drawing.Point(400, 31);
            this.lblHOB.Name = "lblHOB";
            this.lblHOB.Size = new System.Drawing.Size(91, 17);
            this.lblHOB.TabIndex = 9;
            this.lblHOB.Text = "头盔系统(HOB)";
            this.lblHOB.Visible = false;
            this.lblHOB.Click += new System.EventHandler(this.lblHOB_Click);
            // 
            // lblC
            // 
            this.lblC.AutoSize = true;
            this.lblC.BackColor = System.Drawing.Color.Transparent;
            this.lblC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblC.ForeColor = System.Drawing.Color.White;
            this.lblC.Location = new System.Drawing.Point(177, 9);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(60, 17);
            this.lblC.TabIndex = 9;
            this.lblC.Text = "客户端(C)";
            this.lblC.Visible = false;
            this.lblC.Click += new System.EventHandler(this.lblC_Click);
            // 
            // lblHO
            // 
            this.lblHO.AutoSize = true;
            this.lblHO.BackColor = System.Drawing.Color.Transparent;
            this.lblHO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHO.ForeColor = System.Drawing.Color.White;
            this.lblHO.Location = new System.Drawing.Point(400, 9);
            this.lblHO.Name = "lblHO";
            this.lblHO.Size = new System.Drawing.Size(91, 17);
            this.lblHO.TabIndex = 9;
            this.lblHO.Text = "头盔系统(HOA)";
            this.lblHO.Visible = false;
            this.lblHO.Click += new System.EventHandler(this.lblHO_Click);
            // 
            // lblPOP
            // 
            this.lblPOP.AutoSize = true;
            this.lblPOP.BackColor = System.Drawing.Color.Transparent;
            this.lblPOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPOP.ForeColor = System.Drawing.Color.White;
            this.lblPOP.Location = new System.Drawing.Point(289, 9);
            this.lblPOP.Name = "lblPOP";
            this.lblPOP.Size = new System.Drawing.Size(76, 17);
            this.lblPOP.TabIndex = 9;
            this.lblPOP.Text = "支付端(POP)";
            this.lblPOP.Visible = false;
            this.lblPOP.Click += new System.EventHandler(this.lblPOP_Click);
            // 
            // pbSO
            // 
            this.pbSO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSO.Image = global::InstallTools.Properties.Resources.选中;
            this.pbSO.Location = new System.Drawing.Point(54, 33);
            this.pbSO.Name = "pbSO";
            this.pbSO.Size = new System.Drawing.Size(12, 12);
            this.pbSO.TabIndex = 8;
            this.pbSO.TabStop = false;
            this.pbSO.Visible = false;
            this.pbSO.Click += new System.EventHandler(this.lblSO_Click);
            // 
            // lblPO
            // 
            this.lblPO.AutoSize = true;
            this.lblPO.BackColor = System.Drawing.Color.Transparent;
            this.lblPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPO.ForeColor = System.Drawing.Color.White;
            this.lblPO.Location = new System.Drawing.Point(289, 31);
            this.lblPO.Name = "lblPO";
            this.lblPO.Size = new System.Drawing.Size(93, 17);
            this.lblPO.TabIndex = 9;
            this.lblPO.Text = "玩家操作端(PO)";
            this.lblPO.Visible = false;
            this.lblPO.Click += new System.EventHandler(this.lblPO_Click);
            // 
            // lblReadProtocol
            // 
            this.lblReadProtocol.AutoSize = true;
            this.lblReadProtocol.BackColor = System.Drawing.Color.Transparent;
            this.lblReadProtocol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReadProtocol.ForeColor = System.Drawing.Color.White;
            this.lblReadProtocol.Location = new System.Drawing.Point(40, 373);
            this.lblReadProtocol.Name = "lblReadProtocol";
            this.lblReadProtocol.Size = new System.Drawing.Size(80, 17);
            this.lblReadProtocol.TabIndex = 7;
            this.lblReadProtocol.Text = "已阅读并同意";
            this.lblReadProtocol.Click += new System.EventHandler(this.lblReadProtocol_Click);
            // 
            // pbCustomOptions
            // 
            this.pbCustomOptions.BackColor = System.Drawing.Color.Transparent;
            this.pbCustomOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCustomOptions.Image = global::InstallTools.Properties.Resources.下拉显示详情;
            this.pbCustomOptions.Location = new System.Drawing.Point(453, 373);
            this.pbCustomOptions.Name = "pbCustomOptions";
            this.pbCustomOptions.Size = new System.Drawing.Size(16, 16);
            this.pbCustomOptions.TabIndex = 6;
            this.pbCustomOptions.TabStop = false;
            this.pbCustomOptions.Click += new System.EventHandler(this.lblCustomOptions_Click);
            // 
            // lblCustomOptions
            // 
            this.lblCustomOptions.AutoSize = true;
            this.lblCustomOptions.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCustomOptions.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCustomOptions.ForeColor = System.Drawing.Color.White;
            this.lblCustomOptions.Location = new System.Drawing.Point(469, 373);
            this.lblCustomOptions.Name = "lblCustomOptions";
            this.lblCustomOptions.Size = new System.Drawing.Size(68, 17);
            this.lblCustomOptions.TabIndex = 0;
            this.lblCustomOptions.Text = "自定义选项";
            this.lblCustomOptions.Click += new System.EventHandler(this.lblCustomOptions_Click);
            // 
            // pbReadProtocol
            // 
            this.pbReadProtocol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbReadProtocol.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbReadProtocol.Location = new System.Drawing.Point(28, 375);
            this.pbReadProtocol.Name = "pbReadProtocol";
            this.pbReadProtocol.Size = new System.Drawing.Size(12, 12);
            this.pbReadProtocol.TabIndex = 7;
            this.pbReadProtocol.TabStop = false;
            this.pbReadProtocol.Click += new System.EventHandler(this.lblReadProtocol_Click);
            // 
            // pbMinimize
            // 
            this.pbMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMinimize.BackColor = System.Drawing.Color.Transparent;
            this.pbMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMinimize.Image = global::InstallTools.Properties.Resources.点击最小化效果;
            this.pbMinimize.Location = new System.Drawing.Point(507, 8);
            this.pbMinimize.Name = "pbMinimize";
            this.pbMinimize.Size = new System.Drawing.Size(22, 22);
            this.pbMinimize.TabIndex = 4;
            this.pbMinimize.TabStop = false;
            this.pbMinimize.Click += new System.EventHandler(this.pbMinimize_Click);
            // 
            // pbClose
            // 
            this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.Image = global::InstallTools.Properties.Resources.点击关闭效果;
            this.pbClose.Location = new System.Drawing.Point(532, 8);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(22, 22);
            this.pbClose.TabIndex = 4;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // panelSetting
            // 
            this.panelSetting.BackColor = System.Drawing.Color.Transparent;
            this.panelSetting.Controls.Add(this.btnBrowse);
            this.panelSetting.Controls.Add(this.pbInstallDirectX);
            this.panelSetting.Controls.Add(this.pbStartWithSys);
            this.panelSetting.Controls.Add(this.txtInstallPath);
            this.panelSetting.Controls.Add(this.lblCreateShortCut);
            this.panelSetting.Controls.Add(this.lblInstallDirectX);
            this.panelSetting.Controls.Add(this.lblStartWithSys);
            this.panelSetting.Controls.Add(this.pbCreateShortCut);
            this.panelSetting.Location = new System.Drawing.Point(12, 395);
            this.panelSetting.Name = "panelSetting";
            this.panelSetting.Size = new System.Drawing.Size(536, 87);
            this.panelSetting.TabIndex = 2;
            this.panelSetting.Visible = false;
            this.panelSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseDown);
            this.panelSetting.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseMove);
            this.panelSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseUp);
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackgroundImage = global::InstallTools.Properties.Resources.浏览;
            this.btnBrowse.Controls.Add(this.lblBrowse);
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowse.Location = new System.Drawing.Point(441, 48);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(79, 23);
            this.btnBrowse.TabIndex = 16;
            this.btnBrowse.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // lblBrowse
            // 
            this.lblBrowse.AutoSize = true;
            this.lblBrowse.Location = new System.Drawing.Point(23, 3);
            this.lblBrowse.Name = "lblBrowse";
            this.lblBrowse.Size = new System.Drawing.Size(32, 17);
            this.lblBrowse.TabIndex = 12;
            this.lblBrowse.Text = "浏览";
            this.lblBrowse.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // pbInstallDirectX
            // 
            this.pbInstallDirectX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInstallDirectX.Image = global::InstallTools.Properties.Resources.选中;
            this.pbInstallDirectX.Location = new System.Drawing.Point(440, 12);
            this.pbInstallDirectX.Name = "pbInstallDirectX";
            this.pbInstallDirectX.Size = new System.Drawing.Size(12, 12);
            this.pbInstallDirectX.TabIndex = 7;
            this.pbInstallDirectX.TabStop = false;
            this.pbInstallDirectX.Visible = false;
            this.pbInstallDirectX.Click += new System.EventHandler(this.lblInstallDirectX_Click);
            // 
            // pbStartWithSys
            // 
            this.pbStartWithSys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStartWithSys.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbStartWithSys.Location = new System.Drawing.Point(130, 12);
            this.pbStartWithSys.Name = "pbStartWithSys";
            this.pbStartWithSys.Size = new System.Drawing.Size(12, 12);
            this.pbStartWithSys.TabIndex = 7;
            this.pbStartWithSys.TabStop = false;
            this.pbStartWithSys.Click += new System.EventHandler(this.lblStartWithSys_Click);
            // 
            // txtInstallPath
            // 
            this.txtInstallPath.AllowDrop = true;
            this.txtInstallPath.BackColor = System.Drawing.SystemColors.Window;
            this.txtInstallPath.Location = new System.Drawing.Point(16, 48);
            this.txtInstallPath.Name = "txtInstallPath";
            this.txtInstallPath.Size = new System.Drawing.Size(407, 23);
            this.txtInstallPath.TabIndex = 11;
            this.txtInstallPath.Text = "C:\\PelroTra3";
            this.txtInstallPath.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtInstallPath_DragDrop);
            this.txtInstallPath.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtInstallPath_DragEnter);
            this.txtInstallPath.Leave += new System.EventHandler(this.txtInstallPath_Leave);
            // 
            // lblCreateShortCut
            // 
            this.lblCreateShortCut.AutoSize = true;
            this.lblCreateShortCut.BackColor = System.Drawing.Color.Transparent;
            this.lblCreateShortCut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCreateShortCut.ForeColor = System.Drawing.Color.White;
            this.lblCreateShortCut.Location = new System.Drawing.Point(28, 10);
            this.lblCreateShortCut.Name = "lblCreateShortCut";
            this.lblCreateShortCut.Size = new System.Drawing.Size(80, 17);
            this.lblCreateShortCut.TabIndex = 7;
            this.lblCreateShortCut.Text = "生成快捷方式";
            this.lblCreateShortCut.Click += new System.EventHandler(this.lblCreateShortCut_Click);
            // 
            // lblInstallDirectX
            // 
            this.lblInstallDirectX.AutoSize = true;
            this.lblInstallDirectX.BackColor = System.Drawing.Color.Transparent;
            this.lblInstallDirectX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInstallDirectX.ForeColor = System.Drawing.Color.White;
            this.lblInstallDirectX.Location = new System.Drawing.Point(452, 10);
            this.lblInstallDirectX.Name = "lblInstallDirectX";
            this.lblInstallDirectX.Size = new System.Drawing.Size(73, 17);
            this.lblInstallDirectX.TabIndex = 7;
            this.lblInstallDirectX.Text = "安装directX";
            this.lblInstallDirectX.Visible = false;
            this.lblInstallDirectX.Click += new System.EventHandler(this.lblInstallDirectX_Click);
            // 
            // lblStartWithSys
            // 
            this.lblStartWithSys.AutoSize = true;
            this.lblStartWithSys.BackColor = System.Drawing.Color.Transparent;
            this.lblStartWithSys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStartWithSys.ForeColor = System.Drawing.Color.White;
            this.lblStartWithSys.Location = new System.Drawing.Point(142, 10);
            this.lblStartWithSys.Name = "lblStartWithSys";
            this.lblStartWithSys.Size = new System.Drawing.Size(80, 17);
            this.lblStartWithSys.TabIndex = 7;
            this.lblStartWithSys.Text = "开机自动启动";
            this.lblStartWithSys.Click += new System.EventHandler(this.lblStartWithSys_Click);
            // 
            // pbCreateShortCut
            // 
            this.pbCreateShortCut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCreateShortCut.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbCreateShortCut.Location = new System.Drawing.Point(16, 12);
            this.pbCreateShortCut.Name = "pbCreateShortCut";
            this.pbCreateShortCut.Size = new System.Drawing.Size(12, 12);
            this.pbCreateShortCut.TabIndex = 7;
            this.pbCreateShortCut.TabStop = false;
            this.pbCreateShortCut.Click += new System.EventHandler(this.lblCreateShortCut_Click);
            // 
            // panelProgress
            // 
            this.panelProgress.BackgroundImage = global::InstallTools.Properties.Resources.安装中1;
            this.panelProgress.Controls.Add(this.lblExplainDown);
            this.panelProgress.Controls.Add(this.lblExplainUp);
            this.panelProgress.Controls.Add(this.lblCurContent);
            this.panelProgress.Controls.Add(this.lblprogress);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProgress.Location = new System.Drawing.Point(0, 0);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(560, 500);
            this.panelProgress.TabIndex = 4;
            this.panelProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseDown);
            this.panelProgress.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseMove);
            this.panelProgress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseUp);
            // 
            // lblExplainDown
            // 
            this.lblExplainDown.AutoSize = true;
            this.lblExplainDown.BackColor = System.Drawing.Color.Transparent;
            this.lblExplainDown.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblExplainDown.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblExplainDown.ForeColor = System.Drawing.Color.White;
            this.lblExplainDown.Location = new System.Drawing.Point(348, 100);
            this.lblExplainDown.Name = "lblExplainDown";
            this.lblExplainDown.Size = new System.Drawing.Size(123, 30);
            this.lblExplainDown.TabIndex = 15;
            this.lblExplainDown.Text = "云平台支持";
            this.lblExplainDown.Visible = false;
            // 
            // lblExplainUp
            // 
            this.lblExplainUp.AutoSize = true;
            this.lblExplainUp.BackColor = System.Drawing.Color.Transparent;
            this.lblExplainUp.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblExplainUp.Font = new System.Drawing.Font("微软雅黑", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblExplainUp.ForeColor = System.Drawing.Color.White;
            this.lblExplainUp.Location = new System.Drawing.Point(301, 64);
            this.lblExplainUp.Name = "lblExplainUp";
            this.lblExplainUp.Size = new System.Drawing.Size(93, 35);
            this.lblExplainUp.TabIndex = 15;
            this.lblExplainUp.Text = "强大的";
            this.lblExplainUp.Visible = false;
            // 
            // lblCurContent
            // 
            this.lblCurContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurContent.AutoSize = true;
            this.lblCurContent.BackColor = System.Drawing.Color.Transparent;
            this.lblCurContent.ForeColor = System.Drawing.Color.White;
            this.lblCurContent.Location = new System.Drawing.Point(28, 466);
            this.lblCurContent.Name = "lblCurContent";
            this.lblCurContent.Size = new System.Drawing.Size(68, 17);
            this.lblCurContent.TabIndex = 5;
            this.lblCurContent.Text = "正在安装....";
            // 
            // lblprogress
            // 
            this.lblprogress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblprogress.AutoSize = true;
            this.lblprogress.BackColor = System.Drawing.Color.Transparent;
            this.lblprogress.ForeColor = System.Drawing.Color.White;
            this.lblprogress.Location = new System.Drawing.Point(499, 466);
            this.lblprogress.Name = "lblprogress";
            this.lblprogress.Size = new System.Drawing.Size(26, 17);
            this.lblprogress.TabIndex = 5;
            this.lblprogress.Text = "0%";
            // 
            // panelEnd
            // 
            this.panelEnd.BackgroundImage = global::InstallTools.Properties.Resources.安装完成背景;
            this.panelEnd.Controls.Add(this.btnComplete);
            this.panelEnd.Controls.Add(this.pbRunPOP);
            this.panelEnd.Controls.Add(this.pbRunHOB);
            this.panelEnd.Controls.Add(this.pbRunHO);
            this.panelEnd.Controls.Add(this.pbRunPO);
            this.panelEnd.Controls.Add(this.pbRunCO);
            this.panelEnd.Controls.Add(this.pbRunC);
            this.panelEnd.Controls.Add(this.pbRunSO);
            this.panelEnd.Controls.Add(this.lblRunPelroTraS);
            this.panelEnd.Controls.Add(this.lblRunS);
            this.panelEnd.Controls.Add(this.lblRunPOP);
            this.panelEnd.Controls.Add(this.pbRunPelroTraS);
            this.panelEnd.Controls.Add(this.lblRunHOB);
            this.panelEnd.Controls.Add(this.pbRunS);
            this.panelEnd.Controls.Add(this.lblRunHO);
            this.panelEnd.Controls.Add(this.lblRunCO);
            this.panelEnd.Controls.Add(this.lblRunPO);
            this.panelEnd.Controls.Add(this.lblRunC);
            this.panelEnd.Controls.Add(this.lblRunSO);
            this.panelEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEnd.Location = new System.Drawing.Point(0, 0);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(560, 500);
            this.panelEnd.TabIndex = 5;
            this.panelEnd.Visible = false;
            this.panelEnd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseDown);
            this.panelEnd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseMove);
            this.panelEnd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelStart_MouseUp);
            // 
            // btnComplete
            // 
            this.btnComplete.BackColor = System.Drawing.Color.Transparent;
            this.btnComplete.BackgroundImage = global::InstallTools.Properties.Resources.Button;
            this.btnComplete.Controls.Add(this.lblComplete);
            this.btnComplete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComplete.Location = new System.Drawing.Point(165, 339);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(230, 40);
            this.btnComplete.TabIndex = 12;
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            this.btnComplete.MouseEnter += new System.EventHandler(this.btnComplete_MouseEnter);
            this.btnComplete.MouseLeave += new System.EventHandler(this.btnComplete_MouseLeave);
            // 
            // lblComplete
            // 
            this.lblComplete.AutoSize = true;
            this.lblComplete.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblComplete.ForeColor = System.Drawing.Color.White;
            this.lblComplete.Location = new System.Drawing.Point(83, 10);
            this.lblComplete.Name = "lblComplete";
            this.lblComplete.Size = new System.Drawing.Size(65, 20);
            this.lblComplete.TabIndex = 0;
            this.lblComplete.Text = "安装完成";
            this.lblComplete.Click += new System.EventHandler(this.btnComplete_Click);
            this.lblComplete.MouseEnter += new System.EventHandler(this.btnComplete_MouseEnter);
            this.lblComplete.MouseLeave += new System.EventHandler(this.btnComplete_MouseLeave);
            // 
            // pbRunPOP
            // 
            this.pbRunPOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunPOP.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunPOP.Location = new System.Drawing.Point(281, 275);
            this.pbRunPOP.Name = "pbRunPOP";
            this.pbRunPOP.Size = new System.Drawing.Size(12, 12);
            this.pbRunPOP.TabIndex = 8;
            this.pbRunPOP.TabStop = false;
            this.pbRunPOP.Visible = false;
            this.pbRunPOP.Click += new System.EventHandler(this.lblRunPOP_Click);
            // 
            // pbRunHOB
            // 
            this.pbRunHOB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunHOB.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunHOB.Location = new System.Drawing.Point(281, 319);
            this.pbRunHOB.Name = "pbRunHOB";
            this.pbRunHOB.Size = new System.Drawing.Size(12, 12);
            this.pbRunHOB.TabIndex = 8;
            this.pbRunHOB.TabStop = false;
            this.pbRunHOB.Visible = false;
            this.pbRunHOB.Click += new System.EventHandler(this.lblRunHOB_Click);
            // 
            // pbRunHO
            // 
            this.pbRunHO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunHO.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunHO.Location = new System.Drawing.Point(281, 297);
            this.pbRunHO.Name = "pbRunHO";
            this.pbRunHO.Size = new System.Drawing.Size(12, 12);
            this.pbRunHO.TabIndex = 8;
            this.pbRunHO.TabStop = false;
            this.pbRunHO.Visible = false;
            this.pbRunHO.Click += new System.EventHandler(this.lblRunHO_Click);
            // 
            // pbRunPO
            // 
            this.pbRunPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunPO.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunPO.Location = new System.Drawing.Point(281, 253);
            this.pbRunPO.Name = "pbRunPO";
            this.pbRunPO.Size = new System.Drawing.Size(12, 12);
            this.pbRunPO.TabIndex = 8;
            this.pbRunPO.TabStop = false;
            this.pbRunPO.Visible = false;
            this.pbRunPO.Click += new System.EventHandler(this.lblRunPO_Click);
            // 
            // pbRunCO
            // 
            this.pbRunCO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunCO.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunCO.Location = new System.Drawing.Point(61, 319);
            this.pbRunCO.Name = "pbRunCO";
            this.pbRunCO.Size = new System.Drawing.Size(12, 12);
            this.pbRunCO.TabIndex = 8;
            this.pbRunCO.TabStop = false;
            this.pbRunCO.Visible = false;
            this.pbRunCO.Click += new System.EventHandler(this.lblRunCO_Click);
            // 
            // pbRunC
            // 
            this.pbRunC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunC.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunC.Location = new System.Drawing.Point(61, 297);
            this.pbRunC.Name = "pbRunC";
            this.pbRunC.Size = new System.Drawing.Size(12, 12);
            this.pbRunC.TabIndex = 8;
            this.pbRunC.TabStop = false;
            this.pbRunC.Visible = false;
            this.pbRunC.Click += new System.EventHandler(this.lblRunC_Click);
            // 
            // pbRunSO
            // 
            this.pbRunSO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunSO.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunSO.Location = new System.Drawing.Point(61, 275);
            this.pbRunSO.Name = "pbRunSO";
            this.pbRunSO.Size = new System.Drawing.Size(12, 12);
            this.pbRunSO.TabIndex = 8;
            this.pbRunSO.TabStop = false;
            this.pbRunSO.Visible = false;
            this.pbRunSO.Click += new System.EventHandler(this.pbRunSO_Click);
            // 
            // lblRunPelroTraS
            // 
            this.lblRunPelroTraS.AutoSize = true;
            this.lblRunPelroTraS.BackColor = System.Drawing.Color.Transparent;
            this.lblRunPelroTraS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunPelroTraS.ForeColor = System.Drawing.Color.White;
            this.lblRunPelroTraS.Location = new System.Drawing.Point(425, 339);
            this.lblRunPelroTraS.Name = "lblRunPelroTraS";
            this.lblRunPelroTraS.Size = new System.Drawing.Size(96, 17);
            this.lblRunPelroTraS.TabIndex = 9;
            this.lblRunPelroTraS.Text = "立即运行VRLe S";
            this.lblRunPelroTraS.Visible = false;
            this.lblRunPelroTraS.Click += new System.EventHandler(this.lblRunPelroTraS_Click);
            // 
            // lblRunS
            // 
            this.lblRunS.AutoSize = true;
            this.lblRunS.BackColor = System.Drawing.Color.Transparent;
            this.lblRunS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunS.ForeColor = System.Drawing.Color.White;
            this.lblRunS.Location = new System.Drawing.Point(74, 251);
            this.lblRunS.Name = "lblRunS";
            this.lblRunS.Size = new System.Drawing.Size(107, 17);
            this.lblRunS.TabIndex = 9;
            this.lblRunS.Text = "立即运行中控端(S)";
            this.lblRunS.Visible = false;
            this.lblRunS.Click += new System.EventHandler(this.pbRunS_Click);
            // 
            // lblRunPOP
            // 
            this.lblRunPOP.AutoSize = true;
            this.lblRunPOP.BackColor = System.Drawing.Color.Transparent;
            this.lblRunPOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunPOP.ForeColor = System.Drawing.Color.White;
            this.lblRunPOP.Location = new System.Drawing.Point(294, 273);
            this.lblRunPOP.Name = "lblRunPOP";
            this.lblRunPOP.Size = new System.Drawing.Size(124, 17);
            this.lblRunPOP.TabIndex = 11;
            this.lblRunPOP.Text = "立即运行支付端(POP)";
            this.lblRunPOP.Visible = false;
            this.lblRunPOP.Click += new System.EventHandler(this.lblRunPOP_Click);
            // 
            // pbRunPelroTraS
            // 
            this.pbRunPelroTraS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunPelroTraS.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunPelroTraS.Location = new System.Drawing.Point(412, 341);
            this.pbRunPelroTraS.Name = "pbRunPelroTraS";
            this.pbRunPelroTraS.Size = new System.Drawing.Size(12, 12);
            this.pbRunPelroTraS.TabIndex = 10;
            this.pbRunPelroTraS.TabStop = false;
            this.pbRunPelroTraS.Visible = false;
            this.pbRunPelroTraS.Click += new System.EventHandler(this.lblRunPelroTraS_Click);
            // 
            // lblRunHOB
            // 
            this.lblRunHOB.AutoSize = true;
            this.lblRunHOB.BackColor = System.Drawing.Color.Transparent;
            this.lblRunHOB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunHOB.ForeColor = System.Drawing.Color.White;
            this.lblRunHOB.Location = new System.Drawing.Point(294, 317);
            this.lblRunHOB.Name = "lblRunHOB";
            this.lblRunHOB.Size = new System.Drawing.Size(139, 17);
            this.lblRunHOB.TabIndex = 11;
            this.lblRunHOB.Text = "立即运行头盔系统(HOB)";
            this.lblRunHOB.Visible = false;
            this.lblRunHOB.Click += new System.EventHandler(this.lblRunHOB_Click);
            // 
            // pbRunS
            // 
            this.pbRunS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRunS.Image = global::InstallTools.Properties.Resources.选中状态2;
            this.pbRunS.Location = new System.Drawing.Point(61, 253);
            this.pbRunS.Name = "pbRunS";
            this.pbRunS.Size = new System.Drawing.Size(12, 12);
            this.pbRunS.TabIndex = 10;
            this.pbRunS.TabStop = false;
            this.pbRunS.Visible = false;
            this.pbRunS.Click += new System.EventHandler(this.pbRunS_Click);
            // 
            // lblRunHO
            // 
            this.lblRunHO.AutoSize = true;
            this.lblRunHO.BackColor = System.Drawing.Color.Transparent;
            this.lblRunHO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunHO.ForeColor = System.Drawing.Color.White;
            this.lblRunHO.Location = new System.Drawing.Point(294, 295);
            this.lblRunHO.Name = "lblRunHO";
            this.lblRunHO.Size = new System.Drawing.Size(139, 17);
            this.lblRunHO.TabIndex = 11;
            this.lblRunHO.Text = "立即运行头盔系统(HOA)";
            this.lblRunHO.Visible = false;
            this.lblRunHO.Click += new System.EventHandler(this.lblRunHO_Click);
            // 
            // lblRunCO
            // 
            this.lblRunCO.AutoSize = true;
            this.lblRunCO.BackColor = System.Drawing.Color.Transparent;
            this.lblRunCO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunCO.ForeColor = System.Drawing.Color.White;
            this.lblRunCO.Location = new System.Drawing.Point(74, 317);
            this.lblRunCO.Name = "lblRunCO";
            this.lblRunCO.Size = new System.Drawing.Size(142, 17);
            this.lblRunCO.TabIndex = 11;
            this.lblRunCO.Text = "立即运行客户端展示(CO)";
            this.lblRunCO.Visible = false;
            this.lblRunCO.Click += new System.EventHandler(this.lblRunCO_Click);
            // 
            // lblRunPO
            // 
            this.lblRunPO.AutoSize = true;
            this.lblRunPO.BackColor = System.Drawing.Color.Transparent;
            this.lblRunPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunPO.ForeColor = System.Drawing.Color.White;
            this.lblRunPO.Location = new System.Drawing.Point(294, 251);
            this.lblRunPO.Name = "lblRunPO";
            this.lblRunPO.Size = new System.Drawing.Size(141, 17);
            this.lblRunPO.TabIndex = 11;
            this.lblRunPO.Text = "立即运行玩家操作端(PO)";
            this.lblRunPO.Visible = false;
            this.lblRunPO.Click += new System.EventHandler(this.lblRunPO_Click);
            // 
            // lblRunC
            // 
            this.lblRunC.AutoSize = true;
            this.lblRunC.BackColor = System.Drawing.Color.Transparent;
            this.lblRunC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunC.ForeColor = System.Drawing.Color.White;
            this.lblRunC.Location = new System.Drawing.Point(74, 295);
            this.lblRunC.Name = "lblRunC";
            this.lblRunC.Size = new System.Drawing.Size(108, 17);
            this.lblRunC.TabIndex = 11;
            this.lblRunC.Text = "立即运行客户端(C)";
            this.lblRunC.Visible = false;
            this.lblRunC.Click += new System.EventHandler(this.lblRunC_Click);
            // 
            // lblRunSO
            // 
            this.lblRunSO.AutoSize = true;
            this.lblRunSO.BackColor = System.Drawing.Color.Transparent;
            this.lblRunSO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRunSO.ForeColor = System.Drawing.Color.White;
            this.lblRunSO.Location = new System.Drawing.Point(74, 273);
            this.lblRunSO.Name = "lblRunSO";
            this.lblRunSO.Size = new System.Drawing.Size(141, 17);
            this.lblRunSO.TabIndex = 11;
            this.lblRunSO.Text = "立即运行中控操作端(SO)";
            this.lblRunSO.Visible = false;
            this.lblRunSO.Click += new System.EventHandler(this.pbRunSO_Click);
            // 
            // Frm_VRPark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 500);
            this.Controls.Add(this.panelStart);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.panelEnd);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Frm_VRPark";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "乐客探索安装";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_VRPark_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_VRPark_FormClosed);
            this.Load += new System.EventHandler(this.Frm_VRPark_Load);
            this.panelStart.ResumeLayout(false);
            this.panelStart.PerformLayout();
            this.btnInstall.ResumeLayout(false);
            this.btnInstall.PerformLayout();
            this.panelSelectProject.ResumeLayout(false);
            this.panelSelectProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCustomOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReadProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.panelSetting.ResumeLayout(false);
            this.panelSetting.PerformLayout();
            this.btnBrowse.ResumeLayout(false);
            this.btnBrowse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInstallDirectX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartWithSys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCreateShortCut)).EndInit();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.panelEnd.ResumeLayout(false);
            this.panelEnd.PerformLayout();
            this.btnComplete.ResumeLayout(false);
            this.btnComplete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunHOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunHO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunPelroTraS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRunS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelStart;
        private System.Windows.Forms.Label lblCustomOptions;
        private System.Windows.Forms.Panel panelSetting;
        private System.Windows.Forms.TextBox txtInstallPath;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Label lblprogress;
        private System.Windows.Forms.Panel panelEnd;
        private System.Windows.Forms.PictureBox pbMinimize;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.PictureBox pbCustomOptions;
        private System.Windows.Forms.PictureBox pbStartWithSys;
        private System.Windows.Forms.Label lblCreateShortCut;
        private System.Windows.Forms.PictureBox pbCreateShortCut;
        private System.Windows.Forms.Label lblStartWithSys;
        private System.Windows.Forms.PictureBox pbRunSO;
        private System.Windows.Forms.Label lblRunS;
        private System.Windows.Forms.PictureBox pbRunS;
        private System.Windows.Forms.Label lblRunSO;
        private System.Windows.Forms.Label lblCurContent;
        private System.Windows.Forms.PictureBox pbPO;
        private System.Windows.Forms.PictureBox pbC;
        private System.Windows.Forms.PictureBox pbSO;
        private System.Windows.Forms.PictureBox pbS;
        private System.Windows.Forms.Label lblPO;
        private System.Windows.Forms.Label lblC;
        private System.Windows.Forms.Label lblSO;
        private System.Windows.Forms.Label lblS;
        private System.Windows.Forms.Panel panelSelectProject;
        private System.Windows.Forms.PictureBox pbRunHO;
        private System.Windows.Forms.PictureBox pbRunPO;
        private System.Windows.Forms.PictureBox pbRunC;
        private System.Windows.Forms.Label lblRunHO;
        private System.Windows.Forms.Label lblRunPO;
        private System.Windows.Forms.Label lblRunC;
        private System.Windows.Forms.PictureBox pbInstallDirectX;
        private System.Windows.Forms.Label lblInstallDirectX;
        private System.Windows.Forms.PictureBox pbHO;
        private System.Windows.Forms.Label lblHO;
        private System.Windows.Forms.PictureBox pbPOP;
        private System.Windows.Forms.Label lblPOP;
        private System.Windows.Forms.PictureBox pbRunPOP;
        private System.Windows.Forms.Label lblRunPOP;
        private System.Windows.Forms.PictureBox pbCO;
        private System.Windows.Forms.Label lblCO;
        private System.Windows.Forms.PictureBox pbRunCO;
        private System.Windows.Forms.Label lblRunCO;
        private System.Windows.Forms.PictureBox pbHOB;
        private System.Windows.Forms.Label lblHOB;
        private System.Windows.Forms.PictureBox pbRunHOB;
        private System.Windows.Forms.Label lblRunHOB;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Panel btnBrowse;
        private System.Windows.Forms.Label lblBrowse;
        private System.Windows.Forms.Panel btnComplete;
        private System.Windows.Forms.Label lblComplete;
        private System.Windows.Forms.Panel btnInstall;
        private System.Windows.Forms.Label lblInstall;
        private System.Windows.Forms.Label lblExplainDown;
        private System.Windows.Forms.Label lblExplainUp;
        private System.Windows.Forms.Label lblRunPelroTraS;
        private System.Windows.Forms.PictureBox pbRunPelroTraS;
        private System.Windows.Forms.Label lblReadProtocol;
        private System.Windows.Forms.PictureBox pbReadProtocol;
        private System.Windows.Forms.LinkLabel linklblProtocol;
    }
}
