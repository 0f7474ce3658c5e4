namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmSystemUseInfo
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.pnlInfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlSystem = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblSystemInfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblSystem = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlLocal = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lbllocalInfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblLocal = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gTabControl1 = new Calnoro.Framework.Windows.Forms.GTabControl();
            this.tbglocal = new System.Windows.Forms.TabPage();
            this.txtlocalinfo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlLocalinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.chtPy = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtcpu = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tbgsystem = new System.Windows.Forms.TabPage();
            this.txtSystemInfo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlsystemUes = new Calnoro.Framework.Windows.Forms.GPanel();
            this.chtPySys = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtSystemCPU = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tbgPing = new System.Windows.Forms.TabPage();
            this.txtlocalPing = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chtPing = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tbglock = new System.Windows.Forms.TabPage();
            this.txtlock = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlInfo.SuspendLayout();
            this.pnlSystem.SuspendLayout();
            this.pnlLocal.SuspendLayout();
            this.gTabControl1.SuspendLayout();
            this.tbglocal.SuspendLayout();
            this.pnlLocalinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtcpu)).BeginInit();
            this.tbgsystem.SuspendLayout();
            this.pnlsystemUes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPySys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtSystemCPU)).BeginInit();
            this.tbgPing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPing)).BeginInit();
            this.tbglock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlInfo.Controls.Add(this.pnlSystem);
            this.pnlInfo.Controls.Add(this.pnlLocal);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(2, 23);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(1124, 187);
            this.pnlInfo.TabIndex = 0;
            // 
            // pnlSystem
            // 
            this.pnlSystem.BackColor = System.Drawing.Color.Transparent;
            this.pnlSystem.Controls.Add(this.lblSystemInfo);
            this.pnlSystem.Controls.Add(this.lblSystem);
            this.pnlSystem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSystem.Location = new System.Drawing.Point(565, 0);
            this.pnlSystem.Name = "pnlSystem";
            this.pnlSystem.Size = new System.Drawing.Size(559, 187);
            this.pnlSystem.TabIndex = 1;
            // 
            // lblSystemInfo
            // 
            this.lblSystemInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSystemInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSystemInfo.Location = new System.Drawing.Point(0, 15);
            this.lblSystemInfo.Name = "lblSystemInfo";
            this.lblSystemInfo.Size = new System.Drawing.Size(559, 172);
            this.lblSystemInfo.TabIndex = 2;
            // 
            // lblSystem
            // 
            this.lblSystem.BackColor = System.Drawing.Color.Transparent;
            this.lblSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSystem.Location = new System.Drawing.Point(0, 0);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(559, 15);
            this.lblSystem.TabIndex = 1;
            this.lblSystem.Text = "服务器电脑";
            // 
            // pnlLocal
            // 
            this.pnlLocal.BackColor = System.Drawing.Color.Transparent;
            this.pnlLocal.Controls.Add(this.lbllocalInfo);
            this.pnlLocal.Controls.Add(this.lblLocal);
            this.pnlLocal.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLocal.Location = new System.Drawing.Point(0, 0);
            this.pnlLocal.Name = "pnlLocal";
            this.pnlLocal.Size = new System.Drawing.Size(549, 187);
            this.pnlLocal.TabIndex = 0;
            // 
            // lbllocalInfo
            // 
            this.lbllocalInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbllocalInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbllocalInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllocalInfo.Location = new System.Drawing.Point(0, 15);
            this.lbllocalInfo.Name = "lbllocalInfo";
            this.lbllocalInfo.Size = new System.Drawing.Size(549, 172);
            this.lbllocalInfo.TabIndex = 1;
            // 
            // lblLocal
            // 
            this.lblLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLocal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLocal.Location = new System.Drawing.Point(0, 0);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new System.Drawing.Size(549, 15);
            this.lblLocal.TabIndex = 0;
            this.lblLocal.Text = "本地电脑";
            // 
            // gTabControl1
            // 
            this.gTabControl1.Controls.Add(this.tbglocal);
            this.gTabControl1.Controls.Add(this.tbgsystem);
            this.gTabControl1.Controls.Add(this.tbgPing);
            this.gTabControl1.Controls.Add(this.tbglock);
            this.gTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTabControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gTabControl1.Location = new System.Drawing.Point(2, 210);
            this.gTabControl1.Name = "gTabControl1";
            this.gTabControl1.SelectedIndex = 0;
            this.gTabControl1.Size = new System.Drawing.Size(1124, 340);
            this.gTabControl1.TabIndex = 1;
            // 
            // tbglocal
            // 
            this.tbglocal.Controls.Add(this.txtlocalinfo);
            this.tbglocal.Controls.Add(this.pnlLocalinfo);
            this.tbglocal.Location = new System.Drawing.Point(4, 26);
            this.tbglocal.Name = "tbglocal";
            this.tbglocal.Padding = new System.Windows.Forms.Padding(3);
            this.tbglocal.Size = new System.Drawing.Size(1116, 310);
            this.tbglocal.TabIndex = 0;
            this.tbglocal.Text = "本地电脑";
            this.tbglocal.UseVisualStyleBackColor = true;
            // 
            // txtlocalinfo
            // 
            this.txtlocalinfo.BackColor = System.Drawing.Color.Transparent;
            this.txtlocalinfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlocalinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtlocalinfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtlocalinfo.Location = new System.Drawing.Point(3, 3);
            this.txtlocalinfo.Multiline = true;
            this.txtlocalinfo.Name = "txtlocalinfo";
            this.txtlocalinfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtlocalinfo.Size = new System.Drawing.Size(624, 304);
            this.txtlocalinfo.TabIndex = 0;
            this.txtlocalinfo.WaterText = "";
            // 
            // pnlLocalinfo
            // 
            this.pnlLocalinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlLocalinfo.Controls.Add(this.chtPy);
            this.pnlLocalinfo.Controls.Add(this.chtcpu);
            this.pnlLocalinfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLocalinfo.Location = new System.Drawing.Point(627, 3);
            this.pnlLocalinfo.Name = "pnlLocalinfo";
            this.pnlLocalinfo.Size = new System.Drawing.Size(486, 304);
            this.pnlLocalinfo.TabIndex = 1;
            // 
            // chtPy
            // 
            chartArea1.Name = "ChartArea1";
            this.chtPy.ChartAreas.Add(chartArea1);
            this.chtPy.Dock = System.Windows.Forms.DockStyle.Top;
            this.chtPy.Location = new System.Drawing.Point(0, 150);
            this.chtPy.Name = "chtPy";
            this.chtPy.Size = new System.Drawing.Size(486, 147);
            this.chtPy.TabIndex = 2;
            // 
            // chtcpu
            // 
            this.chtcpu.BackColor = System.Drawing.Color.Transparent;
            chartArea2.Name = "ChartArea1";
            this.chtcpu.ChartAreas.Add(chartArea2);
            this.chtcpu.Dock = System.Windows.Forms.DockStyle.Top;
            this.chtcpu.Location = new System.Drawing.Point(0, 0);
            this.chtcpu.Name = "chtcpu";
            this.chtcpu.Size = new System.Drawing.Size(486, 150);
            this.chtcpu.TabIndex = 1;
            // 
            // tbgsystem
            // 
            this.tbgsystem.Controls.Add(this.txtSystemInfo);
            this.tbgsystem.Controls.Add(this.pnlsystemUes);
            this.tbgsystem.Location = new System.Drawing.Point(4, 26);
            this.tbgsystem.Name = "tbgsystem";
            this.tbgsystem.Padding = new System.Windows.Forms.Padding(3);
            this.tbgsystem.Size = new System.Drawing.Size(1116, 310);
            this.tbgsystem.TabIndex = 1;
            this.tbgsystem.Text = "服务器";
            this.tbgsystem.UseVisualStyleBackColor = true;
            // 
            // txtSystemInfo
            // 
            this.txtSystemInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSystemInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSystemInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtSystemInfo.Location = new System.Drawing.Point(3, 3);
            this.txtSystemInfo.Multiline = true;
            this.txtSystemInfo.Name = "txtSystemInfo";
            this.txtSystemInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSystemInfo.Size = new System.Drawing.Size(624, 304);
            this.txtSystemInfo.TabIndex = 1;
            this.txtSystemInfo.WaterText = "";
            // 
            // pnlsystemUes
            // 
            this.pnlsystemUes.BackColor = System.Drawing.Color.Transparent;
            this.pnlsystemUes.Controls.Add(this.chtPySys);
            this.pnlsystemUes.Controls.Add(this.chtSystemCPU);
            this.pnlsystemUes.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlsystemUes.Location = new System.Drawing.Point(627, 3);
            this.pnlsystemUes.Name = "pnlsystemUes";
            this.pnlsystemUes.Size = new System.Drawing.Size(486, 304);
            this.pnlsystemUes.TabIndex = 2;
            // 
            // chtPySys
            // 
            chartArea5.Name = "ChartArea1";
            this.chtPySys.ChartAreas.Add(chartArea5);
            this.chtPySys.Dock = System.Windows.Forms.DockStyle.Top;
            this.chtPySys.Location = new System.Drawing.Point(0, 149);
            this.chtPySys.Name = "chtPySys";
            this.chtPySys.Size = new System.Drawing.Size(486, 159);
            this.chtPySys.TabIndex = 1;
            this.chtPySys.Text = "chart1";
            // 
            // chtSystemCPU
            // 
            chartArea6.Name = "ChartArea1";
            this.chtSystemCPU.ChartAreas.Add(chartArea6);
            this.chtSystemCPU.Dock = System.Windows.Forms.DockStyle.Top;
            this.chtSystemCPU.Location = new System.Drawing.Point(0, 0);
            this.chtSystemCPU.Name = "chtSystemCPU";
            this.chtSystemCPU.Size = new System.Drawing.Size(486, 149);
            this.chtSystemCPU.TabIndex = 0;
            this.chtSystemCPU.Text = "chart1";
            // 
            // tbgPing
            // 
            this.tbgPing.Controls.Add(this.txtlocalPing);
            this.tbgPing.Controls.Add(this.chtPing);
            this.tbgPing.Location = new System.Drawing.Point(4, 26);
            this.tbgPing.Name = "tbgPing";
            this.tbgPing.Padding = new System.Windows.Forms.Padding(3);
            this.tbgPing.Size = new System.Drawing.Size(1116, 310);
            this.tbgPing.TabIndex = 2;
            this.tbgPing.Text = "网络信息";
            this.tbgPing.UseVisualStyleBackColor = true;
            // 
            // txtlocalPing
            // 
            this.txtlocalPing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlocalPing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtlocalPing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtlocalPing.Location = new System.Drawing.Point(3, 3);
            this.txtlocalPing.Multiline = true;
            this.txtlocalPing.Name = "txtlocalPing";
            this.txtlocalPing.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtlocalPing.Size = new System.Drawing.Size(624, 304);
            this.txtlocalPing.TabIndex = 2;
            this.txtlocalPing.WaterText = "";
            // 
            // chtPing
            // 
            chartArea7.Name = "ChartArea1";
            this.chtPing.ChartAreas.Add(chartArea7);
            this.chtPing.Dock = System.Windows.Forms.DockStyle.Right;
            this.chtPing.Location = new System.Drawing.Point(627, 3);
            this.chtPing.Name = "chtPing";
            this.chtPing.Size = new System.Drawing.Size(486, 304);
            this.chtPing.TabIndex = 3;
            // 
            // tbglock
            // 
            this.tbglock.Controls.Add(this.txtlock);
            this.tbglock.Location = new System.Drawing.Point(4, 26);
            this.tbglock.Name = "tbglock";
            this.tbglock.Padding = new System.Windows.Forms.Padding(3);
            this.tbglock.Size = new System.Drawing.Size(1116, 310);
            this.tbglock.TabIndex = 3;
            this.tbglock.Text = "死锁信息";
            this.tbglock.UseVisualStyleBackColor = true;
            // 
            // txtlock
            // 
            this.txtlock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtlock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtlock.Location = new System.Drawing.Point(3, 3);
            this.txtlock.Multiline = true;
            this.txtlock.Name = "txtlock";
            this.txtlock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtlock.Size = new System.Drawing.Size(1110, 304);
            this.txtlock.TabIndex = 2;
            this.txtlock.WaterText = "";
            // 
            // chart1
            // 
            chartArea8.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea8);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Top;
            this.chart1.Location = new System.Drawing.Point(0, 143);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(486, 165);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            // 
            // chart2
            // 
            chartArea4.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea4);
            this.chart2.Dock = System.Windows.Forms.DockStyle.Top;
            this.chart2.Location = new System.Drawing.Point(0, 0);
            this.chart2.Name = "chart2";
            this.chart2.Size = new System.Drawing.Size(486, 143);
            this.chart2.TabIndex = 0;
            this.chart2.Text = "chart1";
            // 
            // frmSystemUseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 552);
            this.Controls.Add(this.gTabControl1);
            this.Controls.Add(this.pnlInfo);
            this.MinimizeBox = false;
            this.Name = "frmSystemUseInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "诊断工具";
            this.Load += new System.EventHandler(this.frmSystemUseInfo_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSystemUseInfo_FormClosed);
            this.pnlInfo.ResumeLayout(false);
            this.pnlSystem.ResumeLayout(false);
            this.pnlLocal.ResumeLayout(false);
            this.gTabControl1.ResumeLayout(false);
            this.tbglocal.ResumeLayout(false);
            this.tbglocal.PerformLayout();
            this.pnlLocalinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtPy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtcpu)).EndInit();
            this.tbgsystem.ResumeLayout(false);
            this.tbgsystem.PerformLayout();
            this.pnlsystemUes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtPySys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtSystemCPU)).EndInit();
            this.tbgPing.ResumeLayout(false);
            this.tbgPing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtPing)).EndInit();
            this.tbglock.ResumeLayout(false);
            this.tbglock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Framework.Windows.Forms.GPanel pnlInfo;
        private Framework.Windows.Forms.GPanel pnlLocal;
        private Framework.Windows.Forms.GPanel pnlSystem;
        private Framework.Windows.Forms.GLabel lblLocal;
        private Framework.Windows.Forms.GLabel lblSystemInfo;
        private Framework.Windows.Forms.GLabel lblSystem;
        private Framework.Windows.Forms.GLabel lbllocalInfo;
        private Framework.Windows.Forms.GTabControl gTabControl1;
        private System.Windows.Forms.TabPage tbglocal;
        private System.Windows.Forms.TabPage tbgsystem;
        private System.Windows.Forms.TabPage tbgPing;
        private System.Windows.Forms.TabPage tbglock;
        private Framework.Windows.Forms.GTextBox txtlocalinfo;
        private Framework.Windows.Forms.GTextBox txtSystemInfo;
        private Framework.Windows.Forms.GTextBox txtlocalPing;
        private Framework.Windows.Forms.GTextBox txtlock;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPing;
        private Framework.Windows.Forms.GPanel pnlsystemUes;
        private Framework.Windows.Forms.GPanel pnlLocalinfo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPySys;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtSystemCPU;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPy;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtcpu;
    }
}
