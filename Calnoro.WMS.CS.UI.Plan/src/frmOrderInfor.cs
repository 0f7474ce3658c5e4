/*
 * Shows one order's lines in a grid, with the order number in the box above it. The caller sets
 * SourceDt and PlanNo before the form loads. The Load handler binds the table and fills the number
 * box. When binding completes, each row is coloured by comparing its total quantity with its
 * scanned quantity.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Return;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Plan
{
    public class frmOrderInfor : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private GPanel gPanel1;
        private GTextBox txtPlanNo;
        private GLabel lblSupplierCode;
        private GDataGridView dgvSupplierList;
        private DataGridViewTextBoxColumn dgvtxtinco;
        private DataGridViewTextBoxColumn dgvtxtinna;
        private DataGridViewTextBoxColumn dgvtxtcolo;
        private DataGridViewTextBoxColumn dgvtxttyco;
        private DataGridViewTextBoxColumn dgvtxtinse;
        private DataGridViewTextBoxColumn dgvtxtqty;
        private DataGridViewTextBoxColumn dgvtxtfqty;
        private DataGridViewTextBoxColumn txtoqty;

        /// <summary>
        /// The grid's columns bind by DataPropertyName, so this table needs columns named inco,
        /// inna, colo, tyco, inse, qty, fqty and oqty for them to show data.
        /// </summary>
        private DataTable _sourceDt;

        public DataTable SourceDt
        {
            get { return _sourceDt; }
            set { _sourceDt = value; }
        }

        private string _planNo = string.Empty;

        public string PlanNo
        {
            get { return _planNo; }
            set { _planNo = value; }
        }

        public frmOrderInfor()
        {
            SuspendLayout();
            // Double-buffered user painting cuts flicker while the grid redraws.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.UserPaint, true);

            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.gPanel1 = new GPanel();
            this.txtPlanNo = new GTextBox();
            this.lblSupplierCode = new GLabel();
            this.dgvSupplierList = new GDataGridView();
            this.dgvtxtinco = new DataGridViewTextBoxColumn();
            this.dgvtxtinna = new DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new DataGridViewTextBoxColumn();
            this.dgvtxttyco = new DataGridViewTextBoxColumn();
            this.dgvtxtinse = new DataGridViewTextBoxColumn();
            this.dgvtxtqty = new DataGridViewTextBoxColumn();
            this.dgvtxtfqty = new DataGridViewTextBoxColumn();
            this.txtoqty = new DataGridViewTextBoxColumn();
            this.gPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierList)).BeginInit();
            this.SuspendLayout();
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = Color.Transparent;
            this.gPanel1.Controls.Add(this.txtPlanNo);
            this.gPanel1.Controls.Add(this.lblSupplierCode);
            this.gPanel1.Dock = DockStyle.Top;
            this.gPanel1.Location = new Point(2, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new Size(1012, 37);
            this.gPanel1.TabIndex = 0;
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtPlanNo.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPlanNo.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtPlanNo.Location = new Point(79, 8);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new Size(244, 23);
            this.txtPlanNo.TabIndex = 9;
            this.txtPlanNo.WaterText = "";
            // 
            // lblSupplierCode
            // 
            this.lblSupplierCode.BackColor = Color.Transparent;
            this.lblSupplierCode.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblSupplierCode.Location = new Point(3, 9);
            this.lblSupplierCode.Name = "lblSupplierCode";
            this.lblSupplierCode.Size = new Size(72, 21);
            this.lblSupplierCode.TabIndex = 8;
            this.lblSupplierCode.Text = "单号：";
            this.lblSupplierCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dgvSupplierList
            // 
            this.dgvSupplierList.AllowUserToAddRows = false;
            this.dgvSupplierList.AllowUserToOrderColumns = true;
            this.dgvSupplierList.AllowUserToResizeRows = false;
            this.dgvSupplierList.BackgroundColor = Color.White;
            this.dgvSupplierList.BorderStyle = BorderStyle.None;
            this.dgvSupplierList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSupplierList.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtcolo,
            this.dgvtxttyco,
            this.dgvtxtinse,
            this.dgvtxtqty,
            this.dgvtxtfqty,
            this.txtoqty});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvSupplierList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSupplierList.Dock = DockStyle.Fill;
            this.dgvSupplierList.Font = new Font("微软雅黑", 9F);
            this.dgvSupplierList.GridColor = Color.FromArgb(211, 211, 211);
            this.dgvSupplierList.IsShowSelectedColumn = false;
            this.dgvSupplierList.Location = new Point(2, 60);
            this.dgvSupplierList.MultiSelect = false;
            this.dgvSupplierList.Name = "dgvSupplierList";
            this.dgvSupplierList.NPaging = null;
            this.dgvSupplierList.Paging = null;
            this.dgvSupplierList.RowHeadersVisible = false;
            this.dgvSupplierList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSupplierList.RowTemplate.Height = 23;
            this.dgvSupplierList.SelectedCount = 0;
            this.dgvSupplierList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupplierList.Size = new Size(1012, 319);
            this.dgvSupplierList.TabIndex = 2;
            this.dgvSupplierList.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvSupplierList_DataBindingComplete);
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
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            // 
            // dgvtxttyco
            // 
            this.dgvtxttyco.DataPropertyName = "tyco";
            this.dgvtxttyco.HeaderText = "货号";
            this.dgvtxttyco.Name = "dgvtxttyco";
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "商品总数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            this.dgvtxtqty.Width = 130;
            // 
            // dgvtxtfqty
            // 
            this.dgvtxtfqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtfqty.DataPropertyName = "fqty";
            this.dgvtxtfqty.HeaderText = "已扫描商品数量";
            this.dgvtxtfqty.Name = "dgvtxtfqty";
            this.dgvtxtfqty.Width = 130;
            // 
            // txtoqty
            // 
            this.txtoqty.DataPropertyName = "oqty";
            this.txtoqty.HeaderText = "未扫描数量";
            this.txtoqty.Name = "txtoqty";
            // 
            // frmOrderInfor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1016, 381);
            this.Controls.Add(this.dgvSupplierList);
            this.Controls.Add(this.gPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrderInfor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "订单明细";
            this.Load += new EventHandler(this.frmSupplier_Load);
            this.gPanel1.ResumeLayout(false);
            this.gPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierList)).EndInit();
            this.ResumeLayout(false);
        }

        private void frmSupplier_Load(object sender, EventArgs e)
        {

            // Binding happens only here, so setting SourceDt or PlanNo after the form has loaded
            // does not refresh the grid or the box.
            dgvSupplierList.DataSource = _sourceDt;
            txtPlanNo.Text = _planNo;
        }

        private void dgvSupplierList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            try
            {
                foreach (DataGridViewRow dr in dgvSupplierList.Rows)
                {
                    // Cells are looked up by column Name, not by data field. For example, qty 10
                    // and fqty 10 gives a white row, while qty 10 and fqty 4 gives a green one.
                    if (dr.Cells["dgvtxtqty"].Value.ToInt32(0) ==
                        (dr.Cells["dgvtxtfqty"].Value.ToInt32(0)))
                    {
                        dr.DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dr.DefaultCellStyle.BackColor = Color.Green;
                    }
                }
            }
            catch (Exception e1)
            {
                // A failure stops the colouring at that row and is shown to the user instead of
                // escaping the binding event.
                MessageBoxExt.Error(e1); 
            }
        }
    }
}
