namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmVideoCfg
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
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSave = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlrecheckvideo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cboDeviceCapabilityInfo = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblDeviceCapabilityInfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboDeviceInfo = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblCamera = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblspvi = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkisrecord = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lblvideoinfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel1 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblviderstoptimer = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtvideostoptimer = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblperday = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblbakdays = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtvbakday = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnpath = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblpath = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtpath = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnljitvideo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cbojitDeviceCapabilityInfo = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lbljitDeviceCapabilityInfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbojitDeviceInfo = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lbljitCamera = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel8 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkjitisrecord = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lbljtititle = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlsrvideo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cbosrDeviceCapabilityInfo = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblsrDeviceCapabilityInfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbosrDeviceInfo = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblsrCamera = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel13 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chksrisrecord = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lblsrtitle = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkisupload = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.pnlcomvideo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.chkshowvideo = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.gLabel20 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblcom = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlrecheckonevideo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cbooneDeviceCapabilityInfo = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lbloneDeviceCapabilityInfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbooneDeviceInfo = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lbloneCamera = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gLabel9 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkonecheckrecord = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lblonecheckvideoinfo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlFunctions.SuspendLayout();
            this.pnlrecheckvideo.SuspendLayout();
            this.pnljitvideo.SuspendLayout();
            this.pnlsrvideo.SuspendLayout();
            this.pnlcomvideo.SuspendLayout();
            this.pnlrecheckonevideo.SuspendLayout();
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
            this.btnSave.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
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
            // pnlrecheckvideo
            // 
            this.pnlrecheckvideo.BackColor = System.Drawing.Color.Transparent;
            this.pnlrecheckvideo.Controls.Add(this.cboDeviceCapabilityInfo);
            this.pnlrecheckvideo.Controls.Add(this.lblDeviceCapabilityInfo);
            this.pnlrecheckvideo.Controls.Add(this.cboDeviceInfo);
            this.pnlrecheckvideo.Controls.Add(this.lblCamera);
            this.pnlrecheckvideo.Controls.Add(this.lblspvi);
            this.pnlrecheckvideo.Controls.Add(this.chkisrecord);
            this.pnlrecheckvideo.Controls.Add(this.lblvideoinfo);
            this.pnlrecheckvideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlrecheckvideo.Location = new System.Drawing.Point(1, 1);
            this.pnlrecheckvideo.Name = "pnlrecheckvideo";
            this.pnlrecheckvideo.Size = new System.Drawing.Size(948, 99);
            this.pnlrecheckvideo.TabIndex = 15;
            // 
            // cboDeviceCapabilityInfo
            // 
            this.cboDeviceCapabilityInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceCapabilityInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDeviceCapabilityInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboDeviceCapabilityInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboDeviceCapabilityInfo.FormattingEnabled = true;
            this.cboDeviceCapabilityInfo.Location = new System.Drawing.Point(112, 67);
            this.cboDeviceCapabilityInfo.Name = "cboDeviceCapabilityInfo";
            this.cboDeviceCapabilityInfo.Size = new System.Drawing.Size(303, 25);
            this.cboDeviceCapabilityInfo.TabIndex = 29;
            // 
            // lblDeviceCapabilityInfo
            // 
            this.lblDeviceCapabilityInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceCapabilityInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDeviceCapabilityInfo.Location = new System.Drawing.Point(1, 67);
            this.lblDeviceCapabilityInfo.Name = "lblDeviceCapabilityInfo";
            this.lblDeviceCapabilityInfo.Size = new System.Drawing.Size(110, 25);
            this.lblDeviceCapabilityInfo.TabIndex = 28;
            this.lblDeviceCapabilityInfo.Text = "效果：";
            this.lblDeviceCapabilityInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDeviceInfo
            // 
            this.cboDeviceInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDeviceInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboDeviceInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboDeviceInfo.FormattingEnabled = true;
            this.cboDeviceInfo.Location = new System.Drawing.Point(112, 40);
            this.cboDeviceInfo.Name = "cboDeviceInfo";
            this.cboDeviceInfo.Size = new System.Drawing.Size(303, 25);
            this.cboDeviceInfo.TabIndex = 27;
            this.cboDeviceInfo.SelectedValueChanged += new System.EventHandler(this.cboDeviceInfo_SelectedValueChanged);
            this.cboDeviceInfo.Click += new System.EventHandler(this.cboDeviceInfo_SelectedValueChanged);
            // 
            // lblCamera
            // 
            this.lblCamera.BackColor = System.Drawing.Color.Transparent;
            this.lblCamera.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCamera.Location = new System.Drawing.Point(1, 40);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(110, 25);
            this.lblCamera.TabIndex = 26;
            this.lblCamera.Text = "摄像头：";
            this.lblCamera.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblspvi
            // 
            this.lblspvi.BackColor = System.Drawing.Color.Transparent;
            this.lblspvi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblspvi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblspvi.Location = new System.Drawing.Point(0, 97);
            this.lblspvi.Name = "lblspvi";
            this.lblspvi.Size = new System.Drawing.Size(948, 2);
            this.lblspvi.TabIndex = 19;
            // 
            // chkisrecord
            // 
            this.chkisrecord.BackColor = System.Drawing.Color.Transparent;
            this.chkisrecord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkisrecord.Location = new System.Drawing.Point(112, 20);
            this.chkisrecord.Name = "chkisrecord";
            this.chkisrecord.Size = new System.Drawing.Size(158, 18);
            this.chkisrecord.TabIndex = 15;
            this.chkisrecord.Text = "启用视频录制";
            this.chkisrecord.UseVisualStyleBackColor = true;
            this.chkisrecord.Click += new System.EventHandler(this.chkisrecord_Click);
            // 
            // lblvideoinfo
            // 
            this.lblvideoinfo.BackColor = System.Drawing.Color.Transparent;
            this.lblvideoinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblvideoinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblvideoinfo.Location = new System.Drawing.Point(0, 0);
            this.lblvideoinfo.Name = "lblvideoinfo";
            this.lblvideoinfo.Size = new System.Drawing.Size(948, 18);
            this.lblvideoinfo.TabIndex = 10;
            this.lblvideoinfo.Text = "出库复核";
            this.lblvideoinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel1.ForeColor = System.Drawing.Color.Blue;
            this.gLabel1.Location = new System.Drawing.Point(270, 69);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(39, 23);
            this.gLabel1.TabIndex = 25;
            this.gLabel1.Text = "秒";
            this.gLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblviderstoptimer
            // 
            this.lblviderstoptimer.BackColor = System.Drawing.Color.Transparent;
            this.lblviderstoptimer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblviderstoptimer.Location = new System.Drawing.Point(1, 69);
            this.lblviderstoptimer.Name = "lblviderstoptimer";
            this.lblviderstoptimer.Size = new System.Drawing.Size(110, 23);
            this.lblviderstoptimer.TabIndex = 23;
            this.lblviderstoptimer.Text = "录制后延时：";
            this.lblviderstoptimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtvideostoptimer
            // 
            this.txtvideostoptimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtvideostoptimer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtvideostoptimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtvideostoptimer.Location = new System.Drawing.Point(112, 69);
            this.txtvideostoptimer.Name = "txtvideostoptimer";
            this.txtvideostoptimer.Size = new System.Drawing.Size(150, 23);
            this.txtvideostoptimer.TabIndex = 24;
            this.txtvideostoptimer.Text = "60";
            this.txtvideostoptimer.WaterText = "";
            // 
            // lblperday
            // 
            this.lblperday.BackColor = System.Drawing.Color.Transparent;
            this.lblperday.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblperday.ForeColor = System.Drawing.Color.Blue;
            this.lblperday.Location = new System.Drawing.Point(270, 42);
            this.lblperday.Name = "lblperday";
            this.lblperday.Size = new System.Drawing.Size(39, 23);
            this.lblperday.TabIndex = 32;
            this.lblperday.Text = "天";
            this.lblperday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblbakdays
            // 
            this.lblbakdays.BackColor = System.Drawing.Color.Transparent;
            this.lblbakdays.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbakdays.Location = new System.Drawing.Point(1, 42);
            this.lblbakdays.Name = "lblbakdays";
            this.lblbakdays.Size = new System.Drawing.Size(110, 23);
            this.lblbakdays.TabIndex = 30;
            this.lblbakdays.Text = "文件保留时间：";
            this.lblbakdays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtvbakday
            // 
            this.txtvbakday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtvbakday.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtvbakday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtvbakday.Location = new System.Drawing.Point(112, 42);
            this.txtvbakday.Name = "txtvbakday";
            this.txtvbakday.Size = new System.Drawing.Size(150, 23);
            this.txtvbakday.TabIndex = 31;
            this.txtvbakday.Text = "60";
            this.txtvbakday.WaterText = "";
            // 
            // btnpath
            // 
            this.btnpath.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.ToolLeft;
            this.btnpath.Location = new System.Drawing.Point(574, 95);
            this.btnpath.Name = "btnpath";
            this.btnpath.Size = new System.Drawing.Size(75, 23);
            this.btnpath.TabIndex = 18;
            this.btnpath.Text = "选择路径";
            this.btnpath.UseVisualStyleBackColor = true;
            this.btnpath.Click += new System.EventHandler(this.btnpath_Click);
            // 
            // lblpath
            // 
            this.lblpath.BackColor = System.Drawing.Color.Transparent;
            this.lblpath.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpath.Location = new System.Drawing.Point(1, 95);
            this.lblpath.Name = "lblpath";
            this.lblpath.Size = new System.Drawing.Size(110, 23);
            this.lblpath.TabIndex = 16;
            this.lblpath.Text = "本地存放路径：";
            this.lblpath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpath
            // 
            this.txtpath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpath.Enabled = false;
            this.txtpath.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtpath.Location = new System.Drawing.Point(112, 95);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(455, 23);
            this.txtpath.TabIndex = 17;
            this.txtpath.WaterText = "";
            // 
            // pnljitvideo
            // 
            this.pnljitvideo.BackColor = System.Drawing.Color.Transparent;
            this.pnljitvideo.Controls.Add(this.cbojitDeviceCapabilityInfo);
            this.pnljitvideo.Controls.Add(this.lbljitDeviceCapabilityInfo);
            this.pnljitvideo.Controls.Add(this.cbojitDeviceInfo);
            this.pnljitvideo.Controls.Add(this.lbljitCamera);
            this.pnljitvideo.Controls.Add(this.gLabel8);
            this.pnljitvideo.Controls.Add(this.chkjitisrecord);
            this.pnljitvideo.Controls.Add(this.lbljtititle);
            this.pnljitvideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnljitvideo.Location = new System.Drawing.Point(1, 100);
            this.pnljitvideo.Name = "pnljitvideo";
            this.pnljitvideo.Size = new System.Drawing.Size(948, 99);
            this.pnljitvideo.TabIndex = 16;
            // 
            // cbojitDeviceCapabilityInfo
            // 
            this.cbojitDeviceCapabilityInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbojitDeviceCapabilityInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbojitDeviceCapabilityInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbojitDeviceCapabilityInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbojitDeviceCapabilityInfo.FormattingEnabled = true;
            this.cbojitDeviceCapabilityInfo.Location = new System.Drawing.Point(112, 67);
            this.cbojitDeviceCapabilityInfo.Name = "cbojitDeviceCapabilityInfo";
            this.cbojitDeviceCapabilityInfo.Size = new System.Drawing.Size(303, 25);
            this.cbojitDeviceCapabilityInfo.TabIndex = 29;
            // 
            // lbljitDeviceCapabilityInfo
            // 
            this.lbljitDeviceCapabilityInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbljitDeviceCapabilityInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbljitDeviceCapabilityInfo.Location = new System.Drawing.Point(1, 67);
            this.lbljitDeviceCapabilityInfo.Name = "lbljitDeviceCapabilityInfo";
            this.lbljitDeviceCapabilityInfo.Size = new System.Drawing.Size(110, 25);
            this.lbljitDeviceCapabilityInfo.TabIndex = 28;
            this.lbljitDeviceCapabilityInfo.Text = "效果：";
            this.lbljitDeviceCapabilityInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbojitDeviceInfo
            // 
            this.cbojitDeviceInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbojitDeviceInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbojitDeviceInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbojitDeviceInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbojitDeviceInfo.FormattingEnabled = true;
            this.cbojitDeviceInfo.Location = new System.Drawing.Point(112, 40);
            this.cbojitDeviceInfo.Name = "cbojitDeviceInfo";
            this.cbojitDeviceInfo.Size = new System.Drawing.Size(303, 25);
            this.cbojitDeviceInfo.TabIndex = 27;
            this.cbojitDeviceInfo.SelectedValueChanged += new System.EventHandler(this.cbojitDeviceInfo_SelectedValueChanged);
            // 
            // lbljitCamera
            // 
            this.lbljitCamera.BackColor = System.Drawing.Color.Transparent;
            this.lbljitCamera.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbljitCamera.Location = new System.Drawing.Point(1, 40);
            this.lbljitCamera.Name = "lbljitCamera";
            this.lbljitCamera.Size = new System.Drawing.Size(110, 25);
            this.lbljitCamera.TabIndex = 26;
            this.lbljitCamera.Text = "摄像头：";
            this.lbljitCamera.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel8
            // 
            this.gLabel8.BackColor = System.Drawing.Color.Transparent;
            this.gLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gLabel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gLabel8.Location = new System.Drawing.Point(0, 97);
            this.gLabel8.Name = "gLabel8";
            this.gLabel8.Size = new System.Drawing.Size(948, 2);
            this.gLabel8.TabIndex = 19;
            // 
            // chkjitisrecord
            // 
            this.chkjitisrecord.BackColor = System.Drawing.Color.Transparent;
            this.chkjitisrecord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkjitisrecord.Location = new System.Drawing.Point(112, 20);
            this.chkjitisrecord.Name = "chkjitisrecord";
            this.chkjitisrecord.Size = new System.Drawing.Size(158, 18);
            this.chkjitisrecord.TabIndex = 15;
            this.chkjitisrecord.Text = "启用视频录制";
            this.chkjitisrecord.UseVisualStyleBackColor = true;
            this.chkjitisrecord.Click += new System.EventHandler(this.chkjitisrecord_Click);
            // 
            // lbljtititle
            // 
            this.lbljtititle.BackColor = System.Drawing.Color.Transparent;
            this.lbljtititle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbljtititle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbljtititle.Location = new System.Drawing.Point(0, 0);
            this.lbljtititle.Name = "lbljtititle";
            this.lbljtititle.Size = new System.Drawing.Size(948, 18);
            this.lbljtititle.TabIndex = 10;
            this.lbljtititle.Text = "装箱复核";
            this.lbljtititle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlsrvideo
            // 
            this.pnlsrvideo.BackColor = System.Drawing.Color.Transparent;
            this.pnlsrvideo.Controls.Add(this.cbosrDeviceCapabilityInfo);
            this.pnlsrvideo.Controls.Add(this.lblsrDeviceCapabilityInfo);
            this.pnlsrvideo.Controls.Add(this.cbosrDeviceInfo);
            this.pnlsrvideo.Controls.Add(this.lblsrCamera);
            this.pnlsrvideo.Controls.Add(this.gLabel13);
            this.pnlsrvideo.Controls.Add(this.chksrisrecord);
            this.pnlsrvideo.Controls.Add(this.lblsrtitle);
            this.pnlsrvideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlsrvideo.Location = new System.Drawing.Point(1, 199);
            this.pnlsrvideo.Name = "pnlsrvideo";
            this.pnlsrvideo.Size = new System.Drawing.Size(948, 102);
            this.pnlsrvideo.TabIndex = 17;
            // 
            // cbosrDeviceCapabilityInfo
            // 
            this.cbosrDeviceCapabilityInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosrDeviceCapabilityInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbosrDeviceCapabilityInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbosrDeviceCapabilityInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbosrDeviceCapabilityInfo.FormattingEnabled = true;
            this.cbosrDeviceCapabilityInfo.Location = new System.Drawing.Point(112, 71);
            this.cbosrDeviceCapabilityInfo.Name = "cbosrDeviceCapabilityInfo";
            this.cbosrDeviceCapabilityInfo.Size = new System.Drawing.Size(303, 25);
            this.cbosrDeviceCapabilityInfo.TabIndex = 29;
            // 
            // lblsrDeviceCapabilityInfo
            // 
            this.lblsrDeviceCapabilityInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblsrDeviceCapabilityInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsrDeviceCapabilityInfo.Location = new System.Drawing.Point(1, 71);
            this.lblsrDeviceCapabilityInfo.Name = "lblsrDeviceCapabilityInfo";
            this.lblsrDeviceCapabilityInfo.Size = new System.Drawing.Size(110, 25);
            this.lblsrDeviceCapabilityInfo.TabIndex = 28;
            this.lblsrDeviceCapabilityInfo.Text = "效果：";
            this.lblsrDeviceCapabilityInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbosrDeviceInfo
            // 
            this.cbosrDeviceInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosrDeviceInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbosrDeviceInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbosrDeviceInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbosrDeviceInfo.FormattingEnabled = true;
            this.cbosrDeviceInfo.Location = new System.Drawing.Point(112, 42);
            this.cbosrDeviceInfo.Name = "cbosrDeviceInfo";
            this.cbosrDeviceInfo.Size = new System.Drawing.Size(303, 25);
            this.cbosrDeviceInfo.TabIndex = 27;
            this.cbosrDeviceInfo.SelectedValueChanged += new System.EventHandler(this.cbosrDeviceInfo_SelectedValueChanged);
            // 
            // lblsrCamera
            // 
            this.lblsrCamera.BackColor = System.Drawing.Color.Transparent;
            this.lblsrCamera.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsrCamera.Location = new System.Drawing.Point(1, 42);
            this.lblsrCamera.Name = "lblsrCamera";
            this.lblsrCamera.Size = new System.Drawing.Size(110, 25);
            this.lblsrCamera.TabIndex = 26;
            this.lblsrCamera.Text = "摄像头：";
            this.lblsrCamera.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel13
            // 
            this.gLabel13.BackColor = System.Drawing.Color.Transparent;
            this.gLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gLabel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gLabel13.Location = new System.Drawing.Point(0, 100);
            this.gLabel13.Name = "gLabel13";
            this.gLabel13.Size = new System.Drawing.Size(948, 2);
            this.gLabel13.TabIndex = 19;
            // 
            // chksrisrecord
            // 
            this.chksrisrecord.BackColor = System.Drawing.Color.Transparent;
            this.chksrisrecord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chksrisrecord.Location = new System.Drawing.Point(112, 20);
            this.chksrisrecord.Name = "chksrisrecord";
            this.chksrisrecord.Size = new System.Drawing.Size(158, 18);
            this.chksrisrecord.TabIndex = 15;
            this.chksrisrecord.Text = "启用视频录制";
            this.chksrisrecord.UseVisualStyleBackColor = true;
            this.chksrisrecord.Click += new System.EventHandler(this.chksrisrecord_Click);
            // 
            // lblsrtitle
            // 
            this.lblsrtitle.BackColor = System.Drawing.Color.Transparent;
            this.lblsrtitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblsrtitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsrtitle.Location = new System.Drawing.Point(0, 0);
            this.lblsrtitle.Name = "lblsrtitle";
            this.lblsrtitle.Size = new System.Drawing.Size(948, 18);
            this.lblsrtitle.TabIndex = 10;
            this.lblsrtitle.Text = "退货计划";
            this.lblsrtitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkisupload
            // 
            this.chkisupload.BackColor = System.Drawing.Color.Transparent;
            this.chkisupload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkisupload.Location = new System.Drawing.Point(112, 20);
            this.chkisupload.Name = "chkisupload";
            this.chkisupload.Size = new System.Drawing.Size(228, 18);
            this.chkisupload.TabIndex = 14;
            this.chkisupload.Text = "录制后上传服务端";
            this.chkisupload.UseVisualStyleBackColor = true;
            // 
            // pnlcomvideo
            // 
            this.pnlcomvideo.BackColor = System.Drawing.Color.Transparent;
            this.pnlcomvideo.Controls.Add(this.chkshowvideo);
            this.pnlcomvideo.Controls.Add(this.lblperday);
            this.pnlcomvideo.Controls.Add(this.gLabel20);
            this.pnlcomvideo.Controls.Add(this.lblbakdays);
            this.pnlcomvideo.Controls.Add(this.lblcom);
            this.pnlcomvideo.Controls.Add(this.gLabel1);
            this.pnlcomvideo.Controls.Add(this.lblviderstoptimer);
            this.pnlcomvideo.Controls.Add(this.txtvbakday);
            this.pnlcomvideo.Controls.Add(this.txtvideostoptimer);
            this.pnlcomvideo.Controls.Add(this.chkisupload);
            this.pnlcomvideo.Controls.Add(this.txtpath);
            this.pnlcomvideo.Controls.Add(this.lblpath);
            this.pnlcomvideo.Controls.Add(this.btnpath);
            this.pnlcomvideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlcomvideo.Location = new System.Drawing.Point(1, 403);
            this.pnlcomvideo.Name = "pnlcomvideo";
            this.pnlcomvideo.Size = new System.Drawing.Size(948, 128);
            this.pnlcomvideo.TabIndex = 18;
            // 
            // chkshowvideo
            // 
            this.chkshowvideo.BackColor = System.Drawing.Color.Transparent;
            this.chkshowvideo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkshowvideo.Location = new System.Drawing.Point(112, 124);
            this.chkshowvideo.Name = "chkshowvideo";
            this.chkshowvideo.Size = new System.Drawing.Size(228, 18);
            this.chkshowvideo.TabIndex = 33;
            this.chkshowvideo.Text = "界面显示画面";
            this.chkshowvideo.UseVisualStyleBackColor = true;
            // 
            // gLabel20
            // 
            this.gLabel20.BackColor = System.Drawing.Color.Transparent;
            this.gLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gLabel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gLabel20.Location = new System.Drawing.Point(0, 126);
            this.gLabel20.Name = "gLabel20";
            this.gLabel20.Size = new System.Drawing.Size(948, 2);
            this.gLabel20.TabIndex = 19;
            // 
            // lblcom
            // 
            this.lblcom.BackColor = System.Drawing.Color.Transparent;
            this.lblcom.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcom.Location = new System.Drawing.Point(0, 0);
            this.lblcom.Name = "lblcom";
            this.lblcom.Size = new System.Drawing.Size(948, 18);
            this.lblcom.TabIndex = 10;
            this.lblcom.Text = "共用参数";
            this.lblcom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlrecheckonevideo
            // 
            this.pnlrecheckonevideo.BackColor = System.Drawing.Color.Transparent;
            this.pnlrecheckonevideo.Controls.Add(this.cbooneDeviceCapabilityInfo);
            this.pnlrecheckonevideo.Controls.Add(this.lbloneDeviceCapabilityInfo);
            this.pnlrecheckonevideo.Controls.Add(this.cbooneDeviceInfo);
            this.pnlrecheckonevideo.Controls.Add(this.lbloneCamera);
            this.pnlrecheckonevideo.Controls.Add(this.gLabel9);
            this.pnlrecheckonevideo.Controls.Add(this.chkonecheckrecord);
            this.pnlrecheckonevideo.Controls.Add(this.lblonecheckvideoinfo);
            this.pnlrecheckonevideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlrecheckonevideo.Location = new System.Drawing.Point(1, 301);
            this.pnlrecheckonevideo.Name = "pnlrecheckonevideo";
            this.pnlrecheckonevideo.Size = new System.Drawing.Size(948, 102);
            this.pnlrecheckonevideo.TabIndex = 19;
            // 
            // cbooneDeviceCapabilityInfo
            // 
            this.cbooneDeviceCapabilityInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbooneDeviceCapabilityInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbooneDeviceCapabilityInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbooneDeviceCapabilityInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbooneDeviceCapabilityInfo.FormattingEnabled = true;
            this.cbooneDeviceCapabilityInfo.Location = new System.Drawing.Point(112, 71);
            this.cbooneDeviceCapabilityInfo.Name = "cbooneDeviceCapabilityInfo";
            this.cbooneDeviceCapabilityInfo.Size = new System.Drawing.Size(303, 25);
            this.cbooneDeviceCapabilityInfo.TabIndex = 29;
            // 
            // lbloneDeviceCapabilityInfo
            // 
            this.lbloneDeviceCapabilityInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbloneDeviceCapabilityInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbloneDeviceCapabilityInfo.Location = new System.Drawing.Point(1, 71);
            this.lbloneDeviceCapabilityInfo.Name = "lbloneDeviceCapabilityInfo";
            this.lbloneDeviceCapabilityInfo.Size = new System.Drawing.Size(110, 25);
            this.lbloneDeviceCapabilityInfo.TabIndex = 28;
            this.lbloneDeviceCapabilityInfo.Text = "效果：";
            this.lbloneDeviceCapabilityInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbooneDeviceInfo
            // 
            this.cbooneDeviceInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbooneDeviceInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbooneDeviceInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbooneDeviceInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbooneDeviceInfo.FormattingEnabled = true;
            this.cbooneDeviceInfo.Location = new System.Drawing.Point(112, 42);
            this.cbooneDeviceInfo.Name = "cbooneDeviceInfo";
            this.cbooneDeviceInfo.Size = new System.Drawing.Size(303, 25);
            this.cbooneDeviceInfo.TabIndex = 27;
            this.cbooneDeviceInfo.SelectedValueChanged += new System.EventHandler(this.cbooneDeviceInfo_SelectedValueChanged);
            // 
            // lbloneCamera
            // 
            this.lbloneCamera.BackColor = System.Drawing.Color.Transparent;
            this.lbloneCamera.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbloneCamera.Location = new System.Drawing.Point(1, 42);
            this.lbloneCamera.Name = "lbloneCamera";
            this.lbloneCamera.Size = new System.Drawing.Size(110, 25);
            this.lbloneCamera.TabIndex = 26;
            this.lbloneCamera.Text = "摄像头：";
            this.lbloneCamera.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gLabel9
            // 
            this.gLabel9.BackColor = System.Drawing.Color.Transparent;
            this.gLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gLabel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gLabel9.Location = new System.Drawing.Point(0, 100);
            this.gLabel9.Name = "gLabel9";
            this.gLabel9.Size = new System.Drawing.Size(948, 2);
            this.gLabel9.TabIndex = 19;
            // 
            // chkonecheckrecord
            // 
            this.chkonecheckrecord.BackColor = System.Drawing.Color.Transparent;
            this.chkonecheckrecord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkonecheckrecord.Location = new System.Drawing.Point(112, 20);
            this.chkonecheckrecord.Name = "chkonecheckrecord";
            this.chkonecheckrecord.Size = new System.Drawing.Size(158, 18);
            this.chkonecheckrecord.TabIndex = 15;
            this.chkonecheckrecord.Text = "启用视频录制";
            this.chkonecheckrecord.UseVisualStyleBackColor = true;
            this.chkonecheckrecord.Click += new System.EventHandler(this.chkonecheckrecord_Click);
            // 
            // lblonecheckvideoinfo
            // 
            this.lblonecheckvideoinfo.BackColor = System.Drawing.Color.Transparent;
            this.lblonecheckvideoinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblonecheckvideoinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblonecheckvideoinfo.Location = new System.Drawing.Point(0, 0);
            this.lblonecheckvideoinfo.Name = "lblonecheckvideoinfo";
            this.lblonecheckvideoinfo.Size = new System.Drawing.Size(948, 18);
            this.lblonecheckvideoinfo.TabIndex = 10;
            this.lblonecheckvideoinfo.Text = "出库复核(一单一货)";
            this.lblonecheckvideoinfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmVideoCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 561);
            this.Controls.Add(this.pnlcomvideo);
            this.Controls.Add(this.pnlrecheckonevideo);
            this.Controls.Add(this.pnlsrvideo);
            this.Controls.Add(this.pnljitvideo);
            this.Controls.Add(this.pnlrecheckvideo);
            this.Controls.Add(this.pnlFunctions);
            this.IsControlsBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVideoCfg";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "视频参数";
            this.Load += new System.EventHandler(this.frmVideoCfg_Load);
            this.pnlFunctions.ResumeLayout(false);
            this.pnlrecheckvideo.ResumeLayout(false);
            this.pnljitvideo.ResumeLayout(false);
            this.pnlsrvideo.ResumeLayout(false);
            this.pnlcomvideo.ResumeLayout(false);
            this.pnlcomvideo.PerformLayout();
            this.pnlrecheckonevideo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Framework.Windows.Forms.GFlowLayoutPanel pnlFunctions;
        private Framework.Windows.Forms.GButton btnSave;
        private Framework.Windows.Forms.GPanel pnlrecheckvideo;
        private Framework.Windows.Forms.GLabel lblperday;
        private Framework.Windows.Forms.GLabel lblbakdays;
        private Framework.Windows.Forms.GTextBox txtvbakday;
        private Framework.Windows.Forms.GComboBox cboDeviceCapabilityInfo;
        private Framework.Windows.Forms.GLabel lblDeviceCapabilityInfo;
        private Framework.Windows.Forms.GComboBox cboDeviceInfo;
        private Framework.Windows.Forms.GLabel lblCamera;
        private Framework.Windows.Forms.GLabel gLabel1;
        private Framework.Windows.Forms.GLabel lblviderstoptimer;
        private Framework.Windows.Forms.GTextBox txtvideostoptimer;
        private Framework.Windows.Forms.GLabel lblspvi;
        private Framework.Windows.Forms.GButton btnpath;
        private Framework.Windows.Forms.GLabel lblpath;
        private Framework.Windows.Forms.GTextBox txtpath;
        private Framework.Windows.Forms.GCheckBox chkisrecord;
        private Framework.Windows.Forms.GLabel lblvideoinfo;
        private Framework.Windows.Forms.GPanel pnljitvideo;
        private Framework.Windows.Forms.GComboBox cbojitDeviceCapabilityInfo;
        private Framework.Windows.Forms.GLabel lbljitDeviceCapabilityInfo;
        private Framework.Windows.Forms.GComboBox cbojitDeviceInfo;
        private Framework.Windows.Forms.GLabel lbljitCamera;
        private Framework.Windows.Forms.GLabel gLabel8;
        private Framework.Windows.Forms.GCheckBox chkjitisrecord;
        private Framework.Windows.Forms.GLabel lbljtititle;
        private Framework.Windows.Forms.GPanel pnlsrvideo;
        private Framework.Windows.Forms.GComboBox cbosrDeviceCapabilityInfo;
        private Framework.Windows.Forms.GLabel lblsrDeviceCapabilityInfo;
        private Framework.Windows.Forms.GComboBox cbosrDeviceInfo;
        private Framework.Windows.Forms.GLabel lblsrCamera;
        private Framework.Windows.Forms.GLabel gLabel13;
        private Framework.Windows.Forms.GCheckBox chksrisrecord;
        private Framework.Windows.Forms.GLabel lblsrtitle;
        private Framework.Windows.Forms.GCheckBox chkisupload;
        private Framework.Windows.Forms.GPanel pnlcomvideo;
        private Framework.Windows.Forms.GLabel gLabel20;
        private Framework.Windows.Forms.GLabel lblcom;
        private Framework.Windows.Forms.GCheckBox chkshowvideo;
        private Framework.Windows.Forms.GPanel pnlrecheckonevideo;
        private Framework.Windows.Forms.GComboBox cbooneDeviceCapabilityInfo;
        private Framework.Windows.Forms.GLabel lbloneDeviceCapabilityInfo;
        private Framework.Windows.Forms.GComboBox cbooneDeviceInfo;
        private Framework.Windows.Forms.GLabel lbloneCamera;
        private Framework.Windows.Forms.GLabel gLabel9;
        private Framework.Windows.Forms.GCheckBox chkonecheckrecord;
        private Framework.Windows.Forms.GLabel lblonecheckvideoinfo;
    }
}
