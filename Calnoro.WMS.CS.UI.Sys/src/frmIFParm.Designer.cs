namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmIFParm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 资源
        /// </summary>
        Framework.Windows.Forms.GFlowLayoutPanel pnlFunctions;
        Framework.Windows.Forms.GPanel pnlSyco;
        Framework.Windows.Forms.GLabel lblIServiceurl;
        Framework.Windows.Forms.GTextBox txtIServiceurl;
        Framework.Windows.Forms.GLabel lblsyco;
        Framework.Windows.Forms.GLabel lblcLine;
        Framework.Windows.Forms.GCheckBox chkInterface;
        Framework.Windows.Forms.GButton btnSave;
        Framework.Windows.Forms.GPanel pnlcbcv;
        Framework.Windows.Forms.GLabel lbllcbcv;
        Framework.Windows.Forms.GLabel lblcbcv;
        Framework.Windows.Forms.GLabel lblicbcv;
        Framework.Windows.Forms.GTextBox txtcbcv;
        Framework.Windows.Forms.GPanel pnlcniv;
        Framework.Windows.Forms.GLabel lbllcniv;
        Framework.Windows.Forms.GLabel lblcniv;
        Framework.Windows.Forms.GLabel lblicniv;
        Framework.Windows.Forms.GTextBox txtcniv;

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
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSave = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlSyco = new Calnoro.Framework.Windows.Forms.GPanel();
            this.chkInterface = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lblcLine = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblsyco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblIServiceurl = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtIServiceurl = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlcbcv = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lbllcbcv = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblcbcv = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblicbcv = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtcbcv = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlcniv = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lbllcniv = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblcniv = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblicniv = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtcniv = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlFunctions.SuspendLayout();
            this.pnlSyco.SuspendLayout();
            this.pnlcbcv.SuspendLayout();
            this.pnlcniv.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunctions.Controls.Add(this.btnSave);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Location = new System.Drawing.Point(1, 531);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(948, 29);
            this.pnlFunctions.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.保存;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlSyco
            // 
            this.pnlSyco.BackColor = System.Drawing.Color.Transparent;
            this.pnlSyco.Controls.Add(this.chkInterface);
            this.pnlSyco.Controls.Add(this.lblcLine);
            this.pnlSyco.Controls.Add(this.lblsyco);
            this.pnlSyco.Controls.Add(this.lblIServiceurl);
            this.pnlSyco.Controls.Add(this.txtIServiceurl);
            this.pnlSyco.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSyco.Location = new System.Drawing.Point(1, 1);
            this.pnlSyco.Name = "pnlSyco";
            this.pnlSyco.Size = new System.Drawing.Size(948, 80);
            this.pnlSyco.TabIndex = 10;
            // 
            // chkInterface
            // 
            this.chkInterface.BackColor = System.Drawing.Color.Transparent;
            this.chkInterface.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkInterface.Location = new System.Drawing.Point(112, 16);
            this.chkInterface.Name = "chkInterface";
            this.chkInterface.Size = new System.Drawing.Size(455, 18);
            this.chkInterface.TabIndex = 12;
            this.chkInterface.Text = "是否启用接口";
            this.chkInterface.UseVisualStyleBackColor = true;
            // 
            // lblcLine
            // 
            this.lblcLine.BackColor = System.Drawing.Color.Transparent;
            this.lblcLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblcLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblcLine.Location = new System.Drawing.Point(0, 78);
            this.lblcLine.Name = "lblcLine";
            this.lblcLine.Size = new System.Drawing.Size(948, 2);
            this.lblcLine.TabIndex = 10;
            // 
            // lblsyco
            // 
            this.lblsyco.BackColor = System.Drawing.Color.Transparent;
            this.lblsyco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblsyco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsyco.Location = new System.Drawing.Point(0, 0);
            this.lblsyco.Name = "lblsyco";
            this.lblsyco.Size = new System.Drawing.Size(948, 18);
            this.lblsyco.TabIndex = 9;
            this.lblsyco.Text = "接口服务参数设置";
            this.lblsyco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIServiceurl
            // 
            this.lblIServiceurl.BackColor = System.Drawing.Color.Transparent;
            this.lblIServiceurl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIServiceurl.Location = new System.Drawing.Point(3, 41);
            this.lblIServiceurl.Name = "lblIServiceurl";
            this.lblIServiceurl.Size = new System.Drawing.Size(108, 16);
            this.lblIServiceurl.TabIndex = 2;
            this.lblIServiceurl.Text = "接口服务器地址：";
            this.lblIServiceurl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIServiceurl
            // 
            this.txtIServiceurl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIServiceurl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIServiceurl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtIServiceurl.Location = new System.Drawing.Point(112, 38);
            this.txtIServiceurl.Name = "txtIServiceurl";
            this.txtIServiceurl.Size = new System.Drawing.Size(798, 23);
            this.txtIServiceurl.TabIndex = 3;
            this.txtIServiceurl.WaterText = "";
            // 
            // pnlcbcv
            // 
            this.pnlcbcv.BackColor = System.Drawing.Color.Transparent;
            this.pnlcbcv.Controls.Add(this.lbllcbcv);
            this.pnlcbcv.Controls.Add(this.lblcbcv);
            this.pnlcbcv.Controls.Add(this.lblicbcv);
            this.pnlcbcv.Controls.Add(this.txtcbcv);
            this.pnlcbcv.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlcbcv.Location = new System.Drawing.Point(1, 81);
            this.pnlcbcv.Name = "pnlcbcv";
            this.pnlcbcv.Size = new System.Drawing.Size(948, 80);
            this.pnlcbcv.TabIndex = 11;
            // 
            // lbllcbcv
            // 
            this.lbllcbcv.BackColor = System.Drawing.Color.Transparent;
            this.lbllcbcv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbllcbcv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbllcbcv.Location = new System.Drawing.Point(0, 78);
            this.lbllcbcv.Name = "lbllcbcv";
            this.lbllcbcv.Size = new System.Drawing.Size(948, 2);
            this.lbllcbcv.TabIndex = 10;
            // 
            // lblcbcv
            // 
            this.lblcbcv.BackColor = System.Drawing.Color.Transparent;
            this.lblcbcv.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcbcv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcbcv.Location = new System.Drawing.Point(0, 0);
            this.lblcbcv.Name = "lblcbcv";
            this.lblcbcv.Size = new System.Drawing.Size(948, 18);
            this.lblcbcv.TabIndex = 9;
            this.lblcbcv.Text = "海关绑卡验证接口";
            this.lblcbcv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblicbcv
            // 
            this.lblicbcv.BackColor = System.Drawing.Color.Transparent;
            this.lblicbcv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblicbcv.Location = new System.Drawing.Point(3, 41);
            this.lblicbcv.Name = "lblicbcv";
            this.lblicbcv.Size = new System.Drawing.Size(108, 16);
            this.lblicbcv.TabIndex = 2;
            this.lblicbcv.Text = "接口地址：";
            this.lblicbcv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcbcv
            // 
            this.txtcbcv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcbcv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcbcv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtcbcv.Location = new System.Drawing.Point(112, 38);
            this.txtcbcv.Name = "txtcbcv";
            this.txtcbcv.Size = new System.Drawing.Size(798, 23);
            this.txtcbcv.TabIndex = 3;
            this.txtcbcv.WaterText = "";
            // 
            // pnlcniv
            // 
            this.pnlcniv.BackColor = System.Drawing.Color.Transparent;
            this.pnlcniv.Controls.Add(this.lbllcniv);
            this.pnlcniv.Controls.Add(this.lblcniv);
            this.pnlcniv.Controls.Add(this.lblicniv);
            this.pnlcniv.Controls.Add(this.txtcniv);
            this.pnlcniv.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlcniv.Location = new System.Drawing.Point(1, 161);
            this.pnlcniv.Name = "pnlcniv";
            this.pnlcniv.Size = new System.Drawing.Size(948, 80);
            this.pnlcniv.TabIndex = 12;
            // 
            // lbllcniv
            // 
            this.lbllcniv.BackColor = System.Drawing.Color.Transparent;
            this.lbllcniv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbllcniv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbllcniv.Location = new System.Drawing.Point(0, 78);
            this.lbllcniv.Name = "lbllcniv";
            this.lbllcniv.Size = new System.Drawing.Size(948, 2);
            this.lbllcniv.TabIndex = 10;
            // 
            // lblcniv
            // 
            this.lblcniv.BackColor = System.Drawing.Color.Transparent;
            this.lblcniv.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcniv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcniv.Location = new System.Drawing.Point(0, 0);
            this.lblcniv.Name = "lblcniv";
            this.lblcniv.Size = new System.Drawing.Size(948, 18);
            this.lblcniv.TabIndex = 9;
            this.lblcniv.Text = "复核拦截验证接口";
            this.lblcniv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblicniv
            // 
            this.lblicniv.BackColor = System.Drawing.Color.Transparent;
            this.lblicniv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblicniv.Location = new System.Drawing.Point(3, 41);
            this.lblicniv.Name = "lblicniv";
            this.lblicniv.Size = new System.Drawing.Size(108, 16);
            this.lblicniv.TabIndex = 2;
            this.lblicniv.Text = "接口地址：";
            this.lblicniv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcniv
            // 
            this.txtcniv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcniv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcniv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtcniv.Location = new System.Drawing.Point(112, 38);
            this.txtcniv.Name = "txtcniv";
            this.txtcniv.Size = new System.Drawing.Size(798, 23);
            this.txtcniv.TabIndex = 3;
            this.txtcniv.WaterText = "";
            // 
            // frmIFParm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 561);
            this.Controls.Add(this.pnlcniv);
            this.Controls.Add(this.pnlcbcv);
            this.Controls.Add(this.pnlSyco);
            this.Controls.Add(this.pnlFunctions);
            this.IsControlsBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIFParm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "接口参数";
            this.Load += new System.EventHandler(this.frmIFParm_Load);
            this.pnlFunctions.ResumeLayout(false);
            this.pnlSyco.ResumeLayout(false);
            this.pnlSyco.PerformLayout();
            this.pnlcbcv.ResumeLayout(false);
            this.pnlcbcv.PerformLayout();
            this.pnlcniv.ResumeLayout(false);
            this.pnlcniv.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
