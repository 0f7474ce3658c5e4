/*
 * Verifies a rechecked order by scanning its items one unit at a time against the order's detail
 * rows. Entering an order number loads the rows into _dtDetail, stores the owner code and fills
 * the info board. Each Enter in the item box then finds the first row that matches both the code
 * and the selected code type, moves one unit from qty to fqty, and rebinds both grids to filtered
 * copies of _dtDetail. Both key handlers share _dtDetail, so an order must be loaded before items
 * can be scanned. InitialContorl clears that state when a new order number is entered and when an
 * order is finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 订单复核记录验证
    /// </summary>
    public class frmValidateRecheckedOrder : FormBase
    {
        #region 声明
        /// <summary>
        /// Supplies the detail rows for an order number and is used only when an order number is
        /// entered.
        /// </summary>
        BLL.Out.RemaBLL objRemaBLL = new BLL.Out.RemaBLL();
        /// <summary>
        /// Used only for the identification lookup that can replace a scanned code before it is
        /// matched.
        /// </summary>
        SyscBLL objSyscBLL = new SyscBLL();

        /// <summary>
        /// Working rows of the loaded order, changed in place by each scan. It is null before any
        /// order loads and after each reset. The scan handler reads it only after the unchecked
        /// grid has shown rows.
        /// </summary>
        private DataTable _dtDetail = null;
        /// <summary>
        /// Set from the first row of each loaded order and passed to the identification lookup.
        /// InitialContorl does not reset it, so it keeps the last loaded owner until another order
        /// loads.
        /// </summary>
        private string _owco=string.Empty;
        #endregion

        #region 格式
        /// <summary>
        /// 初始化事件
        /// </summary>
        public frmValidateRecheckedOrder()
        {
            // Layout is suspended while the styles and designer controls are set up, so it runs
            // once when ResumeLayout is called.
            this.SuspendLayout();
            // Double buffering together with user painting reduces flicker when the grids and
            // board redraw.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            // Applies the style bits set above to the form's window.
            this.UpdateStyles();
        }

        #endregion
        #region 窗体事件
        /// <summary>
        /// 窗体初始化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmOutStockOrder_Load(object sender, EventArgs e)
        {
            // All setup steps share one try, so the first step that throws skips every later step.
            // InitializeConstantText must run before any code sets board values, because it adds
            // the keys those values use.
            try
            {
                //初始化控件背景图片
                InitializeControlImage();
                //初始化控件常量数据
                InitializeConstantText();
                 //本地化初始化数据        
                InitializeLocalData();
                //初始化按钮组
                InitializeButtonDown();
                //初始化DataGridView
                InitializeDataGridView();
                //初始化码制下拉框
                InitializeComboBox();
                //默认焦点在输入框
                ActiveControl = txtOrderNo;
                txtOrderNo.Focus();
            }
            catch (Exception ex)
            {
                // Any setup failure is shown to the user instead of stopping the form from
                // opening.
                MessageBoxExt.Error(ex);
            }
            finally
            {
                // Focus returns to the order box even when setup fails, so the next scan lands
                // there.
                txtOrderNo.Focus();
            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 本地化初始化数据
        /// </summary>
        private void InitializeLocalData()
        {
        }

        /// <summary>
        /// 初始化控件常量数据
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                // The board shows each caption on the left with its value on the right, laid out
                // in rows of two columns.
                proInfo.KeyValueRelation = KeyValueRelation.KeyIsLeftValueIsRight;//左右排列
                // Each item starts at "0" and has its own colour, so the three counts can be told
                // apart at a glance.
                proInfo.Itemrank = Itemrank.MoreBlock;//分行两列

                // These captions are also the keys used later to update the values, so they must
                // match the strings used elsewhere in this form.
                proInfo.InfoItem.Add("订单总数量", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36F), System.Drawing.Color.FromArgb(0, 192, 192)));
                proInfo.InfoItem.Add("已验证数量", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36F), System.Drawing.Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("未验证数量", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36F), System.Drawing.Color.FromArgb(204, 0, 0)));
            }
            catch (Exception ex)
            {
                // Only the message is kept, taken from the inner exception when there is one. The
                // Load handler catches the new exception and shows the message.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化控件图片
        /// </summary>
        private void InitializeControlImage()
        {
        }

        /// <summary>
        /// 初始化码制下拉框
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                // DisplayMember is the text the user sees. ValueMember becomes SelectedValue,
                // which the scan handler compares with each row's bxfl column. Both are set before
                // DataSource so the binding picks them up.
                cbobxfl.DisplayMember = "tmmc";
                cbobxfl.ValueMember = "tmlx";
                // The code types come from a table shared through Variable, not from this form.
                cbobxfl.DataSource = Variable.BxflTable;
                // Code type "04" is the default selection, which is the one that triggers the
                // identification lookup.
                cbobxfl.SelectedValue = "04";
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化按钮组
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                // Both grids get the same colours, no sorting and read-only columns before any
                // data is bound.
                dgvWaitReCheck.SetColor();
                dgvWaitReCheck.SetNotSortable();//属性dgv不可排序
                // The code and quantity columns are read-only, so quantities change only through
                // scanning.
                dgvWaitReCheck.SetColumnsReadOnly("dgvtxtinco", "dgvtxtqty");//设置指定列只读

                dgvReChecked.SetColor();
                dgvReChecked.SetNotSortable();//属性dgv不可排序
                dgvReChecked.SetColumnsReadOnly("dgvtxtinco", "dgvtxtqty");//设置指定列只读
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                else
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 快捷键事件
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            // The base handler runs first, then the key value it holds is checked.
            base.ExecuteShortcutKeysEvent();
            int keyvalue = this.CurrentKeyValue;
            // Only F9 is handled here. Any other key does nothing in this override.
            switch (keyvalue)
            {
                // Key value 120 is F9. It changes the code type only while the combo box is
                // enabled, then returns focus to the scan box.
                case 120://F9切换码制 
                    if (cbobxfl.Enabled)
                    {
                        cbobxfl.ChangeIndex();
                        txtInco.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// 条码扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtinco_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a scan. Other keys just edit the box.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    //订单单号校验
                    if (string.IsNullOrEmpty(txtOrderNo.Text.ToReplaceSpecial()))
                    {
                        // Scanning an item requires an order number first.
                        MessageBoxExt.Error("请输入订单(快递单)号！");
                        txtOrderNo.Focus();
                        return;
                    }

                    //加载明细校验
                    if (null == dgvWaitReCheck || dgvWaitReCheck.Rows.Count == 0)
                    {
                        MessageBoxExt.Error("未存在待复核的商品明细！");
                        txtOrderNo.SelectAll();
                        txtOrderNo.Focus();
                        return;
                    }

                    //条码校验
                    string inco = txtInco.Text.ToReplaceSpecial();
                    // The scanned text is passed through ToReplaceSpecial before the empty check,
                    // so text that the method reduces to nothing is treated as empty.
                    if (string.IsNullOrEmpty(inco))
                    {
                        MessageBoxExt.Warning("请扫描商品。");
                        txtInco.Focus();
                        return;
                    }

                    //条码平台识别接口处理方法说明
                    //条码验证，系统有打开平台识别参数，系统条码扫描栏位值“1”时，表示从识别条码获取，那么当识别条码码制为69码时，那么进入接口校验，校验条码是否存在此订单下ERP商品，如果不存在则提示。
                    string bxfl = cbobxfl.SelectedValue.ToTrimString();
                    // The identification lookup runs only when BarCodeManage is above 0 and the
                    // selected code type is "04". For every other type, the scanned text is
                    // matched as entered.
                    if (Variable.BarCodeManage > 0 && bxfl == "04")
                    {
                        // Receives a second value by ref that this handler does not use
                        // afterwards.
                        string onlyBaco = string.Empty;
                        // The lookup is scoped to the owner code taken from the loaded order.
                        DataTable dt = objSyscBLL.GetSKUByIDCode(inco, _owco, ref onlyBaco, "OUTORDER");
                        // Only the code column of the first returned row is read.
                        string innerco = dt.Rows[0]["code"].ToString().ToTrimString();
                        // When the lookup returns a code, that code replaces the scanned text,
                        // both in the box and in the value used for matching. An empty result
                        // leaves the scanned text unchanged.
                        if (!string.IsNullOrEmpty(innerco)) 
                        {
                            txtInco.Text   = innerco;
                            inco = innerco;
                        }
                    }

                    // Set only after a unit has been moved. The over-limit case returns before
                    // reaching it.
                    bool isFind = false;
                    //1、扫描完后需要判断该商品及此码制是否属于此订单中
                    //2、订单复核数量是否已超过需验单据的数量
                    foreach (DataRow dr in _dtDetail.Rows)
                    {
                        // The item code is compared without regard to case, and the code type must
                        // match exactly. Only the first matching row is updated, because the loop
                        // breaks after it.
                        if (dr["inco"].ToTrimString().ToUpper() == inco.ToUpper() && dr["bxfl"].ToTrimString() == bxfl)
                        {
                            int sumQty = dr["qty"].ToInt32(0);
                            int fqty = dr["fqty"].ToInt32(0);
                            // A matching row with qty 0 means every unit is already checked. The
                            // scan is rejected and nothing changes.
                            if (sumQty > 0)
                            {
                                // Each scan moves one unit from unchecked to checked. For example,
                                // qty 3 and fqty 0 become qty 2 and fqty 1. The values are written
                                // back as strings.
                                dr["qty"] = (sumQty-1).ToString();
                                dr["fqty"] = (fqty+1).ToString();
                            }
                            else
                            {
                                // With duplicate rows of the same code and code type, only the
                                // first is checked. If that row is at 0, the scan is rejected even
                                // when a later duplicate still has units left.
                                MessageBoxExt.Error("扫描的商品已超过需验证的数量！");
                                txtInco.SelectAll();
                                txtInco.Focus();
                                return;
                            }

                            // Marks the scan as accepted, so the not-found message below is
                            // skipped.
                            isFind=true;
                            break;
                        }
                    }

                    // Covers both an unknown code and a known code scanned under the wrong code
                    // type.
                    if (!isFind)
                    {
                        MessageBoxExt.Error("商品不存在此订单，或码制不正确！");
                        txtInco.SelectAll();
                        txtInco.Focus();
                        return;
                    }

                    // Both grids get filtered copies made by ToTable, so grid edits never reach
                    // _dtDetail. _dtDetail stays the only source of the counts and keeps every
                    // row. A row leaves the unchecked grid when its qty reaches 0, and joins the
                    // checked grid once its fqty is above 0.
                    dgvWaitReCheck.DataSource = new DataView(_dtDetail, "qty>0", null, DataViewRowState.CurrentRows).ToTable();//过滤掉qty为0的记录,不显示
                    // The checked grid is rebound on every accepted scan, so it always shows the
                    // current fqty values.
                    dgvReChecked.DataSource = new DataView(_dtDetail, "fqty>0", null, DataViewRowState.CurrentRows).ToTable();//过滤掉fqty为0的记录,不显示

                    // The order counts as complete once no row has qty above 0. The order number
                    // is then cleared and all order state is reset for the next order.
                    if (null == dgvWaitReCheck || dgvWaitReCheck.Rows.Count == 0)
                    {
                        // Reached when the refreshed unchecked grid has no rows, meaning every row
                        // in _dtDetail has qty 0.
                        MessageBoxExt.Success("订单已验证完成。");
                        // The order number is cleared before the reset, so the next Enter starts a
                        // new order.
                        txtOrderNo.Text = string.Empty;
                        txtOrderNo.Focus();
                        // The reset sets the board back to zeros, so the final totals are not left
                        // on screen.
                        InitialContorl();
                    }
                    else
                    {
                        //合计：已验证数量+未验证数量<=总数量
                        proInfo.InfoItem["已验证数量"].Value = _dtDetail.Compute("sum(fqty)", "").ToTrimString();
                        // Both counts are summed over every row of _dtDetail, not added to the
                        // shown values. For example, rows with qty 2 and 0 and fqty 1 and 3 show 4
                        // checked and 2 unchecked.
                        proInfo.InfoItem["未验证数量"].Value = _dtDetail.Compute("sum(qty)", "").ToTrimString();
                        // Repaints the board so the new values appear.
                        proInfo.Invalidate();
                       
                        // The scan box is cleared after each accepted unit, ready for the next
                        // scan.
                        txtInco.Text = string.Empty;
                        // Focus stays in the scan box, so the next scan needs no click.
                        txtInco.Focus();   
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during a scan, including the identification lookup, is shown to
                    // the user. The scan box keeps its text.
                    MessageBoxExt.Error(ex);
                }
            }
        }

        /// <summary>
        /// 单号扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter loads an order. Other keys just edit the order number.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // The previous order is cleared first, so an empty number or a failed lookup
                    // leaves no stale rows or totals behind.
                    InitialContorl();

                    // The entered number passes through ToReplaceSpecial before the empty check
                    // and the lookup.
                    string orderNo = txtOrderNo.Text.ToReplaceSpecial();
                    //单号校验
                    if (string.IsNullOrEmpty(orderNo))
                    {
                        MessageBoxExt.Error("请输入订单(快递单)号！");
                        return;
                    }

                    // After this call _dtDetail may be null or empty, and the else branch handles
                    // both.
                    _dtDetail = objRemaBLL.GetOrderRecheckDetail(orderNo);
                    // A null or empty result goes to the else branch. The grids stay unbound from
                    // the reset above, so scanning stays blocked.
                    if (null != _dtDetail && _dtDetail.Rows.Count > 0)
                    {
                        // Each scan writes qty and fqty back into these rows. If the columns came
                        // back read-only, those assignments would throw.
                        _dtDetail.Columns["qty"].ReadOnly = false;
                        _dtDetail.Columns["fqty"].ReadOnly = false;
                        // This first binding uses _dtDetail itself. Later scans bind filtered
                        // copies instead.
                        dgvWaitReCheck.DataSource = _dtDetail;
                        // The owner code and sumQty are read from the first row only.
                        _owco = _dtDetail.Rows[0]["owco"].ToTrimString();
                        //合计：已验证数量+未验证数量<=总数量
                        proInfo.InfoItem["订单总数量"].Value = _dtDetail.Rows[0]["sumQty"].ToTrimString();
                        proInfo.InfoItem["已验证数量"].Value = "0";
                        // The unchecked count starts from the first row's sumQty rather than a sum
                        // over rows. After the first scan it is replaced by sum(qty), so the two
                        // differ if sumQty does not equal that sum.
                        proInfo.InfoItem["未验证数量"].Value = _dtDetail.Rows[0]["sumQty"].ToTrimString();
                        proInfo.Invalidate();

                        // The scan box is cleared and focused so the next input goes to an item.
                        txtInco.Text = string.Empty;
                        txtInco.Focus();
                    }
                    else
                    {
                        // Leaves _dtDetail holding the null or empty result until the next order
                        // is entered.
                        MessageBoxExt.Error("没有找到订单复核明细！");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                }
            }
        }

        /// <summary>
        /// Resets the per-order state: the rows, both grid bindings, the three board counts and the
        /// scan box. It does not touch the order number, the selected code type or _owco.
        /// </summary>
        private void InitialContorl()
        {
             //初始化订单数据
            _dtDetail =null;
            // Unbinding both grids means a later item scan fails the empty-grid check until a new
            // order loads.
            dgvWaitReCheck.DataSource = null;
            dgvReChecked.DataSource = null;
            //总数量
            proInfo.InfoItem["订单总数量"].Value = "0";
            //已验证数量
            proInfo.InfoItem["已验证数量"].Value = "0";
            proInfo.InfoItem["未验证数量"].Value = "0";
            // Repaints the board so the zeros show at once.
            proInfo.Invalidate();
            // Clearing the scan box here also clears a code that failed on the previous order.
            txtInco.Text = string.Empty;
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal. The base class then handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load handler and both KeyDown handlers. Controls docked
        /// later in the collection are laid out first, so the right panel takes the right edge,
        /// then the board, label, splitter, unchecked grid and second label stack from the top, and
        /// the checked grid fills the rest. Grid columns bind by DataPropertyName to the detail
        /// columns inco, inna, inba, qty or fqty, tyco, colo and inse.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblInfoFinish = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlsplite = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlhideinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cbobxfl = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.txtInco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtOrderNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblOrderNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlrightinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvWaitReCheck = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            this.dgvReChecked = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.gLabel1 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlhideinfo.SuspendLayout();
            this.pnlrightinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReChecked)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfoFinish
            // 
            this.lblInfoFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoFinish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfoFinish.Location = new System.Drawing.Point(0, 110);
            this.lblInfoFinish.Name = "lblInfoFinish";
            this.lblInfoFinish.Size = new System.Drawing.Size(699, 20);
            this.lblInfoFinish.TabIndex = 71;
            this.lblInfoFinish.Text = "未验证商品";
            this.lblInfoFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlsplite
            // 
            this.pnlsplite.BackColor = System.Drawing.SystemColors.Window;
            this.pnlsplite.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlsplite.Location = new System.Drawing.Point(696, 130);
            this.pnlsplite.Name = "pnlsplite";
            this.pnlsplite.Size = new System.Drawing.Size(3, 492);
            this.pnlsplite.TabIndex = 65;
            // 
            // pnlhideinfo
            // 
            this.pnlhideinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlhideinfo.Controls.Add(this.cbobxfl);
            this.pnlhideinfo.Controls.Add(this.txtInco);
            this.pnlhideinfo.Controls.Add(this.txtOrderNo);
            this.pnlhideinfo.Controls.Add(this.lblOrderNo);
            this.pnlhideinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlhideinfo.Location = new System.Drawing.Point(0, 0);
            this.pnlhideinfo.Name = "pnlhideinfo";
            this.pnlhideinfo.Size = new System.Drawing.Size(295, 145);
            this.pnlhideinfo.TabIndex = 64;
            // 
            // cbobxfl
            // 
            this.cbobxfl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobxfl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobxfl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbobxfl.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.cbobxfl.FormattingEnabled = true;
            this.cbobxfl.Location = new System.Drawing.Point(7, 51);
            this.cbobxfl.Name = "cbobxfl";
            this.cbobxfl.Size = new System.Drawing.Size(106, 25);
            this.cbobxfl.TabIndex = 52;
            this.cbobxfl.TabStop = false;
            // 
            // txtInco
            // 
            this.txtInco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInco.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtInco.Location = new System.Drawing.Point(117, 52);
            this.txtInco.Name = "txtInco";
            this.txtInco.Size = new System.Drawing.Size(175, 23);
            this.txtInco.TabIndex = 48;
            this.txtInco.WaterText = "F9切换码制";
            this.txtInco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinco_KeyDown);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderNo.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtOrderNo.Location = new System.Drawing.Point(117, 16);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(175, 23);
            this.txtOrderNo.TabIndex = 51;
            this.txtOrderNo.WaterText = "";
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderNo.Location = new System.Drawing.Point(9, 18);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(106, 20);
            this.lblOrderNo.TabIndex = 50;
            this.lblOrderNo.Text = "订单(快递单)号：";
            this.lblOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlrightinfo
            // 
            this.pnlrightinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlrightinfo.Controls.Add(this.pnlhideinfo);
            this.pnlrightinfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlrightinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlrightinfo.Location = new System.Drawing.Point(699, 0);
            this.pnlrightinfo.Name = "pnlrightinfo";
            this.pnlrightinfo.Size = new System.Drawing.Size(295, 622);
            this.pnlrightinfo.TabIndex = 70;
            // 
            // dgvWaitReCheck
            // 
            this.dgvWaitReCheck.AllowUserToAddRows = false;
            this.dgvWaitReCheck.AllowUserToDeleteRows = false;
            this.dgvWaitReCheck.AllowUserToOrderColumns = true;
            this.dgvWaitReCheck.AllowUserToResizeRows = false;
            this.dgvWaitReCheck.BackgroundColor = System.Drawing.Color.White;
            this.dgvWaitReCheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWaitReCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWaitReCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaitReCheck.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtinba,
            this.dgvtxtqty,
            this.dgvtxttyco,
            this.dgvtxtcolo,
            this.dgvtxtinse});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWaitReCheck.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWaitReCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvWaitReCheck.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvWaitReCheck.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvWaitReCheck.IsShowSelectedColumn = false;
            this.dgvWaitReCheck.Location = new System.Drawing.Point(0, 130);
            this.dgvWaitReCheck.MultiSelect = false;
            this.dgvWaitReCheck.Name = "dgvWaitReCheck";
            this.dgvWaitReCheck.NPaging = null;
            this.dgvWaitReCheck.Paging = null;
            this.dgvWaitReCheck.RowHeadersVisible = false;
            this.dgvWaitReCheck.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWaitReCheck.RowTemplate.Height = 23;
            this.dgvWaitReCheck.SelectedCount = 0;
            this.dgvWaitReCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaitReCheck.Size = new System.Drawing.Size(696, 302);
            this.dgvWaitReCheck.TabIndex = 68;
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            this.dgvtxtinco.Width = 150;
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            this.dgvtxtinna.Width = 81;
            // 
            // dgvtxtinba
            // 
            this.dgvtxtinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinba.DataPropertyName = "inba";
            this.dgvtxtinba.HeaderText = "商品条码";
            this.dgvtxtinba.Name = "dgvtxtinba";
            this.dgvtxtinba.Width = 150;
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            // 
            // dgvtxttyco
            // 
            this.dgvtxttyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxttyco.DataPropertyName = "tyco";
            this.dgvtxttyco.HeaderText = "货号";
            this.dgvtxttyco.Name = "dgvtxttyco";
            // 
            // dgvtxtcolo
            // 
            this.dgvtxtcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtcolo.DataPropertyName = "colo";
            this.dgvtxtcolo.HeaderText = "颜色";
            this.dgvtxtcolo.Name = "dgvtxtcolo";
            this.dgvtxtcolo.Width = 80;
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "规格";
            this.dgvtxtinse.Name = "dgvtxtinse";
            this.dgvtxtinse.Width = 130;
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Itemrank.MoreBlock;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(699, 110);
            this.proInfo.TabIndex = 72;
            // 
            // dgvReChecked
            // 
            this.dgvReChecked.AllowUserToAddRows = false;
            this.dgvReChecked.AllowUserToDeleteRows = false;
            this.dgvReChecked.AllowUserToOrderColumns = true;
            this.dgvReChecked.AllowUserToResizeRows = false;
            this.dgvReChecked.BackgroundColor = System.Drawing.Color.White;
            this.dgvReChecked.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReChecked.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReChecked.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReChecked.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dgvtxtrqty,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReChecked.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReChecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReChecked.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvReChecked.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvReChecked.IsShowSelectedColumn = false;
            this.dgvReChecked.Location = new System.Drawing.Point(0, 452);
            this.dgvReChecked.MultiSelect = false;
            this.dgvReChecked.Name = "dgvReChecked";
            this.dgvReChecked.NPaging = null;
            this.dgvReChecked.Paging = null;
            this.dgvReChecked.RowHeadersVisible = false;
            this.dgvReChecked.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReChecked.RowTemplate.Height = 23;
            this.dgvReChecked.SelectedCount = 0;
            this.dgvReChecked.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReChecked.Size = new System.Drawing.Size(696, 170);
            this.dgvReChecked.TabIndex = 73;
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = System.Drawing.Color.Transparent;
            this.gLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel1.Location = new System.Drawing.Point(0, 432);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(696, 20);
            this.gLabel1.TabIndex = 74;
            this.gLabel1.Text = "已验证商品";
            this.gLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "inco";
            this.dataGridViewTextBoxColumn3.HeaderText = "商品编码";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "inna";
            this.dataGridViewTextBoxColumn4.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 81;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "inba";
            this.dataGridViewTextBoxColumn5.HeaderText = "商品条码";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "tyco";
            this.dataGridViewTextBoxColumn6.HeaderText = "货号";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dgvtxtrqty
            // 
            this.dgvtxtrqty.DataPropertyName = "fqty";
            this.dgvtxtrqty.HeaderText = "数量";
            this.dgvtxtrqty.Name = "dgvtxtrqty";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "colo";
            this.dataGridViewTextBoxColumn7.HeaderText = "颜色";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "inse";
            this.dataGridViewTextBoxColumn8.HeaderText = "规格";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 130;
            // 
            // frmValidateRecheckedOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 622);
            this.Controls.Add(this.dgvReChecked);
            this.Controls.Add(this.gLabel1);
            this.Controls.Add(this.dgvWaitReCheck);
            this.Controls.Add(this.pnlsplite);
            this.Controls.Add(this.lblInfoFinish);
            this.Controls.Add(this.proInfo);
            this.Controls.Add(this.pnlrightinfo);
            this.IsControlsBox = false;
            this.Name = "frmValidateRecheckedOrder";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "验证已复核订单明细";
            this.Load += new System.EventHandler(this.frmOutStockOrder_Load);
            this.pnlhideinfo.ResumeLayout(false);
            this.pnlhideinfo.PerformLayout();
            this.pnlrightinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReChecked)).EndInit();
            this.ResumeLayout(false);
        }

        private Calnoro.Framework.Windows.Forms.GLabel lblInfoFinish;
        /// <summary>
        /// A 3-pixel strip docked right that separates the grids from the input panel.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GPanel pnlsplite;
        /// <summary>
        /// Holds the code-type selector, the scan box and the order number box with its label.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GPanel pnlhideinfo;
        /// <summary>
        /// Item scan box. Its KeyDown runs the per-unit matching and counting.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GTextBox txtInco;
        /// <summary>
        /// Order number box. Enter here resets the form and loads a new order.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GTextBox txtOrderNo;
        private Calnoro.Framework.Windows.Forms.GLabel lblOrderNo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrightinfo;
        /// <summary>
        /// Shows the loaded rows, then only rows with qty above 0 after each scan.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvWaitReCheck;
        /// <summary>
        /// Info board whose three items are keyed by the captions added in InitializeConstantText.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        /// <summary>
        /// Shows only rows with fqty above 0 once scanning starts.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvReChecked;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinba;
        /// <summary>
        /// Unchecked grid's quantity column, bound to qty.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        /// <summary>
        /// Code-type selector in DropDownList style, so only values from the bound table can be
        /// picked. TabStop is off, so it is changed with the mouse or F9.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GComboBox cbobxfl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        /// <summary>
        /// Checked grid's quantity column, bound to fqty rather than qty.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        #endregion
    }
}
