using System;
using System.IO.Ports;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Video;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.In
{
    partial class frmScanPrinting
    {
        #region 局部变量
        private Calnoro.Framework.Video.VideoUtil objVideo;
        private LtdeBLL objLtdeBLL = new LtdeBLL();
        private ObmaBLL objObmaBLL = new ObmaBLL();
        private BilpBLL objBilpBLL = new BilpBLL();
        private bool isSaving = false;//是否允许保存数据
        private SerialPort WeightserialPort = new SerialPort();//称重串口
        private DataTable historyTable = new DataTable();

        private string videofilename = string.Empty;
        private System.Timers.Timer objVideoStopTimer = new System.Timers.Timer();
        private string datepath = string.Empty;
        #endregion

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlvolu = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblbiid = new System.Windows.Forms.Label();
            this.cbostat = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtlpco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtlpid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtsoid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtoubi = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtpbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblstat = new System.Windows.Forms.Label();
            this.lbllpco = new System.Windows.Forms.Label();
            this.lblsoid = new System.Windows.Forms.Label();
            this.lbloubi = new System.Windows.Forms.Label();
            this.lblpbiid = new System.Windows.Forms.Label();
            this.pnldgv = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvprint = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtcrdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlvolu.SuspendLayout();
            this.pnldgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvprint)).BeginInit();
            this.SuspendLayout();
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtbiid.Location = new System.Drawing.Point(130, 3);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.Size = new System.Drawing.Size(214, 29);
            this.txtbiid.TabIndex = 9;
            this.txtbiid.WaterText = "";
            this.txtbiid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbiid_KeyDown);
            // 
            // pnlvolu
            // 
            this.pnlvolu.BackColor = System.Drawing.Color.Transparent;
            this.pnlvolu.Controls.Add(this.lblbiid);
            this.pnlvolu.Controls.Add(this.cbostat);
            this.pnlvolu.Controls.Add(this.txtlpco);
            this.pnlvolu.Controls.Add(this.txtlpid);
            this.pnlvolu.Controls.Add(this.txtsoid);
            this.pnlvolu.Controls.Add(this.txtoubi);
            this.pnlvolu.Controls.Add(this.txtpbiid);
            this.pnlvolu.Controls.Add(this.label1);
            this.pnlvolu.Controls.Add(this.lblstat);
            this.pnlvolu.Controls.Add(this.lbllpco);
            this.pnlvolu.Controls.Add(this.lblsoid);
            this.pnlvolu.Controls.Add(this.lbloubi);
            this.pnlvolu.Controls.Add(this.lblpbiid);
            this.pnlvolu.Controls.Add(this.txtbiid);
            this.pnlvolu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlvolu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlvolu.Location = new System.Drawing.Point(606, 0);
            this.pnlvolu.Name = "pnlvolu";
            this.pnlvolu.Size = new System.Drawing.Size(352, 641);
            this.pnlvolu.TabIndex = 23;
            // 
            // lblbiid
            // 
            this.lblbiid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbiid.Location = new System.Drawing.Point(8, 4);
            this.lblbiid.Name = "lblbiid";
            this.lblbiid.Size = new System.Drawing.Size(118, 23);
            this.lblbiid.TabIndex = 24;
            this.lblbiid.Text = "快递单号:";
            this.lblbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbostat
            // 
            this.cbostat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbostat.Enabled = false;
            this.cbostat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbostat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbostat.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.cbostat.FormattingEnabled = true;
            this.cbostat.Location = new System.Drawing.Point(130, 178);
            this.cbostat.Name = "cbostat";
            this.cbostat.Size = new System.Drawing.Size(214, 29);
            this.cbostat.TabIndex = 23;
            this.cbostat.TabStop = false;
            // 
            // txtlpco
            // 
            this.txtlpco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlpco.Enabled = false;
            this.txtlpco.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlpco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtlpco.Location = new System.Drawing.Point(130, 143);
            this.txtlpco.Name = "txtlpco";
            this.txtlpco.Size = new System.Drawing.Size(214, 29);
            this.txtlpco.TabIndex = 22;
            this.txtlpco.WaterText = "";
            // 
            // txtlpid
            // 
            this.txtlpid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlpid.Enabled = false;
            this.txtlpid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlpid.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtlpid.Location = new System.Drawing.Point(130, 213);
            this.txtlpid.Name = "txtlpid";
            this.txtlpid.Size = new System.Drawing.Size(214, 29);
            this.txtlpid.TabIndex = 21;
            this.txtlpid.WaterText = "";
            // 
            // txtsoid
            // 
            this.txtsoid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsoid.Enabled = false;
            this.txtsoid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtsoid.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtsoid.Location = new System.Drawing.Point(130, 108);
            this.txtsoid.Name = "txtsoid";
            this.txtsoid.Size = new System.Drawing.Size(214, 29);
            this.txtsoid.TabIndex = 19;
            this.txtsoid.WaterText = "";
            // 
            // txtoubi
            // 
            this.txtoubi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtoubi.Enabled = false;
            this.txtoubi.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtoubi.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtoubi.Location = new System.Drawing.Point(130, 73);
            this.txtoubi.Name = "txtoubi";
            this.txtoubi.Size = new System.Drawing.Size(214, 29);
            this.txtoubi.TabIndex = 18;
            this.txtoubi.WaterText = "";
            // 
            // txtpbiid
            // 
            this.txtpbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpbiid.Enabled = false;
            this.txtpbiid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpbiid.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtpbiid.Location = new System.Drawing.Point(130, 38);
            this.txtpbiid.Name = "txtpbiid";
            this.txtpbiid.Size = new System.Drawing.Size(214, 29);
            this.txtpbiid.TabIndex = 17;
            this.txtpbiid.WaterText = "";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 23);
            this.label1.TabIndex = 16;
            this.label1.Text = "快递单号:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblstat
            // 
            this.lblstat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblstat.Location = new System.Drawing.Point(8, 179);
            this.lblstat.Name = "lblstat";
            this.lblstat.Size = new System.Drawing.Size(118, 23);
            this.lblstat.TabIndex = 15;
            this.lblstat.Text = "状态:";
            this.lblstat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbllpco
            // 
            this.lbllpco.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbllpco.Location = new System.Drawing.Point(8, 144);
            this.lbllpco.Name = "lbllpco";
            this.lbllpco.Size = new System.Drawing.Size(118, 23);
            this.lbllpco.TabIndex = 14;
            this.lbllpco.Text = "快递公司:";
            this.lbllpco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblsoid
            // 
            this.lblsoid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsoid.Location = new System.Drawing.Point(8, 109);
            this.lblsoid.Name = "lblsoid";
            this.lblsoid.Size = new System.Drawing.Size(118, 23);
            this.lblsoid.TabIndex = 13;
            this.lblsoid.Text = "序号:";
            this.lblsoid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbloubi
            // 
            this.lbloubi.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbloubi.Location = new System.Drawing.Point(8, 74);
            this.lbloubi.Name = "lbloubi";
            this.lbloubi.Size = new System.Drawing.Size(118, 23);
            this.lbloubi.TabIndex = 12;
            this.lbloubi.Text = "订单号:";
            this.lbloubi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblpbiid
            // 
            this.lblpbiid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpbiid.Location = new System.Drawing.Point(8, 39);
            this.lblpbiid.Name = "lblpbiid";
            this.lblpbiid.Size = new System.Drawing.Size(118, 23);
            this.lblpbiid.TabIndex = 11;
            this.lblpbiid.Text = "备货计划单号:";
            this.lblpbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnldgv
            // 
            this.pnldgv.BackColor = System.Drawing.Color.Transparent;
            this.pnldgv.Controls.Add(this.dgvprint);
            this.pnldgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnldgv.Location = new System.Drawing.Point(0, 0);
            this.pnldgv.Name = "pnldgv";
            this.pnldgv.Size = new System.Drawing.Size(606, 641);
            this.pnldgv.TabIndex = 14;
            // 
            // dgvprint
            // 
            this.dgvprint.AllowUserToAddRows = false;
            this.dgvprint.AllowUserToDeleteRows = false;
            this.dgvprint.AllowUserToOrderColumns = true;
            this.dgvprint.AllowUserToResizeRows = false;
            this.dgvprint.BackgroundColor = System.Drawing.Color.White;
            this.dgvprint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvprint.ColumnHeadersHeight = 32;
            this.dgvprint.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtcrdt,
            this.dgvtxtlpid});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvprint.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvprint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvprint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvprint.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvprint.IsShowSelectedColumn = false;
            this.dgvprint.Location = new System.Drawing.Point(0, 0);
            this.dgvprint.MultiSelect = false;
            this.dgvprint.Name = "dgvprint";
            this.dgvprint.NPaging = null;
            this.dgvprint.Paging = null;
            this.dgvprint.ReadOnly = true;
            this.dgvprint.RowHeadersVisible = false;
            this.dgvprint.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvprint.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvprint.RowTemplate.Height = 40;
            this.dgvprint.SelectedCount = 0;
            this.dgvprint.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvprint.Size = new System.Drawing.Size(606, 641);
            this.dgvprint.TabIndex = 1;
            // 
            // dgvtxtcrdt
            // 
            this.dgvtxtcrdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcrdt.DataPropertyName = "crdt";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvtxtcrdt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvtxtcrdt.HeaderText = "日期";
            this.dgvtxtcrdt.Name = "dgvtxtcrdt";
            this.dgvtxtcrdt.ReadOnly = true;
            this.dgvtxtcrdt.Width = 300;
            // 
            // dgvtxtlpid
            // 
            this.dgvtxtlpid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtlpid.DataPropertyName = "lpid";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvtxtlpid.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvtxtlpid.FillWeight = 200F;
            this.dgvtxtlpid.HeaderText = "快递单号";
            this.dgvtxtlpid.Name = "dgvtxtlpid";
            this.dgvtxtlpid.ReadOnly = true;
            this.dgvtxtlpid.Width = 350;
            // 
            // frmScanPrinting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 641);
            this.ControlBox = false;
            this.Controls.Add(this.pnldgv);
            this.Controls.Add(this.pnlvolu);
            this.IsControlsBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScanPrinting";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "扫描打印";
            this.Load += new System.EventHandler(this.frmScanPrinting_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScanPrinting_FormClosing);
            this.pnlvolu.ResumeLayout(false);
            this.pnlvolu.PerformLayout();
            this.pnldgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvprint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Calnoro.Framework.Windows.Forms.GTextBox txtbiid;
        private Calnoro.Framework.Windows.Forms.GPanel pnldgv;
        private Calnoro.Framework.Windows.Forms.GPanel pnlvolu;
        private System.Windows.Forms.Label lbloubi;
        private System.Windows.Forms.Label lblpbiid;
        private System.Windows.Forms.Label lblsoid;
        private System.Windows.Forms.Label lbllpco;
        private System.Windows.Forms.Label lblstat;
        private Calnoro.Framework.Windows.Forms.GTextBox txtlpid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtsoid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtoubi;
        private Calnoro.Framework.Windows.Forms.GTextBox txtpbiid;
        private System.Windows.Forms.Label label1;
        private Calnoro.Framework.Windows.Forms.GComboBox cbostat;
        private Calnoro.Framework.Windows.Forms.GTextBox txtlpco;
        private System.Windows.Forms.Label lblbiid;
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvprint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcrdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlpid;
    }
}
