/*
 * Runs the outbound recheck screen. An order or customer number is scanned and resolved to an
 * order, then checked against the owner filter and an optional remote intercept service, and its
 * pending and checked lines are loaded into two grids. Product scans add recheck detail through
 * the business layer, package and consumable scans are recorded against the current parcel, and a
 * fixed split code closes the parcel and starts the next one with a new tracking number. When
 * nothing is pending, approval runs on the server and labels and packing lists are printed. Fields
 * carry state between handlers: _reCheckNo gates product scans, the print flags read from the
 * order decide whether printing happens at load, split or approval, and CheckingPrintConfig and
 * CheckingPrintInvoiceConfig fill the printer and template fields that PrintUnpacket and
 * PrintInvoice need, so they must run first. With video on, each order load starts a recording
 * that VideoProcess stops and may upload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Video;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Newtonsoft.Json;

namespace Calnoro.WMS.CS.UI.Out
{
    public class frmOutStockReCheck : FormBase
    {
        /// <summary>
        /// Used for the two server steps of a normal recheck: adding scanned detail lines to the
        /// open recheck document and approving it.
        /// </summary>
        OutStockReCheckBLL objOutStockReCheckBLL = new OutStockReCheckBLL();
        /// <summary>
        /// Reads the system setting that decides whether the interface-based tracking number
        /// sources can be chosen.
        /// </summary>
        SycoBLL objSycoBLL = new SycoBLL();
        /// <summary>
        /// Resolves a unique code against the order's group when barcode management is on,
        /// returning the code, quantity and barcode type.
        /// </summary>
        SyscBLL objSyscBLL = new SyscBLL();
        /// <summary>
        /// Records package and consumable scans per parcel and reads them back for the packing
        /// grid.
        /// </summary>
        ConsBLL objConsBLL = new ConsBLL();
        /// <summary>
        /// Supplies a new tracking number from the system when the split uses system mode.
        /// </summary>
        LpinBLL objLpinBLL = new LpinBLL();
        /// <summary>
        /// Looks up the barcode type of a scan when no code type is selected.
        /// </summary>
        BxinBLL objBxinBLL = new BxinBLL();
        /// <summary>
        /// Opens the recheck document, reads the order header and the recheck lines, and runs the
        /// quick recheck.
        /// </summary>
        RemaBLL objRemaBLL = new RemaBLL();
        /// <summary>
        /// Resolves the scanned number to an order number, creates a new parcel on split, and tells
        /// the label printer which path a parcel takes.
        /// </summary>
        BilpBLL objBilpBLL = new BilpBLL();
        /// <summary>
        /// Resets an order for a fresh recheck when the reset button is confirmed.
        /// </summary>
        ObmaBLL objObmaBLL = new ObmaBLL();
        /// <summary>
        /// Classifies scanned codes (package, consumable or product), finds ISBN matches, and
        /// reports the serial number mode of a product.
        /// </summary>
        InveBLL objInveBLL = new InveBLL();
        /// <summary>
        /// Checked once at load to decide whether quick recheck is offered.
        /// </summary>
        RightBLL objRightBLL = new RightBLL();
        /// <summary>
        /// Looks up the location of a scanned product for display in the location box.
        /// </summary>
        PklnBLL ojbPklnBLL = new PklnBLL();
        /// <summary>
        /// Set from the order's rechekPrint column on each load. When true, a label is printed for
        /// the last parcel at approval or up front, depending on _BeforeRecheckPrint.
        /// </summary>
        private bool _rechekPrint = false;
        /// <summary>
        /// Set from the order's invoicePrint column. When false, CheckingPrintInvoiceConfig passes
        /// without lookups and PrintInvoice does nothing.
        /// </summary>
        private bool _printInvoice = false;
        /// <summary>
        /// True means the first label is printed when the order is loaded. Approval then skips its
        /// own label print, and a split prints the label for the new parcel instead of the closed
        /// one.
        /// </summary>
        private bool _BeforeRecheckPrint = false;
        /// <summary>
        /// True means the packing list is printed when the order is loaded. Approval then prints
        /// again only when the order has more than one parcel.
        /// </summary>
        private bool _BeforePrintInvoice = false;
        /// <summary>
        /// Number of the open recheck document. Empty means no document, so ValidationOrder refuses
        /// product scans and the reset button does nothing. It is cleared at the start of every
        /// order load and by initialContorlText.
        /// </summary>
        private string _reCheckNo = string.Empty;
        /// <summary>
        /// Owner code of this recheck line, read from the exe config at start and replaced by the
        /// owner picker. Empty disables the owner filter even when it is ticked.
        /// </summary>
        private string _OwcoCode = string.Empty;
        /// <summary>
        /// Set only by the reset button and cleared after the reload. While true, the up-front
        /// label and packing list are not printed again.
        /// </summary>
        private bool _reCheck = false;
        /// <summary>
        /// Created only at load when video is enabled; every video step checks it for null first.
        /// </summary>
        private VideoUtil objVideo;
        /// <summary>
        /// Name of the file being recorded. Non-empty means a recording is running; VideoProcess
        /// clears it after stopping.
        /// </summary>
        private string videofilename = string.Empty;
        /// <summary>
        /// Day folder under the video path, as yyyyMMdd. The tracking number path sets it on every
        /// load, while the order path sets it only when it is still empty.
        /// </summary>
        private string datepath = string.Empty;
        /// <summary>
        /// Created for every form but configured and started only when video is enabled. After
        /// approval it stops the recording once the interval passes.
        /// </summary>
        private System.Timers.Timer objVideoStopTimer = new System.Timers.Timer();


        /// <summary>
        /// Label printer found by CheckingPrintConfig for the order's carrier code, used by
        /// PrintUnpacket.
        /// </summary>
        string printName = string.Empty;
        /// <summary>
        /// Packing list printer found by CheckingPrintInvoiceConfig, used by PrintInvoice.
        /// </summary>
        string printInvoiceName = string.Empty;
        /// <summary>
        /// Packing list template found by CheckingPrintInvoiceConfig. PrintInvoice warns instead of
        /// printing while it is empty.
        /// </summary>
        string printInvoiceTemplateCode = string.Empty;
        /// <summary>
        /// Printer type for the packing list: "2" for the order type or "3" when a store template
        /// is found. CheckingPrintInvoiceConfig sets it and PrintInvoice passes it to the printer
        /// component.
        /// </summary>
        string printInvoicetype = "2";//非云备货未开放，默认为订单 
        /// <summary>
        /// Label template found by CheckingPrintConfig. PrintUnpacket reads its prefix to choose
        /// the printer component.
        /// </summary>
        string templateCode = string.Empty;
        /// <summary>
        /// Key used for packing list printers and templates when no store template applies; set on
        /// each order load.
        /// </summary>
        string _invoiceType = string.Empty;
        /// <summary>
        /// Package scan mode from the order's bzsc column. "1" makes a package required before a
        /// split or approval, "3" refuses package scans.
        /// </summary>
        private string addPackboxType = string.Empty;
        /// <summary>
        /// Consumable scan mode from the order's hcsc column, with the same meaning of "1" and "3"
        /// as the package mode.
        /// </summary>
        private string addSuppliesType = string.Empty;
        /// <summary>
        /// Reset before each product scan and filled by the barcode management lookup. It is passed
        /// to AddReCheckOrderDetail with the scan.
        /// </summary>
        string _onlyBaco = string.Empty;//按唯一号复核使用的条码类型
        /// <summary>
        /// Sent with every barcode management lookup and cleared by initialContorlText with the
        /// recheck number.
        /// </summary>
        string _cotl = string.Empty;//订单尺码组

        /// <summary>
        /// Layout is suspended while the designer controls are built, and double buffering is
        /// switched on to reduce flicker when the grids and the info board redraw.
        /// </summary>
        public frmOutStockReCheck()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();

            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// InitializeConstantText must run before anything reads proInfo entries by key, because it
        /// creates them. Exceptions rethrown by the Initialize methods end up here and are shown;
        /// InitializeLocalData shows its own errors and lets loading go on.
        /// </summary>
        private void frmOutStockReCheck_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();//初始化数据表格
                InitializeComboBox();

                //支持无纸化拣货
                if (Variable.NoPaperPick.Equals("1"))
                {
                    // In paperless mode the cart box comes first, and its Enter handler moves
                    // focus on to the order box.
                    this.ActiveControl = this.txtwaid;
                    this.txtwaid.Focus();
                }
                else
                {
                    this.ActiveControl = this.txtOrderNo;
                    this.txtOrderNo.Focus();
                }

                if (Variable.ReCheckVideoEntity.IsOpenVideo)
                {
                    objVideoStopTimer.Enabled = true;
                    // The auto-stop interval is read in seconds, 60 by default, and turned to
                    // milliseconds. Example: 90 gives 90000. It is started after each approval.
                    objVideoStopTimer.Interval = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("videostoptimer", false), 60) * 1000;
                    objVideoStopTimer.AutoReset = true;
                    objVideoStopTimer.Elapsed += new System.Timers.ElapsedEventHandler(objVideoStopTimer_Elapsed);

                    // The video helper is created even when no device is found, so later video
                    // steps still run against it.
                    objVideo = new VideoUtil();
                    // Capture starts only when a device is found. The preview is still wired when
                    // the preview setting is on.
                    if (objVideo.CheckDevices())
                    {
                        objVideo.Startup(Variable.ReCheckVideoEntity.DeviceIndex, Variable.ReCheckVideoEntity.ResolutionIndex);
                        System.Threading.Thread.Sleep(100);
                    }
                    if (Variable.IsShowVideo)
                    {
                        pnlvideo.Visible = true;//显示监控部分
                        // The preview control shares the capture source of the recorder, so it
                        // shows what is being recorded.
                        objVideo.ShowForm.objVideoShow.VideoSource = objVideo.videoSourcePlayer.VideoSource;
                        objVideo.ShowForm.Dock = DockStyle.Right;
                        pnlvideo.Controls.Add(objVideo.ShowForm);
                    }
                    else
                    {
                        pnlvideo.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        void objVideoStopTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer fires on a pool thread. Stopping it first keeps the auto-stop from running
            // again while the video stops.
            objVideoStopTimer.Stop();//先停止计时器
            // Passing false stops and, when sync upload is on, uploads the current file, but keeps
            // the device open for the next order.
            VideoProcess(false);
        }

        /// <summary>
        /// 初始化本地数据
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                if (Variable.NoPaperPick.Equals("1"))
                {
                    // The cart box is disabled in the designer and enabled only here, for
                    // paperless picking.
                    this.txtwaid.Enabled = true;
                }
                // Owner code and name are stored together. If either is missing, both are cleared
                // so the filter is never half set.
                _OwcoCode = Calnoro.Framework.Utils.XmlAssistant.Reading(Application.StartupPath + "\\Gwallwmscs.exe.Config", "appSettings/add", "OwcoCode");
                txtCheckOwco.Text = Calnoro.Framework.Utils.XmlAssistant.Reading(Application.StartupPath + "\\Gwallwmscs.exe.Config", "appSettings/add", "OwcoName");
                if (string.IsNullOrEmpty(_OwcoCode) || string.IsNullOrEmpty(txtCheckOwco.Text))
                {
                    _OwcoCode = string.Empty;
                    txtCheckOwco.Text = string.Empty;
                }
                //综合扫码限制使用之时，默认返回的必须是1，故数量扫描无效。
                if (Variable.LimitScanOneByOne)
                {
                    chkQty.Enabled = false;
                    txtQty.Enabled = false;
                }
                // Only the value "1" enables the three interface sources; any other value,
                // including empty, disables them.
                string expressNoInterface = objSycoBLL.GetSysSetValue("ExpressNoInterface");
                if (expressNoInterface == "1")
                {
                    rbtInterface.Enabled = true;
                    rbtZyGet.Enabled = true;
                    rdtJdWlb.Enabled = true;
                }
                else
                {
                    rbtInterface.Enabled = false;
                    rbtZyGet.Enabled = false;
                    rdtJdWlb.Enabled = false;
                }

                // Without the special right, quick recheck is hidden and forced off.
                if (!objRightBLL.HavaSpecialRight(Name))
                {
                    cboQuickRecheck.Visible = false;
                    cboQuickRecheck.Checked = false;

                }
                // These values match those saved by the radio handlers: 1 system, 0 manual, 2 WLB,
                // 3 ZY, 5 JD_WLB.
                string expressNoType = AppConfig.GetAppSettingsConfig("GetExpressType", false);
                if (expressNoType == "1")//获取快递单号类型  系统获取
                {
                    rbtSystem.Checked = true;
                }
                if (expressNoType == "0")//手动获取
                {
                    rbtManual.Checked = true;
                }
                if (expressNoType == "2")//物流宝接口
                {
                    rbtInterface.Checked = true;
                }
                if (expressNoType == "3")//c端接口
                {
                    rbtZyGet.Checked = true;
                }
                if (expressNoType == "5")//京东物流宝接口
                {
                    rdtJdWlb.Checked = true;
                }
            }
            catch (Exception ex)
            {
                string sMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    sMessage = ex.InnerException.Message;
                }
                MessageBoxExt.Error(sMessage);
            }
        }

        /// <summary>
        /// Creates the eight info board entries by key. LoadData, ShowInControlData, the order load
        /// and initialContorlText address them by these exact keys, so a renamed key fails at
        /// runtime.
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                this.proInfo.KeyValueRelation = KeyValueRelation.Left;
                this.proInfo.Itemrank = Itemrank.Horizontal;
                // These two counters are overwritten by LoadData with the sums of fqty and qty,
                // and set back to "0" by the reset button.
                proInfo.InfoItem.Add("已复核数量", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36F), System.Drawing.Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("未复核数量", new InfoBoard("0", new System.Drawing.Font("微软雅黑", 36F), System.Drawing.Color.FromArgb(204, 0, 0)));
                proInfo.InfoItem.Add("单/数", new InfoBoard("", new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Red, true, false, 80));
                proInfo.InfoItem.Add("序号", new InfoBoard("", new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Red, false, true, 20));
                proInfo.InfoItem.Add("拆", new InfoBoard("", new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold), System.Drawing.Color.DodgerBlue, false, false, 70));
                proInfo.InfoItem.Add("备注", new InfoBoard("", new System.Drawing.Font("微软雅黑", 11F), System.Drawing.Color.Black, false, true, 95));
                proInfo.InfoItem.Add("卖家备注", new InfoBoard("", new System.Drawing.Font("微软雅黑", 11F), System.Drawing.Color.Black, false, true, 95));
                proInfo.InfoItem.Add("买家备注", new InfoBoard("", new System.Drawing.Font("微软雅黑", 11F), System.Drawing.Color.Black, false, true, 95));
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
        /// Both option panels start hidden in the designer, so both arrows start in the expanded
        /// image and the click handlers swap them.
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                this.picoptexp.Image = ResourceExt.GetImage("gbutton.expand.png");
                this.picoptowin.Image = ResourceExt.GetImage("gbutton.expand.png");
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
        /// Fills the order match type and code type lists. DataSource is set before SelectedValue
        /// so the value can be matched against the loaded rows.
        /// </summary>
        private void InitializeComboBox()
        {
            try
            {
                this.cbobiid.DisplayMember = "name";
                this.cbobiid.ValueMember = "code";
                this.cbobiid.DataSource = BuiltInDataTable.GetRecheckBiidType();

                // Paperless picking fixes the order match type and locks it.
                if (Variable.NoPaperPick.Equals("1"))
                {
                    this.cbobiid.SelectedValue = "3";//品名
                    this.cbobiid.Enabled = false;
                }
                else
                {
                    // The saved order match type is later passed to MatchOrderNo as an integer,
                    // defaulting to 1 when it is not numeric.
                    this.cbobiid.SelectedValue = Variable.OrderMatchType;//品名
                }

                this.cbobxfl.DisplayMember = "tmmc";
                this.cbobxfl.ValueMember = "tmlx";
                this.cbobxfl.DataSource = Variable.BxflTable;
                // Code type "04" is the one the ISBN lookup and barcode management checks look
                // for, so both start active when those settings are on.
                this.cbobxfl.SelectedValue = "04";//唯一编码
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

        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// Sets the style of the three grids, turns off column sorting and makes every column
        /// read-only.
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                dgvWaitReCheck.SetColor();//设置datagridview的 样式
                dgvReChecked.SetColor();
                dgvPackingDetail.SetColor();
                dgvWaitReCheck.SetNotSortable();
                dgvReChecked.SetNotSortable();
                dgvPackingDetail.SetNotSortable();
                dgvWaitReCheck.SetColumnsReadOnly(null);
                dgvReChecked.SetColumnsReadOnly(null);
                dgvPackingDetail.SetColumnsReadOnly(null);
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

        private void OnMasterBusinessData()
        {

        }

        private void OnDetailBusinessData()
        {

        }
        /// <summary>
        /// Runs the base shortcut handling first and then acts on the key it recorded in
        /// CurrentKeyValue.
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();

            switch (CurrentKeyValue)
            {
                case (int)ShortcutKeys.F9:
                    // Each shortcut works only while its control is enabled, then sends focus to
                    // the matching box.
                    if (cbobxfl.Enabled) { cbobxfl.ChangeIndex();
                        txtProductCode.Focus();
                    }
                    break;
                case (int)ShortcutKeys.F10:
                    if (cbobiid.Enabled) { cbobiid.ChangeIndex();
                        txtOrderNo.Focus();
                    }
                    break;
                case (int)ShortcutKeys.F11:
                    if (chkQty.Enabled)
                    {
                        // Toggling the box fires chkQty_CheckedChanged, which clears or resets the
                        // quantity box before focus moves to it.
                        chkQty.Checked = !chkQty.Checked;
                        txtQty.Focus();
                    }
                    break;
            }
        }

        private void chkExpressNo_CheckedChanged(object sender, EventArgs e)
        {
            // The same box also decides, in the order load, whether loading waits for a tracking
            // number scan.
            txtExpressNo.Enabled = chkExpressNo.Checked;
        }

        private void chkQty_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking quantity entry goes back to the fixed quantity of 1.
            if (!chkQty.Checked)
            {
                txtQty.Text = "1";
                txtQty.Enabled = false;
            }
            else
            {
                txtQty.Text = string.Empty;
                txtQty.Enabled = true;
            }
        }

        /// <summary>
        /// Finishes an order load when a tracking number must be scanned. It needs the recheck
        /// number from the earlier order scan, then binds the parcel's packing rows, loads the
        /// lines (which may approve straight away), starts a new recording and does the up-front
        /// printing.
        /// </summary>
        private void txtExpressNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string orderNo = ConvertExt.ToReplaceString(txtOrderNo.Text);
                    string expressNo = ConvertExt.ToReplaceString(txtExpressNo.Text);
                    if (string.IsNullOrEmpty(_reCheckNo))
                    {
                        MessageBoxExt.Warning(@"请输入或扫描订单号, 执行验证。");
                        txtOrderNo.Focus();
                        return;
                    }
                    BindSupplies();
                    LoadData();
                    //视频相关
                    if (Variable.ReCheckVideoEntity.IsOpenVideo && objVideo != null)
                    {
                        objVideoStopTimer.Stop();//先停止计时器
                        if (string.IsNullOrEmpty(Variable.VideoPath))
                        {
                            Variable.VideoPath = Application.StartupPath;
                        }
                        // A recording has run before only if the day folder was set, so the
                        // previous file is stopped first.
                        if (!string.IsNullOrEmpty(datepath))
                        {
                            VideoProcess(false);
                        }
                        // This path refreshes the day folder on every load, unlike the order path.
                        this.datepath = System.DateTime.Now.ToString("yyyyMMdd");
                        // The new file name uses the current time, so each order gets its own file
                        // in the day folder.
                        this.videofilename = System.DateTime.Now.ToString("HHmmss") + "-" + ConvertExt.ToTrimString(txtOrderNo.Text) + ".avi";
                        objVideo.Recording(Variable.VideoPath + "\\video\\" + datepath + "\\" + videofilename);
                    }
                    //视频相关 结束
                    if (_rechekPrint && _BeforeRecheckPrint && !_reCheck)
                    {
                        // The checked grid is empty only before any product of this order was
                        // scanned, so the up-front label is printed once and not on a reload after
                        // partial work.
                        if (dgvReChecked == null || dgvReChecked.Rows.Count == 0)
                        {
                            if (!CheckingPrintConfig())
                            {
                                return;
                            }
                            PrintUnpacket("1");//拆包单打印
                        }
                    }
                    // The packing list check runs after the label check, so a missing label
                    // printer returns before the packing list is considered.
                    if (_printInvoice && _BeforePrintInvoice && !_reCheck)
                    {
                        if (dgvReChecked == null || dgvReChecked.Rows.Count == 0)
                        {
                            if (!CheckingPrintInvoiceConfig())
                            {
                                return;
                            }
                            PrintInvoice("");//第一个包裹的发货清单打印
                        }
                    }
                    _reCheck = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Starts the recheck of one order on Enter. It resolves the number, opens the recheck
        /// document, reads the order header, applies the owner filter and the intercept check,
        /// fills the screen, and then runs quick recheck, waits for a tracking number, or loads the
        /// lines.
        /// </summary>
        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // The recheck number is cleared first, so any failure below leaves the screen
                    // refusing product scans until an order is loaded again.
                    _reCheckNo = string.Empty;
                    // All three grids are emptied before the lookups, so a refused or failed order
                    // never shows lines from the one before.
                    dgvReChecked.DataSource = null;
                    dgvWaitReCheck.DataSource = null;
                    dgvPackingDetail.DataSource = null;
                    string orderNo = ConvertExt.ToReplaceString(this.txtOrderNo.Text);
                    if (string.IsNullOrEmpty(orderNo))
                    {
                        MessageBoxExt.Warning("请输入或扫描订单号。");
                        return;
                    }

                    //支持无纸化拣货 
                    string type = "More";
                    // Paperless mode sends "Nopaper" with the cart number so the match is made
                    // within that cart; otherwise "More" is sent.
                    if (Variable.NoPaperPick.Equals("1"))
                    {
                        type = "Nopaper";
                    }
                    // The scan may be a customer number or an order number. It is resolved to the
                    // order number and written back, so every later call uses the resolved value.
                    orderNo = objBilpBLL.MatchOrderNo(type, orderNo, ConvertExt.ToInt32(cbobiid.SelectedValue, 1), txtwaid.Text);
                    txtOrderNo.Text = orderNo; //将订单号反写一下文本框 ;有可能是输入客户单号，也有可能是订单号
                    // Quick recheck does not open a recheck document, so _reCheckNo stays empty
                    // and product scans are refused while it is on.
                    if (!cboQuickRecheck.Checked)
                    {
                        _reCheckNo = objRemaBLL.GetReOrderNo(orderNo, true);
                    }
                    // With no order rows, the handler ends here without a message, leaving the
                    // grids empty.
                    DataTable dtOrderInfo = objRemaBLL.GetOrderDetailData(orderNo, string.Empty);
                    if (dtOrderInfo.Rows.Count > 0)
                    {
                        DataRow drOrderInfo = dtOrderInfo.Rows[0];
                        string owco = ConvertExt.ToTrimString(drOrderInfo["owco"]);
                        lblmidowco.Text = owco;
                        // The owner filter applies only when it is ticked and a line owner is
                        // configured. A mismatch clears the order and stops.
                        if (chkOwco.Checked == true && !string.IsNullOrEmpty(_OwcoCode) && _OwcoCode != owco)
                        {
                            MessageBoxExt.Warning("订单货主不属于此复核线。");
                            txtOrderNo.Text = string.Empty;
                            txtExpressNo.Text = string.Empty;
                            txtOrderNo.Focus();
                            return;
                        }
                        //订单验证拦截
                        string loco = ConvertExt.ToTrimString(drOrderInfo["loco"]);//快递单号
                        // With an intercept URL configured, the tracking number is checked
                        // remotely. Result "2" blocks with the server's message when one is given,
                        // and "0" means the number was not found. Other results go on.
                        if (!string.IsNullOrEmpty(Variable.CheckAndInterceptVerificationurl))
                        {
                            WebServiceAgent objWebServiceAgent = new WebServiceAgent(Variable.CheckAndInterceptVerificationurl);
                            object[] paramValue = { loco };
                            // The service takes the tracking number and returns JSON, which is
                            // read as an OrderRepeatResult and tested on its result field.
                            string orderRepeatResult = objWebServiceAgent.Invoke("OrderRepeat", paramValue).ToString();
                            WMS.CS.UI.Utils.OrderRepeatResult result = JsonConvert.DeserializeObject<WMS.CS.UI.Utils.OrderRepeatResult>(orderRepeatResult);
                            if (result.result.Equals("2"))
                            {
                                string message = "复核拦截验证,此单拦截！！！";
                                if (!string.IsNullOrEmpty(result.extend1Set))
                                {
                                    message = result.extend1Set;
                                }
                                MessageBoxExt.Error(message);
                                txtOrderNo.Text = string.Empty;
                                txtOrderNo.Focus();
                                return;
                            }
                            else if (result.result.Equals("0"))
                            {
                                MessageBoxExt.Error("复核拦截验证,没有查到数据！");
                                txtOrderNo.Text = string.Empty;
                                txtOrderNo.Focus();
                                return;
                            }
                        }

                        _rechekPrint = ConvertExt.ToBoolean(drOrderInfo["rechekPrint"]);
                        _printInvoice = ConvertExt.ToBoolean(drOrderInfo["invoicePrint"]);
                        // The rpty flags are inverted. True here means the label or list is
                        // printed when the order is first loaded rather than at approval.
                        _BeforeRecheckPrint = !ConvertExt.ToBoolean(drOrderInfo["rpty"]);
                        _BeforePrintInvoice = !ConvertExt.ToBoolean(drOrderInfo["invoicerpty"]);
                        string lpco = ConvertExt.ToTrimString(drOrderInfo["lpco"]);
                        int packNum = ConvertExt.ToInt32(drOrderInfo["packNum"], 1);
                        _cotl = ConvertExt.ToTrimString(drOrderInfo["cotl"]); //云备货初次复核时，取的是箱编码
                        // The packing list printer type is "Invoiceoffline" for OFFLINE orders,
                        // compared without case, and "Invoice" for all others.
                        _invoiceType = (ConvertExt.ToTrimString(drOrderInfo["bity"]).ToUpper() == "OFFLINE") ? "Invoiceoffline" : "Invoice";
                        // Each remark is written only when it is not empty; an empty one leaves
                        // the entry as it was.
                        if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(drOrderInfo["rema"])))
                        {
                            proInfo.InfoItem["备注"].Value = "备注:" + ConvertExt.ToTrimString(drOrderInfo["rema"]);
                        }
                        //卖家备注
                        if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(drOrderInfo["rema2"])))
                        {
                            proInfo.InfoItem["卖家备注"].Value = "卖家备注:" + ConvertExt.ToTrimString(drOrderInfo["rema2"]);
                        }
                        //买家备注
                        if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(drOrderInfo["rema1"])))
                        {
                            proInfo.InfoItem["买家备注"].Value = "买家备注:" + ConvertExt.ToTrimString(drOrderInfo["rema1"]);
                        }
                        //单/数
                        if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(drOrderInfo["epcount"])))
                        {
                            proInfo.InfoItem["单/数"].Value = ConvertExt.ToTrimString(drOrderInfo["epcount"]);
                        }
                        //序号
                        if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(drOrderInfo["epsoids"])))
                        {
                            proInfo.InfoItem["序号"].Value = ConvertExt.ToTrimString(drOrderInfo["epsoids"]);
                        }

                        proInfo.Invalidate();//刷新重绘
                        // This fills the hidden carrier code, store and plan labels that the print
                        // checks and PrintInvoice read, so it must run before any printing.
                        ShowInControlData(drOrderInfo);
                        // Both modes are read before quick recheck or LoadData, because Approve
                        // and the split check them.
                        addPackboxType = ConvertExt.ToTrimString(drOrderInfo["bzsc"]);
                        addSuppliesType = ConvertExt.ToTrimString(drOrderInfo["hcsc"]);

                        //判断是不是快捷复核
                        if (cboQuickRecheck.Checked)
                        {
                            // Quick recheck takes the order's own tracking number; no tracking
                            // scan is asked for.
                            txtExpressNo.Text = ConvertExt.ToTrimString(drOrderInfo["loco"]);
                            QuickRecheck(orderNo);
                            return;
                        }
                        // When a tracking number must be scanned, loading stops here and the rest
                        // of the load runs from the tracking number box on Enter.
                        if (!chkExpressNo.Checked)
                        {
                            // Without a tracking scan the number on the order is used as is.
                            txtExpressNo.Text = ConvertExt.ToTrimString(drOrderInfo["loco"]);
                            BindSupplies();
                            LoadData();

                            //视频相关
                            if (Variable.ReCheckVideoEntity.IsOpenVideo && objVideo != null)
                            {
                                objVideoStopTimer.Stop();//先停止计时器
                                if (string.IsNullOrEmpty(Variable.VideoPath))
                                {
                                    Variable.VideoPath = Application.StartupPath;
                                }
                                // Any recording still running is closed before a new file starts
                                // under the same date folder. The file name is time plus order
                                // number.
                                if (string.IsNullOrEmpty(datepath))
                                {
                                    this.datepath = System.DateTime.Now.ToString("yyyyMMdd");
                                }
                                VideoProcess(false);
                                this.videofilename = System.DateTime.Now.ToString("HHmmss") + "-" + ConvertExt.ToTrimString(txtOrderNo.Text) + ".avi";
                                objVideo.Recording(Variable.VideoPath + "\\video\\" + datepath + "\\" + videofilename);
                            }
                            //视频相关 结束
                            if (_rechekPrint && _BeforeRecheckPrint && !_reCheck)
                            {
                                if (dgvReChecked == null || dgvReChecked.Rows.Count == 0)
                                {
                                    if (!CheckingPrintConfig())
                                    {
                                        return;
                                    }
                                    PrintUnpacket("1");//拆包单打印
                                }
                            }
                            if (_printInvoice && _BeforePrintInvoice && !_reCheck)
                            {
                                if (dgvReChecked == null || dgvReChecked.Rows.Count == 0)
                                {
                                    if (!CheckingPrintInvoiceConfig())
                                    {
                                        return;
                                    }
                                    PrintInvoice("");//第一个包裹的发货清单打印
                                }
                            }
                            // The reset flag lasts for one load only.
                            _reCheck = false;
                        }
                        else
                        {
                            // The tracking box is cleared for the scan, and its Enter handler
                            // continues the load.
                            txtExpressNo.Text = string.Empty;
                            txtExpressNo.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure clears the order box and all three grids and returns focus, so
                    // the operator scans the order again.
                    MessageBoxExt.Error(ex);
                    txtOrderNo.Text = string.Empty;
                    txtOrderNo.Focus();
                    dgvPackingDetail.DataSource = null;
                    dgvReChecked.DataSource = null;
                    dgvWaitReCheck.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Runs a recheck of the whole order in one server call, without product scans, then
        /// prints. Any failure is shown and the screen is reset for the next order.
        /// </summary>
        private void QuickRecheck(string orderNo)
        {
            try
            {
                // Labels are checked only when recheck printing is on. The packing list check
                // always runs, but it passes when printing is off.
                if (_rechekPrint && !CheckingPrintConfig())
                {
                    return;
                }
                if (!CheckingPrintInvoiceConfig())
                {
                    return;
                }
                // The server completes the whole check in one call, and printing happens only
                // after it succeeds.
                objRemaBLL.QuickReCheck(orderNo, string.Empty);
                if (_rechekPrint)
                {
                    PrintUnpacket("1");
                }
                // PrintInvoice does nothing when packing list printing is off; otherwise the list
                // is printed for parcel "1".
                PrintInvoice("1");
                MessageBoxExt.Success("快捷复核成功。");
                txtOrderNo.Text = string.Empty;
                txtOrderNo.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                // Clears carrier, remarks and pending grid so a failed quick recheck leaves no
                // data from that order.
                initialContorlText();
                txtOrderNo.Text = string.Empty;
                txtOrderNo.Focus();
            }
        }

        /// <summary>
        /// Handles Enter in the quantity box. It needs an open recheck document and a product code,
        /// and accepts only whole numbers of at least 1; for example "abc" and "0" are refused, "3"
        /// goes on to AddReCheckDetail.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string orderNo = ConvertExt.ToTrimString(txtOrderNo.Text);
                    if (!ValidationOrder()) return;
                    if (string.IsNullOrEmpty(ConvertExt.ToTrimString(txtProductCode.Text)))
                    {
                        MessageBoxExt.Warning(@"没有选择复核的商品。");
                        txtProductCode.Text = string.Empty;
                        txtProductCode.Focus();
                        return;
                    }

                    int qty = 0;
                    if (!int.TryParse(txtQty.Text.Trim(), out qty))
                    {
                        MessageBoxExt.Warning(@"请输入有效的数量！");
                        txtQty.Text = string.Empty;
                        txtQty.Focus();
                        return;
                    }
                    if (qty < 1)
                    {
                        MessageBoxExt.Warning(@"请输入有效的数量！");
                        txtQty.Text = string.Empty;
                        txtQty.Focus();
                        return;
                    }

                    AddReCheckDetail();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Handles Enter in the product box. The split code closes the current parcel, package and
        /// consumable codes are recorded against it, and any other code is prepared as a product
        /// scan and either added at once or after a quantity entry.
        /// </summary>
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string orderNo = ConvertExt.ToReplaceString(txtOrderNo.Text);
                    // Scanning this literal code in the product box splits the shipment into a new
                    // parcel instead of checking a product.
                    if (ConvertExt.ToTrimString(txtProductCode.Text) == "123456")
                    {
                        if (string.IsNullOrEmpty(_reCheckNo))
                        {
                            MessageBoxExt.Warning(@"请输入或扫描订单号, 执行验证。");
                            txtOrderNo.Focus();
                            return;
                        }
                        // A split is refused while a required package or consumable is missing
                        // from the current parcel, because the parcel is closed by the split.
                        if(addPackboxType == "1" && PackingIsEmpty())
                        {
                            MessageBoxExt.Warning("包装不能为空，请输入后再拆包！");
                            return;
                        }
                        if (addSuppliesType == "1" && SuppliesIsEmpty())
                        {
                            MessageBoxExt.Warning("耗材不能为空，请输入后再拆包！");
                            return;
                        }
                        //界面拆包据的时候 需要先检查打印设置
                        if (!CheckingPrintConfig())
                        {
                            return;
                        }
                        if (!CheckingPrintInvoiceConfig())
                        {
                            return;
                        }
                        // The carrier code is upper-cased for the number lookups, while the split
                        // call below gets the label text as it stands.
                        string expressCode = ConvertExt.ToTrimString(lblExpressCode.Text).ToUpper();
                        int expresssNoSource = 0;
                        // In system and manual modes only expressNo is assigned, so the other
                        // fields sent with the split come from this fresh object.
                        ExprBLL.ExprInfo objExprInfo = new ExprBLL.ExprInfo();
                        if (rbtSystem.Checked)
                        {
                            expresssNoSource = 1;
                            // System mode asks only for a number for the carrier code; there is no
                            // message or error to check.
                            objExprInfo.expressNo = objLpinBLL.GetExpessNo(expressCode);
                        }
                        else if (rbtInterface.Checked || rbtZyGet.Checked || rdtJdWlb.Checked)
                        {
                            string exprType = "WLB";
                            expresssNoSource = 2;
                            if (rbtZyGet.Checked)
                            {
                                exprType = "ZY";
                                expresssNoSource = 3;
                            }
                            if (rdtJdWlb.Checked)
                            {
                                exprType = "JD_WLB";
                                expresssNoSource = 5;
                            }
                            // The number source code sent with the split follows the chosen mode:
                            // 1 system, 2 WLB, 3 ZY, 5 JD_WLB, 0 manual. A message or error from
                            // the service aborts the split through the catch.
                            objExprInfo = ExprBLL.GetNewExpressNo(orderNo, expressCode, exprType);
                            if (!string.IsNullOrEmpty(objExprInfo.message))
                            {
                                throw new Exception(ConvertExt.ToTrimString(objExprInfo.message));
                            }
                            if (!string.IsNullOrEmpty(objExprInfo.error))
                            {
                                throw new Exception(ConvertExt.ToTrimString(objExprInfo.error));
                            }
                        }
                        else if (rbtManual.Checked)//手动填写
                        {
                            expresssNoSource = 0;
                            using (WMS.CS.UI.Utils.frmInputExpress frmInput = new WMS.CS.UI.Utils.frmInputExpress())
                            {
                                // If the manual dialog is cancelled, expressNo stays empty and the
                                // split still goes ahead with an empty number.
                                if (frmInput.ShowDialog() == DialogResult.OK)
                                {
                                    objExprInfo.expressNo = frmInput.ExpressNo;
                                }
                            }
                        }
                        else
                        {
                            MessageBoxExt.Information("请选择快递单获取方式。");
                            return;
                        }

                        //拆包 添加新包裹
                        objBilpBLL.Packet(orderNo
                                        , ConvertExt.ToTrimString(objExprInfo.expressNo)
                                        , ConvertExt.ToTrimString(lblExpressCode.Text)
                                        , ConvertExt.ToTrimString(objExprInfo.code)
                                        , ConvertExt.ToTrimString(objExprInfo.shortAddress)
                                        , ConvertExt.ToTrimString(objExprInfo.PackageCenterCode)
                                        , ConvertExt.ToTrimString(objExprInfo.PackageCenterName)
                                        , ConvertExt.ToTrimString(objExprInfo.PrintConfig)
                                        , ConvertExt.ToTrimString(objExprInfo.Destcode)
                                        , expresssNoSource
                                        , string.Empty);
                        MessageBoxExt.Success("拆包成功。");
     
                        // The grid is emptied but not rebound, so the new parcel shows no package
                        // or consumable until the next such scan calls BindSupplies.
                        dgvPackingDetail.DataSource = null;
                        txtProductCode.Focus();

                        // The parcel number is read before it is incremented. If the box is not
                        // numeric, 1 is used, so a split from an unreadable value still moves on
                        // to parcel 2.
                        int packNumber = ConvertExt.ToInt32(txtPackNum.Text,1);
                        txtExpressNo.Text = ConvertExt.ToTrimString(objExprInfo.expressNo);
                        //包裹号加1 重新获取发货清单 
                        int packNum = packNumber + 1;
                        txtPackNum.Text = packNum.ToString();

                        //拆完包之后  开始打印时 拆包据打印＋耗材清单打印
                        if (!_rechekPrint && packNumber == 1)
                        {
                            if (chkRePrint.Checked)
                            {
                                PrintUnpacket("1");//拆包单打印
                            }
                        }
                        else
                            if (_rechekPrint && _BeforeRecheckPrint)
                            {
                                PrintUnpacket(packNum.ToString());//拆包单打印
                            }
                            else
                            {
                                PrintUnpacket(packNumber.ToString());//拆包单打印
                            }
                        // The packing list is always printed for the parcel just closed, not the
                        // new one.
                        PrintInvoice(packNumber.ToString());
                    }
                    else
                    {
                        // Special characters are removed before the type lookup and the later
                        // product checks.
                        string innerCode = ConvertExt.ToReplaceSpecial(txtProductCode.Text);
                        //判断是否是包装和耗材
                        string inveType = objInveBLL.GetInveType(innerCode);
                        // Package ("B") and consumable ("C") codes are recorded against the
                        // current parcel number and skip all product checks. If nothing is
                        // pending, this scan may be the last requirement, so approval is tried
                        // straight away.
                        if (inveType == "B"  || inveType == "C")
                        {
                            if (!string.IsNullOrEmpty(orderNo))
                            {
                                // Mode "3" means the owner does not take that kind of scan. Mode
                                // "1" means it is required before a split or approval.
                                if (inveType == "B" && addPackboxType == "3")
                                {
                                    MessageBoxExt.Warning(@"该货主不需要扫描包装！");
                                    return;
                                }
                                if (inveType == "C" && addSuppliesType == "3")
                                {
                                    MessageBoxExt.Warning(@"该货主不需要扫描耗材！");
                                    return;
                                }

                                // The scan is stored under the module "OUTORDER" with the current
                                // parcel number text, then the packing grid is reloaded for that
                                // parcel.
                                objConsBLL.AddCons("OUTORDER", orderNo, innerCode, txtPackNum.Text);
                                txtProductCode.Text = string.Empty;
                                txtProductCode.Focus();
                                BindSupplies();
                            }
                            if (dgvWaitReCheck == null || dgvWaitReCheck.Rows.Count == 0)
                            {
                                Approve();
                            }
                            return;
                        }
                        // Only real product scans need an open recheck document; package and
                        // consumable scans above do not check it.
                        if (!ValidationOrder()) return;
                        if (string.IsNullOrEmpty(innerCode))
                        {
                            MessageBoxExt.Warning(@"请扫描商品。");
                            txtProductCode.Focus();
                            return;
                        }

                        // ISBN lookup runs only when the code type is "04". With several matches
                        // the operator picks one. If the picker is closed without a choice, the
                        // scanned code is kept as is.
                        if (Variable.ISBNCheck.Equals("1") && ConvertExt.ToTrimString(cbobxfl.SelectedValue).Equals("04"))
                        {
                            DataTable dtTemp = objInveBLL.GetIncoInfoByISBN(innerCode);
                            if (dtTemp.Rows.Count > 1)
                            {
                                using (frmSelectISBNInfo syscInfo = new frmSelectISBNInfo())
                                {
                                    syscInfo.ViewTable = dtTemp;
                                    syscInfo.ShowDialog();
                                    if (syscInfo.SelectDataRow != null)
                                    {
                                        DataRow dr = syscInfo.SelectDataRow;
                                        innerCode = Convert.ToString(dr["inco"]);
                                        this.txtProductCode.Text = innerCode;
                                    }
                                }
                            }
                            else if (dtTemp.Rows.Count == 1)
                            {
                                innerCode = Convert.ToString(dtTemp.Rows[0]["inco"]);
                                this.txtProductCode.Text = innerCode;
                            }
                        }

                        //唯一码复核中，订单验证为云备货时，必须根据箱编码验证唯一码
                        _onlyBaco = string.Empty;
                        // With barcode management on and type "04", the server resolves the unique
                        // code against the order's group _cotl and sets _onlyBaco. It may also
                        // replace the code and set the quantity. Row 0 is read without a count
                        // check, so the call is expected to return at least one row.
                        if (Variable.BarCodeManage > 0 && ConvertExt.ToTrimString(cbobxfl.SelectedValue) == "04")
                        {
                            System.Data.DataTable dt = objSyscBLL.GetSKUByIDCode(innerCode, _cotl, ref _onlyBaco, "OUTORDER");
                            string codeT = ConvertExt.ToTrimString(dt.Rows[0]["code"].ToString());
                            int qtyT = ConvertExt.ToInt32(dt.Rows[0]["qty"].ToString(), 1);
                            if (!string.IsNullOrEmpty(codeT))
                            {
                                this.txtProductCode.Text = codeT;
                            }
                            this.txtQty.Text = ConvertExt.ToTrimString(qtyT);
                        }

                        //支持无纸化拣货
                        DataTable dtPKln = ojbPklnBLL.GetWhidbyProduct(orderNo, innerCode, ConvertExt.ToTrimString(cbobxfl.SelectedValue));
                        if (dtPKln != null && dtPKln.Rows.Count > 0)
                        {
                            // The first column of the first row is shown as the product location;
                            // no row leaves the box as it was.
                            txtwhid.Text = dtPKln.Rows[0][0].ToString();
                        }

                        //默认数量为1
                        if (this.chkQty.Checked)
                        {
                            this.txtQty.Focus();
                        }
                        else
                        {
                            AddReCheckDetail();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                }
            }
        }

        /// <summary>
        /// Reads the type column of the packing grid. An empty grid counts as empty.
        /// </summary>
        private bool PackingIsEmpty() {
            foreach (DataGridViewRow dgvr in dgvPackingDetail.Rows)
            {
                // Only the type text in the "inpr" cell is compared; one matching row is enough.
                if (ConvertExt.ToTrimString(dgvr.Cells["inpr"].Value) == "包装")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same test as PackingIsEmpty for the consumable type text; an empty grid counts as empty.
        /// </summary>
        private bool SuppliesIsEmpty()
        {
            foreach (DataGridViewRow dgvr in dgvPackingDetail.Rows)
            {
                if (ConvertExt.ToTrimString(dgvr.Cells["inpr"].Value) == "耗材")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reloads the package and consumable rows for the order and the current parcel number. On
        /// error the message is shown and the grid keeps its old rows.
        /// </summary>
        private void BindSupplies()
        {
            try
            {
                DataTable dt = objConsBLL.GetPackCons(ConvertExt.ToTrimString(txtOrderNo.Text), this.txtPackNum.Text);
                dgvPackingDetail.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Reloads the recheck lines and updates both grids and the counters. Example: lines with
        /// qty 2 and fqty 1, and qty 0 and fqty 3, put both lines in the checked grid and only the
        /// first in the pending grid, with totals 4 checked and 2 pending.
        /// </summary>
        private void LoadData()
        {
            try
            {
                string orderNo = ConvertExt.ToReplaceString(txtOrderNo.Text);
                // A null result shows an error and changes no grid.
                DataTable dt = objRemaBLL.GetReCheckedDataInfo(orderNo);
                if (dt != null)
                {
                    // Rows are split by column. fqty > 0 goes to checked and qty > 0 to pending,
                    // so a partly checked line shows in both grids. The totals come from the full
                    // table.
                    DataTable dtFinished = new DataView(dt, "fqty>0", null, DataViewRowState.CurrentRows).ToTable();
                    DataTable dtUnFinished = new DataView(dt, "qty>0", null, DataViewRowState.CurrentRows).ToTable();
                    dgvReChecked.DataSource = dtFinished;
                    proInfo.InfoItem["已复核数量"].Value = ConvertExt.ToTrimString(dt.Compute("sum(fqty)", ""));
                    dgvWaitReCheck.DataSource = dtUnFinished;
                    // Compute returns DBNull for an empty table, which shows as an empty total.
                    proInfo.InfoItem["未复核数量"].Value = ConvertExt.ToTrimString(dt.Compute("sum(qty)", ""));
                    proInfo.Refresh();
                    // No pending rows means the order is already fully checked, so approval runs
                    // without more scans.
                    if (dtUnFinished == null || dtUnFinished.Rows.Count == 0)
                    {
                        //订单商品商品已复核 不需要扫描商品条码 直接复核完毕
                        Approve();
                    }
                    else
                    {
                        txtProductCode.Text = string.Empty;
                        txtProductCode.Focus();
                    }
                }
                else
                {
                    MessageBoxExt.Error("获取复核数据异常!");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 订单全部复核完毕
        /// </summary>
        private void Approve()
        {
            try
            {
                // The required package or consumable must be present in the current parcel before
                // approval.
                if (addPackboxType == "1" && PackingIsEmpty())
                {
                    MessageBoxExt.Warning("必须扫描包装，请执行！");
                    return;
                }
                if (addSuppliesType == "1" && SuppliesIsEmpty())
                {
                    MessageBoxExt.Warning("必须扫描耗材，请执行！");
                    return;
                }

                // Non-numeric parcel text counts as parcel 1 for the print decisions; the text
                // itself goes to the server and the label.
                int packNum = ConvertExt.ToInt32(txtPackNum.Text, 1);
                bool boolPrint = false;
                if (!_BeforeRecheckPrint)
                {
                    // A label is printed at approval only if labels were not printed up front. It
                    // prints when recheck printing is on, or when it is off but the order was
                    // split (packNum > 1). Example: _rechekPrint false and packNum 1 prints
                    // nothing; packNum 3 prints the label for parcel 3.
                    if (_rechekPrint || (!_rechekPrint && packNum > 1))
                    {
                        //最后一个包裹的 拆包单打印
                        if (!CheckingPrintConfig())
                        {
                            return;
                        }
                        boolPrint = true;
                    }
                }
                //发货单打印
                bool boolPrintInvoice = false;
                if (_printInvoice)
                {
                    // A packing list is printed now when it was not printed up front, or when it
                    // was but the order has more than one parcel. A single-parcel order that
                    // already printed at the start is not printed again.
                    if (!_BeforePrintInvoice || (_BeforePrintInvoice && packNum > 1))
                    {
                        if (!CheckingPrintInvoiceConfig())
                        {
                            return;
                        }
                        boolPrintInvoice = true;
                    }
                }
                string retMes = string.Empty;
                // Both print configurations are checked before this call, so a missing printer or
                // template stops the flow before the server records the approval. If approval
                // fails, nothing is printed.
                if (!objOutStockReCheckBLL.ApproveReCheckOrder(_reCheckNo, ConvertExt.ToReplaceSpecial(txtOrderNo.Text), string.Empty, string.Empty, ConvertExt.ToTrimString(txtPackNum.Text), ref retMes))
                {
                    MessageBoxExt.Warning("执行复核单审核过程异常：" + retMes);
                    txtProductCode.Focus();
                    return;
                }

                MessageBoxExt.Success("已经复核成功");
                if (boolPrint)
                {
                    PrintUnpacket(txtPackNum.Text);
                }
                if (boolPrintInvoice)
                {
                    // A single-parcel order passes an empty parcel number. Split orders pass the
                    // current parcel number so the list covers only that parcel.
                    if (packNum == 1)
                    {
                        PrintInvoice(string.Empty);
                    }
                    else
                    {
                        //发货单打印
                        PrintInvoice(txtPackNum.Text);
                    }
                }
                // Clears the recheck number so the next scan must start with a new order, and
                // restarts the video auto-stop timer.
                initialContorlText();
                txtOrderNo.Focus();
                objVideoStopTimer.Start();
            }
            catch (Exception ex)
            {
                // Only the message is kept; callers show it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 复核要用到的数据
        /// </summary>
        /// <param name="drItem"></param>
        private void ShowInControlData(DataRow drItem)
        {
            try
            {
                // This hidden carrier code keys the label printer and template lookups and is sent
                // when a parcel is split.
                lblExpressCode.Text = Convert.ToString(drItem["lpco"]);
                txtExpress.Text = Convert.ToString(drItem["lpna"]);
                txtRecever.Text = Convert.ToString(drItem["rena"]);
                txtowco.Text = Convert.ToString(drItem["owna"]);
                // Parcel number defaults to 1 if the order value is not numeric.
                txtPackNum.Text = Convert.ToString(ConvertExt.ToInt32(drItem["packNum"], 1));
                this.txtMark.Text = Convert.ToString(drItem["mark"]);
                if (string.IsNullOrEmpty(txtMark.Text))
                {
                    proInfo.InfoItem["拆"].Value = string.Empty;
                }
                else
                {
                    // The split entry on the info board shows only when the order carries a split
                    // mark.
                    proInfo.InfoItem["拆"].Value = "拆";
                }
                proInfo.Refresh();
                // The order flag column is optional in the result.
                if (drItem.Table.Columns.Contains("omfy"))
                {
                    this.txtomfy.Text = Convert.ToString(drItem["omfy"]);
                }
                // The plan number is the @param value of the packing list print.
                lblPlanNo.Text = Convert.ToString(drItem["ltid"]);
                // A non-empty store enables the store template lookup in
                // CheckingPrintInvoiceConfig.
                lblStore.Text = Convert.ToString(drItem["fsid"]);
                this.txtBoxcode.Text = Convert.ToString(drItem["boxcode"]);
                this.txtPkna.Text = Convert.ToString(drItem["pkna"]);

                GC.Collect();
            }
            catch (Exception ex)
            {
                // Errors go back to the order load, whose catch shows them and clears the screen.
                throw ex;
            }
        }

        /// <summary>
        /// 验证订单的有效性
        /// </summary>
        /// <returns></returns>
        private bool ValidationOrder()
        {
            // Product scans need an open recheck document from a loaded order.
            if (string.IsNullOrEmpty(_reCheckNo))
            {
                MessageBoxExt.Warning(@"请输入或扫描订单号，执行验证。");
                txtOrderNo.Focus();
                // The order box is cleared as well, so the operator must start again from the
                // order scan.
                txtOrderNo.Text = string.Empty;
                return false;
            }
            //当订单复核剩余数量为0，并且非添加包装或耗材的时候，验证没过，则不允许复核单号。
            if (dgvWaitReCheck == null || dgvWaitReCheck.Rows.Count == 0)
            {
                // Only when both the package and the consumable modes are not "1", or some packing
                // rows already exist, does an empty pending list reject the scan. Otherwise the
                // scan goes on so the required package or consumable can still be added before
                // approval.
                if(!(addPackboxType == "1" || addSuppliesType == "1") || (dgvPackingDetail != null && dgvPackingDetail.Rows.Count != 0) )
                {
                    MessageBoxExt.Warning(@"订单没有待复核的商品。");
                    txtOrderNo.Text = string.Empty;
                    txtOrderNo.Focus();
                    return false;
                }
            }
            return true;
        }

        //增加复核明细
        private void AddReCheckDetail()
        {
            try
            {
                string bxfl = ConvertExt.ToTrimString(cbobxfl.SelectedValue);
                // This trimmed code is used for the serial mode lookup; the hidden owner label,
                // filled at order load, limits that lookup to the order's owner.
                string innerCode = ConvertExt.ToReplaceString(txtProductCode.Text);
                // With no code type selected, the type is looked up from the barcode. If it still
                // cannot be found, the scan is rejected.
                if (string.IsNullOrEmpty(bxfl))
                {
                    //根据条码 获取条码类型
                    bxfl = objBxinBLL.GetBacoType(ConvertExt.ToReplaceString(txtProductCode.Text));
                }
                if (string.IsNullOrEmpty(bxfl))
                {
                    MessageBoxExt.Warning(@"条码类型错误, 找不到对应的商品！");
                    return;
                }
                string snoPlus = string.Empty;

                string snManageType = objInveBLL.GetSNManageType(innerCode, bxfl, lblmidowco.Text.Trim());
                // Types "1", "3" and "5" ask for one serial number. If the dialog is not confirmed
                // with Yes, an empty serial is sent.
                if (snManageType == "1" || snManageType == "3" || snManageType == "5")
                {
                    using (WMS.CS.UI.Utils.frmInputSN frmInput = new WMS.CS.UI.Utils.frmInputSN())
                    {
                        frmInput.Type = snManageType;
                        if (frmInput.ShowDialog() == DialogResult.Yes)
                        {
                            snoPlus = frmInput.SNo;//序列号一次只能输入一个
                        }
                    }
                }

                // A false result clears the scan without reloading. Success reloads both grids,
                // and the reload may auto-approve.
                if (!objOutStockReCheckBLL.AddReCheckOrderDetail(_reCheckNo, ConvertExt.ToReplaceString(txtProductCode.Text), ConvertExt.ToInt32(txtQty.Text, 0), bxfl, snoPlus, _onlyBaco))
                {
                    txtProductCode.Text = string.Empty;
                    txtProductCode.Focus();
                    return;
                }
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void chkOwco_CheckedChanged(object sender, EventArgs e)
        {
            // The owner filter in the order load also tests this box, so unticking it turns the
            // filter off without clearing the stored owner.
            btnOwco.Enabled = chkOwco.Checked;
            txtOrderNo.Focus();
        }

        /// <summary>
        /// Opens the owner picker; only a Yes result replaces the line owner. Focus goes back to
        /// the order box in all cases.
        /// </summary>
        private void btnOwco_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmOwcoInfo frm = new frmOwcoInfo())
                {
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        _OwcoCode = frm.OwcoCode;
                        txtCheckOwco.Text = frm.OwcoName;
                        // The chosen owner is saved to the exe config so it is used again on the
                        // next start.
                        Calnoro.Framework.Utils.XmlAssistant.Writting(Application.StartupPath + "\\Gwallwmscs.exe.Config", "appSettings/add", "OwcoCode", frm.OwcoCode);
                        Calnoro.Framework.Utils.XmlAssistant.Writting(Application.StartupPath + "\\Gwallwmscs.exe.Config", "appSettings/add", "OwcoName", frm.OwcoName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                txtOrderNo.Focus();
            }
        }

        //创建发货清单打印
        private bool CheckingPrintInvoiceConfig() {
            try
            {
                //开启发货单打印
                if (this._printInvoice)
                {
                    string invoiceType = this._invoiceType;//默认订单
                    //开启按店铺获取配置
                    int copies = 1;
                    // With store templates on, the store template is tried first (type "3"). If
                    // the store has none, it falls back to the order type "2". The printer and
                    // template are then looked up for the chosen type and stored in fields used by
                    // PrintInvoice.
                    if (Variable.UseStoreInvoice && !string.IsNullOrEmpty(this.lblStore.Text))
                    {
                        printInvoicetype = "3";
                        // The number of copies from the lookups is read but not passed on;
                        // PrintInvoice always prints one copy.
                        string storeinvoiceTemplateCode = Configure.GetTemplateCode(Variable.LocalTemplate, this.lblStore.Text, printInvoicetype, ref copies);
                        if (string.IsNullOrEmpty(storeinvoiceTemplateCode))
                        {
                            invoiceType = this._invoiceType;//默认订单
                            printInvoicetype = "2";
                        }
                        else
                        {
                            invoiceType = this.lblStore.Text.Trim();
                            printInvoicetype = "3";
                        }
                    }
                    else
                    {
                        invoiceType = this._invoiceType;//默认订单
                        printInvoicetype = "2";
                    }
                    // Example: a store whose template is found gets its printer looked up by store
                    // name with type "3"; otherwise the lookup uses "Invoice" or "Invoiceoffline"
                    // with type "2".
                    printInvoiceName = Configure.GetPrintername(invoiceType, printInvoicetype);
                    if (string.IsNullOrEmpty(printInvoiceName))
                    {
                        MessageBoxExt.Warning("没有配置【" + invoiceType + "】的打印机，无法打印发货单。");
                        return false;
                    }
                    // This is reset before the second template lookup, because the first lookup
                    // may have changed it through ref.
                    copies = 1;
                    printInvoiceTemplateCode = Configure.GetTemplateCode(Variable.LocalTemplate, invoiceType, printInvoicetype, ref copies);
                    if (string.IsNullOrEmpty(printInvoiceTemplateCode))
                    {
                        MessageBoxExt.Warning("获取【" + invoiceType + "】打印模板异常，无法打印发货单。");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查打印机配置 是否完善
        /// </summary>
        /// <returns></returns>
        private bool CheckingPrintConfig()
        {
            try
            {
                string expressType = this.lblExpressCode.Text.Trim();//根据实际情况  获取到的快递类型
                //根据打印类型及快递类型获取打印机
                printName = Configure.GetPrintername(expressType, "1");
                if (string.IsNullOrEmpty(printName))
                {
                    MessageBoxExt.Warning("没有配置【" + expressType + "】热敏的打印机，无法打印面单。");
                    return false;
                }
                int copies = 1;
                templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, expressType, "1", ref copies);
                if (string.IsNullOrEmpty(templateCode))
                {
                    MessageBoxExt.Warning("获取【" + expressType + "】打印模板异常，无法打印面单。");
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                return false;
            }
            return true;
        }

        //打印发货清单
        private void PrintInvoice(string packNumb)
        {
            try
            {
                //开启发货单打印
                if (this._printInvoice)
                {
                    //用户打印发货单;
                    if (!string.IsNullOrEmpty(printInvoiceTemplateCode))
                    {
                        //发货清单 
                        System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
                        param.Add("@param", ConvertExt.ToReplaceSpecial(lblPlanNo.Text)); //复核计划编号
                        param.Add("@biids", ConvertExt.ToReplaceSpecial(txtOrderNo.Text)); //订单号
                        param.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                        param.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                        param.Add("@source", "");
                        param.Add("@numb", packNumb);
                        NPrint.CreateInstance().Print(printInvoiceName, printInvoicetype, 1, printInvoiceTemplateCode, "", param);
                    }
                    else
                    {
                        MessageBoxExt.Warning("打印失败：未找到模板！");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        //拆包单打印
        private int PrintUnpacket(string packNum)
        {
            // Returns 0 if printing throws. The error is shown, not passed on.
            int result = 0;
            try
            {
                //调用打印控件
                System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
                param.Add("@biid", ConvertExt.ToReplaceString(txtOrderNo.Text));
                param.Add("@lpid", "");
                param.Add("@numb", packNum);
                param.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                param.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                param.Add("@source", "");
                string sqlstm = "sp_GetExpressBillData_Pack|@biid#订单号/@numb#包裹号/@usid#用户编码/@usna#用户名称/@lpid#快递单号/@source#来源";
                // Parcels marked "2" for CaiNiao go through the cloud print path. Otherwise the
                // template prefix chooses the printer component.
                if(Variable.UseCaiNiao == "1" && ConvertExt.ToReplaceString(objBilpBLL.IsCaiNiaoByPakcNum(txtOrderNo.Text, packNum)) == "2")
                { //淘宝直接打印 调用云打印组件
                    result = InvokeReport.Print("APP_KEY_PLACEHOLDER", "APP_ID_PLACEHOLDER", printName, sqlstm, param);
                }
                else{
                    //通过模板前缀判断使用哪个打印控件
                    if(templateCode.Length >3)
                    {
                        // Templates starting with "CN-" or "UCN-" use the CaiNiao web printer with
                        // type "9". For "UCN-", Length > 3 ensures Substring(0,4) has the 4
                        // characters it needs.
                        if(templateCode.Substring(0,3).ToUpper()== "CN-" || templateCode.Substring(0,4).ToUpper() == "UCN-")
                        {
                          //通过调用组件，填充列表数据，制定打印模板的编号
                           result = Calnoro.Framework.CaiNiao.CNWebPrinter.CreateInstance().Print(printName, "9", 1, templateCode, sqlstm, param);
                        }
                        else{
                            //模块打印面单 
                            result = NPrint.CreateInstance().Print(printName, "1", 1, templateCode, sqlstm, param);
                        }
                    }else{
                            //模块打印面单 
                            result = NPrint.CreateInstance().Print(printName, "1", 1, templateCode, sqlstm, param);
                    } 
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// 重新复核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReCheck_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(_reCheckNo))
                {
                    return;
                }
                if (MessageBoxExt.QuestionYesNo("是否确定重新复核？") == DialogResult.Yes)
                {
                    objObmaBLL.OrderReCheck(_reCheckNo);
                    initialContorlText();
                    proInfo.InfoItem["已复核数量"].Value = "0";
                    proInfo.InfoItem["未复核数量"].Value = "0";
                    proInfo.Invalidate();
                    // The parcel number is shown as 1 until the reload, where ShowInControlData
                    // sets it from the order again.
                    txtPackNum.Text = "1";
                    //纪录此次为重新复核
                    _reCheck = true;
                    //重新启用视频功能
                    if (Variable.ReCheckVideoEntity.IsOpenVideo && objVideo != null)
                    {
                        // The recording is stopped before the reload, and the load starts a new
                        // file.
                        objVideo.Stop();
                    }
                    txtOrderNo_KeyDown(this.txtOrderNo, new KeyEventArgs(Keys.Return));
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Clears the per-order boxes, the remark entries and the pending grid. The order box, the
        /// checked grid, the packing grid, the counters and the order and serial entries are left
        /// as they are.
        /// </summary>
        private void initialContorlText()
        {
            txtExpress.Text = string.Empty;
            txtExpressNo.Text = string.Empty;
            txtProductCode.Text = string.Empty;
            lblExpressCode.Text = string.Empty;
            txtBoxcode.Text = string.Empty;
            txtwhid.Text = string.Empty;
            txtPkna.Text = string.Empty;
            // Clearing these makes the validation refuse product scans until an order is loaded
            // again.
            _reCheckNo = string.Empty;
            _cotl = string.Empty;

            proInfo.InfoItem["拆"].Value = string.Empty;
            proInfo.InfoItem["备注"].Value = string.Empty;
            proInfo.InfoItem["卖家备注"].Value = string.Empty;
            proInfo.InfoItem["买家备注"].Value = string.Empty;
            proInfo.Invalidate();
            dgvWaitReCheck.DataSource = null;
        }

        #region 获取快递单号方式
        /// <summary>
        /// Each radio writes its code to the app config only when it becomes checked; the handler
        /// fired by the radio being unchecked does nothing. The codes are the ones
        /// InitializeLocalData reads at start.
        /// </summary>
        private void rbtSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtSystem.Checked)
            {
                Framework.Utils.AppConfig.UpdateAppSettingsConfig("GetExpressType", "1", false);
            }
        }

        private void rbtManual_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtManual.Checked)
            {
                Framework.Utils.AppConfig.UpdateAppSettingsConfig("GetExpressType", "0", false);
            }
        }

        private void rbtInterface_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtInterface.Checked)
            {
                Framework.Utils.AppConfig.UpdateAppSettingsConfig("GetExpressType", "2", false);
            }
        }

        private void rbtZyGet_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtZyGet.Checked)
            {
                Framework.Utils.AppConfig.UpdateAppSettingsConfig("GetExpressType", "3", false);
            }
        }

        /// <summary>
        /// Shows or hides the owner options panel and swaps the arrow image to match.
        /// </summary>
        private void picoptowin_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlowco.Visible)
                {
                    this.picoptowin.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlowco.Visible = false;
                }
                else
                {
                    this.picoptowin.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlowco.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Shows or hides the tracking number options panel and swaps the arrow image to match.
        /// </summary>
        private void picoptexp_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlexp.Visible)
                {
                    this.picoptexp.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlexp.Visible = false;
                }
                else
                {
                    this.picoptexp.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlexp.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        private void frmOutStockReCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops and uploads the current recording and closes the capture device.
            VideoProcess(true);
        }

        /// <summary>
        /// 视频处理
        /// </summary>
        /// <param name="isClose">是否关闭窗体</param>
        private void VideoProcess(bool isClose)
        {
            if (Variable.ReCheckVideoEntity.IsOpenVideo && objVideo != null)
            {
                // Only a running file is stopped and, if sync is on, uploaded. The name is cleared
                // so that a second call does nothing.
                if (!string.IsNullOrEmpty(videofilename))
                {
                    objVideo.Stop();
                    objVideoStopTimer.Stop();
                    System.Threading.Thread.Sleep(100);
                }
                if (Variable.IsSynchupload && !string.IsNullOrEmpty(videofilename))
                {
                    // The upload path is built from the same date folder and file name used when
                    // recording started.
                    ViedoUpload viedoUpload = new ViedoUpload(Variable.VideoPath + "\\video\\" + datepath + "\\" + videofilename, "\\Video\\" + datepath);
                    // The upload runs through ViedoUpload after the file is stopped, so it starts
                    // from a closed file.
                    viedoUpload.Start();
                }
                videofilename = string.Empty;
                if (isClose)
                {
                    // Closing the device is kept for form close, so between orders the same device
                    // is reused.
                    objVideo.Close();
                }
            }
            else
            {
                if (objVideo != null)
                {
                    objVideo.Stop();
                    if (isClose)
                    {
                        objVideo.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 异常纪录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnrexm_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtOrderNo.Text))
                {
                    MessageBoxExt.Error("订单不能为空！");
                    return;
                }
                using (frmRexmInfo yeyeit = new frmRexmInfo())
                {
                    yeyeit.Biid = this.txtOrderNo.Text;
                    yeyeit.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 库位查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnview_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtOrderNo.Text))
                {
                    MessageBoxExt.Error("订单不能为空！");
                    return;
                }
                using (frmViewPickwhid yeyeit = new frmViewPickwhid())
                {
                    yeyeit.Moid = "OUTORDER";
                    yeyeit.Biid = this.txtOrderNo.Text;
                    yeyeit.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #region 京东物流宝接口
        private void rdtJdWlb_CheckedChanged(object sender, EventArgs e)
        {
            if (rdtJdWlb.Checked)
            {
                // Writes code "5" for JD_WLB, the value InitializeLocalData maps back to this
                // radio.
                Framework.Utils.AppConfig.UpdateAppSettingsConfig("GetExpressType", "5", false);
            }
        }

        #endregion

        /// <summary>
        /// 拣货车回车后跳到订单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtwaid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(this.txtwaid.Text))
                    {
                        this.txtOrderNo.Focus();
                    }
                    else
                    {
                        MessageBoxExt.Warning("请输入或扫描拣货车！");
                        this.txtwaid.Focus();
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer adds to it, so it is disposed
            // only when present, before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout. Several boxes start disabled (cart, quantity with "1", tracking
        /// number, parcel number), the owner, tracking options and video panels start hidden, and
        /// the WLB radio starts checked. The grid columns bind by DataPropertyName to the column
        /// names returned by the business layer, such as inco, qty, fqty and inpr.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblmidowco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblPlanNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblStore = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtMark = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblMark = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboQuickRecheck = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.btnReCheck = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblpacknum = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPackNum = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkRePrint = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.rbtManual = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtInterface = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtSystem = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.lblunpack = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblowco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtowco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnOwco = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtCheckOwco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkOwco = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.lblExpressCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.chkQty = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtOrderNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtQty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.chkExpressNo = new Calnoro.Framework.Windows.Forms.GCheckBox();
            this.txtExpressNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtProductCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtRecever = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblExpress = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtExpress = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblRecever = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblInfoUnFinish = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvWaitReCheck = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxttyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtpare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblInfoFinish = new Calnoro.Framework.Windows.Forms.GLabel();
            this.dgvReChecked = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtrinna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrtyco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrcolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrinse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtfqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrrema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlright = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlrechecked = new Calnoro.Framework.Windows.Forms.GPanel();
            this.txtwaid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblwaid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtomfy = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblomfy = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtBoxcode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblBoxcode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPkna = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblPkna = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtwhid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblwhid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbobxfl = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.cbobiid = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.pnlhideinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlrecheckitem = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblrecheck = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlexp = new Calnoro.Framework.Windows.Forms.GPanel();
            this.rdtJdWlb = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtZyGet = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.pnkcheckexp = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblcheckexp = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptexp = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlowco = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlcheckinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblcheckowco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptowin = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlfunc = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnrexm = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnview = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblswoco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlsplite = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvPackingDetail = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.Packid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblpackdetail = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlpack = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlvideo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlrecheck = new Calnoro.Framework.Windows.Forms.GPanel();
            this.proInfo = new Calnoro.Framework.Windows.Forms.GInfoBoard();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReChecked)).BeginInit();
            this.pnlright.SuspendLayout();
            this.pnlrechecked.SuspendLayout();
            this.pnlhideinfo.SuspendLayout();
            this.pnlrecheckitem.SuspendLayout();
            this.pnlexp.SuspendLayout();
            this.pnkcheckexp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptexp)).BeginInit();
            this.pnlowco.SuspendLayout();
            this.pnlcheckinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptowin)).BeginInit();
            this.pnlfunc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackingDetail)).BeginInit();
            this.pnlpack.SuspendLayout();
            this.pnlrecheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblmidowco
            // 
            this.lblmidowco.BackColor = System.Drawing.Color.Transparent;
            this.lblmidowco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmidowco.Location = new System.Drawing.Point(35, 7);
            this.lblmidowco.Name = "lblmidowco";
            this.lblmidowco.Size = new System.Drawing.Size(92, 20);
            this.lblmidowco.TabIndex = 56;
            this.lblmidowco.Text = "owco";
            this.lblmidowco.Visible = false;
            // 
            // lblPlanNo
            // 
            this.lblPlanNo.BackColor = System.Drawing.Color.Transparent;
            this.lblPlanNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPlanNo.Location = new System.Drawing.Point(35, 60);
            this.lblPlanNo.Name = "lblPlanNo";
            this.lblPlanNo.Size = new System.Drawing.Size(201, 20);
            this.lblPlanNo.TabIndex = 55;
            this.lblPlanNo.Text = "planno";
            this.lblPlanNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlanNo.Visible = false;
            // 
            // lblStore
            // 
            this.lblStore.BackColor = System.Drawing.Color.Transparent;
            this.lblStore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStore.Location = new System.Drawing.Point(35, 36);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(201, 20);
            this.lblStore.TabIndex = 54;
            this.lblStore.Text = "store";
            this.lblStore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStore.Visible = false;
            // 
            // txtMark
            // 
            this.txtMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMark.Enabled = false;
            this.txtMark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtMark.Location = new System.Drawing.Point(112, 235);
            this.txtMark.Name = "txtMark";
            this.txtMark.Size = new System.Drawing.Size(180, 23);
            this.txtMark.TabIndex = 52;
            this.txtMark.WaterText = "";
            // 
            // lblMark
            // 
            this.lblMark.BackColor = System.Drawing.Color.Transparent;
            this.lblMark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMark.Location = new System.Drawing.Point(3, 236);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(106, 20);
            this.lblMark.TabIndex = 53;
            this.lblMark.Text = "拆单标记：";
            this.lblMark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboQuickRecheck
            // 
            this.cboQuickRecheck.BackColor = System.Drawing.Color.Transparent;
            this.cboQuickRecheck.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboQuickRecheck.Location = new System.Drawing.Point(3, 5);
            this.cboQuickRecheck.Name = "cboQuickRecheck";
            this.cboQuickRecheck.Size = new System.Drawing.Size(289, 21);
            this.cboQuickRecheck.TabIndex = 9;
            this.cboQuickRecheck.Text = "快捷复核";
            this.cboQuickRecheck.UseVisualStyleBackColor = true;
            // 
            // btnReCheck
            // 
            this.btnReCheck.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Refresh;
            this.btnReCheck.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnReCheck.Location = new System.Drawing.Point(0, 0);
            this.btnReCheck.Margin = new System.Windows.Forms.Padding(0);
            this.btnReCheck.Name = "btnReCheck";
            this.btnReCheck.Size = new System.Drawing.Size(113, 35);
            this.btnReCheck.TabIndex = 22;
            this.btnReCheck.Text = "重新复核";
            this.btnReCheck.UseVisualStyleBackColor = true;
            this.btnReCheck.Click += new System.EventHandler(this.btnReCheck_Click);
            // 
            // lblpacknum
            // 
            this.lblpacknum.BackColor = System.Drawing.Color.Transparent;
            this.lblpacknum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpacknum.Location = new System.Drawing.Point(3, 261);
            this.lblpacknum.Name = "lblpacknum";
            this.lblpacknum.Size = new System.Drawing.Size(106, 20);
            this.lblpacknum.TabIndex = 51;
            this.lblpacknum.Text = "包 裹 号：";
            this.lblpacknum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPackNum
            // 
            this.txtPackNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackNum.Enabled = false;
            this.txtPackNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPackNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPackNum.Location = new System.Drawing.Point(112, 260);
            this.txtPackNum.Name = "txtPackNum";
            this.txtPackNum.Size = new System.Drawing.Size(180, 23);
            this.txtPackNum.TabIndex = 13;
            this.txtPackNum.WaterText = "";
            // 
            // chkRePrint
            // 
            this.chkRePrint.BackColor = System.Drawing.Color.Transparent;
            this.chkRePrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkRePrint.Location = new System.Drawing.Point(6, 94);
            this.chkRePrint.Name = "chkRePrint";
            this.chkRePrint.Size = new System.Drawing.Size(286, 21);
            this.chkRePrint.TabIndex = 8;
            this.chkRePrint.Text = "不保留已有面单，重新打印";
            this.chkRePrint.UseVisualStyleBackColor = true;
            // 
            // rbtManual
            // 
            this.rbtManual.BackColor = System.Drawing.Color.Transparent;
            this.rbtManual.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtManual.Location = new System.Drawing.Point(113, 24);
            this.rbtManual.Name = "rbtManual";
            this.rbtManual.Size = new System.Drawing.Size(111, 20);
            this.rbtManual.TabIndex = 5;
            this.rbtManual.Text = "手动填写";
            this.rbtManual.UseVisualStyleBackColor = true;
            this.rbtManual.CheckedChanged += new System.EventHandler(this.rbtManual_CheckedChanged);
            // 
            // rbtInterface
            // 
            this.rbtInterface.BackColor = System.Drawing.Color.Transparent;
            this.rbtInterface.Checked = true;
            this.rbtInterface.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtInterface.Location = new System.Drawing.Point(6, 48);
            this.rbtInterface.Name = "rbtInterface";
            this.rbtInterface.Size = new System.Drawing.Size(108, 20);
            this.rbtInterface.TabIndex = 6;
            this.rbtInterface.TabStop = true;
            this.rbtInterface.Text = "物流宝获取";
            this.rbtInterface.UseVisualStyleBackColor = true;
            this.rbtInterface.CheckedChanged += new System.EventHandler(this.rbtInterface_CheckedChanged);
            // 
            // rbtSystem
            // 
            this.rbtSystem.BackColor = System.Drawing.Color.Transparent;
            this.rbtSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtSystem.Location = new System.Drawing.Point(6, 24);
            this.rbtSystem.Name = "rbtSystem";
            this.rbtSystem.Size = new System.Drawing.Size(108, 20);
            this.rbtSystem.TabIndex = 4;
            this.rbtSystem.Text = "系统获取";
            this.rbtSystem.UseVisualStyleBackColor = true;
            this.rbtSystem.CheckedChanged += new System.EventHandler(this.rbtSystem_CheckedChanged);
            // 
            // lblunpack
            // 
            this.lblunpack.BackColor = System.Drawing.Color.Transparent;
            this.lblunpack.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblunpack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblunpack.Location = new System.Drawing.Point(0, 0);
            this.lblunpack.Name = "lblunpack";
            this.lblunpack.Size = new System.Drawing.Size(295, 21);
            this.lblunpack.TabIndex = 45;
            this.lblunpack.Text = "选择拆包时快递单号获取方式：";
            // 
            // lblowco
            // 
            this.lblowco.BackColor = System.Drawing.Color.Transparent;
            this.lblowco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblowco.Location = new System.Drawing.Point(3, 158);
            this.lblowco.Name = "lblowco";
            this.lblowco.Size = new System.Drawing.Size(106, 20);
            this.lblowco.TabIndex = 43;
            this.lblowco.Text = "货    主：";
            this.lblowco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtowco
            // 
            this.txtowco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtowco.Enabled = false;
            this.txtowco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtowco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtowco.Location = new System.Drawing.Point(112, 157);
            this.txtowco.Name = "txtowco";
            this.txtowco.Size = new System.Drawing.Size(180, 23);
            this.txtowco.TabIndex = 17;
            this.txtowco.WaterText = "";
            // 
            // btnOwco
            // 
            this.btnOwco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Select;
            this.btnOwco.Enabled = false;
            this.btnOwco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOwco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnOwco.Location = new System.Drawing.Point(3, 23);
            this.btnOwco.Name = "btnOwco";
            this.btnOwco.Size = new System.Drawing.Size(85, 27);
            this.btnOwco.TabIndex = 2;
            this.btnOwco.Text = "选择货主";
            this.btnOwco.UseVisualStyleBackColor = true;
            this.btnOwco.Click += new System.EventHandler(this.btnOwco_Click);
            // 
            // txtCheckOwco
            // 
            this.txtCheckOwco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCheckOwco.Enabled = false;
            this.txtCheckOwco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCheckOwco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtCheckOwco.Location = new System.Drawing.Point(90, 25);
            this.txtCheckOwco.Name = "txtCheckOwco";
            this.txtCheckOwco.Size = new System.Drawing.Size(202, 23);
            this.txtCheckOwco.TabIndex = 3;
            this.txtCheckOwco.WaterText = "";
            // 
            // chkOwco
            // 
            this.chkOwco.BackColor = System.Drawing.Color.Transparent;
            this.chkOwco.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkOwco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOwco.Location = new System.Drawing.Point(0, 0);
            this.chkOwco.Name = "chkOwco";
            this.chkOwco.Size = new System.Drawing.Size(295, 22);
            this.chkOwco.TabIndex = 1;
            this.chkOwco.Text = "验证货主";
            this.chkOwco.UseVisualStyleBackColor = true;
            this.chkOwco.CheckedChanged += new System.EventHandler(this.chkOwco_CheckedChanged);
            // 
            // lblExpressCode
            // 
            this.lblExpressCode.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressCode.Location = new System.Drawing.Point(22, 628);
            this.lblExpressCode.Name = "lblExpressCode";
            this.lblExpressCode.Size = new System.Drawing.Size(201, 20);
            this.lblExpressCode.TabIndex = 37;
            this.lblExpressCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpressCode.Visible = false;
            // 
            // chkQty
            // 
            this.chkQty.BackColor = System.Drawing.Color.Transparent;
            this.chkQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkQty.Location = new System.Drawing.Point(3, 132);
            this.chkQty.Name = "chkQty";
            this.chkQty.Size = new System.Drawing.Size(106, 21);
            this.chkQty.TabIndex = 15;
            this.chkQty.Text = "数    量：";
            this.chkQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQty.UseVisualStyleBackColor = true;
            this.chkQty.CheckedChanged += new System.EventHandler(this.chkQty_CheckedChanged);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtOrderNo.Location = new System.Drawing.Point(112, 56);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(180, 23);
            this.txtOrderNo.TabIndex = 10;
            this.txtOrderNo.WaterText = "F10切换";
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Enabled = false;
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtQty.Location = new System.Drawing.Point(112, 131);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(180, 23);
            this.txtQty.TabIndex = 16;
            this.txtQty.Text = "1";
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // chkExpressNo
            // 
            this.chkExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.chkExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkExpressNo.Location = new System.Drawing.Point(3, 82);
            this.chkExpressNo.Name = "chkExpressNo";
            this.chkExpressNo.Size = new System.Drawing.Size(106, 21);
            this.chkExpressNo.TabIndex = 11;
            this.chkExpressNo.Text = "快递单号：";
            this.chkExpressNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExpressNo.UseVisualStyleBackColor = true;
            this.chkExpressNo.CheckedChanged += new System.EventHandler(this.chkExpressNo_CheckedChanged);
            // 
            // txtExpressNo
            // 
            this.txtExpressNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpressNo.Enabled = false;
            this.txtExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExpressNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtExpressNo.Location = new System.Drawing.Point(112, 81);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new System.Drawing.Size(180, 23);
            this.txtExpressNo.TabIndex = 12;
            this.txtExpressNo.WaterText = "";
            this.txtExpressNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExpressNo_KeyDown);
            // 
            // txtProductCode
            // 
            this.txtProductCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtProductCode.Location = new System.Drawing.Point(112, 106);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(180, 23);
            this.txtProductCode.TabIndex = 14;
            this.txtProductCode.WaterText = "F9切换码制";
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // txtRecever
            // 
            this.txtRecever.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRecever.Enabled = false;
            this.txtRecever.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRecever.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtRecever.Location = new System.Drawing.Point(112, 209);
            this.txtRecever.Name = "txtRecever";
            this.txtRecever.Size = new System.Drawing.Size(180, 23);
            this.txtRecever.TabIndex = 19;
            this.txtRecever.WaterText = "";
            // 
            // lblExpress
            // 
            this.lblExpress.BackColor = System.Drawing.Color.Transparent;
            this.lblExpress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpress.Location = new System.Drawing.Point(3, 184);
            this.lblExpress.Name = "lblExpress";
            this.lblExpress.Size = new System.Drawing.Size(106, 20);
            this.lblExpress.TabIndex = 32;
            this.lblExpress.Text = "快递公司：";
            this.lblExpress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExpress
            // 
            this.txtExpress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpress.Enabled = false;
            this.txtExpress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtExpress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtExpress.Location = new System.Drawing.Point(112, 183);
            this.txtExpress.Name = "txtExpress";
            this.txtExpress.Size = new System.Drawing.Size(180, 23);
            this.txtExpress.TabIndex = 18;
            this.txtExpress.WaterText = "";
            // 
            // lblRecever
            // 
            this.lblRecever.BackColor = System.Drawing.Color.Transparent;
            this.lblRecever.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRecever.Location = new System.Drawing.Point(3, 210);
            this.lblRecever.Name = "lblRecever";
            this.lblRecever.Size = new System.Drawing.Size(106, 20);
            this.lblRecever.TabIndex = 34;
            this.lblRecever.Text = "收 件 人：";
            this.lblRecever.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfoUnFinish
            // 
            this.lblInfoUnFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoUnFinish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoUnFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfoUnFinish.Location = new System.Drawing.Point(0, 110);
            this.lblInfoUnFinish.Name = "lblInfoUnFinish";
            this.lblInfoUnFinish.Size = new System.Drawing.Size(713, 23);
            this.lblInfoUnFinish.TabIndex = 3;
            this.lblInfoUnFinish.Text = "待复核商品";
            this.lblInfoUnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.dgvtxttyco,
            this.dgvtxtcolo,
            this.dgvtxtinse,
            this.dgvtxtqty,
            this.dgvtxtpare,
            this.dgvtxtrema});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWaitReCheck.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWaitReCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvWaitReCheck.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvWaitReCheck.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvWaitReCheck.IsShowSelectedColumn = false;
            this.dgvWaitReCheck.Location = new System.Drawing.Point(0, 133);
            this.dgvWaitReCheck.MultiSelect = false;
            this.dgvWaitReCheck.Name = "dgvWaitReCheck";
            this.dgvWaitReCheck.NPaging = null;
            this.dgvWaitReCheck.Paging = null;
            this.dgvWaitReCheck.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWaitReCheck.RowTemplate.Height = 23;
            this.dgvWaitReCheck.SelectedCount = 0;
            this.dgvWaitReCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaitReCheck.Size = new System.Drawing.Size(713, 260);
            this.dgvWaitReCheck.TabIndex = 4;
            // 
            // dgvtxtinco
            // 
            this.dgvtxtinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinco.DataPropertyName = "inco";
            this.dgvtxtinco.HeaderText = "商品编码";
            this.dgvtxtinco.Name = "dgvtxtinco";
            this.dgvtxtinco.Width = 120;
            // 
            // dgvtxtinna
            // 
            this.dgvtxtinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinna.DataPropertyName = "inna";
            this.dgvtxtinna.HeaderText = "商品名称";
            this.dgvtxtinna.Name = "dgvtxtinna";
            this.dgvtxtinna.Width = 120;
            // 
            // dgvtxtinba
            // 
            this.dgvtxtinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinba.DataPropertyName = "inba";
            this.dgvtxtinba.HeaderText = "商品条码";
            this.dgvtxtinba.Name = "dgvtxtinba";
            this.dgvtxtinba.Width = 120;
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
            this.dgvtxtcolo.Width = 95;
            // 
            // dgvtxtinse
            // 
            this.dgvtxtinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtinse.DataPropertyName = "inse";
            this.dgvtxtinse.HeaderText = "尺码";
            this.dgvtxtinse.Name = "dgvtxtinse";
            this.dgvtxtinse.Width = 94;
            // 
            // dgvtxtqty
            // 
            this.dgvtxtqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtqty.DataPropertyName = "qty";
            this.dgvtxtqty.HeaderText = "待复核数量";
            this.dgvtxtqty.Name = "dgvtxtqty";
            // 
            // dgvtxtpare
            // 
            this.dgvtxtpare.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtpare.DataPropertyName = "pare";
            this.dgvtxtpare.HeaderText = "打包要求";
            this.dgvtxtpare.MinimumWidth = 100;
            this.dgvtxtpare.Name = "dgvtxtpare";
            // 
            // dgvtxtrema
            // 
            this.dgvtxtrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrema.DataPropertyName = "rema";
            this.dgvtxtrema.HeaderText = "商品备注";
            this.dgvtxtrema.MinimumWidth = 100;
            this.dgvtxtrema.Name = "dgvtxtrema";
            // 
            // lblInfoFinish
            // 
            this.lblInfoFinish.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoFinish.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoFinish.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfoFinish.Location = new System.Drawing.Point(0, 0);
            this.lblInfoFinish.Name = "lblInfoFinish";
            this.lblInfoFinish.Size = new System.Drawing.Size(420, 23);
            this.lblInfoFinish.TabIndex = 6;
            this.lblInfoFinish.Text = "已复核商品";
            this.lblInfoFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvReChecked
            // 
            this.dgvReChecked.AllowUserToAddRows = false;
            this.dgvReChecked.AllowUserToDeleteRows = false;
            this.dgvReChecked.AllowUserToOrderColumns = true;
            this.dgvReChecked.AllowUserToResizeRows = false;
            this.dgvReChecked.BackgroundColor = System.Drawing.Color.White;
            this.dgvReChecked.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReChecked.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReChecked.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtrinna,
            this.dgvtxtrinco,
            this.dgvtxtrinba,
            this.dgvtxtrtyco,
            this.dgvtxtrcolo,
            this.dgvtxtrinse,
            this.dgvtxtfqty,
            this.dgvtxtrrema});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReChecked.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReChecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReChecked.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvReChecked.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvReChecked.IsShowSelectedColumn = false;
            this.dgvReChecked.Location = new System.Drawing.Point(0, 23);
            this.dgvReChecked.MultiSelect = false;
            this.dgvReChecked.Name = "dgvReChecked";
            this.dgvReChecked.NPaging = null;
            this.dgvReChecked.Paging = null;
            this.dgvReChecked.RowHeadersVisible = false;
            this.dgvReChecked.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReChecked.RowTemplate.Height = 23;
            this.dgvReChecked.SelectedCount = 0;
            this.dgvReChecked.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReChecked.Size = new System.Drawing.Size(420, 284);
            this.dgvReChecked.TabIndex = 6;
            // 
            // dgvtxtrinna
            // 
            this.dgvtxtrinna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrinna.DataPropertyName = "inna";
            this.dgvtxtrinna.HeaderText = "商品名称";
            this.dgvtxtrinna.Name = "dgvtxtrinna";
            // 
            // dgvtxtrinco
            // 
            this.dgvtxtrinco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrinco.DataPropertyName = "inco";
            this.dgvtxtrinco.HeaderText = "商品编码";
            this.dgvtxtrinco.Name = "dgvtxtrinco";
            // 
            // dgvtxtrinba
            // 
            this.dgvtxtrinba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrinba.DataPropertyName = "inba";
            this.dgvtxtrinba.HeaderText = "商品条码";
            this.dgvtxtrinba.Name = "dgvtxtrinba";
            // 
            // dgvtxtrtyco
            // 
            this.dgvtxtrtyco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrtyco.DataPropertyName = "tyco";
            this.dgvtxtrtyco.HeaderText = "货号";
            this.dgvtxtrtyco.Name = "dgvtxtrtyco";
            // 
            // dgvtxtrcolo
            // 
            this.dgvtxtrcolo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrcolo.DataPropertyName = "colo";
            this.dgvtxtrcolo.HeaderText = "颜色";
            this.dgvtxtrcolo.Name = "dgvtxtrcolo";
            this.dgvtxtrcolo.Width = 80;
            // 
            // dgvtxtrinse
            // 
            this.dgvtxtrinse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtrinse.DataPropertyName = "inse";
            this.dgvtxtrinse.HeaderText = "尺码";
            this.dgvtxtrinse.Name = "dgvtxtrinse";
            this.dgvtxtrinse.Width = 80;
            // 
            // dgvtxtfqty
            // 
            this.dgvtxtfqty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtfqty.DataPropertyName = "fqty";
            this.dgvtxtfqty.HeaderText = "已复核数";
            this.dgvtxtfqty.Name = "dgvtxtfqty";
            this.dgvtxtfqty.Width = 75;
            // 
            // dgvtxtrrema
            // 
            this.dgvtxtrrema.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrrema.DataPropertyName = "rema";
            this.dgvtxtrrema.HeaderText = "商品备注";
            this.dgvtxtrrema.Name = "dgvtxtrrema";
            // 
            // pnlright
            // 
            this.pnlright.BackColor = System.Drawing.Color.Transparent;
            this.pnlright.Controls.Add(this.pnlrechecked);
            this.pnlright.Controls.Add(this.pnlhideinfo);
            this.pnlright.Controls.Add(this.pnlrecheckitem);
            this.pnlright.Controls.Add(this.pnlexp);
            this.pnlright.Controls.Add(this.pnkcheckexp);
            this.pnlright.Controls.Add(this.pnlowco);
            this.pnlright.Controls.Add(this.pnlcheckinfo);
            this.pnlright.Controls.Add(this.pnlfunc);
            this.pnlright.Controls.Add(this.lblswoco);
            this.pnlright.Controls.Add(this.lblExpressCode);
            this.pnlright.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlright.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlright.Location = new System.Drawing.Point(715, 0);
            this.pnlright.Name = "pnlright";
            this.pnlright.Size = new System.Drawing.Size(295, 700);
            this.pnlright.TabIndex = 7;
            // 
            // pnlrechecked
            // 
            this.pnlrechecked.BackColor = System.Drawing.Color.Transparent;
            this.pnlrechecked.Controls.Add(this.txtwaid);
            this.pnlrechecked.Controls.Add(this.lblwaid);
            this.pnlrechecked.Controls.Add(this.txtomfy);
            this.pnlrechecked.Controls.Add(this.lblomfy);
            this.pnlrechecked.Controls.Add(this.txtBoxcode);
            this.pnlrechecked.Controls.Add(this.lblBoxcode);
            this.pnlrechecked.Controls.Add(this.txtPkna);
            this.pnlrechecked.Controls.Add(this.lblPkna);
            this.pnlrechecked.Controls.Add(this.txtwhid);
            this.pnlrechecked.Controls.Add(this.lblwhid);
            this.pnlrechecked.Controls.Add(this.cbobxfl);
            this.pnlrechecked.Controls.Add(this.cbobiid);
            this.pnlrechecked.Controls.Add(this.chkQty);
            this.pnlrechecked.Controls.Add(this.txtQty);
            this.pnlrechecked.Controls.Add(this.txtOrderNo);
            this.pnlrechecked.Controls.Add(this.txtProductCode);
            this.pnlrechecked.Controls.Add(this.txtowco);
            this.pnlrechecked.Controls.Add(this.txtRecever);
            this.pnlrechecked.Controls.Add(this.lblExpress);
            this.pnlrechecked.Controls.Add(this.lblowco);
            this.pnlrechecked.Controls.Add(this.txtExpress);
            this.pnlrechecked.Controls.Add(this.lblRecever);
            this.pnlrechecked.Controls.Add(this.lblMark);
            this.pnlrechecked.Controls.Add(this.txtMark);
            this.pnlrechecked.Controls.Add(this.txtExpressNo);
            this.pnlrechecked.Controls.Add(this.cboQuickRecheck);
            this.pnlrechecked.Controls.Add(this.chkExpressNo);
            this.pnlrechecked.Controls.Add(this.txtPackNum);
            this.pnlrechecked.Controls.Add(this.lblpacknum);
            this.pnlrechecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrechecked.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlrechecked.Location = new System.Drawing.Point(0, 220);
            this.pnlrechecked.Name = "pnlrechecked";
            this.pnlrechecked.Size = new System.Drawing.Size(295, 408);
            this.pnlrechecked.TabIndex = 12;
            // 
            // txtwaid
            // 
            this.txtwaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtwaid.Enabled = false;
            this.txtwaid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtwaid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtwaid.Location = new System.Drawing.Point(112, 30);
            this.txtwaid.Name = "txtwaid";
            this.txtwaid.Size = new System.Drawing.Size(180, 23);
            this.txtwaid.TabIndex = 70;
            this.txtwaid.WaterText = "";
            this.txtwaid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtwaid_KeyDown);
            // 
            // lblwaid
            // 
            this.lblwaid.BackColor = System.Drawing.Color.Transparent;
            this.lblwaid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblwaid.Location = new System.Drawing.Point(3, 31);
            this.lblwaid.Name = "lblwaid";
            this.lblwaid.Size = new System.Drawing.Size(106, 20);
            this.lblwaid.TabIndex = 71;
            this.lblwaid.Text = "拣货车：";
            this.lblwaid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtomfy
            // 
            this.txtomfy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtomfy.Enabled = false;
            this.txtomfy.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtomfy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtomfy.Location = new System.Drawing.Point(112, 334);
            this.txtomfy.Name = "txtomfy";
            this.txtomfy.Size = new System.Drawing.Size(180, 26);
            this.txtomfy.TabIndex = 68;
            this.txtomfy.WaterText = "";
            // 
            // lblomfy
            // 
            this.lblomfy.BackColor = System.Drawing.Color.Transparent;
            this.lblomfy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblomfy.Location = new System.Drawing.Point(5, 338);
            this.lblomfy.Name = "lblomfy";
            this.lblomfy.Size = new System.Drawing.Size(106, 19);
            this.lblomfy.TabIndex = 69;
            this.lblomfy.Text = "订单标记：";
            this.lblomfy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxcode
            // 
            this.txtBoxcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoxcode.Font = new System.Drawing.Font("微软雅黑", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBoxcode.ForeColor = System.Drawing.Color.Red;
            this.txtBoxcode.Location = new System.Drawing.Point(112, 363);
            this.txtBoxcode.Name = "txtBoxcode";
            this.txtBoxcode.Size = new System.Drawing.Size(181, 43);
            this.txtBoxcode.TabIndex = 58;
            this.txtBoxcode.WaterText = "";
            // 
            // lblBoxcode
            // 
            this.lblBoxcode.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxcode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBoxcode.Location = new System.Drawing.Point(1, 363);
            this.lblBoxcode.Name = "lblBoxcode";
            this.lblBoxcode.Size = new System.Drawing.Size(106, 43);
            this.lblBoxcode.TabIndex = 59;
            this.lblBoxcode.Text = "推荐包装：";
            this.lblBoxcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPkna
            // 
            this.txtPkna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPkna.Enabled = false;
            this.txtPkna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPkna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtPkna.Location = new System.Drawing.Point(112, 310);
            this.txtPkna.Name = "txtPkna";
            this.txtPkna.Size = new System.Drawing.Size(180, 23);
            this.txtPkna.TabIndex = 56;
            this.txtPkna.WaterText = "";
            // 
            // lblPkna
            // 
            this.lblPkna.BackColor = System.Drawing.Color.Transparent;
            this.lblPkna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPkna.Location = new System.Drawing.Point(3, 311);
            this.lblPkna.Name = "lblPkna";
            this.lblPkna.Size = new System.Drawing.Size(106, 20);
            this.lblPkna.TabIndex = 57;
            this.lblPkna.Text = "拣货人：";
            this.lblPkna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtwhid
            // 
            this.txtwhid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtwhid.Enabled = false;
            this.txtwhid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtwhid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtwhid.Location = new System.Drawing.Point(112, 285);
            this.txtwhid.Name = "txtwhid";
            this.txtwhid.Size = new System.Drawing.Size(180, 23);
            this.txtwhid.TabIndex = 54;
            this.txtwhid.WaterText = "";
            // 
            // lblwhid
            // 
            this.lblwhid.BackColor = System.Drawing.Color.Transparent;
            this.lblwhid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblwhid.Location = new System.Drawing.Point(3, 286);
            this.lblwhid.Name = "lblwhid";
            this.lblwhid.Size = new System.Drawing.Size(106, 20);
            this.lblwhid.TabIndex = 55;
            this.lblwhid.Text = "商品库位：";
            this.lblwhid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbobxfl
            // 
            this.cbobxfl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobxfl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobxfl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbobxfl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbobxfl.FormattingEnabled = true;
            this.cbobxfl.Location = new System.Drawing.Point(3, 105);
            this.cbobxfl.Name = "cbobxfl";
            this.cbobxfl.Size = new System.Drawing.Size(106, 25);
            this.cbobxfl.TabIndex = 4;
            this.cbobxfl.TabStop = false;
            // 
            // cbobiid
            // 
            this.cbobiid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobiid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbobiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbobiid.FormattingEnabled = true;
            this.cbobiid.Location = new System.Drawing.Point(3, 55);
            this.cbobiid.Name = "cbobiid";
            this.cbobiid.Size = new System.Drawing.Size(106, 25);
            this.cbobiid.TabIndex = 3;
            this.cbobiid.TabStop = false;
            // 
            // pnlhideinfo
            // 
            this.pnlhideinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlhideinfo.Controls.Add(this.lblmidowco);
            this.pnlhideinfo.Controls.Add(this.lblStore);
            this.pnlhideinfo.Controls.Add(this.lblPlanNo);
            this.pnlhideinfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlhideinfo.Location = new System.Drawing.Point(0, 628);
            this.pnlhideinfo.Name = "pnlhideinfo";
            this.pnlhideinfo.Size = new System.Drawing.Size(295, 2);
            this.pnlhideinfo.TabIndex = 15;
            // 
            // pnlrecheckitem
            // 
            this.pnlrecheckitem.BackColor = System.Drawing.Color.Transparent;
            this.pnlrecheckitem.Controls.Add(this.lblrecheck);
            this.pnlrecheckitem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlrecheckitem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlrecheckitem.Location = new System.Drawing.Point(0, 204);
            this.pnlrecheckitem.Name = "pnlrecheckitem";
            this.pnlrecheckitem.Size = new System.Drawing.Size(295, 16);
            this.pnlrecheckitem.TabIndex = 65;
            // 
            // lblrecheck
            // 
            this.lblrecheck.BackColor = System.Drawing.Color.Transparent;
            this.lblrecheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblrecheck.Location = new System.Drawing.Point(0, 0);
            this.lblrecheck.Name = "lblrecheck";
            this.lblrecheck.Size = new System.Drawing.Size(138, 16);
            this.lblrecheck.TabIndex = 0;
            this.lblrecheck.Text = "复核选项";
            // 
            // pnlexp
            // 
            this.pnlexp.BackColor = System.Drawing.Color.Transparent;
            this.pnlexp.Controls.Add(this.rdtJdWlb);
            this.pnlexp.Controls.Add(this.lblunpack);
            this.pnlexp.Controls.Add(this.rbtZyGet);
            this.pnlexp.Controls.Add(this.rbtManual);
            this.pnlexp.Controls.Add(this.rbtInterface);
            this.pnlexp.Controls.Add(this.rbtSystem);
            this.pnlexp.Controls.Add(this.chkRePrint);
            this.pnlexp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlexp.Location = new System.Drawing.Point(0, 86);
            this.pnlexp.Name = "pnlexp";
            this.pnlexp.Size = new System.Drawing.Size(295, 118);
            this.pnlexp.TabIndex = 13;
            this.pnlexp.Visible = false;
            // 
            // rdtJdWlb
            // 
            this.rdtJdWlb.BackColor = System.Drawing.Color.Transparent;
            this.rdtJdWlb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdtJdWlb.Location = new System.Drawing.Point(6, 72);
            this.rdtJdWlb.Name = "rdtJdWlb";
            this.rdtJdWlb.Size = new System.Drawing.Size(148, 20);
            this.rdtJdWlb.TabIndex = 62;
            this.rdtJdWlb.Text = "京东物流宝获取";
            this.rdtJdWlb.UseVisualStyleBackColor = true;
            this.rdtJdWlb.CheckedChanged += new System.EventHandler(this.rdtJdWlb_CheckedChanged);
            // 
            // rbtZyGet
            // 
            this.rbtZyGet.BackColor = System.Drawing.Color.Transparent;
            this.rbtZyGet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtZyGet.Location = new System.Drawing.Point(113, 48);
            this.rbtZyGet.Name = "rbtZyGet";
            this.rbtZyGet.Size = new System.Drawing.Size(111, 20);
            this.rbtZyGet.TabIndex = 61;
            this.rbtZyGet.Text = "自营获取";
            this.rbtZyGet.UseVisualStyleBackColor = true;
            this.rbtZyGet.CheckedChanged += new System.EventHandler(this.rbtZyGet_CheckedChanged);
            // 
            // pnkcheckexp
            // 
            this.pnkcheckexp.BackColor = System.Drawing.Color.Transparent;
            this.pnkcheckexp.Controls.Add(this.lblcheckexp);
            this.pnkcheckexp.Controls.Add(this.picoptexp);
            this.pnkcheckexp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnkcheckexp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnkcheckexp.Location = new System.Drawing.Point(0, 70);
            this.pnkcheckexp.Name = "pnkcheckexp";
            this.pnkcheckexp.Size = new System.Drawing.Size(295, 16);
            this.pnkcheckexp.TabIndex = 64;
            // 
            // lblcheckexp
            // 
            this.lblcheckexp.BackColor = System.Drawing.Color.Transparent;
            this.lblcheckexp.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblcheckexp.Location = new System.Drawing.Point(16, 0);
            this.lblcheckexp.Name = "lblcheckexp";
            this.lblcheckexp.Size = new System.Drawing.Size(138, 16);
            this.lblcheckexp.TabIndex = 0;
            this.lblcheckexp.Text = "快递单选项";
            // 
            // picoptexp
            // 
            this.picoptexp.BackColor = System.Drawing.Color.Transparent;
            this.picoptexp.Dock = System.Windows.Forms.DockStyle.Left;
            this.picoptexp.Location = new System.Drawing.Point(0, 0);
            this.picoptexp.Name = "picoptexp";
            this.picoptexp.Size = new System.Drawing.Size(16, 16);
            this.picoptexp.TabIndex = 3;
            this.picoptexp.TabStop = false;
            this.picoptexp.Click += new System.EventHandler(this.picoptexp_Click);
            // 
            // pnlowco
            // 
            this.pnlowco.BackColor = System.Drawing.Color.Transparent;
            this.pnlowco.Controls.Add(this.chkOwco);
            this.pnlowco.Controls.Add(this.txtCheckOwco);
            this.pnlowco.Controls.Add(this.btnOwco);
            this.pnlowco.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlowco.Location = new System.Drawing.Point(0, 16);
            this.pnlowco.Name = "pnlowco";
            this.pnlowco.Size = new System.Drawing.Size(295, 54);
            this.pnlowco.TabIndex = 14;
            this.pnlowco.Visible = false;
            // 
            // pnlcheckinfo
            // 
            this.pnlcheckinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlcheckinfo.Controls.Add(this.lblcheckowco);
            this.pnlcheckinfo.Controls.Add(this.picoptowin);
            this.pnlcheckinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlcheckinfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlcheckinfo.Location = new System.Drawing.Point(0, 0);
            this.pnlcheckinfo.Name = "pnlcheckinfo";
            this.pnlcheckinfo.Size = new System.Drawing.Size(295, 16);
            this.pnlcheckinfo.TabIndex = 63;
            // 
            // lblcheckowco
            // 
            this.lblcheckowco.BackColor = System.Drawing.Color.Transparent;
            this.lblcheckowco.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblcheckowco.Location = new System.Drawing.Point(16, 0);
            this.lblcheckowco.Name = "lblcheckowco";
            this.lblcheckowco.Size = new System.Drawing.Size(138, 16);
            this.lblcheckowco.TabIndex = 0;
            this.lblcheckowco.Text = "货主选项";
            // 
            // picoptowin
            // 
            this.picoptowin.BackColor = System.Drawing.Color.Transparent;
            this.picoptowin.Dock = System.Windows.Forms.DockStyle.Left;
            this.picoptowin.Location = new System.Drawing.Point(0, 0);
            this.picoptowin.Name = "picoptowin";
            this.picoptowin.Size = new System.Drawing.Size(16, 16);
            this.picoptowin.TabIndex = 3;
            this.picoptowin.TabStop = false;
            this.picoptowin.Click += new System.EventHandler(this.picoptowin_Click);
            // 
            // pnlfunc
            // 
            this.pnlfunc.BackColor = System.Drawing.Color.Transparent;
            this.pnlfunc.Controls.Add(this.btnReCheck);
            this.pnlfunc.Controls.Add(this.btnrexm);
            this.pnlfunc.Controls.Add(this.btnview);
            this.pnlfunc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfunc.Location = new System.Drawing.Point(0, 630);
            this.pnlfunc.Margin = new System.Windows.Forms.Padding(1);
            this.pnlfunc.Name = "pnlfunc";
            this.pnlfunc.Size = new System.Drawing.Size(295, 70);
            this.pnlfunc.TabIndex = 62;
            // 
            // btnrexm
            // 
            this.btnrexm.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Add;
            this.btnrexm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnrexm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnrexm.Location = new System.Drawing.Point(113, 0);
            this.btnrexm.Margin = new System.Windows.Forms.Padding(0);
            this.btnrexm.Name = "btnrexm";
            this.btnrexm.Size = new System.Drawing.Size(113, 35);
            this.btnrexm.TabIndex = 23;
            this.btnrexm.Text = "记录异常";
            this.btnrexm.UseVisualStyleBackColor = true;
            this.btnrexm.Click += new System.EventHandler(this.btnrexm_Click);
            // 
            // btnview
            // 
            this.btnview.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.View;
            this.btnview.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnview.Location = new System.Drawing.Point(0, 35);
            this.btnview.Margin = new System.Windows.Forms.Padding(0);
            this.btnview.Name = "btnview";
            this.btnview.Size = new System.Drawing.Size(113, 35);
            this.btnview.TabIndex = 24;
            this.btnview.Text = "拣货库位";
            this.btnview.UseVisualStyleBackColor = true;
            this.btnview.Click += new System.EventHandler(this.btnview_Click);
            // 
            // lblswoco
            // 
            this.lblswoco.BackColor = System.Drawing.SystemColors.Window;
            this.lblswoco.Location = new System.Drawing.Point(3, 69);
            this.lblswoco.Name = "lblswoco";
            this.lblswoco.Size = new System.Drawing.Size(237, 12);
            this.lblswoco.TabIndex = 59;
            // 
            // pnlsplite
            // 
            this.pnlsplite.BackColor = System.Drawing.SystemColors.Window;
            this.pnlsplite.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlsplite.Location = new System.Drawing.Point(713, 0);
            this.pnlsplite.Name = "pnlsplite";
            this.pnlsplite.Size = new System.Drawing.Size(2, 700);
            this.pnlsplite.TabIndex = 0;
            // 
            // dgvPackingDetail
            // 
            this.dgvPackingDetail.AllowUserToAddRows = false;
            this.dgvPackingDetail.AllowUserToDeleteRows = false;
            this.dgvPackingDetail.AllowUserToOrderColumns = true;
            this.dgvPackingDetail.AllowUserToResizeRows = false;
            this.dgvPackingDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvPackingDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPackingDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPackingDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Packid,
            this.PackNa,
            this.inpr,
            this.PackQty});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPackingDetail.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPackingDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPackingDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvPackingDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvPackingDetail.IsShowSelectedColumn = false;
            this.dgvPackingDetail.Location = new System.Drawing.Point(0, 23);
            this.dgvPackingDetail.MultiSelect = false;
            this.dgvPackingDetail.Name = "dgvPackingDetail";
            this.dgvPackingDetail.NPaging = null;
            this.dgvPackingDetail.Paging = null;
            this.dgvPackingDetail.RowHeadersVisible = false;
            this.dgvPackingDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPackingDetail.RowTemplate.Height = 23;
            this.dgvPackingDetail.SelectedCount = 0;
            this.dgvPackingDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPackingDetail.Size = new System.Drawing.Size(293, 156);
            this.dgvPackingDetail.TabIndex = 9;
            // 
            // Packid
            // 
            this.Packid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Packid.DataPropertyName = "inco";
            this.Packid.HeaderText = "编码";
            this.Packid.Name = "Packid";
            // 
            // PackNa
            // 
            this.PackNa.DataPropertyName = "inna";
            this.PackNa.HeaderText = "名称";
            this.PackNa.Name = "PackNa";
            // 
            // inpr
            // 
            this.inpr.DataPropertyName = "inpr";
            this.inpr.HeaderText = "类型";
            this.inpr.Name = "inpr";
            this.inpr.Width = 60;
            // 
            // PackQty
            // 
            this.PackQty.DataPropertyName = "qty";
            this.PackQty.HeaderText = "数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.Width = 60;
            // 
            // lblpackdetail
            // 
            this.lblpackdetail.BackColor = System.Drawing.Color.Transparent;
            this.lblpackdetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblpackdetail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpackdetail.Location = new System.Drawing.Point(0, 0);
            this.lblpackdetail.Name = "lblpackdetail";
            this.lblpackdetail.Size = new System.Drawing.Size(293, 23);
            this.lblpackdetail.TabIndex = 10;
            this.lblpackdetail.Text = "包装耗材明细";
            this.lblpackdetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlpack
            // 
            this.pnlpack.BackColor = System.Drawing.Color.Transparent;
            this.pnlpack.Controls.Add(this.dgvPackingDetail);
            this.pnlpack.Controls.Add(this.pnlvideo);
            this.pnlpack.Controls.Add(this.lblpackdetail);
            this.pnlpack.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlpack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlpack.Location = new System.Drawing.Point(420, 393);
            this.pnlpack.Name = "pnlpack";
            this.pnlpack.Size = new System.Drawing.Size(293, 307);
            this.pnlpack.TabIndex = 11;
            // 
            // pnlvideo
            // 
            this.pnlvideo.BackColor = System.Drawing.Color.Transparent;
            this.pnlvideo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlvideo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlvideo.Location = new System.Drawing.Point(0, 179);
            this.pnlvideo.Name = "pnlvideo";
            this.pnlvideo.Size = new System.Drawing.Size(293, 128);
            this.pnlvideo.TabIndex = 66;
            this.pnlvideo.Visible = false;
            // 
            // pnlrecheck
            // 
            this.pnlrecheck.BackColor = System.Drawing.Color.Transparent;
            this.pnlrecheck.Controls.Add(this.dgvReChecked);
            this.pnlrecheck.Controls.Add(this.lblInfoFinish);
            this.pnlrecheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrecheck.Location = new System.Drawing.Point(0, 393);
            this.pnlrecheck.Name = "pnlrecheck";
            this.pnlrecheck.Size = new System.Drawing.Size(420, 307);
            this.pnlrecheck.TabIndex = 0;
            // 
            // proInfo
            // 
            this.proInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.proInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proInfo.Itemrank = Calnoro.Framework.Windows.Forms.Itemrank.Horizontal;
            this.proInfo.Location = new System.Drawing.Point(0, 0);
            this.proInfo.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.proInfo.Name = "proInfo";
            this.proInfo.Size = new System.Drawing.Size(713, 110);
            this.proInfo.TabIndex = 4;
            // 
            // frmOutStockReCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 700);
            this.Controls.Add(this.pnlrecheck);
            this.Controls.Add(this.pnlpack);
            this.Controls.Add(this.dgvWaitReCheck);
            this.Controls.Add(this.lblInfoUnFinish);
            this.Controls.Add(this.proInfo);
            this.Controls.Add(this.pnlsplite);
            this.Controls.Add(this.pnlright);
            this.IsControlsBox = false;
            this.Name = "frmOutStockReCheck";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "出库复核";
            this.Load += new System.EventHandler(this.frmOutStockReCheck_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOutStockReCheck_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaitReCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReChecked)).EndInit();
            this.pnlright.ResumeLayout(false);
            this.pnlrechecked.ResumeLayout(false);
            this.pnlrechecked.PerformLayout();
            this.pnlhideinfo.ResumeLayout(false);
            this.pnlrecheckitem.ResumeLayout(false);
            this.pnlexp.ResumeLayout(false);
            this.pnkcheckexp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptexp)).EndInit();
            this.pnlowco.ResumeLayout(false);
            this.pnlowco.PerformLayout();
            this.pnlcheckinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptowin)).EndInit();
            this.pnlfunc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackingDetail)).EndInit();
            this.pnlpack.ResumeLayout(false);
            this.pnlrecheck.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Stays null unless components are added to it; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkQty;
        private Calnoro.Framework.Windows.Forms.GTextBox txtOrderNo;
        private Calnoro.Framework.Windows.Forms.GTextBox txtQty;
        /// <summary>
        /// Decides whether an order load waits for a tracking number scan.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GCheckBox chkExpressNo;
        private Calnoro.Framework.Windows.Forms.GTextBox txtExpressNo;
        private Calnoro.Framework.Windows.Forms.GTextBox txtProductCode;
        private Calnoro.Framework.Windows.Forms.GTextBox txtRecever;
        private Calnoro.Framework.Windows.Forms.GLabel lblExpress;
        private Calnoro.Framework.Windows.Forms.GTextBox txtExpress;
        private Calnoro.Framework.Windows.Forms.GLabel lblRecever;
        private Calnoro.Framework.Windows.Forms.GLabel lblInfoUnFinish;
        /// <summary>
        /// Holds the lines with qty &gt; 0. An empty grid triggers approval after package and
        /// consumable scans and drives the refusal in ValidationOrder.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvWaitReCheck;
        private Calnoro.Framework.Windows.Forms.GLabel lblInfoFinish;
        /// <summary>
        /// Holds the lines with fqty &gt; 0. While it is empty, the up-front label and packing list
        /// may still be printed.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvReChecked;
        private Calnoro.Framework.Windows.Forms.GPanel pnlright;
        /// <summary>
        /// Hidden label holding the order's carrier code for printer lookups and splits.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GLabel lblExpressCode;
        private Calnoro.Framework.Windows.Forms.GButton btnOwco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtCheckOwco;
        private Calnoro.Framework.Windows.Forms.GCheckBox chkOwco;
        private Calnoro.Framework.Windows.Forms.GLabel lblowco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtowco;
        /// <summary>
        /// Used only when parcel 1 is split with recheck printing off, to print the label of parcel
        /// 1.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GCheckBox chkRePrint;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtManual;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtInterface;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtSystem;
        private Calnoro.Framework.Windows.Forms.GLabel lblunpack;
        private Calnoro.Framework.Windows.Forms.GLabel lblpacknum;
        /// <summary>
        /// Disabled box with the current parcel number. It is read with a default of 1, raised by
        /// one on each split, and sent with package scans, approval and printing.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GTextBox txtPackNum;
        private Calnoro.Framework.Windows.Forms.GButton btnReCheck;
        /// <summary>
        /// Hidden and unticked at load when the user lacks the special right.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GCheckBox cboQuickRecheck;
        private Calnoro.Framework.Windows.Forms.GTextBox txtMark;
        private Calnoro.Framework.Windows.Forms.GLabel lblMark;
        /// <summary>
        /// Hidden label with the order's plan number, sent to the packing list print.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GLabel lblPlanNo;
        /// <summary>
        /// Hidden label with the order's store, used to choose a store packing list template.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GLabel lblStore;
        /// <summary>
        /// Hidden label with the order's owner code, used in the serial number lookup.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GLabel lblmidowco;
        private Calnoro.Framework.Windows.Forms.GPanel pnlsplite;
        private Calnoro.Framework.Windows.Forms.GLabel lblswoco;
        private Calnoro.Framework.Windows.Forms.GRadioButton rbtZyGet;
        /// <summary>
        /// Holds the package and consumable rows of the current parcel, as checked before splits
        /// and approval.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GDataGridView dgvPackingDetail;
        private Calnoro.Framework.Windows.Forms.GLabel lblpackdetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Packid;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackNa;
        /// <summary>
        /// Its name is looked up in PackingIsEmpty and SuppliesIsEmpty, so renaming it breaks those
        /// checks.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn inpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private Calnoro.Framework.Windows.Forms.GPanel pnlpack;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrecheck;
        /// <summary>
        /// Info board whose entries are created in InitializeConstantText and addressed by key.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GInfoBoard proInfo;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlfunc;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrechecked;
        /// <summary>
        /// Code type list; value "04" enables the ISBN and barcode management steps of a product
        /// scan.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GComboBox cbobxfl;
        /// <summary>
        /// Order match type list whose value is passed to MatchOrderNo.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GComboBox cbobiid;
        private Calnoro.Framework.Windows.Forms.GPanel pnlexp;
        private Calnoro.Framework.Windows.Forms.GPanel pnlowco;
        private Calnoro.Framework.Windows.Forms.GPanel pnlhideinfo;
        private Calnoro.Framework.Windows.Forms.GPanel pnlcheckinfo;
        private Calnoro.Framework.Windows.Forms.GLabel lblcheckowco;
        private Calnoro.Framework.Windows.Forms.GPanel pnkcheckexp;
        private Calnoro.Framework.Windows.Forms.GLabel lblcheckexp;
        private Calnoro.Framework.Windows.Forms.GPanel pnlrecheckitem;
        private Calnoro.Framework.Windows.Forms.GLabel lblrecheck;
        private Calnoro.Framework.Windows.Forms.GPictureBox picoptexp;
        private Calnoro.Framework.Windows.Forms.GPictureBox picoptowin;
        /// <summary>
        /// Shows the location found for the last product scan.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GTextBox txtwhid;
        private Calnoro.Framework.Windows.Forms.GLabel lblwhid;
        private Calnoro.Framework.Windows.Forms.GButton btnrexm;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPkna;
        private Calnoro.Framework.Windows.Forms.GLabel lblPkna;
        private Calnoro.Framework.Windows.Forms.GTextBox txtBoxcode;
        private Calnoro.Framework.Windows.Forms.GLabel lblBoxcode;
        private Calnoro.Framework.Windows.Forms.GButton btnview;
        private Calnoro.Framework.Windows.Forms.GRadioButton rdtJdWlb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrtyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtfqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrrema;
        /// <summary>
        /// Shows the order flag when the header returns that optional column.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GTextBox txtomfy;
        private Calnoro.Framework.Windows.Forms.GLabel lblomfy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinna;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxttyco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtcolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtinse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtpare;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrema;
        /// <summary>
        /// Cart box, enabled only for paperless picking; its text is passed to MatchOrderNo.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GTextBox txtwaid;
        private Calnoro.Framework.Windows.Forms.GLabel lblwaid;
        /// <summary>
        /// Hosts the video preview when preview is on; otherwise it stays hidden.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GPanel pnlvideo;
    }
}
