namespace Calnoro.WMS.CS.UI.In
{
    partial class frmCancelOrderUpToRack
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnFinish = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtProductCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtOrderNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblOrderNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtRackCar = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblRackCar = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlMoreConditions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cbobxfl = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.pnlmorefilter = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblmorefilter = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvtxtQtyAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtsoco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.pnlMoreConditions.SuspendLayout();
            this.pnlMasterCaption.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.pnlmorefilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFinish
            // 
            this.btnFinish.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.完成;
            this.btnFinish.Enabled = false;
            this.btnFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnFinish.Location = new System.Drawing.Point(3, 3);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = "完成";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtProductCode.Location = new System.Drawing.Point(105, 60);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(208, 23);
            this.txtProductCode.TabIndex = 3;
            this.txtProductCode.WaterText = "F9切换码制";
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOrderNo.Location = new System.Drawing.Point(105, 33);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(208, 23);
            this.txtOrderNo.TabIndex = 2;
            this.txtOrderNo.WaterText = "";
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderNo.Location = new System.Drawing.Point(3, 34);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(72, 20);
            this.lblOrderNo.TabIndex = 2;
            this.lblOrderNo.Text = "订 单 号：";
            this.lblOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRackCar
            // 
            this.txtRackCar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRackCar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRackCar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtRackCar.Location = new System.Drawing.Point(105, 6);
            this.txtRackCar.Name = "txtRackCar";
            this.txtRackCar.Size = new System.Drawing.Size(208, 23);
            this.txtRackCar.TabIndex = 1;
            this.txtRackCar.WaterText = "";
            this.txtRackCar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRackCar_KeyDown);
            // 
            // lblRackCar
            // 
            this.lblRackCar.BackColor = System.Drawing.Color.Transparent;
            this.lblRackCar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRackCar.Location = new System.Drawing.Point(3, 7);
            this.lblRackCar.Name = "lblRackCar";
            this.lblRackCar.Size = new System.Drawing.Size(72, 20);
            this.lblRackCar.TabIndex = 0;
            this.lblRackCar.Text = "上 架 车：";
            this.lblRackCar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMoreConditions
            // 
            this.pnlMoreConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreConditions.Controls.Add(this.cbobxfl);
            this.pnlMoreConditions.Controls.Add(this.lblRackCar);
            this.pnlMoreConditions.Controls.Add(this.txtProductCode);
            this.pnlMoreConditions.Controls.Add(this.txtRackCar);
            this.pnlMoreConditions.Controls.Add(this.lblOrderNo);
            this.pnlMoreConditions.Controls.Add(this.txtOrderNo);
            this.pnlMoreConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMoreConditions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMoreConditions.Location = new System.Drawing.Point(0, 44);
            this.pnlMoreConditions.Name = "pnlMoreConditions";
            this.pnlMoreConditions.Size = new System.Drawing.Size(950, 91);
            this.pnlMoreConditions.TabIndex = 31;
            // 
            // cbobxfl
            // 
            this.cbobxfl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobxfl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobxfl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbobxfl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbobxfl.FormattingEnabled = true;
            this.cbobxfl.Location = new System.Drawing.Point(5, 57);
            this.cbobxfl.Name = "cbobxfl";
            this.cbobxfl.Size = new System.Drawing.Size(93, 25);
            this.cbobxfl.TabIndex = 5;
            this.cbobxfl.TabStop = false;
            // 
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(950, 28);
            this.pnlMasterCaption.TabIndex = 39;
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnFinish);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(353, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // pnlmorefilter
            // 
            this.pnlmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlmorefilter.Controls.Add(this.lblmorefilter);
            this.pnlmorefilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmorefilter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlmorefilter.Location = new System.Drawing.Point(0, 28);
            this.pnlmorefilter.Name = "pnlmorefilter";
            this.pnlmorefilter.Size = new System.Drawing.Size(950, 16);
            this.pnlmorefilter.TabIndex = 44;
            // 
            // lblmorefilter
            // 
            this.lblmorefilter.BackColor = System.Drawing.Color.Transparent;
            this.lblmorefilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblmorefilter.Location = new System.Drawing.Point(0, 0);
            this.lblmorefilter.Name = "lblmorefilter";
            this.lblmorefilter.Size = new System.Drawing.Size(138, 16);
            this.lblmorefilter.TabIndex = 0;
            this.lblmorefilter.Text = "查询条件";
            // 
            // dgvtxtQtyAmount
            // 
            this.dgvtxtQtyAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtQtyAmount.DataPropertyName = "QtyAmount";
            this.dgvtxtQtyAmount.HeaderText = "数量";
            this.dgvtxtQtyAmount.Name = "dgvtxtQtyAmount";
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            // 
            // dgvtxtsoco
            // 
            this.dgvtxtsoco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtsoco.DataPropertyName = "soco";
            this.dgvtxtsoco.HeaderText = "订单号";
            this.dgvtxtsoco.Name = "dgvtxtsoco";
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToOrderColumns = true;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtsoco,
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtcolo,
            this.dgvtxtinse,
            this.dgvtxtQtyAmount});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetail.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvDetail.IsShowSelectedColumn = false;
            this.dgvDetail.Location = new System.Drawing.Point(0, 135);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.NPaging = null;
            this.dgvDetail.Paging = null;
            this.dgvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectedCount = 0;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(950, 426);
            this.dgvDetail.TabIndex = 10;
            // 
            // frmCancelOrderUpToRack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 561);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.pnlMoreConditions);
            this.Controls.Add(this.pnlmorefilter);
            this.Controls.Add(this.pnlMasterCaption);
            this.IsControlsBox = false;
            this.Name = "frmCancelOrderUpToRack";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "取消订单上架";
            this.Load += new System.EventHandler(this.frmCancelOrderUpToRack_Load);
            this.pnlMoreConditions.ResumeLayout(false);
            this.pnlMoreConditions.PerformLayout();
            this.pnlMasterCaption.ResumeLayout(false);
            this.pnlMasterFunctions.ResumeLayout(false);
            this.pnlmorefilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GButton btnFinish;
        private Calnoro.Framework.Windows.Forms.GTextBox txtProductCode;
        private Calnoro.Framework.Windows.Forms.GTextBox txtOrderNo;
        private Calnoro.Framework.Windows.Forms.GLabel lblOrderNo;
        private Calnoro.Framework.Windows.Forms.GTextBox txtRackCar;
        private Calnoro.Framework.Windows.Forms.GLabel lblRackCar;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMoreConditions;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Calnoro.Framework.Windows.Forms.GPanel pnlmorefilter;
        private Calnoro.Framework.Windows.Forms.GLabel lblmorefilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtQtyAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtsoco;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvDetail;
        private Calnoro.Framework.Windows.Forms.GComboBox cbobxfl;
    }
}
