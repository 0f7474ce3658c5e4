namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmRexmInfo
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblbiid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblsoty = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbosoty = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lbllpid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtlpid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblopna = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboopna = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblrema = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtrema = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnSave = new Calnoro.Framework.Windows.Forms.GButton();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblbiid
            // 
            this.lblbiid.BackColor = System.Drawing.Color.Transparent;
            this.lblbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbiid.Location = new System.Drawing.Point(10, 11);
            this.lblbiid.Name = "lblbiid";
            this.lblbiid.Size = new System.Drawing.Size(80, 21);
            this.lblbiid.TabIndex = 0;
            this.lblbiid.Text = "订单号：";
            this.lblbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.ReadOnly = true;
            this.txtbiid.WaterText = "";
            this.txtbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtbiid.Location = new System.Drawing.Point(93, 10);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.Size = new System.Drawing.Size(260, 23);
            this.txtbiid.TabIndex = 1;
            // 
            // lblsoty
            // 
            this.lblsoty.BackColor = System.Drawing.Color.Transparent;
            this.lblsoty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsoty.Location = new System.Drawing.Point(10, 43);
            this.lblsoty.Name = "lblsoty";
            this.lblsoty.Size = new System.Drawing.Size(80, 21);
            this.lblsoty.TabIndex = 2;
            this.lblsoty.Text = "单据类型：";
            this.lblsoty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbosoty
            // 
            this.cbosoty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosoty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbosoty.FormattingEnabled = true;
            this.cbosoty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbosoty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbosoty.Location = new System.Drawing.Point(93, 42);
            this.cbosoty.Name = "cbosoty";
            this.cbosoty.Size = new System.Drawing.Size(260, 25);
            this.cbosoty.TabIndex = 3;
            // 
            // lbllpid
            // 
            this.lbllpid.BackColor = System.Drawing.Color.Transparent;
            this.lbllpid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllpid.Location = new System.Drawing.Point(10, 75);
            this.lbllpid.Name = "lbllpid";
            this.lbllpid.Size = new System.Drawing.Size(80, 21);
            this.lbllpid.TabIndex = 4;
            this.lbllpid.Text = "快递单号：";
            this.lbllpid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtlpid
            // 
            this.txtlpid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlpid.WaterText = "";
            this.txtlpid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlpid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtlpid.Location = new System.Drawing.Point(93, 74);
            this.txtlpid.Name = "txtlpid";
            this.txtlpid.Size = new System.Drawing.Size(260, 23);
            this.txtlpid.TabIndex = 5;
            // 
            // lblopna
            // 
            this.lblopna.BackColor = System.Drawing.Color.Transparent;
            this.lblopna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblopna.Location = new System.Drawing.Point(10, 107);
            this.lblopna.Name = "lblopna";
            this.lblopna.Size = new System.Drawing.Size(80, 21);
            this.lblopna.TabIndex = 6;
            this.lblopna.Text = "责任人：";
            this.lblopna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboopna
            // 
            this.cboopna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboopna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboopna.FormattingEnabled = true;
            this.cboopna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboopna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboopna.Location = new System.Drawing.Point(93, 106);
            this.cboopna.Name = "cboopna";
            this.cboopna.Size = new System.Drawing.Size(260, 25);
            this.cboopna.TabIndex = 7;
            // 
            // lblrema
            // 
            this.lblrema.BackColor = System.Drawing.Color.Transparent;
            this.lblrema.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblrema.Location = new System.Drawing.Point(10, 139);
            this.lblrema.Name = "lblrema";
            this.lblrema.Size = new System.Drawing.Size(80, 21);
            this.lblrema.TabIndex = 8;
            this.lblrema.Text = "异常说明：";
            this.lblrema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtrema
            // 
            this.txtrema.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtrema.Multiline = true;
            this.txtrema.WaterText = "";
            this.txtrema.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtrema.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtrema.Location = new System.Drawing.Point(93, 138);
            this.txtrema.Name = "txtrema";
            this.txtrema.Size = new System.Drawing.Size(260, 60);
            this.txtrema.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(273, 206);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gPanel1.Controls.Add(this.lblbiid);
            this.gPanel1.Controls.Add(this.txtbiid);
            this.gPanel1.Controls.Add(this.lblsoty);
            this.gPanel1.Controls.Add(this.cbosoty);
            this.gPanel1.Controls.Add(this.lbllpid);
            this.gPanel1.Controls.Add(this.txtlpid);
            this.gPanel1.Controls.Add(this.lblopna);
            this.gPanel1.Controls.Add(this.cboopna);
            this.gPanel1.Controls.Add(this.lblrema);
            this.gPanel1.Controls.Add(this.txtrema);
            this.gPanel1.Controls.Add(this.btnSave);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Location = new System.Drawing.Point(1, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(368, 244);
            this.gPanel1.TabIndex = 0;
            // 
            // frmRexmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(370, 268);
            this.Controls.Add(this.gPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRexmInfo";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.ShowInTaskbar = false;
            this.Text = "记录异常";
            this.Load += new System.EventHandler(this.frmRexmInfo_Load);
            this.gPanel1.ResumeLayout(false);
            this.gPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GLabel lblbiid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtbiid;
        private Calnoro.Framework.Windows.Forms.GLabel lblsoty;
        private Calnoro.Framework.Windows.Forms.GComboBox cbosoty;
        private Calnoro.Framework.Windows.Forms.GLabel lbllpid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtlpid;
        private Calnoro.Framework.Windows.Forms.GLabel lblopna;
        private Calnoro.Framework.Windows.Forms.GComboBox cboopna;
        private Calnoro.Framework.Windows.Forms.GLabel lblrema;
        private Calnoro.Framework.Windows.Forms.GTextBox txtrema;
        private Calnoro.Framework.Windows.Forms.GButton btnSave;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
    }
}
