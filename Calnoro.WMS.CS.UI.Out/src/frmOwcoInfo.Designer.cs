namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmOwcoInfo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtowco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pagMaster = new Calnoro.Framework.Windows.Forms.GPaging();
            this.pnlSingleCondition = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel2 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvMaster = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxt__rowid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtowco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtowna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtowty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcotl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtcotl = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblcotl = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblOwcona = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboowty = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtowna = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblowty = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnMore = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSearch = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlSingleCondition.SuspendLayout();
            this.gPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.pnlMoreConditions.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnlMasterCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtowco
            // 
            this.txtowco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtowco.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtowco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtowco.Location = new System.Drawing.Point(329, 3);
            this.txtowco.Name = "txtowco";
            this.txtowco.Size = new System.Drawing.Size(208, 23);
            this.txtowco.TabIndex = 4;
            this.txtowco.WaterText = "货主编码";
            // 
            // pagMaster
            // 
            this.pagMaster.CurrentPage = 1;
            this.pagMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagMaster.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pagMaster.Location = new System.Drawing.Point(0, 551);
            this.pagMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagMaster.Name = "pagMaster";
            this.pagMaster.PageSize = 10;
            this.pagMaster.TotalPages = 1;
            this.pagMaster.TotalRows = 0;
            this.pagMaster.SelectedRows = 0;
            this.pagMaster.Size = new System.Drawing.Size(942, 26);
            this.pagMaster.TabIndex = 3;
            this.pagMaster.CurrentPageChange += new System.EventHandler(this.pagMaster_CurrentPageChange);
            // 
            // pnlSingleCondition
            // 
            this.pnlSingleCondition.BackColor = System.Drawing.Color.Transparent;
            this.pnlSingleCondition.Controls.Add(this.txtowco);
            this.pnlSingleCondition.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSingleCondition.Location = new System.Drawing.Point(244, 0);
            this.pnlSingleCondition.Name = "pnlSingleCondition";
            this.pnlSingleCondition.Size = new System.Drawing.Size(539, 28);
            this.pnlSingleCondition.TabIndex = 37;
            // 
            // gPanel2
            // 
            this.gPanel2.BackColor = System.Drawing.Color.Transparent;
            this.gPanel2.Controls.Add(this.dgvMaster);
            this.gPanel2.Controls.Add(this.pagMaster);
            this.gPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel2.Location = new System.Drawing.Point(1, 83);
            this.gPanel2.Name = "gPanel2";
            this.gPanel2.Size = new System.Drawing.Size(942, 577);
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
            this.dgvtxt__rowid,
            this.dgvtxtowco,
            this.dgvtxtowna,
            this.dgvtxtowty,
            this.dgvtxtcotl,
            this.dgvtxtrema});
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
            this.dgvMaster.Paging = null;
            this.dgvMaster.ReadOnly = true;
            this.dgvMaster.RowHeadersVisible = false;
            this.dgvMaster.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMaster.RowTemplate.Height = 23;
            this.dgvMaster.SelectedCount = 0;
            this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.Size = new System.Drawing.Size(942, 551);
            this.dgvMaster.TabIndex = 21;
            this.dgvMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellDoubleClick);
            this.dgvMaster.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvMaster_KeyPress);
            // 
            // dgvtxt__rowid
            // 
            this.dgvtxt__rowid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxt__rowid.DataPropertyName = "__rowid";
            this.dgvtxt__rowid.HeaderText = "序号";
            this.dgvtxt__rowid.MinimumWidth = 55;
            this.dgvtxt__rowid.Name = "dgvtxt__rowid";
            this.dgvtxt__rowid.ReadOnly = true;
            this.dgvtxt__rowid.Width = 55;
            // 
            // dgvtxtowco
            // 
            this.dgvtxtowco.DataPropertyName = "owco";
            this.dgvtxtowco.HeaderText = "货主编码";
            this.dgvtxtowco.MinimumWidth = 100;
            this.dgvtxtowco.Name = "dgvtxtowco";
            this.dgvtxtowco.ReadOnly = true;
            // 
            // dgvtxtowna
            // 
            this.dgvtxtowna.DataPropertyName = "owna";
            this.dgvtxtowna.HeaderText = "货主名称";
            this.dgvtxtowna.MinimumWidth = 100;
            this.dgvtxtowna.Name = "dgvtxtowna";
            this.dgvtxtowna.ReadOnly = true;
            // 
            // dgvtxtowty
            // 
            this.dgvtxtowty.DataPropertyName = "owty";
            this.dgvtxtowty.HeaderText = "货主类型";
            this.dgvtxtowty.MinimumWidth = 100;
            this.dgvtxtowty.Name = "dgvtxtowty";
            this.dgvtxtowty.ReadOnly = true;
            // 
            // dgvtxtcotl
            // 
            this.dgvtxtcotl.DataPropertyName = "cotl";
            this.dgvtxtcotl.HeaderText = "管控编码";
            this.dgvtxtcotl.MinimumWidth = 80;
            this.dgvtxtcotl.Name = "dgvtxtcotl";
            this.dgvtxtcotl.ReadOnly = true;
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.DataPropertyName = "rema";
            this.dgvtxtrema.HeaderText = "备注";
            this.dgvtxtrema.MinimumWidth = 150;
            this.dgvtxtrema.Name = "dgvtxtrema";
            this.dgvtxtrema.ReadOnly = true;
            // 
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.txtcotl);
            this.pnlMoreConditions.Controls.Add(this.lblcotl);
            this.pnlMoreConditions.Controls.Add(this.lblOwcona);
            this.pnlMoreConditions.Controls.Add(this.cboowty);
            this.pnlMoreConditions.Controls.Add(this.txtowna);
            this.pnlMoreConditions.Controls.Add(this.lblowty);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoreConditions.Location = new System.Drawing.Point(1, 51);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(942, 32);
            this.pnlMoreConditions.TabIndex = 43;
            this.pnlMoreConditions.Visible = false;
            // 
            // txtcotl
            // 
            this.txtcotl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcotl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcotl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtcotl.Location = new System.Drawing.Point(302, 4);
            this.txtcotl.Name = "txtcotl";
            this.txtcotl.Size = new System.Drawing.Size(130, 23);
            this.txtcotl.TabIndex = 21;
            this.txtcotl.WaterText = "";
            // 
            // lblcotl
            // 
            this.lblcotl.BackColor = System.Drawing.Color.Transparent;
            this.lblcotl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcotl.Location = new System.Drawing.Point(227, 5);
            this.lblcotl.Name = "lblcotl";
            this.lblcotl.Size = new System.Drawing.Size(72, 21);
            this.lblcotl.TabIndex = 20;
            this.lblcotl.Text = "管控编码：";
            this.lblcotl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOwcona
            // 
            this.lblOwcona.BackColor = System.Drawing.Color.Transparent;
            this.lblOwcona.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOwcona.Location = new System.Drawing.Point(3, 5);
            this.lblOwcona.Name = "lblOwcona";
            this.lblOwcona.Size = new System.Drawing.Size(90, 21);
            this.lblOwcona.TabIndex = 16;
            this.lblOwcona.Text = "货主名称：";
            this.lblOwcona.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboowty
            // 
            this.cboowty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboowty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboowty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboowty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboowty.FormattingEnabled = true;
            this.cboowty.Location = new System.Drawing.Point(509, 3);
            this.cboowty.Name = "cboowty";
            this.cboowty.Size = new System.Drawing.Size(120, 25);
            this.cboowty.TabIndex = 19;
            // 
            // txtowna
            // 
            this.txtowna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtowna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtowna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtowna.Location = new System.Drawing.Point(94, 4);
            this.txtowna.Name = "txtowna";
            this.txtowna.Size = new System.Drawing.Size(130, 23);
            this.txtowna.TabIndex = 17;
            this.txtowna.WaterText = "";
            // 
            // lblowty
            // 
            this.lblowty.BackColor = System.Drawing.Color.Transparent;
            this.lblowty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblowty.Location = new System.Drawing.Point(434, 5);
            this.lblowty.Name = "lblowty";
            this.lblowty.Size = new System.Drawing.Size(73, 21);
            this.lblowty.TabIndex = 18;
            this.lblowty.Text = "货主类型：";
            this.lblowty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnMore);
            this.pnlMasterFunctions.Controls.Add(this.btnSearch);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMasterFunctions.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(783, 0);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(159, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnMore
            // 
            this.btnMore.ButtonImageType = Framework.Windows.Forms.ImageType.DownArrow;
            this.btnMore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnMore.Location = new System.Drawing.Point(83, 3);
            this.btnMore.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.btnMore.Name = "btnMore";
            this.btnMore.Padding = new System.Windows.Forms.Padding(3);
            this.btnMore.Size = new System.Drawing.Size(75, 23);
            this.btnMore.TabIndex = 36;
            this.btnMore.Text = "更多条件";
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonImageType = Framework.Windows.Forms.ImageType.Select;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSearch.Location = new System.Drawing.Point(6, 3);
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
            this.pnlMasterCaption.Controls.Add(this.pnlSingleCondition);
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Location = new System.Drawing.Point(1, 23);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(942, 28);
            this.pnlMasterCaption.TabIndex = 44;
            // 
            // frmOwcoInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(944, 661);
            this.Controls.Add(this.gPanel2);
            this.Controls.Add(this.pnlMoreConditions);
            this.Controls.Add(this.pnlMasterCaption);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOwcoInfo";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.Text = "选择货主";
            this.Load += new System.EventHandler(this.frmOwcoInfo_Load);
            this.pnlSingleCondition.ResumeLayout(false);
            this.pnlSingleCondition.PerformLayout();
            this.gPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.pnlMoreConditions.ResumeLayout(false);
            this.pnlMoreConditions.PerformLayout();
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnlMasterCaption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Framework.Windows.Forms.GTextBox txtowco;
        private Framework.Windows.Forms.GPaging pagMaster;
        private Framework.Windows.Forms.GPanel pnlSingleCondition;
        private Framework.Windows.Forms.GPanel gPanel2;
        private Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Framework.Windows.Forms.GButton btnMore;
        private Framework.Windows.Forms.GButton btnSearch;
        private Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Framework.Windows.Forms.GTextBox txtcotl;
        private Framework.Windows.Forms.GLabel lblcotl;
        private Framework.Windows.Forms.GLabel lblOwcona;
        private Framework.Windows.Forms.GComboBox cboowty;
        private Framework.Windows.Forms.GTextBox txtowna;
        private Framework.Windows.Forms.GLabel lblowty;
        private Framework.Windows.Forms.GDataGridView dgvMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxt__rowid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtowty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcotl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
    }
}
