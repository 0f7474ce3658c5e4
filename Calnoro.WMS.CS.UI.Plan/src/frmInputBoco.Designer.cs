namespace Calnoro.WMS.CS.UI.Plan
{
    partial class frmInputBoco
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.txtBoco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnCencel = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSure = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblBoco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBoco
            // 
            this.txtBoco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtBoco.Location = new System.Drawing.Point(138, 13);
            this.txtBoco.Name = "txtBoco";
            this.txtBoco.Size = new System.Drawing.Size(155, 23);
            this.txtBoco.TabIndex = 0;
            this.txtBoco.WaterText = "";
            this.txtBoco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoco_KeyDown);
            // 
            // btnCencel
            // 
            this.btnCencel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCencel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCencel.Location = new System.Drawing.Point(218, 55);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.TabIndex = 2;
            this.btnCencel.Text = "返回";
            this.btnCencel.UseVisualStyleBackColor = true;
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSure.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnSure.Location = new System.Drawing.Point(140, 55);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 1;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // lblBoco
            // 
            this.lblBoco.BackColor = System.Drawing.Color.Transparent;
            this.lblBoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBoco.Location = new System.Drawing.Point(4, 14);
            this.lblBoco.Name = "lblBoco";
            this.lblBoco.Size = new System.Drawing.Size(131, 20);
            this.lblBoco.TabIndex = 3;
            this.lblBoco.Text = "请输入箱码：";
            this.lblBoco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gPanel1.Controls.Add(this.txtBoco);
            this.gPanel1.Controls.Add(this.btnCencel);
            this.gPanel1.Controls.Add(this.btnSure);
            this.gPanel1.Controls.Add(this.lblBoco);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Location = new System.Drawing.Point(1, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(305, 103);
            this.gPanel1.TabIndex = 4;
            // 
            // frmInputBoco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 127);
            this.Controls.Add(this.gPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputBoco";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手工输入箱码";
            this.Load += new System.EventHandler(this.frmInputBoco_Load);
            this.gPanel1.ResumeLayout(false);
            this.gPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GTextBox txtBoco;
        private Calnoro.Framework.Windows.Forms.GButton btnCencel;
        private Calnoro.Framework.Windows.Forms.GButton btnSure;
        private Calnoro.Framework.Windows.Forms.GLabel lblBoco;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
    }
}
