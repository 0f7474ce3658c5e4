namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmWcfConfig
    {
        #region Windows 窗体设计器自动生成的代码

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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblurl = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblport = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnSave = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnQuit = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtport = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txturl = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlwebconfig = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblaLine = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblwebConfig = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.txtoppc = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lbloppc = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlwebconfig.SuspendLayout();
            this.pnlFunctions.SuspendLayout();
            this.SuspendLayout();
            //
            // lblurl
            //
            this.lblurl.BackColor = System.Drawing.Color.Transparent;
            this.lblurl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblurl.Location = new System.Drawing.Point(6, 43);
            this.lblurl.Name = "lblurl";
            this.lblurl.Size = new System.Drawing.Size(81, 21);
            this.lblurl.TabIndex = 0;
            this.lblurl.Text = "地址：";
            this.lblurl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblport
            //
            this.lblport.BackColor = System.Drawing.Color.Transparent;
            this.lblport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblport.Location = new System.Drawing.Point(6, 69);
            this.lblport.Name = "lblport";
            this.lblport.Size = new System.Drawing.Size(81, 21);
            this.lblport.TabIndex = 1;
            this.lblport.Text = "端口：";
            this.lblport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // btnSave
            //
            this.btnSave.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSave.Location = new System.Drawing.Point(3, 4);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnQuit
            //
            this.btnQuit.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Back;
            this.btnQuit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnQuit.Location = new System.Drawing.Point(89, 4);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 4, 9, 4);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(80, 23);
            this.btnQuit.TabIndex = 4;
            this.btnQuit.Text = "返回(&Q)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            //
            // txtport
            //
            this.txtport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtport.Location = new System.Drawing.Point(89, 68);
            this.txtport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(97, 23);
            this.txtport.TabIndex = 2;
            this.txtport.Text = "8886";
            this.txtport.WaterText = "";
            //
            // txturl
            //
            this.txturl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txturl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txturl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txturl.Location = new System.Drawing.Point(89, 42);
            this.txturl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txturl.Name = "txturl";
            this.txturl.Size = new System.Drawing.Size(358, 23);
            this.txturl.TabIndex = 1;
            this.txturl.WaterText = "";
            //
            // pnlwebconfig
            //
            this.pnlwebconfig.BackColor = System.Drawing.Color.Transparent;
            this.pnlwebconfig.Controls.Add(this.txtoppc);
            this.pnlwebconfig.Controls.Add(this.lbloppc);
            this.pnlwebconfig.Controls.Add(this.lblaLine);
            this.pnlwebconfig.Controls.Add(this.lblwebConfig);
            this.pnlwebconfig.Controls.Add(this.txturl);
            this.pnlwebconfig.Controls.Add(this.txtport);
            this.pnlwebconfig.Controls.Add(this.lblurl);
            this.pnlwebconfig.Controls.Add(this.lblport);
            this.pnlwebconfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlwebconfig.Location = new System.Drawing.Point(1, 23);
            this.pnlwebconfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlwebconfig.Name = "pnlwebconfig";
            this.pnlwebconfig.Size = new System.Drawing.Size(457, 126);
            this.pnlwebconfig.TabIndex = 7;
            //
            // lblaLine
            //
            this.lblaLine.BackColor = System.Drawing.Color.Transparent;
            this.lblaLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblaLine.Location = new System.Drawing.Point(0, 174);
            this.lblaLine.Name = "lblaLine";
            this.lblaLine.Size = new System.Drawing.Size(684, 3);
            this.lblaLine.TabIndex = 9;
            //
            // lblwebConfig
            //
            this.lblwebConfig.BackColor = System.Drawing.Color.Transparent;
            this.lblwebConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblwebConfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblwebConfig.Location = new System.Drawing.Point(0, 0);
            this.lblwebConfig.Name = "lblwebConfig";
            this.lblwebConfig.Size = new System.Drawing.Size(457, 35);
            this.lblwebConfig.TabIndex = 7;
            this.lblwebConfig.Text = "服务端地址";
            this.lblwebConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlFunctions
            //
            this.pnlFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunctions.Controls.Add(this.btnSave);
            this.pnlFunctions.Controls.Add(this.btnQuit);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Location = new System.Drawing.Point(1, 149);
            this.pnlFunctions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(457, 30);
            this.pnlFunctions.TabIndex = 5;
            //
            // txtoppc
            //
            this.txtoppc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtoppc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtoppc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtoppc.Location = new System.Drawing.Point(89, 95);
            this.txtoppc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtoppc.Name = "txtoppc";
            this.txtoppc.Size = new System.Drawing.Size(358, 23);
            this.txtoppc.TabIndex = 11;
            this.txtoppc.WaterText = "";
            //
            // lbloppc
            //
            this.lbloppc.BackColor = System.Drawing.Color.Transparent;
            this.lbloppc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbloppc.Location = new System.Drawing.Point(6, 96);
            this.lbloppc.Name = "lbloppc";
            this.lbloppc.Size = new System.Drawing.Size(81, 21);
            this.lbloppc.TabIndex = 10;
            this.lbloppc.Text = "工作台编号：";
            this.lbloppc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // frmWcfConfig
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(459, 180);
            this.Controls.Add(this.pnlwebconfig);
            this.Controls.Add(this.pnlFunctions);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWcfConfig";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.Text = "仓云客户端服务地址设置";
            this.Load += new System.EventHandler(this.frmWcfConfig_Load);
            this.pnlwebconfig.ResumeLayout(false);
            this.pnlwebconfig.PerformLayout();
            this.pnlFunctions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Framework.Windows.Forms.GLabel lblurl;
        private Framework.Windows.Forms.GLabel lblport;
        private Framework.Windows.Forms.GButton btnSave;
        private Framework.Windows.Forms.GButton btnQuit;
        private Framework.Windows.Forms.GTextBox txtport;
        private Framework.Windows.Forms.GTextBox txturl;
        private Framework.Windows.Forms.GPanel pnlwebconfig;
        private Framework.Windows.Forms.GFlowLayoutPanel pnlFunctions;
        private Framework.Windows.Forms.GLabel lblwebConfig;
        private Framework.Windows.Forms.GLabel lblaLine;
        private Framework.Windows.Forms.GTextBox txtoppc;
        private Framework.Windows.Forms.GLabel lbloppc;

        #endregion

    }
}
