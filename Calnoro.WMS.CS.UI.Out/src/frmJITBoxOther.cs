/*
 * Drives a scan-and-pack screen: the operator picks a source type and an order number, the form
 * asks JITBoxBLL for the open box of that order, each scanned product is saved into that box, and
 * the box is then closed with a pack code, weight and turnover code as required before its labels
 * are printed. State shared across handlers lives mostly in controls. txtOrderNo, cboType and
 * txtBoco identify the order and box, while _isWeight, _isScanPackCode and _cotl come from the box
 * lookup and gate the later steps. The expected order is order number, optional turnover code, box
 * lookup, product scans, then packing, and a product scan with no box loads one first. A
 * serial-port scale feeds txtWeight from a worker thread, and side panels handle reprints and
 * viewing, printing or deleting finished boxes.
 */
namespace Calnoro.WMS.CS.UI.Out
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO.Ports;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Calnoro.Framework.Utils;
    using Calnoro.Framework.Windows.Forms;
    using Calnoro.WMS.CS.BLL.In;
    using Calnoro.WMS.CS.BLL.Out;
    using Calnoro.WMS.CS.BLL.Stock;
    using Calnoro.WMS.CS.BLL.Sys;
    using Calnoro.WMS.CS.UI.Utils;

    /// <summary>
    /// One SerialPort belongs to the form for its whole life. Load attaches its handler,
    /// WeightConfig opens it, and Dispose detaches, closes and disposes it.
    /// </summary>
    public class frmJITBoxOther : FormBase
    {
        /// <summary>
        /// These business-layer instances are created with the form and reused by every handler for
        /// its lookups and saves, so they live as long as the form does.
        /// </summary>
        JITBoxBLL objJITBoxBLL = new JITBoxBLL();
        LpinBLL objLpinBLL = new LpinBLL();
        BxinBLL objBxinBLL = new BxinBLL();
        PvmaBLL objPvmaBLL = new PvmaBLL();
        SyscBLL objSyscBLL = new SyscBLL();
        InveBLL objInveBLL = new InveBLL();
        ProcedureBLL objProcedureBLL = new ProcedureBLL();
        ConsBLL objConsBLL = new ConsBLL();
        
        /// <summary>
        /// Set from column 4 of the box lookup. It enables txtWeight and makes btnPacket_Click
        /// demand a nonzero weight before saving.
        /// </summary>
        private bool _isWeight;
        /// <summary>
        /// Set from column 3 of the box lookup. When true, packing is refused until txtPackCode
        /// holds a value.
        /// </summary>
        private bool _isScanPackCode;
        /// <summary>
        /// ReCheck sends this as the barcode type. Because it equals "04", the product scan handler
        /// takes the ID-code mapping branch whenever Variable.BarCodeManage is positive.
        /// </summary>
        private string _bxfl = "04";
        private string _packingCode = string.Empty;
        /// <summary>
        /// Opened by WeightConfig. Its DataReceived handler runs on a worker thread, so every UI
        /// update from it goes through SetText2.
        /// </summary>
        private SerialPort WeightserialPort = new SerialPort();
        /// <summary>
        /// Copied from Variable.WeightReadFormat when the port opens. "BYTE" selects raw byte
        /// reads, and any other value selects line reads.
        /// </summary>
        private string _readMethod = string.Empty;
        /// <summary>
        /// Copied when the port opens. Only "TY" and "TF" produce a weight, and with any other
        /// value incoming data is read and dropped.
        /// </summary>
        private string _weightFormat = string.Empty;
        /// <summary>
        /// Compared with "02" in the scan handler and in ReCheck. While it holds its initial empty
        /// value, neither of those "02" branches is taken.
        /// </summary>
        private string addPackboxType = string.Empty;
        /// <summary>
        /// Cleared before each product scan, filled by reference from GetSKUByIDCode, and handed to
        /// AddReCheckBillDetailJIT in ReCheck, so each saved line carries the value of its own
        /// scan.
        /// </summary>
        private string _onlyBaco = string.Empty;
        /// <summary>
        /// Set from column 5 of the box lookup and cleared at the start of each lookup. It feeds
        /// both the ID-code mapping and the inbound warehouse lookup for the stock check.
        /// </summary>
        private string _cotl = string.Empty;//周转箱码

        #region 构造
        public frmJITBoxOther()
        {
            // Double buffering is enabled before the controls are built to reduce flicker on
            // redraw.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // InitializeComponent wires every control event, including Load, so none of the
            // handlers below can run before this call returns.
            this.InitializeComponent();
            this.ResumeLayout(false);
            // Applies the style bits set above to the already created window handle.
            this.UpdateStyles();
        }
        #endregion

        #region 事件
        /// <summary>
        /// Loads the source types, attaches the scale handler before the port is opened, and then
        /// restores the local turnover-box setting.
        /// </summary>
        private void frmJITBox_Load(object sender, EventArgs e)
        {
            try
            {
                // Styles the waiting grid and the packed-box grid through the grid extension. The
                // open-box grid dgvbxin is left with its designer styles.
                this.dgvBoco.SetColor();
                this.dgvWaitReCheck.SetColor();

                // When scanning must be one at a time, quantity entry is locked and each scan
                // counts as one.
                if (Variable.LimitScanOneByOne)
                {
                    this.chkQty.Enabled = false;
                    this.txtQty.Enabled = false;
                    this.chkLock.Enabled = false;
                }

                //绑定来源类型
                this.BindComboBoxData();

                //串口数据接收
                this.WeightserialPort.DataReceived += new SerialDataReceivedEventHandler(this.WeightserialPort_DataReceived);

                // Passing true keeps port failures silent at startup. The label and the Connect
                // button still show the outcome.
                this.WeightConfig(true);
                this.ActiveControl = this.txtOrderNo;
                // Runs last so the turnover setting is applied after the rest of the form is
                // configured.
                this.GetLocalSet();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        //得到本地设置
        public void GetLocalSet()
        {
            // The setting is written by chktnco_CheckedChanged. Only the exact lowercase string
            // "true" enables turnover entry here, and any other value leaves the designer state.
            string tnco = AppConfig.GetAppSettingsConfig("TurnoverBox", false);
            if (tnco == "true")
            {
                // Setting Checked raises chktnco_CheckedChanged, which writes the value back to
                // the config, clears txttnco and moves focus there.
                this.chktnco.Checked = true;
                this.txttnco.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the scale port from the Variable settings. A PortName of "NOCOM" skips the scale
        /// entirely. isload is true on form load and suppresses pop-ups there; the Connect button
        /// passes false so failures are shown.
        /// </summary>
        private void WeightConfig(bool isload)
        {
            try
            {
                // With "NOCOM" the method returns without touching the port, so lblconnected and
                // btnConnect keep their designer state.
                if (Variable.PortName != "NOCOM")
                {
                    // If any of the three settings is empty, the port is left closed and Connect
                    // stays enabled for a retry.
                    if (string.IsNullOrEmpty(Variable.BaudRate) || string.IsNullOrEmpty(Variable.PortName) || string.IsNullOrEmpty(Variable.WeightFormat))
                    {
                        MessageBoxExt.Warning("请配置称重设备的各项参数。");
                        this.lblconnected.Text = "称重设备未连接";
                        this.lblconnected.ForeColor = Color.Red;

                        this.btnConnect.Enabled = true;
                        return;
                    }

                    if (!WeightserialPort.IsOpen)
                    {
                        // int.Parse throws on a non-numeric baud rate, and the catch below then
                        // marks the scale as not connected.
                        WeightserialPort.BaudRate = int.Parse(Variable.BaudRate);
                        WeightserialPort.PortName = Variable.PortName;
                        // The parse settings are stored before Open, so they are already in place
                        // when the first DataReceived event fires.
                        _weightFormat = Variable.WeightFormat;
                        _readMethod = Variable.WeightReadFormat;
                        // Open throws when the port does not exist or another program holds it,
                        // and that lands in the catch block.
                        WeightserialPort.Open();
                        this.lblconnected.Text = "称重设备已连接";
                        this.lblconnected.ForeColor = Color.Green;
                        // Connect is disabled only after a successful open, so a failed attempt
                        // can always be retried.
                        this.btnConnect.Enabled = false;
                    }
                    else
                    {
                        // An already open port is disposed rather than reused, and the form
                        // reports no connection. Connect is then enabled again.
                        if (!isload)
                        {
                            MessageBoxExt.Information("串口被占用，无法称重。");
                        }
                        WeightserialPort.Dispose();
                        this.lblconnected.Text = "称重设备未连接";
                        this.lblconnected.ForeColor = Color.Red;
                        this.btnConnect.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // On load the exception is swallowed. From the Connect button it is shown. Either
                // way the status shows no connection and Connect is enabled again.
                if (!isload)
                {
                    MessageBoxExt.Error(ex);
                }
                this.lblconnected.Text = "称重设备未连接";
                this.lblconnected.ForeColor = Color.Red;
                this.btnConnect.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on a serial-port worker thread, not the UI thread, so the parsed weight reaches the
        /// text box only through SetText2. Readings that are too short, have no number, or give
        /// zero or less are dropped, and the box keeps its last value.
        /// </summary>
        private void WeightserialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string ss = "";
            if (_readMethod == "BYTE")
            {
                byte[] data = new byte[256];
                // In BYTE mode one read takes at most 256 bytes and decodes them with the system
                // default code page. Otherwise the read blocks until the port's newline arrives.
                int readCount = WeightserialPort.Read(data, 0, 256);
                ss = Encoding.Default.GetString(data, 0, readCount);
            }
            else
            {
                ss = WeightserialPort.ReadLine();
            }
            // Fragments of fewer than four non-blank characters are ignored so that partial frames
            // do not overwrite the weight.
            if (ss.Trim().Length >= 4)
            {
                if (_weightFormat == "TY")
                {
                    // The pattern needs at least two digits, with an optional point between them.
                    // For example, "GS  1.25kg" yields "1.25", while a lone "5" never matches.
                    Regex rx = new Regex(@"[0-9]+\.?[0-9]+");
                    if (rx.IsMatch(ss))
                    {
                        decimal w = 0.00m;
                        // Only the first match is used. For example, "12.50 13.00" gives 12.50. A
                        // parse failure or a value of zero leaves txtWeight as it was.
                        if (decimal.TryParse(rx.Match(ss).Value, out w) && w > 0.00m)
                        {
                            this.SetText2(w.ToString());
                            // Returning here ends this event only. The next chunk of data raises a
                            // new event and can overwrite the weight again.
                            return;
                        }
                    }
                }
                else if (_weightFormat == "TF")
                {
                    Regex rx = new Regex(@"[0-9]+\.?[0-9]+");
                    if (rx.IsMatch(ss))
                    {
                        string ww = string.Empty;
                        // TF scales send the digits in reverse order, so the match is flipped
                        // before parsing. For example, "52.1" becomes "1.25".
                        char[] charray = rx.Match(ss).Value.ToCharArray();
                        Array.Reverse(charray);
                        // Joins the reversed characters back into one string. For example, "003.2"
                        // becomes "2.300", which parses to 2.300 and is shown with that scale.
                        for (int i = 0; i < charray.Length; i++)
                        {
                            ww += charray[i].ToString();
                        }
                        decimal w = 0.00m;
                        if (decimal.TryParse(ww, out w) && w > 0.00m)
                        {
                            this.SetText2(w.ToString());
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Has the same signature as SetText2, so the method can pass itself to Invoke.
        /// </summary>
        private delegate void SetText2Callback(string text);

        private void SetText2(string text)
        {
            try
            {
                // When called from the port thread, this re-enters itself through Invoke so the
                // text box is only touched on the UI thread.
                if (this.txtWeight.InvokeRequired)
                {
                    SetText2Callback d = new SetText2Callback(SetText2);
                    // Control.Invoke is synchronous, so the port thread waits here until the UI
                    // thread has set the text.
                    this.Invoke(d, new object[] { text });
                }
                else
                {
                    // Trimming removes padding that can come with the parsed number text.
                    this.txtWeight.Text = text.Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #region 绑定来源类型到下拉列表
        /// <summary>
        /// 绑定来源类型到下拉列表
        /// </summary>
        private void BindComboBoxData()
        {
            try
            {
                // The member names are set before DataSource, so the first bind already uses the
                // name and value columns that cboType.Text and cboType.SelectedValue return
                // elsewhere.
                this.cboType.DisplayMember = "name";
                this.cboType.ValueMember = "value";

                this.cboType.DataSource = BuiltInDataTable.GetBocoSourceType();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 数量 - 修改
        private void chkQty_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking resets the quantity to 1. Checking clears it and unlocks it so the next
            // entry must be typed.
            if (!this.chkQty.Checked)
            {
                this.txtQty.Enabled = false;
                this.chkLock.Enabled = false;
                this.txtQty.Text = "1";
            }
            else
            {
                this.txtQty.Enabled = true;
                this.chkLock.Enabled = true;
                // With the lock cleared, every scan stops at the quantity box until a value is
                // typed and Enter is pressed.
                this.chkLock.Checked = false;
                this.txtQty.Text = string.Empty;
            }
        } 
        #endregion

        #region 单号 回车事件
        /// <summary>
        /// Routes focus to the next required input: the turnover code, then the manual box code.
        /// With neither in use, the box is looked up straight away.
        /// </summary>
        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only a completely empty box is rejected, so whitespace passes this check.
                    if (string.IsNullOrEmpty(this.txtOrderNo.Text))
                    {
                        MessageBoxExt.Information("请输入单号！");
                        this.txtOrderNo.Focus();

                        return;
                    }

                    if (this.chktnco.Checked)
                    {
                        this.txttnco.Focus();
                    }
                    else if (this.chkBoco.Checked)
                    {
                        this.txtBoco.Focus();
                    }
                    else
                    {
                        // Clearing txtBoco makes GetBocoInfo send "NEW" instead of a box code left
                        // over from an earlier order.
                        this.txtBoco.Text = string.Empty;
                        GetBocoInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);

                // Exceptions rethrown by GetBocoInfo land here, and focus goes back to the field
                // the operator most likely needs to correct.
                if (this.chkBoco.Checked)
                {
                    this.txtBoco.Focus();
                }
                else
                {
                    this.txtOrderNo.Focus();
                }
            }
        }

        /// <summary>
        /// Loads the open box for the current order and type and fills the counters and flags. It
        /// sends "NEW" when no box code is entered. The last argument is "1" for the express sales
        /// order type and "2" for every other type. Errors are rethrown so the calling handler
        /// shows them and sets focus.
        /// </summary>
        private void GetBocoInfo()
        {
            try
            {
                // This is cleared first so a turnover code from a previous order is not reused
                // when no box row comes back.
                _cotl = string.Empty;

                string boco = this.txtBoco.Text.Trim();
                if (string.IsNullOrEmpty(boco))
                {
                    boco = "NEW";
                }


                // SelectedValue is the type code and Text is its display name. The order number
                // goes through ToReplaceString before the query.
                DataTable dtBoco = this.objJITBoxBLL.GetBoco(ConvertExt.ToTrimString(this.cboType.SelectedValue),
                                                    ConvertExt.ToReplaceString(this.txtOrderNo.Text), boco, ConvertExt.ToTrimString(this.cboType.Text) == "销售订单(快递单)" ? "1" : "2");


                // A row whose first column is empty counts as no box, and the form is left
                // unchanged.
                if (dtBoco != null && dtBoco.Rows.Count > 0
                    && !string.IsNullOrEmpty(ConvertExt.ToTrimString(dtBoco.Rows[0][0])))
                {
                    DataRow dr = dtBoco.Rows[0];
                    string bocoQuick = ConvertExt.ToTrimString(dr[0]);
                    // If the operator typed a box code that differs from the unfinished box on the
                    // server, they are warned. The server's box then replaces the typed one.
                    if (this.chkBoco.Checked && this.txtBoco.Text.Trim().ToUpper() != bocoQuick.Trim().ToUpper())
                    {
                        MessageBoxExt.Information("存在未完成的装箱[" + bocoQuick + "]，请先完成。");
                    }

                    this.txtBoco.Text = bocoQuick;
                    // Columns are read by position: 0 is the box code, 1 the total, 3 the
                    // pack-scan flag, 4 the weight flag and 5 the turnover box code. The query
                    // column order must stay the same.
                    this.lblTotal.Text = ConvertExt.ToTrimString(dr[1]);
                    // The finished and unfinished counts are read by column name, unlike the
                    // positional columns around them.
                    this.lblFinishNum.Text = ConvertExt.ToTrimString(dr["moqty"]);
                    this.lblUnFinishNum.Text = ConvertExt.ToTrimString(dr["mwqty"]);
                    _isScanPackCode = ConvertExt.ToBoolean(dr[3]);
                    _isWeight = ConvertExt.ToBoolean(dr[4]);
                    _cotl = ConvertExt.ToTrimString(dr[5]);

                    //根据启用重量控制称重码控制重量框
                    this.txtWeight.Enabled = _isWeight;

                    // Focus moves to the product box once a box has been loaded.
                    this.txtProductCode.Focus();
                    // This must run after txtBoco is set, because the box count and box detail it
                    // loads are read from that text box.
                    this.BindingDataGridView();
                    // Reloads the list of packed boxes and the picked count for the order, as
                    // packing, repacking and deleting also do.
                    this.dgvBoco.DataSource = this.objPvmaBLL.GetBocoPackDetail(txtOrderNo.Text.ToString());
                    this.lblPackingQty.Text = ConvertExt.ToTrimString(this.objPvmaBLL.GetPackingBocoNum(this.txtOrderNo.Text));
                    // Box selection stays locked until the box is packed, repacked or the source
                    // type changes.
                    this.chkBoco.Enabled = false;
                    this.txtBoco.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 商品编码 回车事件
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (string.IsNullOrEmpty(this.txtProductCode.Text))
                    {
                        MessageBoxExt.Information("请扫描商品！");
                        this.txtProductCode.Focus();

                        return;
                    }

                    // With no box loaded yet, a product scan loads it first. This is skipped when
                    // there is no order number or nothing is left unchecked.
                    if (string.IsNullOrEmpty(this.txtBoco.Text))
                    {
                        if (string.IsNullOrEmpty(this.txtOrderNo.Text)
                             || ConvertExt.ToTrimString(this.lblUnFinishNum.Text) == "0")
                        {
                            return;
                        }

                        this.GetBocoInfo();
                    }

                    // The cleaned code, not the raw text, is used for the type lookup, the stock
                    // check and the save.
                    string code = ConvertExt.ToReplaceSpecial(this.txtProductCode.Text);

                    //根据扫描的条码类型，判断是包材还是复核商品
                    string bstype = objInveBLL.GetInveType(code);
                    // B and C scans are recorded through AddCons against the order and box instead
                    // of being checked as products, and only a B scan also fills txtPackCode.
                    if (bstype == "B" || bstype == "C")
                    {
                        // An "02" setting refuses B scans before anything is recorded, while C
                        // scans are still accepted.
                        if (bstype == "B" && addPackboxType == "02")
                        {
                            MessageBoxExt.Warning("该仓库货主不需要扫描包装！");
                            return;
                        }

                        objConsBLL.AddCons("PackBox", ConvertExt.ToReplaceSpecial(this.txtOrderNo.Text), code,
                            ConvertExt.ToReplaceSpecial(this.txtBoco.Text));

                        if (bstype == "B")
                        {
                            this.txtPackCode.Text = code;
                        }

                        this.txtProductCode.Text = string.Empty;
                        this.txtProductCode.Focus();
                    }
                    else
                    {

                        // Clearing it stops the value from a previous scan being saved with this
                        // one when the mapping branch is skipped.
                        _onlyBaco = string.Empty;
                        if (_bxfl == "04")
                        {
                            if (Variable.BarCodeManage > 0)
                            {
                                // Maps a scanned ID code to its SKU and per-scan quantity. The
                                // quantity defaults to 1 when missing. _onlyBaco is filled by
                                // reference and later passed to the detail save.
                                DataTable dt = objSyscBLL.GetSKUByIDCode(code, _cotl, ref _onlyBaco, ConvertExt.ToTrimString(this.cboType.SelectedValue));

                                // Only the first returned row is used. For example, a row with
                                // code "" and qty 3 keeps the scanned code and sets txtQty to 3
                                // unless the quantity is locked.
                                string sku = ConvertExt.ToTrimString(dt.Rows[0]["code"].ToString());
                                int outqty = ConvertExt.ToInt32(dt.Rows[0]["qty"].ToString(), 1);

                                if (!string.IsNullOrEmpty(sku))
                                {
                                    this.txtProductCode.Text = sku;
                                    code = sku;
                                }
                                // A locked quantity keeps the operator's value instead of the one
                                // looked up from the code.
                                if (!this.chkLock.Checked)
                                {
                                    this.txtQty.Text = ConvertExt.ToTrimString(outqty);
                                }
                            }
                        }

                        // The stock check uses the inbound warehouse found from the order number
                        // and turnover code, not the local warehouse. A result of zero or less
                        // blocks the scan.
                        string inwh = objPvmaBLL.GetInwh_JIT(_cotl, this.txtOrderNo.Text.Trim());//复核时通过订单号反查入库仓库
                        // The code checked here is the SKU after mapping, not the raw scan, when
                        // the mapping returned a SKU.
                        int isNegtive = objInveBLL.IsNegative(inwh, code);
                        if (isNegtive <= 0)
                        {
                            MessageBoxExt.Information("条码【" + code + "】对应的产品负库存控制，不能复核。");
                            this.txtProductCode.Text = string.Empty;
                            this.txtProductCode.Focus();

                            return;
                        }

                        // When the quantity is editable and unlocked, saving waits for Enter in
                        // the quantity box. Otherwise the item is checked at once with the current
                        // quantity.
                        if (this.txtQty.Enabled && !this.chkLock.Checked)
                        {
                            this.txtQty.Focus();
                        }
                        else
                        {
                            this.ReCheck();
                        }
                        // Moves the grid to the row of the scanned product code.
                        dgvWaitReCheck.GetRowIndex("dgvtxtinco", code);
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    this.txtProductCode.Focus();
                }
            }
        }
        #endregion

        #region 数量 回车事件
        /// <summary>
        /// Checks the typed quantity before saving. Only an empty value, text that is not a number,
        /// or zero is rejected here.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(ConvertExt.ToTrimString(this.txtQty.Text)))
                    {
                        MessageBoxExt.Information("请输入数量。");
                        this.txtQty.Focus();

                        return;
                    }

                    int num = 0;
                    // TryParse rejects decimals such as "1.5". Negative whole numbers pass this
                    // check and the zero check.
                    if (!int.TryParse(this.txtQty.Text, out num))
                    {
                        MessageBoxExt.Information("请输入有效的数量。");
                        this.txtQty.Text = string.Empty;

                        return;
                    }

                    if (num == 0)
                    {
                        MessageBoxExt.Information("请输入有效的数量。");
                        this.txtQty.Text = string.Empty;

                        return;
                    }

                    // ReCheck reads txtQty again and repeats the same number checks before saving.
                    this.ReCheck();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                this.txtQty.Focus();
            }
        }
        #endregion

        #region 装箱
        /// <summary>
        /// Closes the current box. The required pack code, the weight (when the box needs weighing)
        /// and the turnover code are checked before anything is saved. The weight is sent as 0 when
        /// weighing is not required.
        /// </summary>
        private void btnPacket_Click(object sender, EventArgs e)
        {
            // Receives the packing bill number from AddReCheckBillJIT and is used only in the
            // success message.
            string baco = "";
            try
            {

                // Focus goes to the product box because a B scan there is what fills txtPackCode.
                if (_isScanPackCode && string.IsNullOrEmpty(this.txtPackCode.Text.Trim()))
                {
                    MessageBoxExt.Information("该仓库需要扫描包装，请扫描！");
                    this.txtProductCode.Focus();
                    return;
                }

                decimal weight = 0.0m;
                if (this._isWeight)
                {
                    // Zero or unparsable weights are rejected. The value can come from the scale
                    // or be typed by hand.
                    if (!decimal.TryParse(this.txtWeight.Text.Trim(), out weight))
                    {
                        MessageBoxExt.Information("请输入有效的重量");
                        txtWeight.Focus();
                        return;
                    }

                    // Only exactly zero is rejected here. A negative number passes TryParse and
                    // this check.
                    if (weight == 0.0m)
                    {
                        MessageBoxExt.Information("请输入有效的重量");
                        txtWeight.Focus();
                        return;
                    }
                }


                // Only presence is checked. The code itself is bound to the box after a successful
                // save.
                if (chktnco.Checked && string.IsNullOrEmpty(this.txttnco.Text))//启用周转箱码，检查输入的是否有效
                {
                    MessageBoxExt.Information("请输入周转箱码");
                    this.txttnco.Focus();
                    return;
                }
                
                // The pack code is passed in two argument positions, and an empty ExprInfo is
                // passed along with the weight.
                this.objJITBoxBLL.AddReCheckBillJIT(ConvertExt.ToReplaceSpecial(this.txtOrderNo.Text), ConvertExt.ToReplaceSpecial(this.txtBoco.Text),
                     ConvertExt.ToTrimString(weight), this.txtPackCode.Text.Trim(), this.txtPackCode.Text.Trim(), string.Empty, new ExprBLL.ExprInfo(), out baco);


                MessageBoxExt.Success("装箱单号 【" + baco + "】装箱成功。");
                // The open-box grid is cleared because the box just closed no longer counts as
                // open.
                this.dgvbxin.DataSource = null;
                // Printing and turnover binding both read txtBoco, so they must run before it is
                // cleared below.
                this.PrintJIT(ConvertExt.ToReplaceSpecial(this.txtBoco.Text), ConvertExt.ToTrimString(this.cboType.SelectedValue));
                this.dgvBoco.DataSource = this.objPvmaBLL.GetBocoPackDetail(this.txtOrderNo.Text.ToString());

                if (this.chktnco.Checked && !string.IsNullOrEmpty(this.txttnco.Text))
                {
                    // The binding uses the box code still in txtBoco, so it must come before the
                    // clear below.
                    this.objPvmaBLL.BocoBindingTnco(ConvertExt.ToReplaceSpecial(this.txttnco.Text), ConvertExt.ToReplaceSpecial(this.txtBoco.Text));//绑定箱码和周转箱码
                }

                // Clearing txtBoco makes the next product scan or order lookup fetch a fresh box
                // from the server.
                this.txtBoco.Text = "";
                this.txtPackCode.Text = string.Empty;
                this._packingCode = string.Empty;
                this.txtWeight.Text = string.Empty;
                this.txtProductCode.Focus();
                this.txtProductCode.Select();

                // Totals are compared as label text. When they are equal the order is complete and
                // focus returns to the order number.
                if (this.lblTotal.Text.Trim() == this.lblFinishNum.Text.Trim())
                {
                    this.txtOrderNo.Focus();
                }
                else if (this.chkBoco.Checked)
                {
                    // With manual box entry on, the box field is opened again so the next box can
                    // be typed.
                    this.txtBoco.Enabled = true;
                    // For express sales orders box selection stays locked, so the next box comes
                    // from a new order lookup.
                    if (ConvertExt.ToTrimString(this.cboType.Text) != "销售订单(快递单)")
                    {
                        this.chkBoco.Enabled = true;
                        this.txtBoco.Focus();
                    }
                    else
                    {
                        this.txtOrderNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Prints the detail sheet and then the box tip for a box code. OUTORDER uses its own pair
        /// of templates and every other type uses the JIT pair. A template whose configured copy
        /// count is zero is skipped.
        /// </summary>
        private void PrintJIT(string baco, string buty)
        {
            try
            {
                #region 取标签打印模板配置参数和打印机
                // Both template keys are also the printer lookup keys, so each kind can go to its
                // own printer.
                string tip = "JITTip";
                string detail = "JITDetail";
                if (buty == "OUTORDER")
                {
                    tip = "JITOutOrderTip";
                    detail = "JITOutOrderDetail";
                }
                int detailcount = 0;
                // GetTemplateCode returns the template code and writes the copy count into the ref
                // argument. That count decides below whether anything prints.
                string detailCode = Configure.GetTemplateCode(Variable.LocalTemplate, detail, "2", ref detailcount);
                int tipcount = 0;
                string tipCode = Configure.GetTemplateCode(Variable.LocalTemplate, tip, "2", ref tipcount);
                Dictionary<string, string> dict = new Dictionary<string, string>();
                string tipPrinter = Configure.GetPrintername(tip, "2");
                string detailPrinter = Configure.GetPrintername(detail, "2");
                // The user's name and id are read from the session once and passed to every
                // template.
                string usna = ConvertExt.ToTrimString(Variable.UserInfo["usna"]);
                string usid = ConvertExt.ToTrimString(Variable.UserInfo["usid"]);

                if (detailcount > 0)
                {
                    // The same dictionary is reused for both prints, so it is cleared before each
                    // one.
                    dict.Clear();
                    dict.Add("@baco", baco);
                    dict.Add("@usna", usna);
                    dict.Add("@usid", usid);

                    // Detail prints before the tip. Both calls send the box code as @baco together
                    // with the user fields.
                    NPrint.CreateInstance().Print(detailPrinter, "2", detailcount, detailCode, "", dict);
                }

                if (tipcount > 0)
                {
                    dict.Clear();
                    dict.Add("@baco", baco);
                    dict.Add("@usna", usna);
                    dict.Add("@usid", usid);

                    NPrint.CreateInstance().Print(tipPrinter, "2", tipcount, tipCode, "", dict);
                }
                #endregion

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion


        #region 复核
        /// <summary>
        /// 复核
        /// </summary>
        private void ReCheck()
        {
            try
            {
                // The barcode type comes from _bxfl, which is set to "04" in this class. The
                // lookup by scanned code is used only when that value is empty.
                string bxfl = this._bxfl;
                string productCode = ConvertExt.ToReplaceString(this.txtProductCode.Text);

                if (string.IsNullOrEmpty(bxfl))
                {
                    //获取条码类型
                    bxfl = this.objBxinBLL.GetBacoType(productCode);
                }

                if (string.IsNullOrEmpty(bxfl))
                {
                    MessageBoxExt.Information("条码类型错误, 找不到对应的商品！");
                    return;
                }

                // These checks repeat the ones in txtQty_KeyDown because the scan handler calls
                // ReCheck directly when the quantity is disabled or locked, for example with the
                // default "1".
                int num = 0;
                if (!int.TryParse(this.txtQty.Text, out num))
                {
                    MessageBoxExt.Information("请输入有效的数量。");
                    this.txtQty.Text = string.Empty;
                    this.txtQty.Focus();

                    return;
                }

                if (num == 0)
                {
                    MessageBoxExt.Information("请输入有效的数量。");
                    this.txtQty.Text = string.Empty;
                    this.txtQty.Focus();

                    return;
                }

                // ToReplaceSpecial cleans the box code for the save and also for the GetBacoInfo
                // lookup below.
                string boco = ConvertExt.ToReplaceSpecial(this.txtBoco.Text);

                // The last argument is "1" for express sales orders and "0" otherwise. This
                // differs from the "2" that GetBocoInfo sends.
                this.objJITBoxBLL.AddReCheckBillDetailJIT(ConvertExt.ToTrimString(this.cboType.SelectedValue), ConvertExt.ToReplaceSpecial(this.txtOrderNo.Text),
                                                productCode, num, boco, bxfl, this._onlyBaco, ConvertExt.ToTrimString(this.cboType.Text) == "销售订单(快递单)" ? "1" : "0");



                // On the first item of a type 02 box that has no pack code, the box's default pack
                // code and gross weight are filled in. Weight is filled only when empty, so a
                // scale reading is kept.
                if (bxfl == "02"
                    && string.IsNullOrEmpty(this.txtPackCode.Text) && this.lblBoxIncoNum.Text.Trim() == "0")
                {
                    // Only the first row of the box info is used for the default pack code and
                    // weight.
                    DataTable dt = this.objBxinBLL.GetBacoInfo(boco);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // When addPackboxType is "02", no pack code is expected, so it is not
                        // filled.
                        if (addPackboxType != "02")
                        {
                            this.txtPackCode.Text = ConvertExt.ToTrimString(dt.Rows[0]["bohc"]);
                        }

                        if (this.txtWeight.Visible && string.IsNullOrEmpty(this.txtWeight.Text))
                        {
                            this.txtWeight.Text = ConvertExt.ToTrimString(dt.Rows[0]["grwe"]);
                        }

                    }
                }

                // Refreshing after the save updates lblFinishNum, which the completion check below
                // compares with lblTotal.
                this.BindingDataGridView();
                this.txtProductCode.Text = "";

                // The success message fires only when the checked total equals the order total.
                if (this.lblTotal.Text.Trim() == this.lblFinishNum.Text.Trim())
                {
                    // The message uses the trimmed order number.
                    MessageBoxExt.Success("调拨计划"+this.txtOrderNo.Text.Trim()+"已经复核成功，请装箱。");
                }
                else
                {
                    txtProductCode.Focus();
                    
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 加载复核总数量与未复核数量
        /// <summary>
        /// 加载复核总数量与未复核数量
        /// </summary>
        private void BindingDataGridView()
        {
            try
            {
                //已复核数量
                int qty = 0;
                // Type, order and the current product text are sent. ReCheck calls this before
                // clearing txtProductCode, so the scanned code is still present at that point.
                DataTable dt = this.objJITBoxBLL.GetJITReCheckData_Other(ConvertExt.ToTrimString(this.cboType.SelectedValue), ConvertExt.ToReplaceString(this.txtOrderNo.Text),
                                ConvertExt.ToReplaceString(this.txtProductCode.Text));
                this.dgvWaitReCheck.DataSource = dt;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Totals come from the first row only. When no rows come back, the labels keep
                    // their previous values.
                    qty = ConvertExt.ToInt32(dt.Rows[0]["moqty"], 0);

                    this.lblFinishNum.Text = ConvertExt.ToTrimString(qty);
                    this.lblUnFinishNum.Text = ConvertExt.ToInt32(dt.Rows[0]["mwqty"], 0).ToString();
                }

                // Both the box count and the box detail read txtBoco. When it is empty they
                // reflect no box.
                this.lblBoxIncoNum.Text = ConvertExt.ToTrimString(this.objPvmaBLL.GetCurrentBocoNum(this.txtBoco.Text));//根据箱码获取箱已复核数量
                // With an empty txtBoco, both calls get an empty string and the box panels show no
                // box.
                this.dgvbxin.DataSource = this.objPvmaBLL.GetBocoDetail(this.txtBoco.Text);

                //用来取消表格选中
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Runs after binding so the automatic selection of the first row is removed
                    // and the row colours stay visible.
                    this.dgvWaitReCheck.CurrentRow.Selected = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 箱码
        /// <summary>
        /// Box entry is manual only while this box is checked. Unchecking it hands the box choice
        /// back to the server lookup.
        /// </summary>
        private void chkBoco_CheckedChanged(object sender, EventArgs e)
        {
            this.txtBoco.Enabled = this.chkBoco.Checked;
            if (this.txtBoco.Enabled)
            {
                // Entering manual mode clears any box code left over from a lookup.
                this.txtBoco.Text = string.Empty;
                this.txtBoco.Focus();
            }
            else
            {
                this.txtProductCode.Focus();
            }
        }

        private void txtBoco_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The order number is checked first because the box lookup needs both the
                    // order and the typed box.
                    if (string.IsNullOrEmpty(ConvertExt.ToReplaceSpecial(this.txtOrderNo.Text)))
                    {
                        MessageBoxExt.Information("请输入或扫描订单号");
                        this.txtOrderNo.Focus();

                        return;
                    }

                    if (string.IsNullOrEmpty(ConvertExt.ToReplaceSpecial(this.txtBoco.Text)))
                    {
                        MessageBoxExt.Information("请输入或扫描箱码");
                        this.txtBoco.Focus();

                        return;
                    }

                    // A typed box that differs from the server's unfinished box is replaced by it
                    // in GetBocoInfo after a warning.
                    this.GetBocoInfo();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 查看 单号
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = ConvertExt.ToTrimString(this.txtOrderNo.Text);
                if (string.IsNullOrEmpty(orderNo))
                {
                    txtOrderNo.Focus();
                    return;
                }

                // The dialog gets the order number and the type code. Only a Yes result counts the
                // order as finished and clears it.
                frmJITSelect frm = new frmJITSelect();
                frm.OrderNo = orderNo;
                frm.Buty = ConvertExt.ToTrimString(this.cboType.SelectedValue);

                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    MessageBoxExt.Success("订单 【" + orderNo + "】复核完成。");

                    this.txtOrderNo.Text = string.Empty;
                    this.txtOrderNo.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 来源类型更改事件
        /// <summary>
        /// A source type change resets box entry. Express sales orders force manual box mode and
        /// keep it locked.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string text = ConvertExt.ToTrimString(this.cboType.Text);
                // Plain sales orders and every other type set the controls the same way. Only the
                // express type differs.
                if (text == "销售订单")
                {
                    this.btnSelect.Enabled = true;
                    this.chkBoco.Enabled = true;
                    this.chkBoco.Checked = false;
                }
                else if (text == "销售订单(快递单)")
                {
                    this.btnSelect.Enabled = true;
                    this.chkBoco.Enabled = false;
                    // When this changes the value, chkBoco_CheckedChanged runs and enables and
                    // clears txtBoco.
                    this.chkBoco.Checked = true;
                }
                else
                {
                    this.btnSelect.Enabled = true;
                    this.chkBoco.Enabled = true;
                    this.chkBoco.Checked = false;
                }

                // Clearing the box code on every type change keeps a box of one type from being
                // used with another.
                this.txtBoco.Text = string.Empty;
                this.txtOrderNo.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 重新装箱
        /// <summary>
        /// Reopens the current box on the server and then clears the pack code and weight so they
        /// are entered again for the box.
        /// </summary>
        private void btnrepacket_Click(object sender, EventArgs e)
        {
            try
            {
                string orderno = ConvertExt.ToTrimString(this.txtOrderNo.Text);
                string boco = ConvertExt.ToTrimString(this.txtBoco.Text);
                if (string.IsNullOrEmpty(orderno))
                {
                    MessageBoxExt.Information("单号不能为空。");
                    return;
                }
                if (string.IsNullOrEmpty(boco))
                {
                    MessageBoxExt.Information("箱码不存在。");
                    return;
                }

                if (MessageBoxExt.QuestionYesNo("是否确定重新装箱？") == DialogResult.Yes)
                {
                    // Order and box stay in place, so scanning can continue into the reopened box.
                    this.objPvmaBLL.RePacketBox(orderno, boco);
                    // The refresh reads txtBoco, so the open-box panels show the reopened box.
                    BindingDataGridView();
                    this.dgvBoco.DataSource = this.objPvmaBLL.GetBocoPackDetail(this.txtOrderNo.Text.ToString());
                    this.lblPackingQty.Text = ConvertExt.ToTrimString(this.objPvmaBLL.GetPackingBocoNum(this.txtOrderNo.Text));

                    MessageBoxExt.Success("重新装箱完成。");
                    this.txtPackCode.Text = string.Empty;
                    this._packingCode = string.Empty;
                    this.txtWeight.Text = string.Empty;
                    this.txtProductCode.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 补打-箱
        private void rbtBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also raises CheckedChanged, so only the button that becomes checked
            // changes the label.
            if (this.rbtBox.Checked == true)
            {
                this.lblrebaco.Text = "箱码:";
            }
        }
        #endregion

        #region 补打-发货单
        private void rbtInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Invoice reprints take an order number rather than a box code.
            if (this.rbtInvoice.Checked == true)
            {
                this.lblrebaco.Text = "订单号:";
            }
        }
        #endregion

        #region 补打-交接单
        private void rbtJiaojie_CheckedChanged(object sender, EventArgs e)
        {
            // Hand-over reprints also take an order number.
            if (this.rbtJiaojie.Checked == true)
            {
                this.lblrebaco.Text = "订单号:";
            }
        }
        #endregion

        #region 补打
        private void btnUnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string boco = ConvertExt.ToTrimString(this.txtReBoco.Text);
                // An empty entry returns without a message.
                if (string.IsNullOrEmpty(boco))
                {
                    return;
                }

                // Box reprints are allowed only for boxes with flag "11" and type OUTORDER or
                // TRANPLAN. Invoice and hand-over reprints take an order number and are not
                // checked here.
                if (this.rbtBox.Checked == true)
                {
                    string buty = string.Empty;
                    DataTable dt = objPvmaBLL.GetPvmaInfo(boco);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        buty = ConvertExt.ToTrimString(dt.Rows[0]["buty"]).ToUpper();

                        string flag = ConvertExt.ToTrimString(dt.Rows[0]["flag"]);
                        if (flag != "11")
                        {
                            MessageBoxExt.Information("箱码所在的装箱单未审核。");
                            this.txtReBoco.Focus();

                            return;
                        }

                        if (buty != "OUTORDER" && buty != "TRANPLAN")
                        {
                            MessageBoxExt.Warning("箱码类型【" + buty + "】不匹配。");
                            this.txtReBoco.Focus();

                            return;
                        }

                        // buty from the box record, already upper-cased, picks the template pair
                        // in PrintJIT.
                        this.PrintJIT(ConvertExt.ToTrimString(this.txtReBoco.Text), buty);
                    }
                    else
                    {
                        MessageBoxExt.Warning("箱码不存在。");
                        this.txtReBoco.Focus();

                        return;
                    }
                    
                }
                else
                {
                    // PrintOther chooses the sheet from the radio buttons and sends the untrimmed
                    // text.
                    this.PrintOther(this.txtReBoco.Text);
                }
                
                // PrintJIT and PrintOther show their own errors, so this message follows any
                // return from them.
                MessageBoxExt.Success("补打完成。");
                this.txtReBoco.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Prints the invoice or hand-over sheet for the order number, depending on the radio
        /// button. The copy count comes from the template configuration.
        /// </summary>
        private void PrintOther(string baco)
        {
            try
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();
                string profileName = string.Empty;
                string usna = ConvertExt.ToTrimString(Variable.UserInfo["usna"]);
                string usid = ConvertExt.ToTrimString(Variable.UserInfo["usid"]);
                if (this.rbtInvoice.Checked == true)
                {
                    // num starts at 1 but GetTemplateCode overwrites it. Unlike PrintJIT, the
                    // value is passed to Print without a zero check.
                    int num = 1;
                    string _modelName = Configure.GetTemplateCode(Variable.LocalTemplate, "StockOutInvoice", "2", ref num);

                    profileName = Configure.GetPrintername("StockOutInvoice", "2");
                    // @biid carries the typed order number into the invoice template.
                    dict.Add("@biid", baco);
                    dict.Add("@usid", usid);
                    dict.Add("@usna", usna);
                    NPrint.CreateInstance().Print(profileName, "2", num, _modelName, "", dict);
                }

                if (this.rbtJiaojie.Checked == true)
                {
                    int num = 1;
                    string _modelName = Configure.GetTemplateCode(Variable.LocalTemplate, "StockOutTransfer", "2", ref num);

                    // The radio buttons share one panel, so only one of the two blocks runs. The
                    // Clear keeps the keys from clashing regardless.
                    dict.Clear();
                    profileName = Configure.GetPrintername("StockOutTransfer", "2");
                    dict.Add("@biid", baco);
                    dict.Add("@usid", usid);
                    dict.Add("@usna", usna);
                    NPrint.CreateInstance().Print(profileName, "2", num, _modelName, "", dict);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }




        #endregion

        #region 连接称重设备
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Passing false shows errors and the occupied-port notice that are hidden at load.
            this.WeightConfig(false);
        }
        #endregion

        #region
        private void txttnco_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // ToReplaceSpecial is applied before the empty check, so a code made only of
                    // removed characters counts as empty.
                    if (string.IsNullOrEmpty(ConvertExt.ToReplaceSpecial(this.txttnco.Text)))
                    {
                        MessageBoxExt.Information("请输入或扫描周转箱码");
                        this.txttnco.Focus();

                        return;
                    }

                    // In manual box mode the operator types the box next. Otherwise the box is
                    // looked up right away with "NEW".
                    if (this.chkBoco.Checked)
                    {
                        this.txtBoco.Focus();
                    }
                    else
                    {
                        this.txtBoco.Text = string.Empty;
                        GetBocoInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 周转箱码复选框
        private void chktnco_CheckedChanged(object sender, EventArgs e)
        {
            this.txttnco.Enabled = this.chktnco.Checked;

            // Saves the checkbox state in the app config so GetLocalSet can restore it on the next
            // load.
            AppConfig.UpdateAppSettingsConfig("TurnoverBox", ConvertExt.ToTrimString(chktnco.Checked), false);

            if (this.txttnco.Enabled)
            {
                // Enabling turnover entry clears the previous code so a new one must be scanned.
                this.txttnco.Text = string.Empty;
                this.txttnco.Focus();
            }
            else
            {
                this.txtProductCode.Focus();
            }
        }
        #endregion
        #region 装箱明细表格按钮事件--查看
        private void dgvBoco_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column names are compared in lower case. Header clicks (row -1) are ignored.
                if (e.RowIndex > -1 && this.dgvBoco.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtncheck")
                {
                    // The box code is read by the column name, so a column order changed by the
                    // user does not affect it.
                    string boco = ConvertExt.ToTrimString(this.dgvBoco.Rows[e.RowIndex].Cells["dgvtxtboco"].Value);
                    frmJITBoxOthorSelect frm = new frmJITBoxOthorSelect();
                    frm.BocoNo = boco;
                    // Shown modeless, so the operator can keep working while the box contents are
                    // open.
                    frm.Show();
                }
                else if (e.RowIndex > -1 && this.dgvBoco.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtnprint")//装箱明细--打印
                {
                    string boco = ConvertExt.ToTrimString(this.dgvBoco.Rows[e.RowIndex].Cells["dgvtxtboco"].Value);
                    string buty=string.Empty;
                    // Applies the same status and type checks as the box reprint, but without
                    // moving focus.
                    DataTable dt = objPvmaBLL.GetPvmaInfo(boco);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        buty = ConvertExt.ToTrimString(dt.Rows[0]["buty"]).ToUpper();

                        string flag = ConvertExt.ToTrimString(dt.Rows[0]["flag"]);
                        if (flag != "11")
                        {
                            MessageBoxExt.Information("箱码所在的装箱单未审核。");
                            return;
                        }

                        if (buty != "OUTORDER" && buty != "TRANPLAN")
                        {
                            MessageBoxExt.Warning("箱码类型【" + buty + "】不匹配。");
                            return;
                        }

                        this.PrintJIT(ConvertExt.ToTrimString(boco), buty);
                    }
                    else
                    {
                        MessageBoxExt.Warning("箱码不存在。");
                        return;
                    }
                }
                else if (e.RowIndex > -1 && this.dgvBoco.Columns[e.ColumnIndex].Name.ToLower() == "dgvbtndelete")
                {
                    string boco = ConvertExt.ToTrimString(this.dgvBoco.Rows[e.RowIndex].Cells["dgvtxtboco"].Value);
                    // Deletion needs confirmation. After it, the waiting grid, the box list and
                    // the picked count are reloaded.
                    if (MessageBoxExt.QuestionYesNo("确定删除箱码【" + boco + "】？") == DialogResult.Yes)
                    {
                        //删除
                        this.objProcedureBLL.DelJITBox(Convert.ToString(this.cboType.SelectedValue), Convert.ToString(this.txtOrderNo.Text), boco);
                        BindingDataGridView();
                        this.dgvBoco.DataSource = this.objPvmaBLL.GetBocoPackDetail(this.txtOrderNo.Text.ToString());
                        this.lblPackingQty.Text = ConvertExt.ToTrimString(this.objPvmaBLL.GetPackingBocoNum(this.txtOrderNo.Text));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion
        #region 样式应用
        private void dgvWaitReCheck_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // DataBindingComplete fires after each DataSource change, so the colours are
                // applied again on every refresh.
                foreach (DataGridViewRow dgvr in this.dgvWaitReCheck.Rows)
                {
                    // Lines with nothing left to check are shown green.
                    if (ConvertExt.ToTrimString(dgvr.Cells["dgvtxtoqqty"].Value) == "0")
                    {
                        dgvr.DefaultCellStyle.BackColor = Color.Green;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }


        #endregion

        private void btnSelectDetail_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = ConvertExt.ToTrimString(this.txtOrderNo.Text);
                if (string.IsNullOrEmpty(orderNo))
                {
                    txtOrderNo.Focus();
                    return;
                }

                // Unlike btnSelect, this window is modeless and its result is not read.
                frmJITSelectDetail frm = new frmJITSelectDetail();
                frm.OrderNo = orderNo;
                // Moid receives the source type code, the same value sent as the type elsewhere.
                frm.Moid = ConvertExt.ToTrimString(this.cboType.SelectedValue);

                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Port cleanup runs only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                // The handler is removed before Close, so a late DataReceived call cannot reach a
                // form being disposed.
                this.WeightserialPort.DataReceived -= new SerialDataReceivedEventHandler(this.WeightserialPort_DataReceived);
                if (this.WeightserialPort.IsOpen)
                {
                    this.WeightserialPort.Close();
                }
                // Dispose runs whether or not the port was open, which releases a port object that
                // never opened.
                this.WeightserialPort.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: counters across the top, the waiting grid in the middle, two tabs for
        /// the open box and the packed boxes, and a right-hand panel with reprint, entry and action
        /// areas. The handler wiring here is what connects each control to the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.btnrepacket = new GButton();
            this.btnSelect = new GButton();
            this.chkBoco = new CheckBox();
            this.lblType = new GLabel();
            this.cboType = new GComboBox();
            this.txtQty = new GTextBox();
            this.chkQty = new GCheckBox();
            this.btnPacket = new GButton();
            this.txtOrderNo = new GTextBox();
            this.lblOrderNo = new GLabel();
            this.lblProductCode = new GLabel();
            this.txtProductCode = new GTextBox();
            this.txtBoco = new GTextBox();
            this.lblExpressCode = new GLabel();
            this.pnlSplite = new GPanel();
            this.pnlInfo = new GPanel();
            this.gPanel3 = new GPanel();
            this.lblTotal = new GLabel();
            this.lbltotalname = new GLabel();
            this.pnlPacking = new GPanel();
            this.lblPackingQty = new GLabel();
            this.lblsumPacking = new GLabel();
            this.pnlUnFinish = new GPanel();
            this.lblFinishNum = new GLabel();
            this.lblFinishNumName = new GLabel();
            this.pnlFinish = new GPanel();
            this.lblUnFinishNum = new GLabel();
            this.lblUnFinishNumName = new GLabel();
            this.pnlbox = new GPanel();
            this.lblBoxIncoNum = new GLabel();
            this.lblbox = new GLabel();
            this.lblToReviewDetail = new GLabel();
            this.dgvWaitReCheck = new GDataGridView();
            this.dgvtxtinco = new DataGridViewTextBoxColumn();
            this.dgvtxtinna = new DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new DataGridViewTextBoxColumn();
            this.dgvtxtinse = new DataGridViewTextBoxColumn();
            this.dgvtxtqty = new DataGridViewTextBoxColumn();
            this.dgvtxtfqty = new DataGridViewTextBoxColumn();
            this.dgvtxtoqqty = new DataGridViewTextBoxColumn();
            this.txtReBoco = new GTextBox();
            this.lblrebaco = new GLabel();
            this.rbtJiaojie = new GRadioButton();
            this.rbtInvoice = new GRadioButton();
            this.rbtBox = new GRadioButton();
            this.btnUnPrint = new GButton();
            this.pnlrightinfo = new GPanel();
            this.pnlFunctions = new GPanel();
            this.lblconnected = new GLabel();
            this.btnConnect = new GButton();
            this.lblFunctions = new GLabel();
            this.pnledit = new GPanel();
            this.chktnco = new CheckBox();
            this.txttnco = new GTextBox();
            this.chkLock = new GCheckBox();
            this.lblpackcode = new GLabel();
            this.txtPackCode = new GTextBox();
            this.lblweight = new GLabel();
            this.txtWeight = new GTextBox();
            this.lblsearch = new GLabel();
            this.pnlprint = new GPanel();
            this.lblprintboco = new GLabel();
            this.dgvbxin = new GDataGridView();
            this.ddgvtxtinco = new DataGridViewTextBoxColumn();
            this.ddgvtxtinna = new DataGridViewTextBoxColumn();
            this.ddgvtxtcolo = new DataGridViewTextBoxColumn();
            this.ddgvtxtinse = new DataGridViewTextBoxColumn();
            this.ddgvtxtfqty = new DataGridViewTextBoxColumn();
            this.tabControl1 = new GTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.dgvBoco = new GDataGridView();
            this.dgvtxtboco = new DataGridViewTextBoxColumn();
            this.crdt = new DataGridViewTextBoxColumn();
            this.chdt = new DataGridViewTextBoxColumn();
            this.inqt = new DataGridViewTextBoxColumn();
            this.qty = new DataGridViewTextBoxColumn();
            this.dgvbtncheck = new DataGridViewButtonColumn();
            this.dgvbtnprint = new DataGridViewButtonColumn();
            this.dgvbtndelete = new DataGridViewButtonColumn();
            this.btnSelectDetail = new GButton();
            this.pnlInfo.SuspendLayout();
            this.gPanel3.SuspendLayout();
            this.pnlPacking.SuspendLayout();
            this.pnlUnFinish.SuspendLayout();
            this.pnlFinish.SuspendLayout();
            this.pnlbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).BeginInit();
            this.pnlrightinfo.SuspendLayout();
            this.pnlFunctions.SuspendLayout();
            this.pnledit.SuspendLayout();
            this.pnlprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbxin)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).BeginInit();
            this.SuspendLayout();
            // 
            // btnrepacket
            // 
            this.btnrepacket.ButtonImageType = ImageType.None;
            this.btnrepacket.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnrepacket.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnrepacket.Location = new Point(124, 30);
            this.btnrepacket.Name = "btnrepacket";
            this.btnrepacket.Size = new Size(104, 40);
            this.btnrepacket.TabIndex = 18;
            this.btnrepacket.Text = "重新装箱";
            this.btnrepacket.UseVisualStyleBackColor = true;
            this.btnrepacket.Click += new EventHandler(this.btnrepacket_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.ButtonImageType = ImageType.None;
            this.btnSelect.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSelect.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnSelect.Location = new Point(8, 76);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(104, 40);
            this.btnSelect.TabIndex = 19;
            this.btnSelect.Text = "查看";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // chkBoco
            // 
            this.chkBoco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.chkBoco.Location = new Point(4, 114);
            this.chkBoco.Name = "chkBoco";
            this.chkBoco.Size = new Size(90, 20);
            this.chkBoco.TabIndex = 9;
            this.chkBoco.Text = "箱 码：";
            this.chkBoco.TextAlign = ContentAlignment.MiddleRight;
            this.chkBoco.UseVisualStyleBackColor = true;
            this.chkBoco.CheckedChanged += new EventHandler(this.chkBoco_CheckedChanged);
            // 
            // lblType
            // 
            this.lblType.BackColor = Color.Transparent;
            this.lblType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblType.Location = new Point(4, 34);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(90, 20);
            this.lblType.TabIndex = 44;
            this.lblType.Text = "来源类型：";
            this.lblType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.FlatStyle = FlatStyle.Flat;
            this.cboType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cboType.ForeColor = Color.FromArgb(50, 50, 52);
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new Point(94, 32);
            this.cboType.Name = "cboType";
            this.cboType.Size = new Size(134, 25);
            this.cboType.TabIndex = 6;
            this.cboType.SelectedIndexChanged += new EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = BorderStyle.FixedSingle;
            this.txtQty.Enabled = false;
            this.txtQty.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtQty.Location = new Point(94, 167);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(73, 23);
            this.txtQty.TabIndex = 13;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new KeyEventHandler(this.txtQty_KeyDown);
            // 
            // chkQty
            // 
            this.chkQty.BackColor = Color.Transparent;
            this.chkQty.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.chkQty.Location = new Point(4, 168);
            this.chkQty.Name = "chkQty";
            this.chkQty.Size = new Size(90, 20);
            this.chkQty.TabIndex = 12;
            this.chkQty.Text = "数量：";
            this.chkQty.TextAlign = ContentAlignment.MiddleRight;
            this.chkQty.UseVisualStyleBackColor = true;
            this.chkQty.CheckedChanged += new EventHandler(this.chkQty_CheckedChanged);
            // 
            // btnPacket
            // 
            this.btnPacket.ButtonImageType = ImageType.None;
            this.btnPacket.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnPacket.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnPacket.Location = new Point(8, 30);
            this.btnPacket.Name = "btnPacket";
            this.btnPacket.Size = new Size(104, 40);
            this.btnPacket.TabIndex = 17;
            this.btnPacket.Text = "装箱";
            this.btnPacket.UseVisualStyleBackColor = true;
            this.btnPacket.Click += new EventHandler(this.btnPacket_Click);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtOrderNo.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderNo.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtOrderNo.Location = new Point(94, 59);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new Size(134, 23);
            this.txtOrderNo.TabIndex = 7;
            this.txtOrderNo.WaterText = "";
            this.txtOrderNo.KeyDown += new KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.BackColor = Color.Transparent;
            this.lblOrderNo.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderNo.Location = new Point(4, 60);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new Size(90, 20);
            this.lblOrderNo.TabIndex = 31;
            this.lblOrderNo.Text = "单    号：";
            this.lblOrderNo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblProductCode
            // 
            this.lblProductCode.BackColor = Color.Transparent;
            this.lblProductCode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblProductCode.Location = new Point(4, 141);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new Size(90, 20);
            this.lblProductCode.TabIndex = 33;
            this.lblProductCode.Text = "商品编码：";
            this.lblProductCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtProductCode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtProductCode.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtProductCode.Location = new Point(94, 140);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new Size(134, 23);
            this.txtProductCode.TabIndex = 11;
            this.txtProductCode.WaterText = "";
            this.txtProductCode.KeyDown += new KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // txtBoco
            // 
            this.txtBoco.BorderStyle = BorderStyle.FixedSingle;
            this.txtBoco.Enabled = false;
            this.txtBoco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtBoco.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtBoco.Location = new Point(94, 113);
            this.txtBoco.Name = "txtBoco";
            this.txtBoco.Size = new Size(134, 23);
            this.txtBoco.TabIndex = 10;
            this.txtBoco.WaterText = "";
            this.txtBoco.KeyDown += new KeyEventHandler(this.txtBoco_KeyDown);
            // 
            // lblExpressCode
            // 
            this.lblExpressCode.BackColor = Color.Transparent;
            this.lblExpressCode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressCode.Location = new Point(11, 288);
            this.lblExpressCode.Name = "lblExpressCode";
            this.lblExpressCode.Size = new Size(216, 23);
            this.lblExpressCode.TabIndex = 38;
            this.lblExpressCode.Text = "expresscode";
            this.lblExpressCode.Visible = false;
            // 
            // pnlSplite
            // 
            this.pnlSplite.BackColor = Color.FromArgb(223, 225, 227);
            this.pnlSplite.Dock = DockStyle.Right;
            this.pnlSplite.Location = new Point(755, 0);
            this.pnlSplite.Name = "pnlSplite";
            this.pnlSplite.Size = new Size(6, 661);
            this.pnlSplite.TabIndex = 0;
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = Color.Transparent;
            this.pnlInfo.Controls.Add(this.gPanel3);
            this.pnlInfo.Controls.Add(this.pnlPacking);
            this.pnlInfo.Controls.Add(this.pnlUnFinish);
            this.pnlInfo.Controls.Add(this.pnlFinish);
            this.pnlInfo.Controls.Add(this.pnlbox);
            this.pnlInfo.Dock = DockStyle.Top;
            this.pnlInfo.Location = new Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new Size(755, 118);
            this.pnlInfo.TabIndex = 1;
            // 
            // gPanel3
            // 
            this.gPanel3.BackColor = Color.Transparent;
            this.gPanel3.Controls.Add(this.lblTotal);
            this.gPanel3.Controls.Add(this.lbltotalname);
            this.gPanel3.Dock = DockStyle.Right;
            this.gPanel3.Location = new Point(5, 0);
            this.gPanel3.Name = "gPanel3";
            this.gPanel3.Size = new Size(150, 118);
            this.gPanel3.TabIndex = 18;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = Color.Transparent;
            this.lblTotal.Dock = DockStyle.Fill;
            this.lblTotal.Font = new Font("微软雅黑", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.ForeColor = Color.FromArgb(0, 192, 192);
            this.lblTotal.Location = new Point(0, 35);
            this.lblTotal.Margin = new Padding(0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.RightToLeft = RightToLeft.No;
            this.lblTotal.Size = new Size(150, 83);
            this.lblTotal.TabIndex = 22;
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbltotalname
            // 
            this.lbltotalname.BackColor = Color.Transparent;
            this.lbltotalname.Dock = DockStyle.Top;
            this.lbltotalname.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbltotalname.ForeColor = Color.FromArgb(0, 192, 192);
            this.lbltotalname.Location = new Point(0, 0);
            this.lbltotalname.Name = "lbltotalname";
            this.lbltotalname.Size = new Size(150, 35);
            this.lbltotalname.TabIndex = 21;
            this.lbltotalname.Text = "复核总数量";
            this.lbltotalname.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlPacking
            // 
            this.pnlPacking.BackColor = Color.Transparent;
            this.pnlPacking.Controls.Add(this.lblPackingQty);
            this.pnlPacking.Controls.Add(this.lblsumPacking);
            this.pnlPacking.Dock = DockStyle.Right;
            this.pnlPacking.Location = new Point(155, 0);
            this.pnlPacking.Name = "pnlPacking";
            this.pnlPacking.Size = new Size(150, 118);
            this.pnlPacking.TabIndex = 20;
            // 
            // lblPackingQty
            // 
            this.lblPackingQty.BackColor = Color.Transparent;
            this.lblPackingQty.Dock = DockStyle.Fill;
            this.lblPackingQty.Font = new Font("微软雅黑", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblPackingQty.ForeColor = Color.FromArgb(128, 128, 255);
            this.lblPackingQty.Location = new Point(0, 35);
            this.lblPackingQty.Margin = new Padding(0);
            this.lblPackingQty.Name = "lblPackingQty";
            this.lblPackingQty.RightToLeft = RightToLeft.No;
            this.lblPackingQty.Size = new Size(150, 83);
            this.lblPackingQty.TabIndex = 22;
            this.lblPackingQty.Text = "0";
            this.lblPackingQty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblsumPacking
            // 
            this.lblsumPacking.BackColor = Color.Transparent;
            this.lblsumPacking.Dock = DockStyle.Top;
            this.lblsumPacking.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblsumPacking.ForeColor = Color.FromArgb(128, 128, 255);
            this.lblsumPacking.Location = new Point(0, 0);
            this.lblsumPacking.Name = "lblsumPacking";
            this.lblsumPacking.Size = new Size(150, 35);
            this.lblsumPacking.TabIndex = 21;
            this.lblsumPacking.Text = "拣货下架数";
            this.lblsumPacking.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlUnFinish
            // 
            this.pnlUnFinish.BackColor = Color.Transparent;
            this.pnlUnFinish.Controls.Add(this.lblFinishNum);
            this.pnlUnFinish.Controls.Add(this.lblFinishNumName);
            this.pnlUnFinish.Dock = DockStyle.Right;
            this.pnlUnFinish.Location = new Point(305, 0);
            this.pnlUnFinish.Name = "pnlUnFinish";
            this.pnlUnFinish.Size = new Size(150, 118);
            this.pnlUnFinish.TabIndex = 17;
            // 
            // lblFinishNum
            // 
            this.lblFinishNum.BackColor = Color.Transparent;
            this.lblFinishNum.Dock = DockStyle.Fill;
            this.lblFinishNum.Font = new Font("微软雅黑", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblFinishNum.ForeColor = Color.FromArgb(102, 153, 0);
            this.lblFinishNum.Location = new Point(0, 35);
            this.lblFinishNum.Margin = new Padding(0);
            this.lblFinishNum.Name = "lblFinishNum";
            this.lblFinishNum.RightToLeft = RightToLeft.No;
            this.lblFinishNum.Size = new Size(150, 83);
            this.lblFinishNum.TabIndex = 18;
            this.lblFinishNum.Text = "0";
            this.lblFinishNum.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblFinishNumName
            // 
            this.lblFinishNumName.BackColor = Color.Transparent;
            this.lblFinishNumName.Dock = DockStyle.Top;
            this.lblFinishNumName.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblFinishNumName.ForeColor = Color.FromArgb(102, 153, 0);
            this.lblFinishNumName.Location = new Point(0, 0);
            this.lblFinishNumName.Name = "lblFinishNumName";
            this.lblFinishNumName.Size = new Size(150, 35);
            this.lblFinishNumName.TabIndex = 17;
            this.lblFinishNumName.Text = "已复核数量";
            this.lblFinishNumName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlFinish
            // 
            this.pnlFinish.BackColor = Color.Transparent;
            this.pnlFinish.Controls.Add(this.lblUnFinishNum);
            this.pnlFinish.Controls.Add(this.lblUnFinishNumName);
            this.pnlFinish.Dock = DockStyle.Right;
            this.pnlFinish.Location = new Point(455, 0);
            this.pnlFinish.Name = "pnlFinish";
            this.pnlFinish.Size = new Size(150, 118);
            this.pnlFinish.TabIndex = 16;
            // 
            // lblUnFinishNum
            // 
            this.lblUnFinishNum.BackColor = Color.Transparent;
            this.lblUnFinishNum.Dock = DockStyle.Fill;
            this.lblUnFinishNum.Font = new Font("微软雅黑", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblUnFinishNum.ForeColor = Color.FromArgb(204, 0, 0);
            this.lblUnFinishNum.Location = new Point(0, 35);
            this.lblUnFinishNum.Name = "lblUnFinishNum";
            this.lblUnFinishNum.Size = new Size(150, 83);
            this.lblUnFinishNum.TabIndex = 19;
            this.lblUnFinishNum.Text = "0";
            this.lblUnFinishNum.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUnFinishNumName
            // 
            this.lblUnFinishNumName.BackColor = Color.Transparent;
            this.lblUnFinishNumName.Dock = DockStyle.Top;
            this.lblUnFinishNumName.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblUnFinishNumName.ForeColor = Color.FromArgb(204, 0, 0);
            this.lblUnFinishNumName.Location = new Point(0, 0);
            this.lblUnFinishNumName.Name = "lblUnFinishNumName";
            this.lblUnFinishNumName.Size = new Size(150, 35);
            this.lblUnFinishNumName.TabIndex = 18;
            this.lblUnFinishNumName.Text = "未复核数量";
            this.lblUnFinishNumName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlbox
            // 
            this.pnlbox.BackColor = Color.Transparent;
            this.pnlbox.Controls.Add(this.lblBoxIncoNum);
            this.pnlbox.Controls.Add(this.lblbox);
            this.pnlbox.Dock = DockStyle.Right;
            this.pnlbox.Location = new Point(605, 0);
            this.pnlbox.Name = "pnlbox";
            this.pnlbox.Size = new Size(150, 118);
            this.pnlbox.TabIndex = 19;
            // 
            // lblBoxIncoNum
            // 
            this.lblBoxIncoNum.BackColor = Color.Transparent;
            this.lblBoxIncoNum.Dock = DockStyle.Fill;
            this.lblBoxIncoNum.Font = new Font("微软雅黑", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblBoxIncoNum.ForeColor = Color.Green;
            this.lblBoxIncoNum.Location = new Point(0, 35);
            this.lblBoxIncoNum.Margin = new Padding(0);
            this.lblBoxIncoNum.Name = "lblBoxIncoNum";
            this.lblBoxIncoNum.RightToLeft = RightToLeft.No;
            this.lblBoxIncoNum.Size = new Size(150, 83);
            this.lblBoxIncoNum.TabIndex = 18;
            this.lblBoxIncoNum.Text = "0";
            this.lblBoxIncoNum.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblbox
            // 
            this.lblbox.BackColor = Color.Transparent;
            this.lblbox.Dock = DockStyle.Top;
            this.lblbox.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblbox.ForeColor = Color.Green;
            this.lblbox.Location = new Point(0, 0);
            this.lblbox.Name = "lblbox";
            this.lblbox.Size = new Size(150, 35);
            this.lblbox.TabIndex = 17;
            this.lblbox.Text = "箱复核数";
            this.lblbox.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblToReviewDetail
            // 
            this.lblToReviewDetail.BackColor = Color.Transparent;
            this.lblToReviewDetail.Dock = DockStyle.Top;
            this.lblToReviewDetail.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblToReviewDetail.Location = new Point(0, 118);
            this.lblToReviewDetail.Name = "lblToReviewDetail";
            this.lblToReviewDetail.Size = new Size(755, 23);
            this.lblToReviewDetail.TabIndex = 2;
            this.lblToReviewDetail.Text = "复核商品明细";
            this.lblToReviewDetail.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgvWaitReCheck
            // 
            this.dgvWaitReCheck.AllowUserToAddRows = false;
            this.dgvWaitReCheck.AllowUserToDeleteRows = false;
            this.dgvWaitReCheck.AllowUserToOrderColumns = true;
            this.dgvWaitReCheck.AllowUserToResizeRows = false;
            this.dgvWaitReCheck.BackgroundColor = Color.White;
            this.dgvWaitReCheck.BorderStyle = BorderStyle.None;
            this.dgvWaitReCheck.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaitReCheck.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvtxtinco,
            this.dgvtxtinna,
            this.dgvtxtcolo,
            this.dgvtxtinse,
            this.dgvtxtqty,
            this.dgvtxtfqty,
            this.dgvtxtoqqty});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvWaitReCheck.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWaitReCheck.Dock = DockStyle.Fill;
            this.dgvWaitReCheck.Font = new Font("微软雅黑", 9F);
            this.dgvWaitReCheck.GridColor = Color.FromArgb(211, 211, 211);
            this.dgvWaitReCheck.IsShowSelectedColumn = false;
            this.dgvWaitReCheck.Location = new Point(0, 141);
            this.dgvWaitReCheck.MultiSelect = false;
            this.dgvWaitReCheck.Name = "dgvWaitReCheck";
            this.dgvWaitReCheck.NPaging = null;
            this.dgvWaitReCheck.Paging = null;
            this.dgvWaitReCheck.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWaitReCheck.RowTemplate.Height = 23;
            this.dgvWaitReCheck.SelectedCount = 0;
            this.dgvWaitReCheck.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaitReCheck.Size = new Size(755, 255);
            this.dgvWaitReCheck.TabIndex = 3;
            this.dgvWaitReCheck.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvWaitReCheck_DataBindingComplete);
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
            // txtReBoco
            // 
            this.txtReBoco.BorderStyle = BorderStyle.FixedSingle;
            this.txtReBoco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtReBoco.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtReBoco.Location = new Point(94, 57);
            this.txtReBoco.Name = "txtReBoco";
            this.txtReBoco.Size = new Size(128, 23);
            this.txtReBoco.TabIndex = 4;
            this.txtReBoco.WaterText = "";
            // 
            // lblrebaco
            // 
            this.lblrebaco.BackColor = Color.Transparent;
            this.lblrebaco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblrebaco.Location = new Point(94, 35);
            this.lblrebaco.Name = "lblrebaco";
            this.lblrebaco.Size = new Size(81, 20);
            this.lblrebaco.TabIndex = 44;
            this.lblrebaco.Text = "箱码：";
            this.lblrebaco.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rbtJiaojie
            // 
            this.rbtJiaojie.BackColor = Color.Transparent;
            this.rbtJiaojie.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbtJiaojie.Location = new Point(11, 83);
            this.rbtJiaojie.Name = "rbtJiaojie";
            this.rbtJiaojie.Size = new Size(77, 20);
            this.rbtJiaojie.TabIndex = 3;
            this.rbtJiaojie.Text = "交接单";
            this.rbtJiaojie.UseVisualStyleBackColor = true;
            this.rbtJiaojie.CheckedChanged += new EventHandler(this.rbtJiaojie_CheckedChanged);
            // 
            // rbtInvoice
            // 
            this.rbtInvoice.BackColor = Color.Transparent;
            this.rbtInvoice.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbtInvoice.Location = new Point(11, 58);
            this.rbtInvoice.Name = "rbtInvoice";
            this.rbtInvoice.Size = new Size(77, 20);
            this.rbtInvoice.TabIndex = 2;
            this.rbtInvoice.Text = "发货单";
            this.rbtInvoice.UseVisualStyleBackColor = true;
            this.rbtInvoice.CheckedChanged += new EventHandler(this.rbtInvoice_CheckedChanged);
            // 
            // rbtBox
            // 
            this.rbtBox.BackColor = Color.Transparent;
            this.rbtBox.Checked = true;
            this.rbtBox.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbtBox.Location = new Point(11, 35);
            this.rbtBox.Name = "rbtBox";
            this.rbtBox.Size = new Size(77, 20);
            this.rbtBox.TabIndex = 1;
            this.rbtBox.TabStop = true;
            this.rbtBox.Text = "箱";
            this.rbtBox.UseVisualStyleBackColor = true;
            this.rbtBox.CheckedChanged += new EventHandler(this.rbtBox_CheckedChanged);
            // 
            // btnUnPrint
            // 
            this.btnUnPrint.ButtonImageType = ImageType.None;
            this.btnUnPrint.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnUnPrint.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnUnPrint.Location = new Point(94, 82);
            this.btnUnPrint.Name = "btnUnPrint";
            this.btnUnPrint.Size = new Size(75, 23);
            this.btnUnPrint.TabIndex = 5;
            this.btnUnPrint.Text = "补打";
            this.btnUnPrint.UseVisualStyleBackColor = true;
            this.btnUnPrint.Click += new EventHandler(this.btnUnPrint_Click);
            // 
            // pnlrightinfo
            // 
            this.pnlrightinfo.BackColor = Color.Transparent;
            this.pnlrightinfo.Controls.Add(this.pnlFunctions);
            this.pnlrightinfo.Controls.Add(this.pnledit);
            this.pnlrightinfo.Controls.Add(this.pnlprint);
            this.pnlrightinfo.Dock = DockStyle.Right;
            this.pnlrightinfo.Location = new Point(761, 0);
            this.pnlrightinfo.Name = "pnlrightinfo";
            this.pnlrightinfo.Size = new Size(231, 661);
            this.pnlrightinfo.TabIndex = 51;
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = Color.Transparent;
            this.pnlFunctions.Controls.Add(this.btnSelectDetail);
            this.pnlFunctions.Controls.Add(this.lblconnected);
            this.pnlFunctions.Controls.Add(this.btnConnect);
            this.pnlFunctions.Controls.Add(this.lblFunctions);
            this.pnlFunctions.Controls.Add(this.btnrepacket);
            this.pnlFunctions.Controls.Add(this.btnPacket);
            this.pnlFunctions.Controls.Add(this.btnSelect);
            this.pnlFunctions.Dock = DockStyle.Bottom;
            this.pnlFunctions.Location = new Point(0, 447);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new Size(231, 214);
            this.pnlFunctions.TabIndex = 48;
            // 
            // lblconnected
            // 
            this.lblconnected.BackColor = Color.Transparent;
            this.lblconnected.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblconnected.ForeColor = Color.Green;
            this.lblconnected.Location = new Point(11, 165);
            this.lblconnected.Name = "lblconnected";
            this.lblconnected.Size = new Size(216, 18);
            this.lblconnected.TabIndex = 18;
            this.lblconnected.Text = "称重设备已连接";
            this.lblconnected.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnConnect
            // 
            this.btnConnect.ButtonImageType = ImageType.None;
            this.btnConnect.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnConnect.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnConnect.Location = new Point(124, 76);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new Size(104, 40);
            this.btnConnect.TabIndex = 20;
            this.btnConnect.Text = "连接称重设备";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            // 
            // lblFunctions
            // 
            this.lblFunctions.BackColor = Color.Transparent;
            this.lblFunctions.Dock = DockStyle.Top;
            this.lblFunctions.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblFunctions.Location = new Point(0, 0);
            this.lblFunctions.Name = "lblFunctions";
            this.lblFunctions.Size = new Size(231, 23);
            this.lblFunctions.TabIndex = 16;
            this.lblFunctions.Text = "操作功能";
            this.lblFunctions.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnledit
            // 
            this.pnledit.BackColor = Color.Transparent;
            this.pnledit.Controls.Add(this.chktnco);
            this.pnledit.Controls.Add(this.txttnco);
            this.pnledit.Controls.Add(this.chkLock);
            this.pnledit.Controls.Add(this.lblpackcode);
            this.pnledit.Controls.Add(this.txtPackCode);
            this.pnledit.Controls.Add(this.lblweight);
            this.pnledit.Controls.Add(this.txtWeight);
            this.pnledit.Controls.Add(this.lblsearch);
            this.pnledit.Controls.Add(this.cboType);
            this.pnledit.Controls.Add(this.chkBoco);
            this.pnledit.Controls.Add(this.lblExpressCode);
            this.pnledit.Controls.Add(this.txtBoco);
            this.pnledit.Controls.Add(this.lblType);
            this.pnledit.Controls.Add(this.txtProductCode);
            this.pnledit.Controls.Add(this.lblProductCode);
            this.pnledit.Controls.Add(this.txtQty);
            this.pnledit.Controls.Add(this.lblOrderNo);
            this.pnledit.Controls.Add(this.chkQty);
            this.pnledit.Controls.Add(this.txtOrderNo);
            this.pnledit.Dock = DockStyle.Fill;
            this.pnledit.Location = new Point(0, 120);
            this.pnledit.Name = "pnledit";
            this.pnledit.Size = new Size(231, 541);
            this.pnledit.TabIndex = 47;
            // 
            // chktnco
            // 
            this.chktnco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.chktnco.Location = new Point(4, 87);
            this.chktnco.Name = "chktnco";
            this.chktnco.Size = new Size(90, 20);
            this.chktnco.TabIndex = 53;
            this.chktnco.Text = "周转箱码：";
            this.chktnco.TextAlign = ContentAlignment.MiddleRight;
            this.chktnco.UseVisualStyleBackColor = true;
            this.chktnco.CheckedChanged += new EventHandler(this.chktnco_CheckedChanged);
            // 
            // txttnco
            // 
            this.txttnco.BorderStyle = BorderStyle.FixedSingle;
            this.txttnco.Enabled = false;
            this.txttnco.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txttnco.ForeColor = Color.FromArgb(50, 50, 52);
            this.txttnco.Location = new Point(94, 86);
            this.txttnco.Name = "txttnco";
            this.txttnco.Size = new Size(134, 23);
            this.txttnco.TabIndex = 8;
            this.txttnco.WaterText = "";
            this.txttnco.KeyDown += new KeyEventHandler(this.txttnco_KeyDown);
            // 
            // chkLock
            // 
            this.chkLock.BackColor = Color.Transparent;
            this.chkLock.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.chkLock.Location = new Point(170, 168);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new Size(51, 20);
            this.chkLock.TabIndex = 14;
            this.chkLock.Text = "锁定";
            this.chkLock.UseVisualStyleBackColor = true;
            // 
            // lblpackcode
            // 
            this.lblpackcode.BackColor = Color.Transparent;
            this.lblpackcode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblpackcode.Location = new Point(4, 195);
            this.lblpackcode.Name = "lblpackcode";
            this.lblpackcode.Size = new Size(90, 20);
            this.lblpackcode.TabIndex = 49;
            this.lblpackcode.Text = "耗材：";
            this.lblpackcode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPackCode
            // 
            this.txtPackCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtPackCode.Enabled = false;
            this.txtPackCode.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPackCode.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtPackCode.Location = new Point(94, 194);
            this.txtPackCode.Name = "txtPackCode";
            this.txtPackCode.Size = new Size(134, 23);
            this.txtPackCode.TabIndex = 15;
            this.txtPackCode.WaterText = "";
            // 
            // lblweight
            // 
            this.lblweight.BackColor = Color.Transparent;
            this.lblweight.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblweight.Location = new Point(4, 222);
            this.lblweight.Name = "lblweight";
            this.lblweight.Size = new Size(90, 20);
            this.lblweight.TabIndex = 46;
            this.lblweight.Text = "重量：";
            this.lblweight.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtWeight
            // 
            this.txtWeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtWeight.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtWeight.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtWeight.Location = new Point(94, 221);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new Size(134, 23);
            this.txtWeight.TabIndex = 16;
            this.txtWeight.TextAlign = HorizontalAlignment.Center;
            this.txtWeight.WaterText = "";
            // 
            // lblsearch
            // 
            this.lblsearch.BackColor = Color.Transparent;
            this.lblsearch.Dock = DockStyle.Top;
            this.lblsearch.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblsearch.Location = new Point(0, 0);
            this.lblsearch.Name = "lblsearch";
            this.lblsearch.Size = new Size(231, 23);
            this.lblsearch.TabIndex = 45;
            this.lblsearch.Text = "复核查询编辑";
            this.lblsearch.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlprint
            // 
            this.pnlprint.BackColor = Color.Transparent;
            this.pnlprint.Controls.Add(this.lblprintboco);
            this.pnlprint.Controls.Add(this.btnUnPrint);
            this.pnlprint.Controls.Add(this.rbtInvoice);
            this.pnlprint.Controls.Add(this.txtReBoco);
            this.pnlprint.Controls.Add(this.rbtBox);
            this.pnlprint.Controls.Add(this.lblrebaco);
            this.pnlprint.Controls.Add(this.rbtJiaojie);
            this.pnlprint.Dock = DockStyle.Top;
            this.pnlprint.Location = new Point(0, 0);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new Size(231, 120);
            this.pnlprint.TabIndex = 46;
            // 
            // lblprintboco
            // 
            this.lblprintboco.BackColor = Color.Transparent;
            this.lblprintboco.Dock = DockStyle.Top;
            this.lblprintboco.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblprintboco.Location = new Point(0, 0);
            this.lblprintboco.Name = "lblprintboco";
            this.lblprintboco.Size = new Size(231, 23);
            this.lblprintboco.TabIndex = 0;
            this.lblprintboco.Text = "补打单据";
            this.lblprintboco.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvbxin
            // 
            this.dgvbxin.AllowUserToAddRows = false;
            this.dgvbxin.AllowUserToOrderColumns = true;
            this.dgvbxin.AllowUserToResizeRows = false;
            this.dgvbxin.BackgroundColor = Color.White;
            this.dgvbxin.BorderStyle = BorderStyle.None;
            this.dgvbxin.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvbxin.Columns.AddRange(new DataGridViewColumn[] {
            this.ddgvtxtinco,
            this.ddgvtxtinna,
            this.ddgvtxtcolo,
            this.ddgvtxtinse,
            this.ddgvtxtfqty});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvbxin.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvbxin.Dock = DockStyle.Fill;
            this.dgvbxin.Font = new Font("微软雅黑", 9F);
            this.dgvbxin.GridColor = Color.FromArgb(211, 211, 211);
            this.dgvbxin.IsShowSelectedColumn = false;
            this.dgvbxin.Location = new Point(3, 3);
            this.dgvbxin.MultiSelect = false;
            this.dgvbxin.Name = "dgvbxin";
            this.dgvbxin.NPaging = null;
            this.dgvbxin.Paging = null;
            this.dgvbxin.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvbxin.RowTemplate.Height = 23;
            this.dgvbxin.SelectedCount = 0;
            this.dgvbxin.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvbxin.Size = new Size(741, 229);
            this.dgvbxin.TabIndex = 53;
            // 
            // ddgvtxtinco
            // 
            this.ddgvtxtinco.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxtinco.DataPropertyName = "inco";
            this.ddgvtxtinco.HeaderText = "商品编码";
            this.ddgvtxtinco.Name = "ddgvtxtinco";
            this.ddgvtxtinco.Width = 150;
            // 
            // ddgvtxtinna
            // 
            this.ddgvtxtinna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ddgvtxtinna.DataPropertyName = "inna";
            this.ddgvtxtinna.HeaderText = "商品名称";
            this.ddgvtxtinna.Name = "ddgvtxtinna";
            // 
            // ddgvtxtcolo
            // 
            this.ddgvtxtcolo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxtcolo.DataPropertyName = "colo";
            this.ddgvtxtcolo.HeaderText = "颜色";
            this.ddgvtxtcolo.Name = "ddgvtxtcolo";
            this.ddgvtxtcolo.Width = 150;
            // 
            // ddgvtxtinse
            // 
            this.ddgvtxtinse.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxtinse.DataPropertyName = "inse";
            this.ddgvtxtinse.HeaderText = "尺码";
            this.ddgvtxtinse.Name = "ddgvtxtinse";
            this.ddgvtxtinse.Width = 150;
            // 
            // ddgvtxtfqty
            // 
            this.ddgvtxtfqty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ddgvtxtfqty.DataPropertyName = "qty";
            this.ddgvtxtfqty.HeaderText = "已复核数量";
            this.ddgvtxtfqty.Name = "ddgvtxtfqty";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Bottom;
            this.tabControl1.Location = new Point(0, 396);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(755, 265);
            this.tabControl1.TabIndex = 54;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvbxin);
            this.tabPage1.Location = new Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(747, 235);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "当前复核装箱明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvBoco);
            this.tabPage2.Location = new Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(747, 235);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "已装箱明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvBoco
            // 
            this.dgvBoco.AllowUserToAddRows = false;
            this.dgvBoco.AllowUserToDeleteRows = false;
            this.dgvBoco.AllowUserToOrderColumns = true;
            this.dgvBoco.AllowUserToResizeRows = false;
            this.dgvBoco.BackgroundColor = Color.White;
            this.dgvBoco.BorderStyle = BorderStyle.None;
            this.dgvBoco.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoco.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvtxtboco,
            this.crdt,
            this.chdt,
            this.inqt,
            this.qty,
            this.dgvbtncheck,
            this.dgvbtnprint,
            this.dgvbtndelete});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(50, 50, 52);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 228, 141);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvBoco.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBoco.Dock = DockStyle.Fill;
            this.dgvBoco.Font = new Font("微软雅黑", 9F);
            this.dgvBoco.GridColor = Color.FromArgb(211, 211, 211);
            this.dgvBoco.IsShowSelectedColumn = false;
            this.dgvBoco.Location = new Point(3, 3);
            this.dgvBoco.MultiSelect = false;
            this.dgvBoco.Name = "dgvBoco";
            this.dgvBoco.NPaging = null;
            this.dgvBoco.Paging = null;
            this.dgvBoco.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBoco.RowTemplate.Height = 23;
            this.dgvBoco.SelectedCount = 0;
            this.dgvBoco.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBoco.Size = new Size(741, 229);
            this.dgvBoco.TabIndex = 0;
            this.dgvBoco.CellClick += new DataGridViewCellEventHandler(this.dgvBoco_CellClick);
            // 
            // dgvtxtboco
            // 
            this.dgvtxtboco.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtboco.DataPropertyName = "boco";
            this.dgvtxtboco.HeaderText = "箱码";
            this.dgvtxtboco.Name = "dgvtxtboco";
            // 
            // crdt
            // 
            this.crdt.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.crdt.DataPropertyName = "crdt";
            this.crdt.HeaderText = "开始装箱时间";
            this.crdt.Name = "crdt";
            // 
            // chdt
            // 
            this.chdt.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.chdt.DataPropertyName = "chdt";
            this.chdt.HeaderText = "结束装箱时间";
            this.chdt.Name = "chdt";
            // 
            // inqt
            // 
            this.inqt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.inqt.DataPropertyName = "inqt";
            this.inqt.HeaderText = "SKU数量";
            this.inqt.Name = "inqt";
            this.inqt.Width = 80;
            // 
            // qty
            // 
            this.qty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.qty.DataPropertyName = "qty";
            this.qty.HeaderText = "总数量";
            this.qty.Name = "qty";
            this.qty.Width = 80;
            // 
            // dgvbtncheck
            // 
            this.dgvbtncheck.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvbtncheck.FlatStyle = FlatStyle.Flat;
            this.dgvbtncheck.HeaderText = "操作";
            this.dgvbtncheck.Name = "dgvbtncheck";
            this.dgvbtncheck.Text = "查看";
            this.dgvbtncheck.UseColumnTextForButtonValue = true;
            // 
            // dgvbtnprint
            // 
            this.dgvbtnprint.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvbtnprint.FlatStyle = FlatStyle.Flat;
            this.dgvbtnprint.HeaderText = "操作";
            this.dgvbtnprint.Name = "dgvbtnprint";
            this.dgvbtnprint.Text = "打印";
            this.dgvbtnprint.UseColumnTextForButtonValue = true;
            // 
            // dgvbtndelete
            // 
            this.dgvbtndelete.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvbtndelete.FlatStyle = FlatStyle.Flat;
            this.dgvbtndelete.HeaderText = "操作";
            this.dgvbtndelete.Name = "dgvbtndelete";
            this.dgvbtndelete.Text = "删除";
            this.dgvbtndelete.UseColumnTextForButtonValue = true;
            // 
            // btnSelectDetail
            // 
            this.btnSelectDetail.ButtonImageType = ImageType.None;
            this.btnSelectDetail.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectDetail.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnSelectDetail.Location = new Point(7, 122);
            this.btnSelectDetail.Name = "btnSelectDetail";
            this.btnSelectDetail.Size = new Size(104, 40);
            this.btnSelectDetail.TabIndex = 21;
            this.btnSelectDetail.Text = "查看明细";
            this.btnSelectDetail.UseVisualStyleBackColor = true;
            this.btnSelectDetail.Click += new EventHandler(this.btnSelectDetail_Click);
            // 
            // frmJITBoxOther
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(992, 661);
            this.Controls.Add(this.dgvWaitReCheck);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblToReviewDetail);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlSplite);
            this.Controls.Add(this.pnlrightinfo);
            this.IsControlsBox = false;
            this.Name = "frmJITBoxOther";
            this.Padding = new Padding(0);
            this.Text = "装箱复核";
            this.Load += new EventHandler(this.frmJITBox_Load);
            this.pnlInfo.ResumeLayout(false);
            this.gPanel3.ResumeLayout(false);
            this.pnlPacking.ResumeLayout(false);
            this.pnlUnFinish.ResumeLayout(false);
            this.pnlFinish.ResumeLayout(false);
            this.pnlbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).EndInit();
            this.pnlrightinfo.ResumeLayout(false);
            this.pnlFunctions.ResumeLayout(false);
            this.pnledit.ResumeLayout(false);
            this.pnledit.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbxin)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoco)).EndInit();
            this.ResumeLayout(false);
        }

        private GPanel pnlSplite;
        private GPanel pnlInfo;
        private GLabel lblToReviewDetail;
        /// <summary>
        /// Bound in BindingDataGridView. Rows whose wqty cell is "0" are coloured green after each
        /// bind.
        /// </summary>
        private GDataGridView dgvWaitReCheck;
        private GPanel pnlFinish;
        private GLabel lblType;
        /// <summary>
        /// Text selects the express-order branches, and SelectedValue is the type code sent to the
        /// business layer.
        /// </summary>
        private GComboBox cboType;
        private GTextBox txtQty;
        private GCheckBox chkQty;
        private GButton btnPacket;
        /// <summary>
        /// Holds the order number shared by the lookup, save, packing and print calls.
        /// </summary>
        private GTextBox txtOrderNo;
        private GLabel lblOrderNo;
        private GLabel lblProductCode;
        private GTextBox txtProductCode;
        /// <summary>
        /// Holds the current box code and is the shared key for saving, packing, printing, turnover
        /// binding and the box counters.
        /// </summary>
        private GTextBox txtBoco;
        private GLabel lblExpressCode;
        private GPanel gPanel3;
        /// <summary>
        /// lblTotal and lblFinishNum are compared as trimmed text to decide whether the order is
        /// complete.
        /// </summary>
        private GLabel lblTotal;
        private GLabel lbltotalname;
        private GPanel pnlUnFinish;
        private GLabel lblFinishNum;
        private GLabel lblFinishNumName;
        /// <summary>
        /// The scan handler reads "0" here as nothing left to check and skips loading a box.
        /// </summary>
        private GLabel lblUnFinishNum;
        private GLabel lblUnFinishNumName;
        private DataGridViewTextBoxColumn dgvtxtinco;
        private DataGridViewTextBoxColumn dgvtxtinna;
        private DataGridViewTextBoxColumn dgvtxtcolo;
        private DataGridViewTextBoxColumn dgvtxtinse;
        private DataGridViewTextBoxColumn dgvtxtqty;
        private DataGridViewTextBoxColumn dgvtxtfqty;
        private DataGridViewTextBoxColumn dgvtxtoqqty;
        /// <summary>
        /// A plain CheckBox, which the type handler forces on and locks for express orders.
        /// </summary>
        private CheckBox chkBoco;
        private GButton btnSelect;
        private GTextBox txtReBoco;
        private GLabel lblrebaco;
        private GRadioButton rbtJiaojie;
        private GRadioButton rbtInvoice;
        private GRadioButton rbtBox;
        private GButton btnUnPrint;
        private GButton btnrepacket;
        private GPanel pnlrightinfo;
        private GLabel lblprintboco;
        private GPanel pnledit;
        private GLabel lblsearch;
        private GPanel pnlprint;
        private GPanel pnlFunctions;
        private GLabel lblFunctions;
        private GPanel pnlbox;
        /// <summary>
        /// ReCheck treats "0" here as an empty box when it fills the default pack code and weight.
        /// </summary>
        private GLabel lblBoxIncoNum;
        private GLabel lblbox;
        private GLabel lblweight;
        /// <summary>
        /// Written from the serial thread through SetText2 and by ReCheck's default weight, and
        /// read as a decimal when packing.
        /// </summary>
        private GTextBox txtWeight;
        private GLabel lblpackcode;
        /// <summary>
        /// Disabled in the designer, so it is filled only by B scans or by ReCheck's defaults.
        /// </summary>
        private GTextBox txtPackCode;
        private GLabel lblconnected;
        private GButton btnConnect;
        /// <summary>
        /// When checked, the quantity in txtQty is kept for every scan and saving happens at once.
        /// </summary>
        private GCheckBox chkLock;
        /// <summary>
        /// Disabled in the designer and enabled only by the turnover checkbox.
        /// </summary>
        private GTextBox txttnco;
        private CheckBox chktnco;
        /// <summary>
        /// Shows the contents of the box in txtBoco and is cleared after packing.
        /// </summary>
        private GDataGridView dgvbxin;
        private DataGridViewTextBoxColumn ddgvtxtinco;
        private DataGridViewTextBoxColumn ddgvtxtinna;
        private DataGridViewTextBoxColumn ddgvtxtcolo;
        private DataGridViewTextBoxColumn ddgvtxtinse;
        private DataGridViewTextBoxColumn ddgvtxtfqty;
        private GTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// Its button columns are matched by lower-cased name in dgvBoco_CellClick.
        /// </summary>
        private GDataGridView dgvBoco;
        private DataGridViewTextBoxColumn dgvtxtboco;
        private DataGridViewTextBoxColumn crdt;
        private DataGridViewTextBoxColumn chdt;
        private DataGridViewTextBoxColumn inqt;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewButtonColumn dgvbtncheck;
        private DataGridViewButtonColumn dgvbtnprint;
        private DataGridViewButtonColumn dgvbtndelete;
        private GPanel pnlPacking;
        /// <summary>
        /// Filled from GetPackingBocoNum after each box lookup, repack or delete.
        /// </summary>
        private GLabel lblPackingQty;
        private GLabel lblsumPacking;
        private GButton btnSelectDetail;
        #endregion
    }
}
