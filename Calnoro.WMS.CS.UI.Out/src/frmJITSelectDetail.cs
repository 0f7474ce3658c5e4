/*
 * Shows, in a single grid, the recheck lines of one order and marks rows that have nothing left to
 * recheck. Callers set Moid and OrderNo before the form loads. On Load the grid is styled, and
 * BindData then asks PpdeBLL for the rows and binds them. Binding raises DataBindingComplete,
 * which paints finished rows green. Errors in each step are shown in a message box instead of
 * being rethrown.
 */
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;
namespace Calnoro.WMS.CS.UI.Out
{
    public class frmJITSelectDetail : FormBase
    {
        #region 变量
        PpdeBLL objPpdeBLL = new PpdeBLL();
        /// <summary>
        /// Both keys start empty and go to GetJITReCheckData unchanged, so they must be assigned
        /// before the form is shown.
        /// </summary>
        private string _orderNo = string.Empty;
        private string _moid = string.Empty;
        #endregion

        private IContainer components;
        private GDataGridView dgvInfo;
        private DataGridViewTextBoxColumn dgvtxtinco;
        private DataGridViewTextBoxColumn dgvtxtinna;
        private DataGridViewTextBoxColumn dgvtxtcolo;
        private DataGridViewTextBoxColumn dgvtxtinse;
        private DataGridViewTextBoxColumn dgvtxtqty;
        private DataGridViewTextBoxColumn dgvtxtfqty;
        private DataGridViewTextBoxColumn dgvtxtoqqty;

        public String OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        public String Moid
        {
            get { return _moid; }
            set { _moid = value; }
        }

        public frmJITSelectDetail()
        {
            base.SuspendLayout();
            // These flags together enable double buffering, so the grid can repaint without
            // flicker.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.dgvInfo = new GDataGridView();
            this.dgvtxtinco = new DataGridViewTextBoxColumn();
            this.dgvtxtinna = new DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new DataGridViewTextBoxColumn();
            this.dgvtxtinse = new DataGridViewTextBoxColumn();
            this.dgvtxtqty = new DataGridViewTextBoxColumn();
            this.dgvtxtfqty = new DataGridViewTextBoxColumn();
            this.dgvtxtoqqty = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.AllowUserToDeleteRows = false;
            this.dgvInfo.AllowUserToOrderColumns = true;
            this.dgvInfo.AllowUserToResizeRows = false;
            this.dgvInfo.BackgroundColor = Color.White;
            this.dgvInfo.BorderStyle = BorderStyle.None;
            this.dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvtxtinco,
                this.dgvtxtinna,
                this.dgvtxtcolo,
                this.dgvtxtinse,
                this.dgvtxtqty,
                this.dgvtxtfqty,
                this.dgvtxtoqqty});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = Color.FromArgb(50, 50, 52);
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvInfo.DefaultCellStyle = cellStyle;
            this.dgvInfo.Dock = DockStyle.Fill;
            this.dgvInfo.Font = new Font("微软雅黑", 9F);
            this.dgvInfo.GridColor = Color.FromArgb(211, 211, 211);
            this.dgvInfo.IsShowSelectedColumn = false;
            this.dgvInfo.Location = new Point(1, 23);
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.NPaging = null;
            this.dgvInfo.Paging = null;
            this.dgvInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.SelectedCount = 0;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new Size(709, 365);
            this.dgvInfo.TabIndex = 4;
            this.dgvInfo.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvInfo_DataBindingComplete);
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "复核总数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            // 
            // dgvtxtfqty
            // 
            this.dgvtxtfqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtfqty.DataPropertyName = "oqty";
            this.dgvtxtfqty.HeaderText = "已复核数量";
            this.dgvtxtfqty.Name = "dgvtxtfqty";
            // 
            // dgvtxtoqqty
            // 
            this.dgvtxtoqqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtoqqty.DataPropertyName = "wqty";
            this.dgvtxtoqqty.HeaderText = "待复核数量";
            this.dgvtxtoqqty.Name = "dgvtxtoqqty";
            // 
            // frmJITSelectDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(711, 389);
            this.Controls.Add(this.dgvInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJITSelectDetail";
            this.Padding = new Padding(1, 23, 1, 1);
            this.Text = "查看";
            this.Load += new EventHandler(this.frmJITSelect_Load);
            ((ISupportInitialize)(this.dgvInfo)).EndInit();
            this.ResumeLayout(false);
        }

        private void frmJITSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // Styling runs before BindData so that it is in place when rows arrive.
                dgvInfo.SetColor();
                dgvInfo.SetNotSortable();
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        public void BindData()
        {
            try
            {
                // Assigning DataSource triggers dgvInfo_DataBindingComplete, which colors the
                // rows.
                dgvInfo.DataSource = objPpdeBLL.GetJITReCheckData(_moid,_orderNo);
                dgvInfo.AutoGenerateColumns = false;
                dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        private void dgvInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvInfo.Rows)
                {
                    // The cell is looked up by the column Name dgvtxtoqqty, which is bound to
                    // wqty, the pending quantity; for example qty 10, oqty 10, wqty 0 turns the
                    // row green.
                    if (ConvertExt.ToInt32(dr.Cells["dgvtxtoqqty"].Value, 0) == 0)
                    {
                        dr.DefaultCellStyle.BackColor = Color.Green;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
    }
}
