/*
 * Runs a scan-driven goods classification screen. The current bill number lives only in txtbiid.
 * The user either picks an existing bill through frmGoodsSource, or leaves it empty so that the
 * first Enter in txtInco creates one. Each scanned code then becomes a detail line through
 * AddObmaOptDetail, and the first cell it returns is shown large in lblTitle. Owner and type
 * combos lock once a bill exists, and btnSoco locks after the first detail. Approval and btnaddnew
 * both unlock everything and clear the bill.
 */
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using System;
using System.Data;
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.In {
    public partial class frmGoodsClassification : FormBase {
        //实例化
        SyscBLL objSyscBLL = new SyscBLL();
        OwinBLL objOwinBLL = new OwinBLL();
        ThmaBLL objThmaBLL = new ThmaBLL();
        CbmaBLL objCbmaBLL = new CbmaBLL();
        /// <summary>
        /// _onlyBaco is passed by ref to GetSKUByIDCode on every scan, so whatever it sets carries
        /// over to later scans. _cotl is reread from cboOwco on each Enter.
        /// </summary>
        string _onlyBaco = string.Empty;
        string _cotl = string.Empty;
        public frmGoodsClassification() {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint |
                 ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// Errors from filling the combos are shown, but focus still moves to txtInco so scanning
        /// can start.
        /// </summary>
        private void frmGoodsClassification_Load(object sender, EventArgs e) {
            try {
                InitializeComboBox();
            } catch (Exception ex) {
                MessageBoxExt.Error(ex);
            }
            this.txtInco.Focus();
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the binding uses those
        /// columns as soon as rows arrive.
        /// </summary>
        private void InitializeComboBox() {
            try {
                this.cboType.DisplayMember = "name";
                this.cboType.ValueMember = "type";
                this.cboType.DataSource = BuiltInDataTable.GetThmaDetail();

                this.cboOwco.DisplayMember = "owna";
                this.cboOwco.ValueMember = "owco";
                this.cboOwco.DataSource = objOwinBLL.GetOwin();
            } catch (Exception ex) {
                // Rethrows with only the inner exception's message when there is one, so the load
                // handler shows that text.
                if (ex.InnerException != null)
                    throw new Exception(ex.InnerException.Message);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only a Yes result loads the picked bill. Columns 1 and 2 of its first row become the
        /// type and owner. Both combos are then locked so later details match the bill; if no row
        /// comes back, they stay editable.
        /// </summary>
        private void btnSoco_Click(object sender, EventArgs e) {
            try {
                using (frmGoodsSource items = new frmGoodsSource()) {
                    if (items.ShowDialog() == DialogResult.Yes) {
                        this.txtbiid.Text = items.Biid;
                        DataTable dt = objThmaBLL.GetBiidInfo(items.Biid);
                        if (dt.Rows.Count > 0) {
                            this.cboType.SelectedValue = dt.Rows[0][1];
                            this.cboOwco.SelectedValue = dt.Rows[0][2];
                            this.cboOwco.Enabled = false;
                            this.cboType.Enabled = false;
                        }
                    }
                }
            } catch (Exception ex) {
                MessageBoxExt.Error(ex);
                this.txtInco.Focus();
            }
        }

        /// <summary>
        /// Approves the bill in txtbiid, then clears the same state as btnaddnew so the next scan
        /// starts a new bill.
        /// </summary>
        private void btnapprove_Click(object sender, EventArgs e) {
            try {
                if (!string.IsNullOrEmpty(this.txtbiid.Text)) {
                    //审核
                    objThmaBLL.ThmaOptApprove(this.txtbiid.Text.ToTrimString());
                    MessageBoxExt.Success("审核成功。");
                    this.txtbiid.Text = string.Empty;
                    this.lblTitle.Text = string.Empty;
                    this.txtInco.Text = string.Empty;
                    this.txtInco.Focus();
                    this.cboOwco.Enabled = true;
                    this.cboType.Enabled = true;
                    this.btnSoco.Enabled = true;
                } else {
                    MessageBoxExt.Error("没有单号");
                }
            } catch (Exception ex) {
                MessageBoxExt.Error(ex);
                this.txtInco.Focus();
            }
        }

        //扫描填充单据明细
        private void txtInco_KeyDown(object sender, KeyEventArgs e) {
            try {
                // Only Enter acts, which is what a scanner sends after a code.
                if (e.KeyCode == Keys.Return) {
                    var inco = this.txtInco.Text.ToReplaceSpecial();
                    var biid = this.txtbiid.Text.ToReplaceSpecial();
                    _cotl = this.cboOwco.SelectedValue.ToTrimString();
                    if (string.IsNullOrEmpty(inco)) {
                        MessageBoxExt.Information("请输入或扫描商品编码。");
                        this.txtInco.Focus();
                        return;
                    }
                    #region 条码管理
                    // With barcode management on, the scanned code is mapped to a SKU code. A
                    // non-empty result replaces the text box, because AddObmaOptDetail reads
                    // txtInco rather than the local inco.
                    if (Variable.BarCodeManage > 0) {
                        DataTable dt = objSyscBLL.GetSKUByIDCode(inco, _cotl, ref _onlyBaco);
                        string baco = dt.Rows[0]["code"].ToString().ToTrimString();
                        if (!string.IsNullOrEmpty(baco)) {
                            this.txtInco.Text = baco;
                            inco = baco;
                        }
                    }
                    #endregion

                    // With a bill, the code is added to it. Without one, a number is created and
                    // its header saved with the chosen owner and type. For example, the first scan
                    // on an empty form creates the bill, and later scans reuse it.
                    if (!string.IsNullOrEmpty(biid)) {
                        AddObmaOptDetail();
                    } else {
                        biid = objCbmaBLL.CreateBill("thzy");
                        objThmaBLL.AddThmaOptBill(biid, this.cboOwco.SelectedValue.ToTrimString(), this.cboType.SelectedValue.ToTrimString());
                        this.txtbiid.Text = biid;
                        if (!string.IsNullOrEmpty(this.txtbiid.Text.ToTrimString())) {
                            this.cboOwco.Enabled = false;
                            this.cboType.Enabled = false;
                            AddObmaOptDetail();
                        }
                    }

                }
            } catch (Exception ex) {
                MessageBoxExt.Error(ex);
                // Selecting the text lets the next scan overwrite the failed code.
                this.txtInco.SelectAll();
                this.txtInco.Focus();
            }
        }

        /// <summary>
        /// 调用添加明细的存储过程,并显示返回结果
        /// </summary>
        private void AddObmaOptDetail() {
            try {
                // Reads the bill and code from the text boxes at call time, so both callers must
                // set them first.
                string biid = this.txtbiid.Text.ToTrimString();
                string inco = this.txtInco.Text.ToTrimString();
                DataTable dt = objThmaBLL.AddThmaOptDetail(biid, inco, "04", string.Empty);//添加明细
                // A null or empty result counts as failure; the code stays selected for a rescan.
                if (dt != null && dt.Rows.Count > 0) {
                    this.lblTitle.Text = dt.Rows[0][0].ToTrimString();
                    this.txtInco.Text = string.Empty;
                    this.btnSoco.Enabled = false;

                } else {
                    MessageBoxExt.Information("添加失败!");
                    this.txtInco.SelectAll();
                    this.txtInco.Focus();
                }
            } catch (Exception ex) {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Returns to the no-bill state; the next Enter creates a new bill.
        /// </summary>
        private void btnaddnew_Click(object sender, EventArgs e) {
            this.txtbiid.Text = string.Empty;
            this.txtInco.Text = string.Empty;
            this.lblTitle.Text = string.Empty;
            this.txtInco.Focus();
            this.cboOwco.Enabled = true;
            this.cboType.Enabled = true;
            this.btnSoco.Enabled = true;
        }
    }
}
