/*
 * Runs a box-packing review screen. The operator enters an order, the form opens or resumes a box
 * through GetBocoInfo, and each scanned product or packing material is posted to that box by
 * ReCheck or AddCons. Packet then closes the box, fetching an express number when needed and
 * printing. BindingDataGridView refreshes the three grids and the four proInfo counters after each
 * change. GetBocoInfo fills the private rule and owner fields that later steps read, so it must
 * run before scanning. A serial scale fills txtWeight from its own thread, and an optional camera
 * records per box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Calnoro.Framework.Video;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.UI.Utils;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using Calnoro.Framework.Windows.Forms;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Out
{
    public partial class frmJITBox : FormBase
    {
        /// <summary>
        /// Business-layer objects are created once with the form and reused by every handler below;
        /// none of them is replaced later.
        /// </summary>
        private JITBoxBLL objJITBoxBLL = new JITBoxBLL();
        private LpinBLL objLpinBLL = new LpinBLL();
        private BxinBLL objBxinBLL = new BxinBLL();
        PvmaBLL objPvmaBLL = new PvmaBLL();
        SyscBLL objSyscBLL = new SyscBLL();
        InveBLL objInveBLL = new InveBLL();
        TnovBLL objTnovBLL = new TnovBLL();
        ConsBLL objConsBLL = new ConsBLL();
        SycoBLL objSycoBLL = new SycoBLL();
        BilpBLL objBilpBLL = new BilpBLL();
        PpdeBLL objPpdeBLL = new PpdeBLL();
        #region 电子称
        /// <summary>
        /// Scale port. WeightConfig opens it and WeightserialPort_DataReceived reads it on the
        /// port's worker thread. The form's Dispose unsubscribes the handler and disposes the port.
        /// </summary>
        System.IO.Ports.SerialPort WeightserialPort = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Read mode copied from Variable.WeightReadFormat when the port opens: "BYTE" reads raw
        /// bytes and any other value reads one line per event.
        /// </summary>
        private string _readMethod = string.Empty;
        /// <summary>
        /// Output format copied from Variable.WeightFormat. "TY" takes the number as sent and "TF"
        /// takes it with its characters reversed; any other value makes every reading be ignored.
        /// </summary>
        private string _weightFormat = string.Empty;
        #endregion

        /// <summary>
        /// Set from column 4 of the box row in GetBocoInfo. When true, txtWeight is enabled and
        /// Packet demands a weight that parses and is not zero.
        /// </summary>
        private bool _isWeight = false;
        /// <summary>
        /// Packing-box rule from column 3 of the box row. With 1, Packet refuses to pack until a 包装
        /// row exists; with 3, scanning a "B" item is refused and ReCheck adds no automatic pack
        /// code.
        /// </summary>
        private int _addPackboxType;
        /// <summary>
        /// Same rule as _addPackboxType, applied to "C" items and 耗材 rows, read from column 9 of
        /// the box row.
        /// </summary>
        private int _addSuppliesType;
        /// <summary>
        /// Sub-parcel count for the 子母单 option. It is reset to 0 when an order is entered, so
        /// GetExpressNo asks once per order and reuses the answer for every later box of that
        /// order.
        /// </summary>
        private int zmdCount;

        #region 打印
        /// <summary>
        /// Thermal printer name and template code stored by CheckingPrintConfig and read by
        /// PrintUnpacket. Packet runs the check before fetching the number, so both are set for the
        /// label of the same box.
        /// </summary>
        private string printName = string.Empty;
        private string templateCode = string.Empty;

        #endregion

        /// <summary>
        /// Cleared before every product scan and filled through the ref argument of GetSKUByIDCode.
        /// It is then passed to AddReCheckBillDetailJIT or DeleteBoxDetail with the same scan.
        /// </summary>
        private string _onlyBaco = string.Empty;

        /// <summary>
        /// Value from column 5 of the box row, passed to GetSKUByIDCode when barcode management is
        /// on.
        /// </summary>
        private string _cotl = string.Empty;

        /// <summary>
        /// Value from column 8 of the box row, passed to CheckBarcode with every scanned product.
        /// </summary>
        private string _owco = string.Empty;
        /// <summary>
        /// Camera wrapper, created only when Variable.JitVideoEntity.IsOpenVideo is set at load;
        /// every video step checks it for null before use.
        /// </summary>
        private VideoUtil objVideo;
        /// <summary>
        /// Name of the running recording, "HHmmss-order.avi", kept under VideoPath\video\datepath.
        /// </summary>
        private string videofilename = string.Empty;
        /// <summary>
        /// Name a finished box recording is moved to in Packet, "HHmmss-order-box.avi".
        /// VideoProcess uploads it and then clears it, so a non-empty value means a box video is
        /// still waiting to be handled.
        /// </summary>
        private string uVideoFilename = string.Empty;
        /// <summary>
        /// Idle stop for the camera. A System.Timers.Timer without a synchronizing object raises
        /// Elapsed on a pool thread, not on the UI thread.
        /// </summary>
        private System.Timers.Timer objVideoStopTimer = new System.Timers.Timer();

        /// <summary>
        /// Day folder in yyyyMMdd form. It is set when an order is entered and reused for every
        /// path built for that order's videos, even when packing runs past midnight.
        /// </summary>
        private string datepath = string.Empty;
        public frmJITBox()
        {
            // Double-buffered user painting is switched on around InitializeComponent, and
            // UpdateStyles applies the new styles once layout resumes.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        private void frmJITBox_Load(object sender, EventArgs e)
        {
            try
            {
                // The order of these steps matters. InitializeConstantText creates the counter
                // keys that every later counter update reads. InitializeLocalData sets
                // cboType.Text from config only after InitializeComboBox has bound the items that
                // text must match. A failing step skips the remaining steps, and its message is
                // shown once below.
                InitializeControlImage();
                InitializeConstantText();
                InitializeComboBox();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();

                // The scan cycle starts at the order field.
                this.ActiveControl = txtOrderNo;
                txtOrderNo.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void InitializeLocalData()
        {

            try
            {
                // When one-piece scanning is enforced, the quantity controls stay disabled. txtQty
                // then keeps "1" for every scan, and F11 cannot toggle chkQty because that
                // shortcut checks chkQty.Enabled.
                if (Variable.LimitScanOneByOne)
                {
                    chkQty.Enabled = false;
                    txtQty.Enabled = false;
                    chkLock.Enabled = false;
                }

                // Local config settings. The order, turnover-box and auto-pack handlers write the
                // same keys back, so the screen reopens as the operator left it.
                string turnoverBox = AppConfig.GetAppSettingsConfig("TurnoverBox");
                string sourceType = AppConfig.GetAppSettingsConfig("Sourcetype");
                if (!string.IsNullOrEmpty(sourceType))
                {
                    this.cboType.Text = sourceType;
                }
                // Any letter case of "true" turns on turnover-box entry. Setting chktnco.Checked
                // also fires chktnco_CheckedChanged, which writes the same value back and focuses
                // txttnco.
                if (turnoverBox.ToLower() == "true")
                {

                    chktnco.Checked = true;
                    txttnco.Enabled = true;
                }
                string jitautopack = AppConfig.GetAppSettingsConfig("JITAutoPack");
                if (jitautopack.ToLower() == "true")
                {
                    chkAotuPack.Checked = true;
                }
                // The interface-based express options are usable only when the system value is
                // "1". The system, manual and 子母单 options stay enabled either way.
                string InterFace = objSycoBLL.GetSysSetValue("ExpressNoInterface");
                if (InterFace == "1")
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
                // Restores the last express option: "0" manual, "1" system, "2" interface, "3" ZY,
                // "5" JD_WLB, "6" 子母单. Any other value keeps the designer default, rbtInterface.
                // Setting Checked fires the radio handlers, which write the same code back to
                // config.
                string GetJitExpressType = AppConfig.GetAppSettingsConfig("GetJitExpressType");
                if (GetJitExpressType == "1")
                {
                    rbtSystem.Checked = true;
                }
                if (GetJitExpressType == "0")
                {
                    rbtManual.Checked = true;
                }
                if (GetJitExpressType == "2")
                {
                    rbtInterface.Checked = true;
                }
                if (GetJitExpressType == "3")
                {
                    rbtZyGet.Checked = true;

                }
                if (GetJitExpressType == "5")
                {
                    rdtJdWlb.Checked = true;
                }
                if (GetJitExpressType == "6")
                {
                    rbtzmd.Checked = true;

                }

                // Scale setup runs with isload true, so a missing or busy port only changes the
                // status label. The empty catch lets the form open even when the scale part
                // throws.
                try
                {
                    this.WeightserialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(WeightserialPort_DataReceived);
                    WeightConfig(true);
                }
                catch { }

                //视频监控
                try
                {
                    // Video is set up only when enabled. The stop interval is read in seconds from
                    // "videostoptimer", default 60, so 60 becomes 60000 ms. The camera starts only
                    // if CheckDevices reports a device, and the short sleep follows its startup.
                    // Any failure here is swallowed, and recording is then skipped wherever
                    // objVideo is null.
                    if (Variable.JitVideoEntity.IsOpenVideo)
                    {
                        this.objVideoStopTimer.Enabled = true;
                        this.objVideoStopTimer.Interval = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("videostoptimer", false), 60) * 1000;
                        this.objVideoStopTimer.AutoReset = true;
                        this.objVideoStopTimer.Elapsed += this.objVideoStopTimer_Elapsed;

                        objVideo = new VideoUtil();
                        if (objVideo.CheckDevices())
                        {
                            objVideo.Startup(Variable.JitVideoEntity.DeviceIndex, Variable.JitVideoEntity.ResolutionIndex);
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                }
                catch { }

            }
            catch (Exception ex)
            {
                // This rethrows with only the inner or outer message, so the stack trace is
                // dropped; frmJITBox_Load shows the text. The other Initialize methods use the
                // same pattern.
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

        private void InitializeConstantText()
        {
            try
            {
                // Builds the four counter tiles. Their keys are looked up by name in GetBocoInfo,
                // ReCheck, Packet and BindingDataGridView, so renaming one here makes those
                // lookups fail.
                proInfo.KeyValueRelation = KeyValueRelation.左右;
                //显示4块信息
                proInfo.Itemrank = Itemrank.四;

                // Every tile starts at "0". The values are strings and are later compared as
                // strings, so "10" equals "10" but not "010".
                proInfo.InfoItem.Add("复核总数量", new InfoBoard("0", new Font("微软雅黑", 36), Color.FromArgb(0, 192, 192)));
                proInfo.InfoItem.Add("已复核数量", new InfoBoard("0", new Font("微软雅黑", 36), Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("未复核数量", new InfoBoard("0", new Font("微软雅黑", 36), Color.FromArgb(204, 0, 0)));
                proInfo.InfoItem.Add("箱复核数", new InfoBoard("0", new Font("微软雅黑", 36), Color.Green));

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

        private void InitializeControlImage()
        {
            try
            {
              // Both option toggles start with the expand icon. picoptprint_Click and
              // picoptExpressNo_Click swap it for the retract icon as they show or hide their
              // panels.
              this.picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
              this.picoptExpressNo.Image = ResourceExt.GetImage("gbutton.expand.png");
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

        private void InitializeComboBox()
        {

            try
            {
                // cboType displays names and exposes source codes such as "OUTORDER" through
                // SelectedValue. Assigning DataSource fires cboType_SelectedIndexChanged, which
                // clears the box code and focuses the order field.
                this.cboType.DisplayMember = "name";
                this.cboType.ValueMember = "value";
                this.cboType.DataSource = Utils.BuiltInDataTable.GetSourceType();

                this.cbobxfl.DisplayMember = "tmmc";
                this.cbobxfl.ValueMember = "tmlx";
                // cbobxfl lists the rows of Variable.BxflTable, preselecting "04". With "04"
                // selected, the product scan runs the ISBN and SKU lookups. With "02", ReCheck
                // sends the scan as a box argument and may auto-pack.
                this.cbobxfl.DataSource = Variable.BxflTable;
                this.cbobxfl.SelectedValue = "04";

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

        private void InitializeDataGridView()
        {
            try
            {
                // The three grids get the shared colours, lose column sorting and become
                // read-only. Their contents change only when they are rebound.
                this.dgvWaitReCheck.SetColor();
                this.dgvbxin.SetColor();
                this.dgvPackingDetail.SetColor();

                this.dgvWaitReCheck.SetNotSortable();
                this.dgvbxin.SetNotSortable();
                this.dgvPackingDetail.SetNotSortable();

                this.dgvWaitReCheck.SetColumnsReadOnly();
                this.dgvbxin.SetColumnsReadOnly();
                this.dgvPackingDetail.SetColumnsReadOnly();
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

        #region 获取数据
        private void OnMasterBusinessData()
        {

        }

        private void OnDetailBusinessData()
        {
        }
        #endregion

        public override void ExecuteShortcutKeysEvent()
        {
            base.ExecuteShortcutKeysEvent();

            // CurrentKeyValue holds the Keys value of the pressed key, where 119 to 122 are F8 to
            // F11. Each shortcut acts only while its target control is enabled.
            switch (base.CurrentKeyValue)
            {
                default: break;
                case 120://F9改店
                    {
                        if (this.cbobxfl.Enabled)
                        {
                            this.cbobxfl.ChangeIndex();
                            txtProductCode.Focus();
                        }
                    }
                    break;
                case 121://F10改库
                    {
                        if (this.cboType.Enabled)
                        {
                            this.cboType.ChangeIndex();
                            this.txtOrderNo.Focus();
                        }
                    }
                    break;
                case 122://F11明细
                    {
                        if (chkQty.Enabled)
                        {
                            this.chkQty.Checked = !this.chkQty.Checked;
                            this.txtQty.Focus();
                        }
                    }
                    break;
                case 119://F8包装
                    if (btnPacket.Enabled)
                    {
                        // F8 takes the same path as the pack button, including printing.
                        btnPacket_Click(this.btnPacket, null);
                    }
                    break;

            }
        }

        #region
        /// <summary>
        /// 设置电子秤参数
        /// </summary>
        /// <param name="isload"></param>
        private void WeightConfig(bool isload)
        {
            try
            {
                // A port name of "NOCOM" skips the scale completely and leaves the status label
                // and connect button as they are.
                if (Variable.PortName != "NOCOM")
                {
                    // When the baud rate, port or format is missing, a warning appears even at
                    // load, and the connect button is left enabled for a retry.
                    if (string.IsNullOrEmpty(Variable.BaudRate) || string.IsNullOrEmpty(Variable.PortName) || string.IsNullOrEmpty(Variable.WeightFormat))
                    {
                        MessageBoxExt.Warning("请配置称重设备的各项参数。");
                        lblconnected.Text = "称重设备未连接";
                        lblconnected.ForeColor = Color.Red;
                        btnConnect.Enabled = true;
                        return;
                    }
                    // A closed port is configured from the global settings and then opened. The
                    // read mode and format are copied only here, so new settings take effect on
                    // the next connect. A non-numeric baud rate makes int.Parse throw into the
                    // catch below.
                    if (!this.WeightserialPort.IsOpen)
                    {
                        this.WeightserialPort.BaudRate = int.Parse(Variable.BaudRate);
                        this.WeightserialPort.PortName = Variable.PortName;
                        this._weightFormat = Variable.WeightFormat;
                        this._readMethod = Variable.WeightReadFormat;
                        this.WeightserialPort.Open();
                        lblconnected.Text = "称重设备已连接";
                        lblconnected.ForeColor = Color.Green;
                        btnConnect.Enabled = false;
                    }
                    else
                    {
                        // An already open port is treated as busy. The message appears only on a
                        // manual connect, the port is disposed, and the label shows not connected.
                        if (!isload)
                        {
                            MessageBoxExt.Information("串口被占用，无法称重。");
                        }
                        this.WeightserialPort.Dispose();
                        lblconnected.Text = "称重设备未连接";
                        lblconnected.ForeColor = Color.Red;
                        btnConnect.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // At load, failures are silent; on a manual connect, they are shown. In both cases
                // the label turns red and the button is re-enabled.
                if (!isload)
                {
                    MessageBoxExt.Error(ex);
                }

                lblconnected.Text = "称重设备未连接";
                lblconnected.ForeColor = Color.Red;
                btnConnect.Enabled = true;
            }
        }

        /// <summary>
        /// 串口接收数据时触发的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeightserialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // This runs on the serial port's worker thread, so a parsed weight reaches txtWeight
            // only through SetText2.
            string readData = "";
            // In BYTE mode only the bytes that Read filled are decoded. The regex below picks the
            // first number out of them.
            if (this._readMethod == "BYTE")
            {
                byte[] byteRead = new byte[256];
                int readCount = WeightserialPort.Read(byteRead, 0, 256);
                readData = Encoding.Default.GetString(byteRead, 0, readCount);//获取串口数据
            }
            else
            {
                // Line mode blocks until a complete line has arrived on the port.
                readData = this.WeightserialPort.ReadLine();  //用缓冲区字符流的方式获取串口数据
            }

            // Readings with fewer than four non-blank characters are dropped, so short fragments
            // never overwrite the weight field.
            if (readData.Trim().Length >= 4)
            {
                if (this._weightFormat == "TY")
                {
                    // The pattern needs at least two digits, with an optional point between them.
                    // In "GS 012.35kg" it matches "012.35", which parses to 12.35 and is shown as
                    // "12.35". A lone digit such as "5" never matches.
                    Regex DEC = new Regex(@"[0-9]+\.?[0-9]+");
                    if (DEC.IsMatch(readData))
                    {
                        decimal dec = 0.00M;
                        if (decimal.TryParse(DEC.Match(readData).Value, out dec) == true && dec >= 0)
                        {
                            SetText2(dec.ToString());
                        }
                    }
                }
                else if (this._weightFormat == "TF")
                {
                    Regex DEC = new Regex(@"[0-9]+\.?[0-9]+");
                    if (DEC.IsMatch(readData))
                    {
                        string num = string.Empty;
                        // The matched text is reversed character by character before parsing. For
                        // example, "53.210" becomes "012.35", which parses to 12.35.
                        char[] chs = DEC.Match(readData).Value.ToCharArray();
                        Array.Reverse(chs);
                        for (int i = 0; i < chs.Length; i++)
                        {
                            num += chs[i].ToString();
                        }
                        decimal dec = 0.00M;
                        if (decimal.TryParse(num, out dec) == true && dec >= 0)
                        {
                            SetText2(dec.ToString());
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Delegate type that SetText2 uses to call itself again on the UI thread.
        /// </summary>
        delegate void SetText2Callback(string text);

        /// <summary>
        /// 为了线程安全.通过代理来完成
        /// </summary>
        /// <param name="text"></param>
        private void SetText2(string text)
        {
            try
            {
                // When called from the serial thread, Invoke blocks that thread until the UI
                // thread has set the text. Any exception, including one raised after the window is
                // gone, is shown as an error box.
                if (this.txtWeight.InvokeRequired)
                {
                    SetText2Callback d = new SetText2Callback(SetText2);
                    this.Invoke(d, new object[] { text });
                }
                else
                {
                    this.txtWeight.Text = (text).Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        private void BindComboBoxData()
        {
            try
            {
                //Combobox绑定数据
                this.cboType.DisplayMember = "name";
                // Repeats the cboType binding from InitializeComboBox but shows errors instead of
                // rethrowing them.
                this.cboType.ValueMember = "value";
                this.cboType.DataSource = Utils.BuiltInDataTable.GetSourceType();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        #region  事件

        private void chkQty_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking returns to one-piece scanning: the quantity goes back to "1" and the lock
            // is disabled, so each product scan posts 1 at once. Checking clears the quantity and
            // unlocks it, so the next scan waits at txtQty for a number.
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
                this.chkLock.Checked = false;
                this.txtQty.Text = string.Empty;
            }
        }

        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(txtOrderNo.Text))
                    {
                        MessageBoxExt.Information("请输入单号！");
                        txtOrderNo.Focus();
                        return;
                    }
                    // The chosen source type is saved so that InitializeLocalData restores it on
                    // the next start.
                    string sourcetype = ConvertExt.ToReplaceString(this.cboType.Text);
                    AppConfig.UpdateAppSettingsConfig("Sourcetype", sourcetype);
                    // The next step depends on the entry mode. With turnover boxes, the box is
                    // loaded after txttnco is confirmed. With manual box codes, it is loaded after
                    // txtBoco is confirmed. Otherwise the box field is cleared and GetBocoInfo
                    // runs at once.
                    if (chktnco.Checked)
                    {
                        this.txttnco.Focus();
                    }
                    else if (chkBoco.Checked)
                    {
                        this.txtBoco.Enabled = true;
                        this.txtBoco.Focus();
                    }
                    else
                    {
                        this.txtBoco.Text = string.Empty;
                        GetBocoInfo();

                    }
                    // A new order forgets the 子母单 count, so GetExpressNo asks for it again.
                    zmdCount = 0;
                    //视频监控
                    if (Variable.JitVideoEntity.IsOpenVideo && objVideo != null)
                    {
                        // Any running recording stops and a new one starts for this order. For
                        // order SO1 at 09:30:15, the file is 093015-SO1.avi in VideoPath\video\
                        // under the day folder. An empty VideoPath falls back to the program
                        // folder and is stored back in Variable.VideoPath.
                        objVideo.Stop();
                        System.Threading.Thread.Sleep(100);
                        if (string.IsNullOrEmpty(Variable.VideoPath))
                        {
                            Variable.VideoPath = Application.StartupPath;
                        }
                        datepath = DateTime.Now.ToString("yyyyMMdd");
                        videofilename = DateTime.Now.ToString("HHmmss") + "-" + txtOrderNo.Text.ToTrimString() + ".avi";
                        objVideo.Recording(Variable.VideoPath + @"\video\" + datepath + @"\" + videofilename);
                    }

                    // Clears the pack code left over from the previous order.
                    this.txtPackCode.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // On failure, the field the operator was working in is cleared and refocused, so
                // the next scan starts that step over.
                MessageBoxExt.Error(ex);
                if (chkBoco.Checked)
                {
                    this.txtBoco.Text = string.Empty;
                    this.txtBoco.Focus();
                }
                else
                {
                    this.txtOrderNo.Text = string.Empty;
                    this.txtOrderNo.Focus();
                }

            }
        }

        private void GetBocoInfo()
        {
            try
            {
                // The owner fields are cleared first. If the lookup returns no usable row, they
                // stay empty for the following scans.
                this._cotl = string.Empty;
                this._owco = string.Empty;
                string boco = this.txtBoco.Text.Trim();
                // An empty box field is sent as the literal "NEW" instead of a box code.
                if (string.IsNullOrEmpty(boco))
                {
                    boco = "NEW";
                }
                // The flag is "1" only for the two 获取快递 source types, matched on display text
                // rather than SelectedValue. ReCheck computes the same flag the same way.
                string isintercpt = "0";
                if (this.cboType.Text.ToTrimString().Equals("销售订单-获取快递") || this.cboType.Text.ToTrimString().Equals("调拨计划-获取快递"))
                {
                    isintercpt = "1";
                }
                DataTable dtbxin = objJITBoxBLL.GetBoco(this.cboType.SelectedValue.ToTrimString(), this.txtOrderNo.Text.ToReplaceString(), boco, isintercpt);
                // When no row comes back or its first cell is blank, nothing changes: fields,
                // counters and focus stay as they were.
                if (dtbxin != null && dtbxin.Rows.Count > 0 && !string.IsNullOrEmpty(dtbxin.Rows[0][0].ToTrimString()))
                {
                    DataRow dr = dtbxin.Rows[0];

                    string cursor_boco = dr[0].ToTrimString();
                    // A typed box code that differs from the returned one (trimmed, compared
                    // case-insensitively) shows a notice about the unfinished box. The returned
                    // code then replaces the typed one, so work continues in that box.
                    if (chkBoco.Checked && this.txtBoco.Text.Trim().ToUpper() != cursor_boco.Trim().ToUpper())
                    {
                        MessageBoxExt.Information("存在未完成的装箱[" + cursor_boco + "]，请先完成。");
                    }
                    this.txtBoco.Text = cursor_boco;
                    // Columns of the returned row: 0 box code, 1 order total, 3 packing rule, 4
                    // weighing flag, 5 _cotl, 6 box number, 7 customer name, 8 _owco, 9
                    // consumables rule. The named column lpco carries the express source.
                    proInfo.InfoItem["复核总数量"].Value = dr[1].ToTrimString();
                    this.proInfo.Invalidate();
                    this._addPackboxType = dr[3].ToInt32();
                    this._isWeight = dr[4].ToBoolean();
                    this._cotl = dr[5].ToTrimString();
                    this.txtBoxNum.Text = dr[6].ToTrimString();
                    this.txtcuna.Text = dr[7].ToTrimString();

                    // The hidden lblExpressCode carries lpco on to CheckingPrintConfig and
                    // GetExpressNo.
                    this.lblExpressCode.Text = dr["lpco"].ToTrimString();
                    this._owco = dr[8].ToTrimString();
                    this._addSuppliesType = dr[9].ToInt32();
                    this.txtWeight.Enabled = _isWeight;

                    // Focus moves to scanning, and the rebind fills the other counters against the
                    // total just set. Box-code entry is then locked by disabling both chkBoco and
                    // txtBoco.
                    this.txtProductCode.Focus();
                    BindingDataGridView();
                    chkBoco.Enabled = false;
                    this.txtBoco.Enabled = false;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    //防止主单号为空时PDA或者键盘扫入货号、条码等
                    if (string.IsNullOrEmpty(txtOrderNo.Text))
                    {
                        // Without an order, a product scan would post to nothing, so it is refused
                        // here.
                        MessageBoxExt.Information("请扫描订单号！");
                        txtOrderNo.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(txtProductCode.Text))
                    {
                        MessageBoxExt.Information("请扫描商品！");
                        txtProductCode.Focus();
                        return;
                    }
                    // The cleaned scan is classified by GetInveType. Codes of type "B" or "C" are
                    // handled as packing material, not goods.
                    string productCode = ConvertExt.ToReplaceSpecial(txtProductCode.Text);
                    string incotype = objInveBLL.GetInveType(productCode);

                    //包材
                    if (incotype == "B" || incotype == "C")
                    {
                        if (incotype == "B" && this._addPackboxType == 3)
                        {
                            // Rule 3 refuses this kind. Otherwise the material is recorded against
                            // the current box with AddCons and the packing grid is rebound. A "B"
                            // code is also shown as the pack code. No goods quantity changes, and
                            // the method returns.
                            MessageBoxExt.Warning("该仓库货主不需要扫描包装！");
                            return;
                        }
                        if (incotype == "C" && this._addSuppliesType == 3)
                        {
                            MessageBoxExt.Warning("该仓库货主不需要扫描耗材！");
                            return;
                        }
                        //检查装箱单号的存在
                        if (string.IsNullOrEmpty(this.txtBoco.Text))
                        {
                            // Packing material can only be recorded against an existing box, so
                            // the first goods scan of a new box must come before it.
                            MessageBoxExt.Warning("箱码不存在，请先生成箱码！");
                            return;
                        }
                        objConsBLL.AddCons("PackBox", this.txtOrderNo.Text.ToReplaceSpecial(), productCode, this.txtBoco.Text.ToReplaceSpecial());
                        this.BindSupplies();
                        if (incotype == "B")
                        {
                            this.txtPackCode.Text = productCode;
                        }
                        this.txtProductCode.Text = string.Empty;
                        this.txtProductCode.Focus();
                        return;
                    }
                    //商品对应多颜色尺码
                    if (Variable.ISBNCheck.Equals("1") && this.cbobxfl.SelectedValue.ToTrimString().Equals("04"))
                    {
                        // With ISBN checking on and kind "04", one code can map to several items.
                        // More than one row opens a chooser, exactly one row is used directly, and
                        // none keeps the scan. Closing the chooser without a choice also keeps the
                        // scanned code.
                        DataTable dtIncos = objInveBLL.GetIncoInfoByISBN(productCode);
                        if (dtIncos.Rows.Count > 1)
                        {
                            using (frmSelectISBNInfo frm = new frmSelectISBNInfo())
                            {
                                frm.ViewTable = dtIncos;
                                frm.ShowDialog();
                                if (frm.SelectDataRow != null)
                                {
                                    DataRow dr = frm.SelectDataRow;
                                    productCode = Convert.ToString(dr["inco"]);
                                    txtProductCode.Text = productCode;
                                }
                            }
                        }
                        else if (dtIncos.Rows.Count == 1)
                        {
                            productCode = Convert.ToString(dtIncos.Rows[0]["inco"]);
                            txtProductCode.Text = productCode;
                        }
                    }

                    // _onlyBaco is reset so a value from an earlier scan is never sent with this
                    // one. An exception from CheckBarcode ends the scan in the catch below.
                    this._onlyBaco = string.Empty;
                    objSyscBLL.CheckBarcode(productCode, this._owco);

                    // With barcode management on and kind "04", the code is resolved to an SKU and
                    // a quantity, which defaults to 1 when unreadable. The SKU replaces the field
                    // text, and the quantity is applied only while the lock is off.
                    if (this.cbobxfl.SelectedValue.ToTrimString() == "04" && Variable.BarCodeManage > 0)
                    {
                        DataTable dt = objSyscBLL.GetSKUByIDCode(productCode, this._cotl, ref this._onlyBaco, this.cboType.SelectedValue.ToTrimString());
                        string skuCode = ConvertExt.ToTrimString(dt.Rows[0]["code"].ToString());
                        int qty = ConvertExt.ToInt32(dt.Rows[0]["qty"].ToString(), 1);
                        if (!string.IsNullOrEmpty(skuCode))
                        {
                            this.txtProductCode.Text = skuCode;
                        }
                        if (!chkLock.Checked)
                        {
                            this.txtQty.Text = qty.ToTrimString();
                        }

                    }
                    //重新保存输入商品条码
                    productCode = ConvertExt.ToReplaceSpecial(txtProductCode.Text);

                    #region 删除商品
                    // In delete mode the code must already be in the current box grid. Each row's
                    // first cell is compared with the field ignoring case, so "ab12" matches
                    // "AB12".
                    if (this.chkDelete.Checked)
                    {
                        if (dgvbxin == null || this.dgvbxin.Rows.Count == 0)
                        {
                            MessageBoxExt.Error("箱内没有任何商品，无法删除明细！");
                            this.txtProductCode.Focus();
                            this.txtProductCode.SelectAll();
                            return;
                        }
                        bool flag = false;
                        foreach (DataGridViewRow row in dgvbxin.Rows)
                        {
                            if (row.Cells[0].Value.ToTrimString().ToUpper() == this.txtProductCode.Text.ToUpper())
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                        {
                            MessageBoxExt.Error("商品编码不存在，请重新扫描！");
                            this.txtProductCode.SelectAll();
                            this.txtProductCode.Focus();
                            return;
                        }
                    }
                    #endregion

                    // With free quantity entry (enabled, not locked, not deleting), focus moves to
                    // txtQty and posting waits for Enter there. Otherwise the scan posts at once
                    // with the quantity already in txtQty.
                    if (this.txtQty.Enabled && !this.chkLock.Checked && !this.chkDelete.Checked)
                    {
                        this.txtQty.Focus();
                    }
                    else
                    {
                        ReCheck();
                    }
                    // Selects the matching row in the review grid so the item just handled is
                    // visible.
                    this.dgvWaitReCheck.GetRowIndex("dgvtxtinco", productCode);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                this.txtProductCode.Focus();
            }
        }

        private bool SuppliesIsEmpty(int type)
        {
            // Returns true when no packing-grid row has the wanted kind in column inpr. Type 2
            // looks for 耗材 and any other value looks for 包装. Packet uses it to enforce the rules,
            // and ReCheck uses it to add a pack code only to a box that has none.
            string supp = "包装";
            if (type == 2)
            {
                supp = "耗材";
            }
            foreach (DataGridViewRow row in this.dgvPackingDetail.Rows)
            {
                if (row.Cells["inpr"].Value.ToTrimString() == supp)
                {
                    return false;
                }
            }
            return true;
        }

        private void BindSupplies()
        {
            try
            {
                // Reloads the packing-material grid for the order and the current box. Failures
                // are shown, not rethrown, so callers carry on.
                var dt = objConsBLL.GetPackCons(this.txtOrderNo.Text.ToTrimString(), this.txtBoco.Text);
                dgvPackingDetail.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Blank, non-numeric and zero quantities are rejected before ReCheck. ReCheck
                    // repeats the numeric checks for scans that bypass this field. Negative
                    // numbers pass both checks and are posted as entered.
                    if (string.IsNullOrEmpty(this.txtQty.Text.ToTrimString()))
                    {
                        MessageBoxExt.Information("请输入数量。");
                        this.txtQty.Focus();
                        return;
                    }
                    int qty = 0;
                    if (!int.TryParse(this.txtQty.Text, out qty))
                    {
                        MessageBoxExt.Information("请输入有效的数量。");
                        this.txtQty.Text = string.Empty;
                        return;
                    }
                    if (qty == 0)
                    {
                        MessageBoxExt.Information("请输入有效的数量。");
                        this.txtQty.Text = string.Empty;
                        return;
                    }

                    ReCheck();
                }

            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                this.txtQty.Focus();
            }
        }

        //装箱
        private void btnPacket_Click(object sender, EventArgs e)
        {
            // The button always prints. Auto-pack in ReCheck calls Packet with
            // Variable.MixedBoxesPrint instead.
            Packet(true);
        }

        private void Packet(bool isPrint)
        {

            // Receives the packing number that AddReCheckBillJIT reports, shown in the success
            // message.
            string printBaco = "";
            try
            {

                // All checks run before anything is written. The box must hold goods, and any
                // required packing or consumables must be scanned. A weight must parse and be
                // non-zero when weighing is on or a weight was typed, and turnover mode needs a
                // turnover code. Each failure returns with focus on the field to fix.
                if (dgvbxin == null || dgvbxin.Rows.Count == 0)
                {
                    MessageBoxExt.Error("没有装箱明细，不允许装箱！");
                    this.txtProductCode.Focus();
                    return;
                }
                if (this._addPackboxType == 1 && this.SuppliesIsEmpty(1))
                {
                    MessageBoxExt.Error("该仓库货主必须扫描包装，请扫描！");
                    this.txtProductCode.Focus();
                    return;
                }
                if (this._addSuppliesType == 1 && this.SuppliesIsEmpty(2))
                {
                    MessageBoxExt.Error("该仓库货主必须扫描耗材，请扫描！");
                    this.txtProductCode.Focus();
                    return;
                }
                decimal weight = 0.0M;
                // With weighing off and an empty field, the weight stays 0. A typed "1.25" becomes
                // 1.25, while "abc" or "0" stop the pack.
                if (_isWeight || !string.IsNullOrEmpty(this.txtWeight.Text.Trim()))
                {
                    if (!decimal.TryParse(this.txtWeight.Text.Trim(), out weight))
                    {
                        MessageBoxExt.Error("请输入有效的重量");
                        this.txtWeight.Focus();
                        return;
                    }

                    if (weight == 0)
                    {
                        MessageBoxExt.Error("请输入有效的重量");
                        this.txtWeight.Focus();
                        return;
                    }
                }
                if (this.chktnco.Checked && string.IsNullOrEmpty(this.txttnco.Text))
                {
                    MessageBoxExt.Error("请输入周转箱码");
                    this.txttnco.Focus();
                    return;
                }

                string cotyMode = this.cboType.Text.ToTrimString();
                string sealNo = string.Empty;
                // When seal numbers are on, the dialog must close with Yes; any other result
                // abandons packing before anything is written.
                if (Variable.SealNo)
                {
                    //输入封签号
                    using (Utils.frmInputSealNo from = new Utils.frmInputSealNo())
                    {
                        if (from.ShowDialog() == DialogResult.Yes)
                        {
                            sealNo = from.SNo;
                        }
                        else
                        {
                            return;
                        }
                    }

                }
                // The finally block resets the cursor on every exit from this point, including the
                // early returns.
                this.Cursor = Cursors.WaitCursor;
                string orderNo = this.txtOrderNo.Text.ToReplaceSpecial();
                //物流系统获取
                Calnoro.WMS.CS.BLL.Sys.ExprBLL.ExprInfo info = new Calnoro.WMS.CS.BLL.Sys.ExprBLL.ExprInfo();
                // For the 获取快递 types, the printer check runs before a number is fetched, so no
                // number is taken when the label cannot print. GetExpressNo throws when it gets no
                // number. The option code it reports is saved to config.
                if (cotyMode.Equals("销售订单-获取快递", StringComparison.OrdinalIgnoreCase)
                    || cotyMode.Equals("调拨计划-获取快递", StringComparison.OrdinalIgnoreCase))
                {
                    //检查打印配置
                    if (!CheckingPrintConfig())
                    {
                        return;
                    }
                    info = GetExpressNo(orderNo);
                    AppConfig.UpdateAppSettingsConfig("GetJitExpressType", info.type, false);

                }
                if (cotyMode.Equals("销售订单")
                    || cotyMode.Equals("调拨计划"))
                {
                    // For plain order types with JitreCheckLocoEmpty set to 1, a missing pick row
                    // or an empty loco asks whether to pack without an express number. Any answer
                    // but Yes stops.
                    if (Variable.JitreCheckLocoEmpty == 1)
                    {
                        DataTable dtppde = objPpdeBLL.GetForwarderInfo(Convert.ToString(this.cboType.SelectedValue), this.txtOrderNo.Text);
                        bool flaglocoEmp = false;
                        if (dtppde.Rows.Count > 0)
                        {
                            if (string.IsNullOrEmpty(Convert.ToString(dtppde.Rows[0]["loco"])))
                            {
                                flaglocoEmp = true;
                            }
                        }
                        else
                        {
                            flaglocoEmp = true;
                        }
                        if (flaglocoEmp && MessageBoxExt.QuestionYesNo("【" + this.txtOrderNo.Text + "】，无快递单号,是否继续完成装箱操作？") != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                // Commits the box with its weight, seal number and express info. An exception here
                // is shown by the catch with the form unchanged.
                objJITBoxBLL.AddReCheckBillJIT(orderNo, this.txtBoco.Text.ToReplaceSpecial(),
                    weight.ToTrimString(), string.Empty, string.Empty, sealNo, info, out printBaco);

                MessageBoxExt.Success("装箱单号 【" + printBaco + "】装箱成功。");
                // After the commit, both box grids are cleared. The turnover code, if any, is
                // bound to the box before the box field is emptied.
                this.dgvbxin.DataSource = null;
                this.dgvPackingDetail.DataSource = null;
                //绑定周转箱
                if (this.chktnco.Checked && !string.IsNullOrEmpty(this.txttnco.Text))
                {
                    objPvmaBLL.BocoBindingTnco(this.txttnco.Text.ToReplaceSpecial(), this.txtBoco.Text.ToReplaceSpecial());
                }
                // The box code is kept in boco for printing and for the video name after the field
                // is cleared.
                string boco = this.txtBoco.Text;
                this.txtBoco.Text = string.Empty;
                this.txtBoxNum.Text = string.Empty;
                this.txtPackCode.Text = string.Empty;
                this.txtProductCode.Text = string.Empty;
                this.txtWeight.Text = string.Empty;
                proInfo.InfoItem["箱复核数"].Value = "0";
                this.proInfo.Invalidate();
                this.txtOrderNo.Focus();

                // In manual box-code mode, txtBoco reopens for the next box. Otherwise focus goes
                // to the order field when all items are reviewed, or to scanning when some remain.
                // The counters compared here were last set by BindingDataGridView.
                if (chkBoco.Checked)
                {
                    this.txtBoco.Enabled = true;
                }
                else
                {
                    if (proInfo.InfoItem["已复核数量"].Value == proInfo.InfoItem["复核总数量"].Value)
                    {
                        this.txtOrderNo.Focus();
                    }
                    else
                    {
                        this.txtProductCode.Focus();
                    }
                }
                {
                    // buty is the source code from SelectedValue; "OUTORDER" selects the OUTORDER
                    // templates in PrintJIT and PrintOther.
                    string buty = ConvertExt.ToTrimString(this.cboType.SelectedValue);

                    #region 打印
                    if (isPrint)
                    {
                        // For each box, the detail sheet always prints. The head slip prints here
                        // unless Variable.JitRecheckCompletedPrintBox holds it until the order is
                        // complete. The express label prints only for the 获取快递 types, using the
                        // number fetched above.
                        PrintJIT((boco), buty, !Variable.JitRecheckCompletedPrintBox, true);
                        if (cotyMode == "销售订单-获取快递" || cotyMode == "调拨计划-获取快递")
                        {
                            PrintUnpacket(orderNo, info.expressNo, info.type);
                        }
                    }

                    #endregion
                    bool isendproduce = false;
                    //全部复核完成打印出库单
                    if (proInfo.InfoItem["复核总数量"].Value != "0" && (proInfo.InfoItem["复核总数量"].Value == proInfo.InfoItem["已复核数量"].Value))
                    {
                        // When the total is not "0" and equals the reviewed count as strings, the
                        // order is complete. The outbound invoice prints, and if the setting is
                        // on, one head slip prints with the order number in place of a box code.
                        this.PrintOther(orderNo);
                        if (Variable.JitRecheckCompletedPrintBox)
                        {
                            PrintJIT((orderNo), buty, true, false);
                        }
                        isendproduce = true;
                    }
                    System.Threading.Thread.Sleep(200);
                    //视频监控
                    if (Variable.JitVideoEntity.IsOpenVideo && objVideo != null)
                    {
                        // The recording stops and is renamed to include the box. The text before
                        // the first '-' is the start time, so "093015-SO1.avi" becomes
                        // "093015-SO1-B7.avi". VideoProcess then handles the upload.
                        objVideo.Stop();
                        System.Threading.Thread.Sleep(100);
                        int pos = videofilename.IndexOf("-");

                        uVideoFilename = videofilename.Substring(0, pos) + "-" + orderNo + "-" + boco + ".avi";

                        System.IO.File.Move(Variable.VideoPath + @"\video\" + datepath + @"\" + videofilename, Variable.VideoPath + @"\video\" + datepath + @"\" + uVideoFilename);
                        VideoProcess(false);
                    }

                    System.Threading.Thread.Sleep(100);
                    // Unless the order is complete, a new recording starts at once for the next
                    // box of the same order.
                    if (!isendproduce && Variable.JitVideoEntity.IsOpenVideo && objVideo != null)
                    {
                        videofilename = DateTime.Now.ToString("HHmmss") + "-" + orderNo.ToTrimString() + ".avi";
                        objVideo.Recording(Variable.VideoPath + @"\video\" + datepath + @"\" + videofilename);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from GetExpressNo, PrintOther or the file move,
                // ends here with its message shown.
                MessageBoxExt.Error(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// 打印装箱单
        /// </summary>
        /// <param name="baco">箱号</param>
        private void PrintJIT(string baco, string buty, bool isPrintHead, bool isPrintDetail)
        {
            try
            {
                // Picks the OUTORDER or default template names and looks up each template code and
                // copy count for print type "2". The detail sheet and the head slip print
                // separately, each only when its flag is set and its copy count is above 0. Both
                // get the same @baco, @usna and @usid values.
                string head = "JITTip";
                string detail = "JITDetail";
                if (buty == "OUTORDER")
                {
                    head = "JITOutOrderTip";
                    detail = "JITOutOrderDetail";
                }
                // GetTemplateCode can change the copy count through ref, and a count of 0 turns
                // that print off.
                int detailCopies = 1;

                string detailCode = Configure.GetTemplateCode(Variable.LocalTemplate, detail, "2", ref detailCopies);

                int headCopies = 1;
                string headCode = Configure.GetTemplateCode(Variable.LocalTemplate, head, "2", ref headCopies);


                Dictionary<string, string> param = new Dictionary<string, string>();
                string headprintName = Configure.GetPrintername(head, "2");
                string detailprintName = Configure.GetPrintername(detail, "2");
                string username = Variable.UserInfo["usna"].ToTrimString();
                string usercode = Variable.UserInfo["usid"].ToTrimString();
                //明细
                if (detailCopies > 0)
                {
                    if (isPrintDetail)
                    {
                        param.Clear();
                        param.Add("@baco", baco);
                        param.Add("@usna", username);
                        param.Add("@usid", usercode);
                        NPrint.CreateInstance().Print(
                            detailprintName, "2", detailCopies, detailCode, "", param);
                    }
                }

                //小条
                if (headCopies > 0)
                {
                    if (isPrintHead)
                    {
                        param.Clear();
                        param.Add("@baco", baco);
                        param.Add("@usna", username);
                        param.Add("@usid", usercode);
                        NPrint.CreateInstance().Print(headprintName, "2", headCopies, headCode, "", param);
                    }
                }

            }
            catch (Exception ex)
            {
                // Print errors are shown, not rethrown, so Packet carries on with counters and
                // video.
                MessageBoxExt.Error(ex);
            }
        }

        private void ReCheck()
        {
            try
            {
                // An empty cbobxfl value falls back to GetBacoType on the scanned code. If that is
                // empty too, nothing is posted and only a message appears.
                string bxfl = this.cbobxfl.SelectedValue.ToTrimString();
                string productCode = ConvertExt.ToReplaceString(this.txtProductCode.Text);
                if (string.IsNullOrEmpty(bxfl))
                {
                    bxfl = objBxinBLL.GetBacoType(productCode);
                }


                if (string.IsNullOrEmpty(bxfl))
                {
                    MessageBoxExt.Information("条码类型错误, 找不到对应的商品！");
                }
                else
                {
                    int qty = 0;
                    // The quantity checks repeat here because a product scan can reach ReCheck
                    // without passing through txtQty_KeyDown.
                    if (!int.TryParse(this.txtQty.Text, out qty))
                    {
                        MessageBoxExt.Information("请输入有效的数量。");
                        this.txtQty.Text = string.Empty;
                        this.txtQty.Focus();
                        return;
                    }
                    if (qty == 0)
                    {
                        MessageBoxExt.Information("请输入有效的数量。");
                        this.txtQty.Text = string.Empty;
                        this.txtQty.Focus();
                        return;
                    }
                    // bot is the current box code, which can be empty for the first goods scan of
                    // a new box.
                    string bot = this.txtBoco.Text.ToReplaceSpecial();
                    if (this.chkDelete.Checked)
                    {
                        // Delete mode removes the scanned item from the box and rebinds; no box
                        // code or packing material changes.
                        objJITBoxBLL.DeleteBoxDetail(this.cboType.SelectedValue.ToTrimString(), this.txtOrderNo.Text.ToReplaceSpecial(), productCode, bot, bxfl, this._onlyBaco);
                        this.BindingDataGridView();

                    }
                    else
                    {
                        string isintercpt = "0";
                        if (this.cboType.Text.ToTrimString().Equals("销售订单-获取快递") || this.cboType.Text.ToTrimString().Equals("调拨计划-获取快递"))
                        {
                            isintercpt = "1";
                        }
                        DataTable dtBoinc = new DataTable();
                        // For kind "02", the scan is sent as the box argument with an empty
                        // product; otherwise it is sent as the product with the current box. In
                        // both cases the returned row's column 0 and column 1 replace the box code
                        // and box number, so the first scan can create the box.
                        if (!this.cbobxfl.SelectedValue.Equals("02"))
                        {
                            dtBoinc = objJITBoxBLL.AddReCheckBillDetailJIT(this.cboType.SelectedValue.ToTrimString(), this.txtOrderNo.Text.ToReplaceSpecial(), productCode, qty, bot, bxfl, this._onlyBaco, isintercpt);
                        }
                        else
                        {
                            dtBoinc = objJITBoxBLL.AddReCheckBillDetailJIT(this.cboType.SelectedValue.ToTrimString(), this.txtOrderNo.Text.ToReplaceSpecial(), string.Empty, qty, productCode, bxfl, this._onlyBaco, isintercpt);
                        }

                        // An empty result stops here, before any pack-code lookup or auto-packing.
                        if (dtBoinc != null && dtBoinc.Rows.Count > 0)
                        {
                            this.txtBoco.Text = dtBoinc.Rows[0][0].ToTrimString();
                            txtBoxNum.Text = dtBoinc.Rows[0][1].ToTrimString();
                        }
                        else
                        {
                            MessageBoxExt.Warning("箱码生成出错，请重新扫描复核。");
                            this.txtProductCode.Focus();
                            return;
                        }

                        // On the first item of an "02" box with no packing row, the pack code bohc
                        // is recorded unless the rule is 3. A positive grwe also fills an empty
                        // visible weight field.
                        if (bxfl == "02" && this.SuppliesIsEmpty(1) && this.proInfo.InfoItem["箱复核数"].Value == "0")
                        {
                            DataTable dt = objBxinBLL.GetBacoInfo(this.txtProductCode.Text);
                            if (dt != null && dt.Rows.Count > 0 && this._addPackboxType != 3)
                            {
                                string pachCode = dt.Rows[0]["bohc"].ToTrimString();
                                this.txtPackCode.Text = pachCode;
                                if (!string.IsNullOrEmpty(pachCode))
                                {
                                    objConsBLL.AddCons("PackBox", this.txtOrderNo.Text.ToReplaceSpecial(), pachCode, this.txtBoco.Text.ToReplaceSpecial());
                                    BindSupplies();
                                }
                                if (txtWeight.Visible && string.IsNullOrEmpty(txtWeight.Text) && dt.Rows[0]["grwe"].ToDouble() > 0)
                                {
                                    txtWeight.Text = dt.Rows[0]["grwe"].ToTrimString();
                                }

                            }
                        }
                        // Rebinding first makes the counters compared next reflect this scan.
                        BindingDataGridView();
                        // Auto-pack closes the box straight after an "02" scan, printing according
                        // to Variable.MixedBoxesPrint. Otherwise the scan field is cleared, and a
                        // complete order only gets a prompt to pack.
                        if (this.chkAotuPack.Checked && bxfl == "02")
                        {
                            Packet(Variable.MixedBoxesPrint);
                        }
                        else
                        {
                            this.txtProductCode.Text = "";
                            if (proInfo.InfoItem["复核总数量"].Value == proInfo.InfoItem["已复核数量"].Value)
                            {
                                MessageBoxExt.Success("订单" + this.txtOrderNo.Text.Trim() + "已经复核成功，请装箱。");
                            }
                            else
                            {
                                this.txtProductCode.Focus();
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // The grids are rebound before rethrowing so they show what the business layer
                // kept; the calling handler shows the error.
                BindingDataGridView();
                throw ex;
            }
        }

        private void BindingDataGridView()
        {
            try
            {
                int reqty = 0;
                DataTable dt;
                // Simple mode loads a per-product view and takes the reviewed and remaining counts
                // from moqty and mwqty of its first row. An empty result leaves both counters as
                // they were.
                if (this.chksimple.Checked)
                {
                    dt = objJITBoxBLL.GetJITReCheckData_Other(this.cboType.SelectedValue.ToTrimString(), this.txtOrderNo.Text.ToReplaceString(), this.txtProductCode.Text.ToReplaceString());
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        reqty = ConvertExt.ToInt32(dt.Rows[0]["moqty"], 0);
                        proInfo.InfoItem["已复核数量"].Value = ConvertExt.ToTrimString(reqty);
                        proInfo.InfoItem["未复核数量"].Value = ConvertExt.ToInt32(dt.Rows[0]["mwqty"], 0).ToString();
                    }
                }
                else
                {
                    // Full mode sums oqty over all rows and subtracts it from the total. With
                    // total "10" and oqty 4 and 3, the counters show 7 reviewed and 3 left. A sum
                    // that cannot convert counts as 0.
                    dt = objJITBoxBLL.GetJITReCheckData(this.cboType.SelectedValue.ToTrimString(), this.txtOrderNo.Text.ToReplaceString());
                    reqty = ConvertExt.ToInt32(dt.Compute("Sum(oqty)", ""), 0);
                    proInfo.InfoItem["已复核数量"].Value = ConvertExt.ToTrimString(reqty);
                    proInfo.InfoItem["未复核数量"].Value = ConvertExt.ToTrimString(Convert.ToInt32(proInfo.InfoItem["复核总数量"].Value) - Convert.ToInt32(proInfo.InfoItem["已复核数量"].Value));

                }


                this.dgvWaitReCheck.DataSource = dt;
                // With no box, the box counter is "0" and both box grids are emptied. Otherwise
                // they show the box's count, contents and packing materials.
                if (string.IsNullOrEmpty(this.txtBoco.Text.Trim()))
                {
                    proInfo.InfoItem["箱复核数"].Value = "0";
                    this.dgvbxin.DataSource = null;
                    this.dgvPackingDetail.DataSource = null;
                }
                else
                {
                    proInfo.InfoItem["箱复核数"].Value = ConvertExt.ToTrimString(objPvmaBLL.GetCurrentBocoNum(this.txtBoco.Text));
                    this.dgvbxin.DataSource = objPvmaBLL.GetBocoDetail(this.txtBoco.Text);
                    this.BindSupplies();
                }

                this.proInfo.Invalidate();

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Clears the selection that binding places on the current row.
                    this.dgvWaitReCheck.CurrentRow.Selected = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so callers such as ReCheck carry on
                // after a failed refresh.
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 事件函数操作

        private void chkBoco_CheckedChanged(object sender, EventArgs e)
        {
            // Switches manual box-code entry on or off; switching it on clears the field for a
            // fresh scan.
            this.txtBoco.Enabled = this.chkBoco.Checked;
            if (this.txtBoco.Enabled)
            {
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
                    // An order and a box code are both required before GetBocoInfo loads the typed
                    // box.
                    if (string.IsNullOrEmpty(this.txtOrderNo.Text.ToReplaceSpecial()))
                    {
                        MessageBoxExt.Information("请输入或扫描订单号");
                        this.txtOrderNo.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(this.txtBoco.Text.ToReplaceSpecial()))
                    {
                        MessageBoxExt.Information("请输入或扫描箱码");
                        this.txtBoco.Focus();
                        return;
                    }
                    this.GetBocoInfo();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = this.txtOrderNo.Text.ToTrimString();
                if (string.IsNullOrEmpty(orderNo))
                {
                    txtOrderNo.Focus();
                    return;
                }
                // frmJITSelect gets the order and source code. A Yes result means the order was
                // completed there, so the field is cleared and the outbound invoice prints.
                frmJITSelect frm = new frmJITSelect();
                frm.OrderNo = orderNo;
                frm.Buty = this.cboType.SelectedValue.ToTrimString();
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    MessageBoxExt.Success("订单 【" + orderNo + "】复核完成。");
                    txtOrderNo.Text = string.Empty;
                    txtOrderNo.Focus();
                    PrintOther(orderNo);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the source type clears the box code and returns to the order field;
                // this also fires when InitializeComboBox binds the list.
                txtBoco.Text = string.Empty;
                txtOrderNo.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void btnrepacket_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = this.txtOrderNo.Text.ToTrimString();
                string boco = this.txtBoco.Text.ToTrimString();
                if (string.IsNullOrEmpty(orderNo))
                {
                    MessageBoxExt.Information("单号不能为空。");
                    return;
                }
                if (string.IsNullOrEmpty(boco))
                {
                    MessageBoxExt.Information("箱码不存在。");
                    return;
                }
                // After confirmation, RePacketBox runs for the order and box, then the grids are
                // rebound and the pack code and weight are cleared.
                if (MessageBoxExt.QuestionYesNo("是否确定重新装箱？") == DialogResult.Yes)
                {

                    objPvmaBLL.RePacketBox(orderNo, boco);
                    this.BindingDataGridView();
                    MessageBoxExt.Success("重新装箱完成。");
                    txtPackCode.Text = string.Empty;
                    txtWeight.Text = string.Empty;
                    this.txtProductCode.Focus();
                }
                //视频监控
                if (Variable.JitVideoEntity.IsOpenVideo && objVideo != null)
                {
                    // Recording stops whether or not the operator confirmed.
                    objVideo.Stop();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void rbtBox_CheckedChanged(object sender, EventArgs e)
        {
            // The reprint field label follows the chosen reprint kind: box code for box slips and
            // box details, order number for the invoice options.
            if (this.rbtBox.Checked)
            {
                this.lblrebaco.Text = "箱码:";
            }
        }

        private void rbtInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtInvoice.Checked)
            {
                this.lblrebaco.Text = "订单号:";
            }
        }

        private void rbtJiaojie_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtJiaojie.Checked)
            {
                this.lblrebaco.Text = "订单号:";
            }
        }

        private void btnUnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Reprints for the code in txtReBoco; a blank field does nothing at all.
                string redocoOrInvo = this.txtReBoco.Text.ToTrimString();
                if (string.IsNullOrEmpty(redocoOrInvo))
                {
                    return;
                }
                //打印装箱单
                if (this.rbtBox.Checked)
                {
                    // A box reprint needs a packing record with flag "11" and type OUTORDER or
                    // TRANPLAN. The head slip then prints with the same template choice and
                    // parameters as PrintJIT.
                    string buty = string.Empty;
                    DataTable dtBilp = objPvmaBLL.GetPvmaInfo(redocoOrInvo);
                    if (dtBilp != null && dtBilp.Rows.Count > 0)
                    {
                        buty = dtBilp.Rows[0]["buty"].ToTrimString().ToUpper();

                        if (dtBilp.Rows[0]["flag"].ToTrimString() != "11")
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

                        string baco = this.txtReBoco.Text.ToTrimString();

                        string head = "JITTip";
                        if (buty == "OUTORDER")
                        {
                            head = "JITOutOrderTip";
                        }
                        int headCopies = 1;
                        string headCode = Configure.GetTemplateCode(Variable.LocalTemplate, head, "2", ref headCopies);

                        Dictionary<string, string> param = new Dictionary<string, string>();
                        string headprintName = Configure.GetPrintername(head, "2");
                        string username = Variable.UserInfo["usna"].ToTrimString();
                        string usercode = Variable.UserInfo["usid"].ToTrimString();
                        //小条
                        if (headCopies > 0)
                        {
                            param.Clear();
                            param.Add("@baco", baco);
                            param.Add("@usna", username);
                            param.Add("@usid", usercode);
                            Calnoro.WMS.CS.UI.Utils.NPrint.CreateInstance().Print(headprintName, "2", headCopies, headCode, "", param);
                        }
                    }
                    else
                    {
                        MessageBoxExt.Warning("箱码不存在。");
                        this.txtReBoco.Focus();
                        return;
                    }


                }
                //打印明细
                else if (this.rbtboxDetail.Checked)
                {
                    // A detail reprint applies the same checks and prints the detail template
                    // instead.
                    string buty = string.Empty;
                    DataTable dtBilp = objPvmaBLL.GetPvmaInfo(redocoOrInvo);
                    if (dtBilp != null && dtBilp.Rows.Count > 0)
                    {
                        buty = dtBilp.Rows[0]["buty"].ToTrimString().ToUpper();

                        if (dtBilp.Rows[0]["flag"].ToTrimString() != "11")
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

                        string baco = this.txtReBoco.Text.ToTrimString();

                        string detail = "JITDetail";
                        if (buty == "OUTORDER")
                        {
                            detail = "JITOutOrderDetail";
                        }
                        int detailCopies = 1;

                        string detailCode = Configure.GetTemplateCode(Variable.LocalTemplate, detail, "2", ref detailCopies);

                        Dictionary<string, string> param = new Dictionary<string, string>();
                        string detailprintName = Configure.GetPrintername(detail, "2");
                        string username = Variable.UserInfo["usna"].ToTrimString();
                        string usercode = Variable.UserInfo["usid"].ToTrimString();
                        //明细
                        if (detailCopies > 0)
                        {
                            param.Clear();
                            param.Add("@baco", baco);
                            param.Add("@usna", username);
                            param.Add("@usid", usercode);
                            Calnoro.WMS.CS.UI.Utils.NPrint.CreateInstance().Print(detailprintName, "2", detailCopies, detailCode, "", param);
                        }
                    }
                    else
                    {
                        MessageBoxExt.Warning("箱码不存在。");
                        this.txtReBoco.Focus();
                        return;
                    }
                }
                else if (this.rbtInvoice.Checked)
                {
                    // An invoice reprint passes the typed order number to PrintOther, whose
                    // template follows the current cboType value.
                    PrintOther(this.txtReBoco.Text);
                }
                // The success message appears after any branch that did not return early.
                MessageBoxExt.Success("补打完成。");
                this.txtReBoco.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 打印出库单
        /// </summary>
        /// <param name="baco"></param>
        private void PrintOther(string baco)
        {
            try
            {
                // Prints the outbound invoice for an order. The template is StockOutOrderInvoice
                // for OUTORDER and StockOutInvoice otherwise. The argument is sent as @biid, and
                // every caller passes an order number. Errors are rethrown with only their
                // message, so they land in the caller's catch.
                Dictionary<string, string> param = new Dictionary<string, string>();
                string printName = string.Empty;
                string buty = this.cboType.SelectedValue.ToTrimString();
                string tempcode = "StockOutInvoice";
                if (buty == "OUTORDER")
                {
                    tempcode = "StockOutOrderInvoice";
                }

                string username = Variable.UserInfo["usna"].ToTrimString();
                string usercode = Variable.UserInfo["usid"].ToTrimString();
                int copies = 1;
                string pritncode = Configure.GetTemplateCode(Variable.LocalTemplate, tempcode, "2", ref copies);
                printName = Configure.GetPrintername(tempcode, "2");
                param.Add("@biid", baco);
                param.Add("@usid", usercode);
                param.Add("@usna", username);

                NPrint.CreateInstance().Print(printName, "2", copies, pritncode, "", param);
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
        /// 链接设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Manual connect: the same steps as at load, but a busy port and any error are
            // reported.
            WeightConfig(false);
        }

        private void txttnco_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (string.IsNullOrEmpty(this.txttnco.Text.ToReplaceSpecial()))
                    {
                        MessageBoxExt.Information("请输入或扫描周转箱码");
                        this.txttnco.Focus();
                        return;
                    }
                    // The turnover box must exist. After that the flow matches the order field:
                    // manual box entry gets focus, or the box is loaded at once.
                    if (!objTnovBLL.TncoIsExits(this.txttnco.Text))
                    {
                        MessageBoxExt.Information("[" + this.txttnco.Text.Trim() + "]周转箱码不存在!");
                        this.txttnco.Focus();
                        return;
                    }
                    if (this.chkBoco.Checked)
                    {
                        this.txtBoco.Focus();
                    }
                    else
                    {
                        this.txtBoco.Text = string.Empty;
                        this.GetBocoInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void chktnco_CheckedChanged(object sender, EventArgs e)
        {
            this.txttnco.Enabled = chktnco.Checked;
            // Saves the mode to TurnoverBox; this also fires when InitializeLocalData checks the
            // box at load.
            AppConfig.UpdateAppSettingsConfig("TurnoverBox", this.chktnco.Checked.ToTrimString());
            if (this.txttnco.Enabled)
            {
                this.txttnco.Text = string.Empty;
                this.txttnco.Focus();
            }
            else
            {
                // When turned off, focus goes to an enabled empty box field, otherwise to
                // scanning.
                if (this.txtBoco.Enabled && string.IsNullOrEmpty(this.txtBoco.Text))
                {
                    this.txtBoco.Focus();
                }
                else
                {
                    this.txtProductCode.Focus();
                }
            }
        }

        private void dgvWaitReCheck_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // After each rebind, rows whose dgvtxtoqqty cell, bound to wqty (待复核数量), converts
                // to 0 are painted green as fully reviewed.
                foreach (DataGridViewRow row in this.dgvWaitReCheck.Rows)
                {
                    if (row.Cells["dgvtxtoqqty"].Value.ToInt32() == 0)
                    {
                        row.DefaultCellStyle.BackColor = Color.Green;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        private void btnviewpack_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = txtOrderNo.Text.ToTrimString();
                if (string.IsNullOrEmpty(orderNo))
                {
                    txtOrderNo.Focus();
                    return;
                }
                // Opens a non-modal detail window for the order's boxes, or reports that the order
                // has none packed.
                DataTable dt = objPvmaBLL.GetBocoPackDetail(Convert.ToString(this.txtOrderNo.Text));
                if (dt != null && dt.Rows.Count > 0)
                {
                    frmJITBoxDetail from = new frmJITBoxDetail();
                    from.OrderNo = Convert.ToString(this.txtOrderNo.Text);
                    from.Dtdetail = dt;
                    from.Buty = this.cboType.SelectedValue.ToTrimString();
                    from.Show();
                }
                else
                {
                    MessageBoxExt.Information("订单没有装箱，请核实！");
                }

            }
            catch (Exception ex)
            {

                MessageBoxExt.Error(ex);
            }
        }

        private void rbtboxDetail_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtboxDetail.Checked)
            {
                this.lblrebaco.Text = "箱码:";
            }
        }

        private void picoptprint_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the reprint panel and swaps the expand and retract icons.
                if (this.pnlprintinfo.Visible)
                {
                    this.picoptprint.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlprintinfo.Visible = false;
                }
                else
                {
                    this.picoptprint.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlprintinfo.Visible = true;
                }
            }
            catch (Exception ex)
            {

                MessageBoxExt.Error(ex);
            }
        }

        private void chkAotuPack_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the auto-pack choice that InitializeLocalData reads back at load.
            AppConfig.UpdateAppSettingsConfig("JITAutoPack", this.chkAotuPack.Checked.ToTrimString());
        }

        private void picoptExpressNo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle for the express option panel.
                if (this.pnlExpressNo.Visible)
                {
                    this.picoptExpressNo.Image = ResourceExt.GetImage("gbutton.expand.png");
                    this.pnlExpressNo.Visible = false;
                }
                else
                {
                    this.picoptExpressNo.Image = ResourceExt.GetImage("gbutton.retract.png");
                    this.pnlExpressNo.Visible = true;
                }
            }
            catch (Exception ex)
            {

                MessageBoxExt.Error(ex);
            }
        }
        private Calnoro.WMS.CS.BLL.Sys.ExprBLL.ExprInfo GetExpressNo(string orderNo)
        {
            try
            {
                //物流系统
                string sourceType = this.lblExpressCode.Text.ToTrimString().ToUpper();
                // The source is the lpco value that GetBocoInfo put in lblExpressCode,
                // upper-cased. The checked radio picks how the number is fetched and which type
                // code Packet saves.
                Calnoro.WMS.CS.BLL.Sys.ExprBLL.ExprInfo info = new Calnoro.WMS.CS.BLL.Sys.ExprBLL.ExprInfo();
                if (this.rbtSystem.Checked)
                {
                    //初始化当前物流公司最大可用的单号
                    info.type = "1";
                    // The system option takes the next number for this source from GetExpessNo.
                    info.expressNo = objLpinBLL.GetExpessNo(sourceType);
                }
                else if (this.rbtInterface.Checked || this.rbtZyGet.Checked || this.rdtJdWlb.Checked || this.rbtzmd.Checked)
                {
                    // The interface options share one call and differ only in the provider key and
                    // type code: WLB/"2", ZY/"3", JD_WLB/"5", ZMD/"6".
                    string exprType = "WLB";
                    info.type = "2";
                    if (rbtZyGet.Checked)
                    {
                        exprType = "ZY";
                        info.type = "3";
                    }
                    if (rdtJdWlb.Checked)
                    {
                        exprType = "JD_WLB";
                        info.type = "5";

                    }
                    if (rbtzmd.Checked)
                    {
                        // The 子母单 count is asked for once per order and kept in zmdCount. Closing
                        // the dialog with 0 throws, and the next attempt asks again.
                        if (zmdCount == 0)
                        {
                            using (frmZMDCount from1 = new frmZMDCount())
                            {
                                from1.ShowDialog();
                                zmdCount = from1.ZmdCount;
                            }
                        }
                        if (zmdCount == 0)
                        {
                            throw new Exception("子单数量不能为0！");
                        }
                        exprType = "ZMD";
                        info.type = "6";
                    }
                    // The result carries message and error strings; either one being non-empty is
                    // thrown as the failure text.
                    info = ExprBLL.GetNewExpressNo(orderNo, sourceType, exprType, true, zmdCount.ToString());
                    if (!string.IsNullOrEmpty(info.message))
                    {
                        throw new Exception(info.message.ToTrimString());
                    }
                    if (!string.IsNullOrEmpty(info.error))
                    {
                        throw new Exception(info.error.ToTrimString());
                    }
                }
                else if (this.rbtManual.Checked)
                {
                    // Manual entry: any dialog result other than OK leaves the number empty, which
                    // the check below turns into an exception.
                    info.type = "0";
                    using (Utils.frmInputExpress from = new Utils.frmInputExpress())
                    {
                        if (from.ShowDialog() == DialogResult.OK)
                        {
                            info.expressNo = from.ExpressNo;
                        }
                    }
                }
                else
                {
                    throw new Exception("请选择快递单获取方式。");
                }
                // Every path must end with a number, otherwise Packet stops before anything is
                // written.
                if (string.IsNullOrEmpty(info.expressNo))
                {
                    throw new Exception("获取快递单号失败，不能进行装箱操作。");
                }
                return info;

            }
            catch (Exception ex)
            {
                // Rewraps with only the message, so the caller shows the text without the inner
                // exception.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 检查热敏打印机配置
        /// </summary>
        private bool CheckingPrintConfig()
        {
            try
            {
                // Looks up the print type "1" printer and template for the express source and
                // stores both for PrintUnpacket. It returns false after a warning when either is
                // missing, or after an error box when the lookup throws.
                string sourceCode = this.lblExpressCode.Text.Trim();

                this.printName = Configure.GetPrintername(sourceCode, "1");

                if (string.IsNullOrEmpty(this.printName))
                {
                    MessageBoxExt.Warning("没有配置【" + sourceCode + "】热敏的打印机，无法打印面单。");
                    return false;
                }
                int copies = 1;
                this.templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, sourceCode, "1", ref copies);

                if (string.IsNullOrEmpty(this.templateCode))
                {
                    MessageBoxExt.Warning("获取【" + sourceCode + "】打印模板异常，无法打印面单。");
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
        /// <summary>
        /// 打印快递面单
        /// </summary>
        private int PrintUnpacket(string orderNo, string expressNo, string type)
        {

            // Prints the express label for the order and number just fetched. It returns the
            // printer call's result, or 0 when an error was shown.
            int ret = 0;
            try
            {
                Dictionary<string, string> dicparam = new Dictionary<string, string>();

                dicparam.Add("@biid", orderNo);
                dicparam.Add("@numb", "0");
                dicparam.Add("@usid", Variable.UserInfo["usid"].ToTrimString());
                dicparam.Add("@usna", Variable.UserInfo["usna"].ToTrimString());
                dicparam.Add("@lpid", expressNo);
                dicparam.Add("@source", Convert.ToString(this.cboType.SelectedValue));
                // serviceproc names the data procedure, then after '|' lists each parameter as
                // @name#label, separated by '/'. The names match the keys in dicparam.
                string serviceproc = "sp_GetExpressBillData_Pack|" +
                                     "@biid#"/*变量名*/ + "订单号/" +
                                     "@numb#"/*变量名*/ + "包裹号/" +
                                     "@usid#"/*变量名*/ + "用户编码/" +
                                     "@usna#"/*变量名*/ + "用户名称/" +
                                     "@lpid#"/*变量名*/ + "快递单号/" +
                                     "@source#"/*变量名*/ + "来源";
                // The route depends on settings and template. With UseCaiNiao "1" and an
                // interface-fetched number (type "2"), InvokeReport prints. Otherwise templates
                // whose prefix is "CN-" or "UCN-" in any letter case go to CNWebPrinter with type
                // "9", and the rest go to NPrint with type "1". So "cn-A1" matches and "CNX1" does
                // not.
                if (Variable.UseCaiNiao == "1" && type == "2")
                {
                    ret = InvokeReport.Print("YOUR_APP_KEY" /*认证key*/, "YOUR_APP_SECRET" /*密钥*/, printName /*打印机*/, serviceproc, dicparam);
                }
                else
                {
                    // The length test ensures the four-character prefix can be read; templates of
                    // three characters or fewer go straight to NPrint.
                    if (templateCode.Length > 3)
                    {
                        if (templateCode.Substring(0, 3).ToUpper() == "CN-" || templateCode.Substring(0, 4).ToUpper() == "UCN-")
                        {
                            ret = Calnoro.Framework.CaiNiao.CNWebPrinter.
                                  CreateInstance().
                                  Print(printName, "9"/*tyep*/, 1, templateCode, serviceproc, dicparam);
                        }
                        else
                        {
                            ret = NPrint.CreateInstance().
                                  Print(printName, "1"/*tyep*/, 1, templateCode, serviceproc, dicparam);
                        }
                    }
                    else
                    {
                        ret = NPrint.CreateInstance().
                                  Print(printName, "1"/*tyep*/, 1, templateCode, serviceproc, dicparam);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            return ret;
        }
        private void btnViewRecheck_Click(object sender, EventArgs e)
        {
            // Opens the review detail dialog for the order and source code, even when the order
            // field is blank.
            using (frmJITSelectDetail from = new frmJITSelectDetail())
            {
                from.OrderNo = this.txtOrderNo.Text.ToReplaceString();
                from.Moid = this.cboType.SelectedValue.ToTrimString();
                from.ShowDialog();
            }
        }

        private void objVideoStopTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a pool thread. It stops the timer and calls VideoProcess, which stops the
            // camera only when a renamed box video is pending.
            objVideoStopTimer.Stop();
            VideoProcess(false);
        }

        private void VideoProcess(bool isClose)
        {
            // With video on, a pending box file stops the camera and the timer. If IsSynchupload
            // is set, ViedoUpload sends it to \Video\ under the day folder. The pending name is
            // then cleared so the same file is never handled twice, and isClose also closes the
            // camera.
            if (Variable.JitVideoEntity.IsOpenVideo && objVideo != null)
            {
                if (!string.IsNullOrEmpty(uVideoFilename))
                {
                    //停止录像
                    objVideo.Stop();
                    objVideoStopTimer.Stop();
                    System.Threading.Thread.Sleep(100);
                }

                //上传视频
                if (Variable.IsSynchupload && !string.IsNullOrEmpty(uVideoFilename))
                {
                    ViedoUpload ut = new ViedoUpload(Variable.VideoPath + @"\video\" + datepath + @"\" + uVideoFilename, "\\Video\\" + datepath);
                    ut.Start();
                }

                uVideoFilename = string.Empty;
                if (isClose)
                {
                    objVideo.Close();
                }
            }
            else if (objVideo != null)
            {
                // With video off but a camera object present, the camera is only stopped, and
                // closed when isClose is set.
                objVideo.Stop();
                if (isClose)
                {
                    objVideo.Close();
                }
            }
        }

        private void frmJITBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form finishes any pending box video and releases the camera.
            VideoProcess(true);
        }

        private void rbtInterface_CheckedChanged(object sender, EventArgs e)
        {
            // Each express radio saves its option code when it becomes checked, so the choice
            // survives a restart.
            if (rbtInterface.Checked)
            {
                AppConfig.UpdateAppSettingsConfig("GetJitExpressType", "2");
            }
        }

        private void rdtJdWlb_CheckedChanged(object sender, EventArgs e)
        {
            if (rdtJdWlb.Checked)
            {
                AppConfig.UpdateAppSettingsConfig("GetJitExpressType", "5");

            }
        }

        private void rbtSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtSystem.Checked)
            {
                AppConfig.UpdateAppSettingsConfig("GetJitExpressType", "1");
            }
        }

        private void rbtManual_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtManual.Checked)
            {
                AppConfig.UpdateAppSettingsConfig("GetJitExpressType", "0");
            }
        }

        private void rbtZyGet_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtZyGet.Checked)
            {
                AppConfig.UpdateAppSettingsConfig("GetJitExpressType", "3");

            }
        }

        private void btnview_Click(object sender, EventArgs e)
        {
            try
            {
                // An order is required; the pick-location view opens for it with module code
                // JITORDER.
                if (string.IsNullOrEmpty(txtOrderNo.Text))
                {
                    MessageBoxExt.Error("订单不能为空！");
                    return;
                }
                using (frmViewPickwhid from = new frmViewPickwhid())
                {
                    from.Biid = txtOrderNo.Text;
                    from.Moid = "JITORDER";
                    from.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

    }
}
