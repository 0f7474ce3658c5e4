/*
 * Batch outbound recheck screen. Entering a plan, outbound or tracking number in txtbiid and
 * pressing Enter resolves it to a plan number, plan type and _cotl, then loads two grids: the
 * plan's orders and its cancelled, frozen or rejected orders. Enter in txtSupplies validates the
 * packing material, and Enter in txtInco checks an item code against the plan. The button submits
 * the batch approval with the resolved plan type. Any change to txtbiid's text clears the resolved
 * values, both grids and the two input boxes, and disables the button, so the button is enabled
 * only by a successful Enter lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Out
{
    public partial class frmBatchRecheck : FormBase
    {
        /// <summary>
        /// 复核
        /// </summary>
        private RemaBLL objRemaBLL = new RemaBLL();
        /// <summary>
        /// 发货计划
        /// </summary>
        private LtdeBLL objLtdeBLL = new LtdeBLL();
        /// <summary>
        /// Runs the check that an item code belongs to the plan in txtInco_KeyDown.
        /// </summary>
        private ProcedureBLL objProcedureBLL = new ProcedureBLL();
        /// <summary>
        /// Validates the packing material typed into txtSupplies.
        /// </summary>
        private InveBLL objInveBLL = new InveBLL();
        /// <summary>
        /// Maps a scanned code to a SKU code when barcode management is on.
        /// </summary>
        private SyscBLL objSyscBLL = new SyscBLL();
        /// <summary>
        /// 计划类型
        /// </summary>
        private string _planType = string.Empty;
        /// <summary>
        /// 优惠卷编码
        /// </summary>
        private string _cotl = string.Empty;
        /// <summary>
        /// 物料编码
        /// </summary>
        private string _moid = "";

        /// <summary>
        /// 消除窗体的闪动
        /// </summary>
        public frmBatchRecheck()
        {
            this.SuspendLayout();
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer draws through an
            // off-screen buffer; UpdateStyles applies the styles after the controls are built.
            this.SetStyle((ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer), true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmBatchRecheck_Load(object sender, EventArgs e)
        {
            try
            {
                this.dgvOrder.SetColor();
                this.dgvOrder.SetNotSortable();

                this.dgvCancel.SetColor();
                this.dgvCancel.SetNotSortable();
                this.dgvCancel.SetColumnsReadOnly(null);
                //绑定类型的下拉选择
                this.BindingComboBoxSource();
                // Stays disabled until txtbiid_KeyDown resolves a plan number.
                btnRecheck.Enabled = false;
                //获取焦点
                txtbiid.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        private void BindingComboBoxSource()
        {
            //数据值与显示名的设置
            this.dgvcboflag.DisplayMember = "name";
            // The flag values bound from the cancel table are looked up in this source's value
            // column, and the matching name is shown, so the table needs both columns.
            this.dgvcboflag.ValueMember = "value";
            //数据源设置
            this.dgvcboflag.DataSource = BuiltInDataTable.GetCancelFrozenType();
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        /// <param name="biid">计划编号</param>
        private void BindingDataGridView(string biid)
        {
            try
            {
                // Both queries filter by _planType, so txtbiid_KeyDown must set it before calling
                // here.
                DataTable order = objLtdeBLL.GetBillDataBatch(biid, _planType);
                this.dgvOrder.DataSource = order;
                //绑定相应的取消以及相应的其他的类型
                DataTable cencel = objLtdeBLL.GetCencelBillDataBatch(biid, _planType);
                this.dgvCancel.DataSource = cencel;
            }
            catch (Exception ex)
            {
                // If the second query throws, the order grid may already hold data, but the button
                // is still disabled.
                btnRecheck.Enabled = false;
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 批量复核
        /// </summary>
        private void btnRecheck_Click(object sender, EventArgs e)
        {
            try
            {
                string biid = txtbiid.Text.Trim();
                if (!string.IsNullOrEmpty(biid))
                {
                    // Uses the plan number written back into txtbiid by the lookup, not the raw
                    // scanned tracking number.
                    objRemaBLL.BatchApproveReCheck(biid, _planType, txtSupplies.Text.ToReplaceSpecial());
                    MessageBoxExt.Success("计划【" + biid + "】批量复核通过");
                    txtSupplies.Text = String.Empty;
                    txtInco.Text = String.Empty;
                    txtbiid.Text = String.Empty;
                    txtbiid.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                // Runs after success and failure alike, so every attempt ends with empty grids and
                // a disabled button; the operator must scan again. Clearing the text also fires
                // txtbiid_TextChanged.
                this.dgvCancel.DataSource = null;
                this.dgvOrder.DataSource = null;
                this.txtbiid.Text = String.Empty;
                btnRecheck.Enabled = false;
                //获取焦点
                txtbiid.Focus();
            }
        }

        /// <summary>
        /// 查询单号
        /// </summary>
        private void txtbiid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //清空
                _planType = string.Empty;
                _cotl = string.Empty;
                this.dgvOrder.DataSource = null;
                this.dgvCancel.DataSource = null;
                //获取单号
                string expresno = txtbiid.Text.ToReplaceSpecial();
                if (string.IsNullOrEmpty(expresno))
                {
                    //获取焦点
                    txtbiid.Focus();
                    return;
                }

                try
                {
                    string bill_no = string.Empty;
                    // Columns are read by position: 0 is the plan number, 1 the plan type, 2 the
                    // value kept in _cotl.
                    DataTable dt = objLtdeBLL.GetPlanNoByExpressNo(expresno);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        bill_no = dt.Rows[0][0].ToTrimString(); //计划单据
                        if (!string.IsNullOrEmpty(bill_no))
                        {
                            // Setting the text fires txtbiid_TextChanged when the text differs,
                            // which wipes _planType and _cotl, so they are assigned after this
                            // line.
                            txtbiid.Text = bill_no;
                        }
                        _planType = dt.Rows[0][1].ToTrimString();//取得计划类型
                        _cotl = dt.Rows[0][2].ToTrimString();
                    }
                    //如果替换后没有单号
                    if (string.IsNullOrEmpty(bill_no))
                    {
                        MessageBoxExt.Error("无法找到对应的计划单号，请核实！");
                        this.btnRecheck.Enabled = false;
                        return;
                    }
                    // Enabled before loading; BindingDataGridView disables it again if a query
                    // throws.
                    this.btnRecheck.Enabled = true;

                    BindingDataGridView(bill_no);
                    // Moves the operator on to the packing material box.
                    txtSupplies.Focus();
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    this.btnRecheck.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 改变数据清除
        /// </summary>
        private void txtbiid_TextChanged(object sender, EventArgs e)
        {
            // Also runs for changes made in code, such as the plan number written in by the lookup
            // or the clearing after a recheck.
            _planType = string.Empty;
            _cotl = string.Empty;
            this.dgvOrder.DataSource = null;
            this.dgvCancel.DataSource = null;
            btnRecheck.Enabled = false;

            txtInco.Text = "";
            txtSupplies.Text = "";
        }

        private void txtSupplies_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // On failure focus stays here; only valid material moves focus to txtInco.
                    if (!objInveBLL.ValidationPackingMaterial(txtSupplies.Text.ToReplaceSpecial()))
                    {
                        MessageBoxExt.Error("请输入正确的包装耗材！");
                        txtSupplies.Focus();
                        return;
                    }
                    txtInco.Focus();
                    return;
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    txtSupplies.Focus();
                    return;
                }
            }
        }

        private void txtInco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string code = txtInco.Text.ToReplaceSpecial();
                // Uses the resolved plan number in txtbiid as the plan for the check.
                string sn = txtbiid.Text.ToReplaceSpecial();
                if (!string.IsNullOrEmpty(sn) && !string.IsNullOrEmpty(code))
                {
                    try
                    {
                        //仅适用于计划 04
                        if (lblCode.Text == "04" && Variable.BarCodeManage > 0)
                        {
                            string onlyBaco = string.Empty;
                            // _moid stays empty in this form; _cotl is the value from the plan
                            // lookup.
                            DataTable dt = objSyscBLL.GetSKUByIDCode(code, _cotl, ref onlyBaco, _moid);
                            string skucode = dt.Rows[0]["code"].ToString().ToTrimString();
                            // A nonblank SKU code from the first row replaces the scanned code,
                            // both in the box and for the plan check below.
                            if (!string.IsNullOrEmpty(skucode))
                            {
                                txtInco.Text = skucode;
                                code = skucode;
                            }
                        }
                        // A failed check surfaces as an exception, so the success message shows
                        // only when it returns normally.
                        objProcedureBLL.CheckIncoInPlan(sn, code, lblCode.Text);

                        MessageBoxExt.Success("验证通过！");

                    }
                    catch (Exception ex)
                    {
                        MessageBoxExt.Error(ex);
                    }

                }
            }
        }


    }
}
