/*
 * Lays out eight hidden label-and-marker pairs, one per terminal type, in a four-column, two-row
 * grid, with each 12×12 marker just left of its label.
 */
using System.Windows.Forms;
using InstallTools.Properties;

namespace InstallTools.Model
{
    public class UCAllTerminal : UserControl
    {
        public UCAllTerminal()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer container only when disposing explicitly; base disposal releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspending layout and bracketing each PictureBox with BeginInit/EndInit applies all
        /// settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblS = new System.Windows.Forms.Label();
            this.lblSO = new System.Windows.Forms.Label();
            this.lblCO = new System.Windows.Forms.Label();
            this.lblHOB = new System.Windows.Forms.Label();
            this.lblC = new System.Windows.Forms.Label();
            this.lblHO = new System.Windows.Forms.Label();
            this.lblPOP = new System.Windows.Forms.Label();
            this.lblPO = new System.Windows.Forms.Label();
            this.pbS = new System.Windows.Forms.PictureBox();
            this.pbPOP = new System.Windows.Forms.PictureBox();
            this.pbHOB = new System.Windows.Forms.PictureBox();
            this.pbHO = new System.Windows.Forms.PictureBox();
            this.pbPO = new System.Windows.Forms.PictureBox();
            this.pbCO = new System.Windows.Forms.PictureBox();
            this.pbC = new System.Windows.Forms.PictureBox();
            this.pbSO = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSO)).BeginInit();
            this.SuspendLayout();
            // 
            // lblS
            // 
            this.lblS.AutoSize = true;
            this.lblS.BackColor = System.Drawing.Color.Transparent;
            this.lblS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblS.ForeColor = System.Drawing.Color.White;
            this.lblS.Location = new System.Drawing.Point(81, 29);
            this.lblS.Name = "lblS";
            this.lblS.Size = new System.Drawing.Size(59, 12);
            this.lblS.TabIndex = 18;
            this.lblS.Text = "中控端(S)";
            this.lblS.Visible = false;
            // 
            // lblSO
            // 
            this.lblSO.AutoSize = true;
            this.lblSO.BackColor = System.Drawing.Color.Transparent;
            this.lblSO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSO.ForeColor = System.Drawing.Color.White;
            this.lblSO.Location = new System.Drawing.Point(81, 51);
            this.lblSO.Name = "lblSO";
            this.lblSO.Size = new System.Drawing.Size(89, 12);
            this.lblSO.TabIndex = 19;
            this.lblSO.Text = "中控操作端(SO)";
            this.lblSO.Visible = false;
            // 
            // lblCO
            // 
            this.lblCO.AutoSize = true;
            this.lblCO.BackColor = System.Drawing.Color.Transparent;
            this.lblCO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCO.ForeColor = System.Drawing.Color.White;
            this.lblCO.Location = new System.Drawing.Point(192, 51);
            this.lblCO.Name = "lblCO";
            this.lblCO.Size = new System.Drawing.Size(89, 12);
            this.lblCO.TabIndex = 20;
            this.lblCO.Text = "客户端展示(CO)";
            this.lblCO.Visible = false;
            // 
            // lblHOB
            // 
            this.lblHOB.AutoSize = true;
            this.lblHOB.BackColor = System.Drawing.Color.Transparent;
            this.lblHOB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHOB.ForeColor = System.Drawing.Color.White;
            this.lblHOB.Location = new System.Drawing.Point(415, 51);
            this.lblHOB.Name = "lblHOB";
            this.lblHOB.Size = new System.Drawing.Size(83, 12);
            this.lblHOB.TabIndex = 21;
            this.lblHOB.Text = "头盔系统(HOB)";
            this.lblHOB.Visible = false;
            // 
            // lblC
            // 
            this.lblC.AutoSize = true;
            this.lblC.BackColor = System.Drawing.Color.Transparent;
            this.lblC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblC.ForeColor = System.Drawing.Color.White;
            this.lblC.Location = new System.Drawing.Point(192, 29);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(59, 12);
            this.lblC.TabIndex = 22;
            this.lblC.Text = "客户端(C)";
            this.lblC.Visible = false;
            // 
            // lblHO
            // 
            this.lblHO.AutoSize = true;
            this.lblHO.BackColor = System.Drawing.Color.Transparent;
            this.lblHO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHO.ForeColor = System.Drawing.Color.White;
            this.lblHO.Location = new System.Drawing.Point(415, 29);
            this.lblHO.Name = "lblHO";
            this.lblHO.Size = new System.Drawing.Size(83, 12);
            this.lblHO.TabIndex = 23;
            this.lblHO.Text = "头盔系统(HOA)";
            this.lblHO.Visible = false;
            // 
            // lblPOP
            // 
            this.lblPOP.AutoSize = true;
            this.lblPOP.BackColor = System.Drawing.Color.Transparent;
            this.lblPOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPOP.ForeColor = System.Drawing.Color.White;
            this.lblPOP.Location = new System.Drawing.Point(304, 29);
            this.lblPOP.Name = "lblPOP";
            this.lblPOP.Size = new System.Drawing.Size(71, 12);
            this.lblPOP.TabIndex = 24;
            this.lblPOP.Text = "支付端(POP)";
            this.lblPOP.Visible = false;
            // 
            // lblPO
            // 
            this.lblPO.AutoSize = true;
            this.lblPO.BackColor = System.Drawing.Color.Transparent;
            this.lblPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPO.ForeColor = System.Drawing.Color.White;
            this.lblPO.Location = new System.Drawing.Point(304, 51);
            this.lblPO.Name = "lblPO";
            this.lblPO.Size = new System.Drawing.Size(89, 12);
            this.lblPO.TabIndex = 25;
            this.lblPO.Text = "玩家操作端(PO)";
            this.lblPO.Visible = false;
            // 
            // pbS
            // 
            this.pbS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbS.Image = global::InstallTools.Properties.Resources.选中;
            this.pbS.Location = new System.Drawing.Point(69, 31);
            this.pbS.Name = "pbS";
            this.pbS.Size = new System.Drawing.Size(12, 12);
            this.pbS.TabIndex = 10;
            this.pbS.TabStop = false;
            this.pbS.Visible = false;
            // 
            // pbPOP
            // 
            this.pbPOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPOP.Image = global::InstallTools.Properties.Resources.选中;
            this.pbPOP.Location = new System.Drawing.Point(292, 31);
            this.pbPOP.Name = "pbPOP";
            this.pbPOP.Size = new System.Drawing.Size(12, 12);
            this.pbPOP.TabIndex = 11;
            this.pbPOP.TabStop = false;
            this.pbPOP.Visible = false;
            // 
            // pbHOB
            // 
            this.pbHOB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHOB.Image = global::InstallTools.Properties.Resources.选中;
            this.pbHOB.Location = new System.Drawing.Point(403, 53);
            this.pbHOB.Name = "pbHOB";
            this.pbHOB.Size = new System.Drawing.Size(12, 12);
            this.pbHOB.TabIndex = 12;
            this.pbHOB.TabStop = false;
            this.pbHOB.Visible = false;
            // 
            // pbHO
            // 
            this.pbHO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHO.Image = global::InstallTools.Properties.Resources.选中;
            this.pbHO.Location = new System.Drawing.Point(403, 31);
            this.pbHO.Name = "pbHO";
            this.pbHO.Size = new System.Drawing.Size(12, 12);
            this.pbHO.TabIndex = 13;
            this.pbHO.TabStop = false;
            this.pbHO.Visible = false;
            // 
            // pbPO
            // 
            this.pbPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPO.Image = global::InstallTools.Properties.Resources.选中;
            this.pbPO.Location = new System.Drawing.Point(292, 53);
            this.pbPO.Name = "pbPO";
            this.pbPO.Size = new System.Drawing.Size(12, 12);
            this.pbPO.TabIndex = 14;
            this.pbPO.TabStop = false;
            this.pbPO.Visible = false;
            // 
            // pbCO
            // 
            this.pbCO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCO.Image = global::InstallTools.Properties.Resources.选中;
            this.pbCO.Location = new System.Drawing.Point(180, 53);
            this.pbCO.Name = "pbCO";
            this.pbCO.Size = new System.Drawing.Size(12, 12);
            this.pbCO.TabIndex = 15;
            this.pbCO.TabStop = false;
            this.pbCO.Visible = false;
            // 
            // pbC
            // 
            this.pbC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbC.Image = global::InstallTools.Properties.Resources.选中;
            this.pbC.Location = new System.Drawing.Point(180, 31);
            this.pbC.Name = "pbC";
            this.pbC.Size = new System.Drawing.Size(12, 12);
            this.pbC.TabIndex = 16;
            this.pbC.TabStop = false;
            this.pbC.Visible = false;
            // 
            // pbSO
            // 
            this.pbSO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSO.Image = global::InstallTools.Properties.Resources.选中;
            this.pbSO.Location = new System.Drawing.Point(69, 53);
            this.pbSO.Name = "pbSO";
            this.pbSO.Size = new System.Drawing.Size(12, 12);
            this.pbSO.TabIndex = 17;
            this.pbSO.TabStop = false;
            this.pbSO.Visible = false;
            // 
            // UCAllTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbS);
            this.Controls.Add(this.lblS);
            this.Controls.Add(this.pbPOP);
            this.Controls.Add(this.pbHOB);
            this.Controls.Add(this.pbHO);
            this.Controls.Add(this.pbPO);
            this.Controls.Add(this.lblSO);
            this.Controls.Add(this.pbCO);
            this.Controls.Add(this.lblCO);
            this.Controls.Add(this.pbC);
            this.Controls.Add(this.lblHOB);
            this.Controls.Add(this.lblC);
            this.Controls.Add(this.lblHO);
            this.Controls.Add(this.lblPOP);
            this.Controls.Add(this.pbSO);
            this.Controls.Add(this.lblPO);
            this.Name = "UCAllTerminal";
            this.Size = new System.Drawing.Size(572, 100);
            ((System.ComponentModel.ISupportInitialize)(this.pbS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private PictureBox pbS;
        private Label lblS;
        private PictureBox pbPOP;
        private PictureBox pbHOB;
        private PictureBox pbHO;
        private PictureBox pbPO;
        private Label lblSO;
        private PictureBox pbCO;
        private Label lblCO;
        private PictureBox pbC;
        private Label lblHOB;
        private Label lblC;
        private Label lblHO;
        private Label lblPOP;
        private PictureBox pbSO;
        private Label lblPO;
    }

}
