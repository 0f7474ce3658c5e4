namespace Calnoro.WMS.CS.UI.Utils
{
    partial class frmParam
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnCancel = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnOk = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnledit = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlFunctions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunctions.Controls.Add(this.btnCancel);
            this.pnlFunctions.Controls.Add(this.btnOk);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlFunctions.Location = new System.Drawing.Point(1, 367);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(388, 30);
            this.pnlFunctions.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.None;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCancel.Location = new System.Drawing.Point(303, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "返回";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.None;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnOk.Location = new System.Drawing.Point(222, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnledit
            // 
            this.pnledit.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnledit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnledit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnledit.Location = new System.Drawing.Point(1, 23);
            this.pnledit.Name = "pnledit";
            this.pnledit.Size = new System.Drawing.Size(388, 344);
            this.pnledit.TabIndex = 1;
            // 
            // frmParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(390, 398);
            this.ControlBox = false;
            this.Controls.Add(this.pnledit);
            this.Controls.Add(this.pnlFunctions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParam";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "输入参数值";
            this.Load += new System.EventHandler(this.frmParam_Load);
            this.pnlFunctions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GPanel pnlFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnCancel;
        private Calnoro.Framework.Windows.Forms.GButton btnOk;
        private Calnoro.Framework.Windows.Forms.GPanel pnledit;
    }
}
