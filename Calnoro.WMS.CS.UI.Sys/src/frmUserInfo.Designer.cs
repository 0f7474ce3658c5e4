namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmUserInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pagMaster = new Calnoro.Framework.Windows.Forms.GPaging();
            this.gPanel2 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvMaster = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtrowid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtusid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtusna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtdpna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtstat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcrdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbtnModify = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cboDept = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblDept = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtUserName = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblUserCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblUserName = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtUserCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.pnlMoreConditions.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnlMasterCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagMaster
            // 
            this.pagMaster.CurrentPage = 1;
            this.pagMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagMaster.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagMaster.Location = new System.Drawing.Point(0, 511);
            this.pagMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMaster.Name = "pagMaster";
            this.pagMaster.PageSize = 10;
            this.pagMaster.SelectedRows = 0;
            this.pagMaster.Size = new System.Drawing.Size(944, 26);
            this.pagMaster.TabIndex = 3;
            this.pagMaster.TotalPages = 1;
            this.pagMaster.TotalRows = 0;
            this.pagMaster.CurrentPageChange += new System.EventHandler(this.pagMaster_CurrentPageChange);
            // 
            // gPanel2
            // 
            this.gPanel2.BackColor = System.Drawing.Color.Transparent;
            this.gPanel2.Controls.Add(this.dgvMaster);
            this.gPanel2.Controls.Add(this.pagMaster);
            this.gPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel2.Location = new System.Drawing.Point(0, 63);
            this.gPanel2.Name = "gPanel2";
            this.gPanel2.Size = new System.Drawing.Size(944, 537);
            this.gPanel2.TabIndex = 45;
            // 
            // dgvMaster
            // 
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            this.dgvMaster.AllowUserToOrderColumns = true;
            this.dgvMaster.AllowUserToResizeRows = false;
            this.dgvMaster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMaster.BackgroundColor = System.Drawing.Color.White;
            this.dgvMaster.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtrowid,
            this.dgvtxtusid,
            this.dgvtxtusna,
            this.dgvtxtdpna,
            this.dgvtxtstat,
            this.dgvtxtcrdt,
            this.dgvtxtrema,
            this.dgvbtnModify});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaster.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaster.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvMaster.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvMaster.IsShowSelectedColumn = false;
            this.dgvMaster.Location = new System.Drawing.Point(0, 0);
            this.dgvMaster.MultiSelect = false;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.NPaging = null;
            this.dgvMaster.Paging = this.pagMaster;
            this.dgvMaster.ReadOnly = true;
            this.dgvMaster.RowHeadersVisible = false;
            this.dgvMaster.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMaster.RowTemplate.Height = 23;
            this.dgvMaster.SelectedCount = 0;
            this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.Size = new System.Drawing.Size(944, 511);
            this.dgvMaster.TabIndex = 6;
            this.dgvMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellClick);
            // 
            // dgvtxtrowid
            // 
            this.dgvtxtrowid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrowid.DataPropertyName = "__rowid";
            this.dgvtxtrowid.HeaderText = "序号";
            this.dgvtxtrowid.MinimumWidth = 80;
            this.dgvtxtrowid.Name = "dgvtxtrowid";
            this.dgvtxtrowid.ReadOnly = true;
            this.dgvtxtrowid.Width = 80;
            // 
            // dgvtxtusid
            // 
            this.dgvtxtusid.DataPropertyName = "usid";
            this.dgvtxtusid.HeaderText = "用户编码";
            this.dgvtxtusid.MinimumWidth = 100;
            this.dgvtxtusid.Name = "dgvtxtusid";
            this.dgvtxtusid.ReadOnly = true;
            // 
            // dgvtxtusna
            // 
            this.dgvtxtusna.DataPropertyName = "usna";
            this.dgvtxtusna.HeaderText = "用户姓名";
            this.dgvtxtusna.MinimumWidth = 100;
            this.dgvtxtusna.Name = "dgvtxtusna";
            this.dgvtxtusna.ReadOnly = true;
            // 
            // dgvtxtdpna
            // 
            this.dgvtxtdpna.DataPropertyName = "dpna";
            this.dgvtxtdpna.HeaderText = "所属部门";
            this.dgvtxtdpna.MinimumWidth = 100;
            this.dgvtxtdpna.Name = "dgvtxtdpna";
            this.dgvtxtdpna.ReadOnly = true;
            // 
            // dgvtxtstat
            // 
            this.dgvtxtstat.DataPropertyName = "stat";
            this.dgvtxtstat.HeaderText = "状态";
            this.dgvtxtstat.MinimumWidth = 80;
            this.dgvtxtstat.Name = "dgvtxtstat";
            this.dgvtxtstat.ReadOnly = true;
            // 
            // dgvtxtcrdt
            // 
            this.dgvtxtcrdt.DataPropertyName = "crdt";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd HH:mm:ss";
            this.dgvtxtcrdt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvtxtcrdt.HeaderText = "创建时间";
            this.dgvtxtcrdt.MinimumWidth = 100;
            this.dgvtxtcrdt.Name = "dgvtxtcrdt";
            this.dgvtxtcrdt.ReadOnly = true;
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.DataPropertyName = "rema";
            this.dgvtxtrema.HeaderText = "备注";
            this.dgvtxtrema.MinimumWidth = 150;
            this.dgvtxtrema.Name = "dgvtxtrema";
            this.dgvtxtrema.ReadOnly = true;
            // 
            // dgvbtnModify
            // 
            this.dgvbtnModify.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvbtnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dgvbtnModify.HeaderText = "操作";
            this.dgvbtnModify.Name = "dgvbtnModify";
            this.dgvbtnModify.ReadOnly = true;
            this.dgvbtnModify.Text = "岗位权限";
            this.dgvbtnModify.UseColumnTextForButtonValue = true;
            this.dgvbtnModify.Width = 80;
            // 
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.cboDept);
            this.pnlMoreConditions.Controls.Add(this.lblDept);
            this.pnlMoreConditions.Controls.Add(this.txtUserName);
            this.pnlMoreConditions.Controls.Add(this.lblUserCode);
            this.pnlMoreConditions.Controls.Add(this.lblUserName);
            this.pnlMoreConditions.Controls.Add(this.txtUserCode);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoreConditions.Location = new System.Drawing.Point(0, 28);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(944, 35);
            this.pnlMoreConditions.TabIndex = 43;
            // 
            // cboDept
            // 
            this.cboDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDept.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboDept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboDept.FormattingEnabled = true;
            this.cboDept.Location = new System.Drawing.Point(500, 4);
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new System.Drawing.Size(130, 25);
            this.cboDept.TabIndex = 24;
            this.cboDept.SelectedIndexChanged += new System.EventHandler(this.cboDept_SelectedIndexChanged);
            // 
            // lblDept
            // 
            this.lblDept.BackColor = System.Drawing.Color.Transparent;
            this.lblDept.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDept.Location = new System.Drawing.Point(420, 6);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(76, 20);
            this.lblDept.TabIndex = 23;
            this.lblDept.Text = "所属部门：";
            this.lblDept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtUserName.Location = new System.Drawing.Point(288, 5);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(130, 23);
            this.txtUserName.TabIndex = 22;
            this.txtUserName.WaterText = "";
            // 
            // lblUserCode
            // 
            this.lblUserCode.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserCode.Location = new System.Drawing.Point(3, 6);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(76, 20);
            this.lblUserCode.TabIndex = 19;
            this.lblUserCode.Text = "用户编码：";
            this.lblUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserName
            // 
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserName.Location = new System.Drawing.Point(211, 6);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(76, 20);
            this.lblUserName.TabIndex = 21;
            this.lblUserName.Text = "用户姓名：";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserCode
            // 
            this.txtUserCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtUserCode.Location = new System.Drawing.Point(80, 5);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(130, 23);
            this.txtUserCode.TabIndex = 20;
            this.txtUserCode.WaterText = "";
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(156, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSearch.Location = new System.Drawing.Point(1, 3);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(3);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(944, 28);
            this.pnlMasterCaption.TabIndex = 44;
            // 
            // frmUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 600);
            this.Controls.Add(this.gPanel2);
            this.Controls.Add(this.pnlMoreConditions);
            this.Controls.Add(this.pnlMasterCaption);
            this.IsControlsBox = false;
            this.Name = "frmUserInfo";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "Form4";
            this.Load += new System.EventHandler(this.frmUserInfo_Load);
            this.gPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.pnlMoreConditions.ResumeLayout(false);
            this.pnlMoreConditions.PerformLayout();
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnlMasterCaption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GPaging pagMaster;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel2;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Calnoro.Framework.Windows.Forms.GButton btnSearch;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Calnoro.Framework.Windows.Forms.GComboBox cboDept;
        private Calnoro.Framework.Windows.Forms.GLabel lblDept;
        private Calnoro.Framework.Windows.Forms.GTextBox txtUserName;
        private Calnoro.Framework.Windows.Forms.GLabel lblUserCode;
        private Calnoro.Framework.Windows.Forms.GLabel lblUserName;
        private Calnoro.Framework.Windows.Forms.GTextBox txtUserCode;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrowid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtusid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtusna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtdpna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtstat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnModify;
    }
}
