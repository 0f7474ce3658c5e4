namespace Calnoro.WMS.CS.UI.Main
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.ptbLogo = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.menumain = new Calnoro.Framework.Windows.Forms.GMPanel();
            this.pnlcopyright = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblcopyright = new Calnoro.Framework.Windows.Forms.GLabel();
            this.menuTabs = new Calnoro.Framework.Windows.Forms.GTPanel();
            this.pnlform = new Calnoro.Framework.Windows.Forms.GPanel();
            this.topmenumain = new Calnoro.Framework.Windows.Forms.GMenuStrip();
            this.lbloppc = new Calnoro.Framework.Windows.Forms.GLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ptbLogo)).BeginInit();
            this.pnlcopyright.SuspendLayout();
            this.SuspendLayout();
            // 
            // ptbLogo
            // 
            this.ptbLogo.BackColor = System.Drawing.Color.Transparent;
            this.ptbLogo.Location = new System.Drawing.Point(0, 0);
            this.ptbLogo.Name = "ptbLogo";
            this.ptbLogo.Size = new System.Drawing.Size(185, 50);
            this.ptbLogo.TabIndex = 1;
            this.ptbLogo.TabStop = false;
            // 
            // menumain
            // 
            this.menumain.BackColor = System.Drawing.Color.FromArgb(228, 230, 233);
            this.menumain.Dock = System.Windows.Forms.DockStyle.Left;
            this.menumain.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menumain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.menumain.IsHorizontal = true;
            this.menumain.ItemSize = new System.Drawing.Size(0, 23);
            this.menumain.Location = new System.Drawing.Point(1, 50);
            this.menumain.Name = "menumain";
            this.menumain.Size = new System.Drawing.Size(185, 556);
            this.menumain.TabIndex = 14;
            this.menumain.Text = "主菜单";
            this.menumain.SelectedClicked += new System.EventHandler(this.menumain_SelectedClicked);
            // 
            // pnlcopyright
            // 
            this.pnlcopyright.BackColor = System.Drawing.Color.Transparent;
            this.pnlcopyright.Controls.Add(this.lblcopyright);
            this.pnlcopyright.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlcopyright.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlcopyright.Location = new System.Drawing.Point(1, 606);
            this.pnlcopyright.Name = "pnlcopyright";
            this.pnlcopyright.Size = new System.Drawing.Size(975, 20);
            this.pnlcopyright.TabIndex = 15;
            // 
            // lblcopyright
            // 
            this.lblcopyright.BackColor = System.Drawing.Color.Transparent;
            this.lblcopyright.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblcopyright.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcopyright.ForeColor = System.Drawing.SystemColors.Window;
            this.lblcopyright.Location = new System.Drawing.Point(0, 4);
            this.lblcopyright.Name = "lblcopyright";
            this.lblcopyright.Size = new System.Drawing.Size(975, 16);
            this.lblcopyright.TabIndex = 1;
            this.lblcopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuTabs
            // 
            this.menuTabs.BackColor = System.Drawing.Color.Transparent;
            this.menuTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuTabs.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuTabs.ForeColor = System.Drawing.SystemColors.WindowText;
            this.menuTabs.Location = new System.Drawing.Point(186, 50);
            this.menuTabs.Name = "menuTabs";
            this.menuTabs.Size = new System.Drawing.Size(790, 28);
            this.menuTabs.TabIndex = 16;
            this.menuTabs.Text = "打开窗体列表";
            this.menuTabs.SelectedItemChanged += new System.EventHandler(this.menuTabs_SelectedItemChanged);
            // 
            // pnlform
            // 
            this.pnlform.BackColor = System.Drawing.Color.Transparent;
            this.pnlform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlform.Location = new System.Drawing.Point(186, 78);
            this.pnlform.Name = "pnlform";
            this.pnlform.Size = new System.Drawing.Size(790, 528);
            this.pnlform.TabIndex = 17;
            // 
            // topmenumain
            // 
            this.topmenumain.AutoSize = false;
            this.topmenumain.BackColor = System.Drawing.Color.Transparent;
            this.topmenumain.Dock = System.Windows.Forms.DockStyle.None;
            this.topmenumain.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.topmenumain.Location = new System.Drawing.Point(188, 3);
            this.topmenumain.Name = "topmenumain";
            this.topmenumain.Size = new System.Drawing.Size(668, 50);
            this.topmenumain.TabIndex = 18;
            // 
            // lbloppc
            // 
            this.lbloppc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbloppc.BackColor = System.Drawing.Color.Transparent;
            this.lbloppc.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbloppc.ForeColor = System.Drawing.Color.Red;
            this.lbloppc.Location = new System.Drawing.Point(835, 30);
            this.lbloppc.Name = "lbloppc";
            this.lbloppc.Size = new System.Drawing.Size(139, 23);
            this.lbloppc.TabIndex = 19;
            this.lbloppc.Text = "工作台";
            this.lbloppc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbloppc.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.ClientSize = new System.Drawing.Size(977, 627);
            this.Controls.Add(this.lbloppc);
            this.Controls.Add(this.pnlform);
            this.Controls.Add(this.menuTabs);
            this.Controls.Add(this.menumain);
            this.Controls.Add(this.pnlcopyright);
            this.Controls.Add(this.ptbLogo);
            this.Controls.Add(this.topmenumain);
            this.MainMenuStrip = this.topmenumain;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(1, 50, 1, 1);
            this.ShowIcon = false;
            this.Text = " ";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ptbLogo)).EndInit();
            this.pnlcopyright.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Calnoro.Framework.Windows.Forms.GPictureBox ptbLogo;
        private Calnoro.Framework.Windows.Forms.GMPanel menumain;
        private Calnoro.Framework.Windows.Forms.GPanel pnlcopyright;
        private Calnoro.Framework.Windows.Forms.GLabel lblcopyright;
        private Calnoro.Framework.Windows.Forms.GTPanel menuTabs;
        private Calnoro.Framework.Windows.Forms.GPanel pnlform;
        private Calnoro.Framework.Windows.Forms.GMenuStrip topmenumain;
        private Calnoro.Framework.Windows.Forms.GLabel lbloppc;
    }
}
