/*
 * Runs a scan workflow that builds a cancel-order shelving document for a rack car and then
 * approves it. Scanning a rack car either reloads that car's open document or creates a new one,
 * and stores its number in _cancelBackNo. Scanning an order fetches its control value into _cotl.
 * Scanning a product, optionally converted to a SKU code first, adds a detail line and refreshes
 * the grid. Finish approves the document and resets the form, so the rack car has to be scanned
 * before any product or approval.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Out;
using System.Data.SqlClient;
using Calnoro.Framework.Video;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.UI.In
{
    public partial class frmCancelOrderUpToRack : FormBase
    {
        /// <summary>
        /// Number of the document being built. Empty means no document is open, and product scans
        /// and Finish both refuse to proceed.
        /// </summary>
        private string _cancelBackNo = string.Empty;
        CbmaBLL objCbmaBLL = new CbmaBLL();
        SyscBLL objSyscBLL = new SyscBLL();
        BxinBLL objBxinBLL = new BxinBLL();
        ObmaBLL objObmaBLL = new ObmaBLL();
        /// <summary>
        /// Filled by reference through the SKU lookup and reset before each product scan. Nothing
        /// else on this form reads it.
        /// </summary>
        private string _onlyBaco = string.Empty;
        /// <summary>
        /// Order control value taken from the last order number confirmed with Enter. It is cleared
        /// whenever a rack car is scanned.
        /// </summary>
        private string _cotl = string.Empty;
        /// <summary>
        /// Never assigned on this form, so the SKU lookup always receives an empty string here.
        /// </summary>
        private string _moid = "";
        public frmCancelOrderUpToRack()
        {
            // Layout is suspended while the double-buffering styles are set and the controls are
            // created, so everything lays out once.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        private void frmCancelOrderUpToRack_Load(object sender, EventArgs e)
        {
            try
            {
                dgvDetail.SetColor();
                dgvDetail.SetNotSortable();

                this.ActiveControl = txtRackCar;
                txtRackCar.Focus();
                //初始化扫描方式。
                this.cbobxfl.DisplayMember = "name";
                this.cbobxfl.ValueMember = "bxfl";
                // Binds the scan modes from the built-in table and preselects "04", the mode that
                // turns on SKU conversion during product scans.
                this.cbobxfl.DataSource = BuiltInDataTable.GetRECSDetail();
                cbobxfl.SelectedValue = "04";
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void txtRackCar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Clears the old document and order control before the lookup, so a rack car
                    // that does not exist leaves nothing stale behind.
                    _cancelBackNo = string.Empty;
                    _cotl = string.Empty;
                    string _rackcarCode = txtRackCar.Text.ToReplaceString();
                    if (!objCbmaBLL.IsExistsRackCar(_rackcarCode))
                    {
                        MessageBoxExt.Information("上架车【" + _rackcarCode + "】不存在！");
                        txtRackCar.Focus();
                        return;
                    }
                    //判断当前上架车是否已经添加单据
                    _cancelBackNo = objCbmaBLL.GetCancelUpToRackNo(_rackcarCode);
                    // An open document already exists for this car, so its lines are reloaded.
                    // Otherwise a new document is created; the grid is cleared and Finish is
                    // disabled because it has no lines yet.
                    if (!string.IsNullOrEmpty(_cancelBackNo))
                    {
                        LoadData();
                    }
                    else 
                    {
                        dgvDetail.DataSource = null;
                        btnFinish.Enabled = false;
                        _cancelBackNo = objCbmaBLL.AddBillCancelBack(_rackcarCode);
                        MessageBoxExt.Success("添加单据成功");
                    }
                    txtOrderNo.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// Fills the grid from the current document. Finish is enabled only when at least one line
        /// exists; an empty document prompts for scanning instead. This method never disables
        /// Finish itself.
        /// </summary>
        private void LoadData()
        {
            try 
            {
                DataTable dt = objCbmaBLL.GetCancelUpToRackDt(_cancelBackNo);
                dgvDetail.DataSource = dt;
                if (dt != null && dt.Rows.Count > 0)
                {
                    btnFinish.Enabled = true;
                }
                else 
                {
                    MessageBoxExt.Success("已生成单号【" + _cancelBackNo + "】, 请扫描数据。");
                    txtProductCode.Focus();
                }
            } 
            catch (Exception ex) 
            {
                // Passes the error up to the calling handler, which shows the message box.
                throw ex;
            }
        }

        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string _ordercode = txtOrderNo.Text.ToReplaceString();
                    string _productcode = txtProductCode.Text.ToReplaceString();
                    if (string.IsNullOrEmpty(_ordercode))
                    {
                        MessageBoxExt.Information("请输入或扫描订单号。");
                        txtOrderNo.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(_productcode))
                    {
                        MessageBoxExt.Information("请输入或扫描商品。");
                        txtProductCode.Focus();
                        return;
                    }
                    // Checks run in order: order number, then product, then document. Only the
                    // first missing value is reported.
                    if (string.IsNullOrEmpty(_cancelBackNo))
                    {
                        MessageBoxExt.Information("未获得【取消上架单号】。");
                        txtOrderNo.Focus();
                        return;
                    }
                    _onlyBaco = string.Empty;


                    // In mode "04" with barcode management above zero, the scanned code goes
                    // through the SKU lookup. The first row's "code" replaces the typed code, and
                    // the text box, when it is not empty. For example, a scanned identity code is
                    // replaced by its SKU code.
                    if (Convert.ToString(cbobxfl.SelectedValue) == "04" && Variable.BarCodeManage > 0)
                    {
                        DataTable dt = objSyscBLL.GetSKUByIDCode(_productcode, _cotl, ref _onlyBaco, _moid);
                        string _newCode = dt.Rows[0]["code"].ToString().ToTrimString();
                        if (!string.IsNullOrEmpty(_newCode))
                        {
                            this.txtProductCode.Text = _newCode;
                            _productcode = _newCode;
                        }
                    }

                    string bxfl = Convert.ToString(cbobxfl.SelectedValue);
                    // With no scan mode selected, the barcode type is worked out from the product
                    // code itself.
                    if (string.IsNullOrEmpty(bxfl))
                    {
                        bxfl = objBxinBLL.GetBacoType(_productcode);
                    }
                    //添加取消上架单据明细
                    if (objCbmaBLL.AddDetailCancelBack(_cancelBackNo, _ordercode, _productcode, bxfl))
                    {
                        MessageBoxExt.Success("添加明细成功。");
                        // Reloading after each added line lets the first line enable Finish.
                        LoadData();
                    }
                    else 
                    {
                        MessageBoxExt.Error("添加明细失败。");
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                }
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(_cancelBackNo))
                {
                    MessageBoxExt.Information("未获得【取消上架单号】。");
                    return;
                }
                // On success all inputs and state are reset, ready for the next rack car. On
                // failure the document number is kept, so approval can be retried.
                if (objCbmaBLL.BillApproveCancelBack(_cancelBackNo))
                {
                    MessageBoxExt.Success("单据【" + _cancelBackNo + "】审核成功。");
                    btnFinish.Enabled = false;
                    _cancelBackNo = string.Empty;
                    txtRackCar.Text = "";
                    txtOrderNo.Text = "";
                    txtProductCode.Text = "";
                    dgvDetail.DataSource = null;
                    txtRackCar.Focus();
                }
                else 
                {
                    MessageBoxExt.Error("单据【" + _cancelBackNo + "】审核失败：");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error("单据【" + _cancelBackNo + "】审核失败：" + ex.Message.ToString());
            }
        }

        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The product scan uses this value but reads txtOrderNo directly. Editing the
                // order number without pressing Enter leaves the previous order's control value in
                // place.
                _cotl = objObmaBLL.GetOrderControl(txtOrderNo.Text.ToReplaceSpecial());
                txtProductCode.Focus();
            }
        }

        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();

            switch (this.CurrentKeyValue)
            {
                // F9 steps through the scan modes, matching the hint in the product box, but only
                // when the combo is enabled. Focus then returns to the product box.
                case (int)Keys.F9:
                    if (this.cbobxfl.Enabled)
                    {
                        this.cbobxfl.ChangeIndex();
                        this.txtProductCode.Focus();
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
