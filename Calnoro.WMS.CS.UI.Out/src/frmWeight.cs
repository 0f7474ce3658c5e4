/*
 * A WinForms dialog that records a package weight for an order, either typed by the operator or
 * read from a serial-port scale. On load it opens the port from global settings, unless the port
 * name is "NOCOM". Scale data arrives on the port's own thread and is parsed by a regex chosen by
 * the configured format. It is then marshalled to the UI through SetText2, which may submit it at
 * once through WeightAction. WeightAction sends a positive weight to objBilpBLL.CheckOrderWeight,
 * stores it and sets DialogResult.Yes. Closing raises comClosing and waits while Listening before
 * closing the port.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 称重界面
    /// </summary>
    public class frmWeight : FormBase
    {
        #region variable
        /// <summary>
        /// 订单号
        /// </summary>
        private string _orderNo = string.Empty;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo
        {
            // Must be set before the form loads, because frmWeight_Load copies it into lblOrderNo;
            // it is also the first argument to CheckOrderWeight.
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        /// 包裹号
        /// </summary>
        private string _packNo = string.Empty;
        /// <summary>
        /// 包裹号
        /// </summary>
        public string PackNo
        {
            // Only displayed, copied into lblPckNo on load; it is not sent with the weight.
            get { return _packNo; }
            set { _packNo = value; }
        }
        /// <summary>
        /// 快递号
        /// </summary>
        private string _expressNo = string.Empty;
        /// <summary>
        /// 快递号
        /// </summary>
        public string ExpressNo
        {
            // Passed to CheckOrderWeight as the second argument; it is not displayed.
            get { return _expressNo; }
            set { _expressNo = value; }
        }

        /// <summary>
        /// 重量值
        /// </summary>
        private string _weight = string.Empty;

        /// <summary>
        /// 重量值
        /// </summary>
        public string Weight
        {
            // Stays empty until WeightAction succeeds, then holds the submitted weight as text,
            // e.g. "12.50".
            get { return _weight; }
            set { _weight = value; }
        }

        /// <summary>
        /// 称重设备
        /// </summary>
        private SerialPort WeightserialPort = new SerialPort();
        /// <summary>
        /// BilpBLL
        /// </summary>
        private BLL.Sys.BilpBLL objBilpBLL = new BLL.Sys.BilpBLL();

        /// <summary>
        /// 数据格式
        /// </summary>
        private string _weightFormat = string.Empty;
        private string _readMethod = string.Empty;



        /// <summary>
        /// 包装类型
        /// </summary>
        private string _packCode = string.Empty;
        /// <summary>
        /// 包装类型
        /// </summary>
        public string PackCode
        {
            // Passed as the last argument to CheckOrderWeight.
            get { return _packCode; }
            set { _packCode = value; }
        }

        public frmWeight()
        {
            SuspendLayout();
            // The double-buffering styles are set before the controls are created; UpdateStyles
            // below applies them to the form.
            SetStyle(ControlStyles.UserPaint |
                           ControlStyles.AllPaintingInWmPaint |
                           ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }
        #endregion

        #region event
        private void frmWeight_Load(object sender, EventArgs e)
        {
            try
            {
                // Subscribed before Open so no early reading is missed; the handler runs on a port
                // thread, not the UI thread.
                WeightserialPort.DataReceived += WeightserialPort_DataReceived;
                lblOrderNo.Text = _orderNo;
                lblPckNo.Text = _packNo;
                // With "NOCOM" no port is opened, and the weight can only be typed and confirmed
                // with Enter.
                if (Utils.Variable.PortName != "NOCOM")
                {
                    // If any setting is missing, a warning is shown and the port stays closed; the
                    // finally block still focuses txtWeight so manual entry works.
                    if (string.IsNullOrEmpty(Utils.Variable.BaudRate) || string.IsNullOrEmpty(Utils.Variable.PortName) ||
                        string.IsNullOrEmpty(Utils.Variable.WeightFormat))
                    {
                        MessageBoxExt.Warning("请配置称重设备的各项参数。");
                        return;
                    }

                    if (!WeightserialPort.IsOpen)
                    {
                        // int.Parse throws on a non-numeric baud rate; the catch below shows the
                        // error and leaves the form in manual mode.
                        WeightserialPort.BaudRate = int.Parse(Utils.Variable.BaudRate);
                        WeightserialPort.PortName = Utils.Variable.PortName;

                        // The format is captured once here, and the receive handler compares
                        // against _weightFormat, so later setting changes do not affect an open
                        // form.
                        _weightFormat = Utils.Variable.WeightFormat;
                        _readMethod = Utils.Variable.WeightReadFormat;

                        // Open throws if the port is missing or in use; that error is reported by
                        // the catch and the form remains usable by hand.
                        WeightserialPort.Open();
                    }
                    else
                    {
                        MessageBoxExt.Information("串口被占用");
                        WeightserialPort.Dispose();
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
            finally
            {
                txtWeight.Focus();
            }
        }

        private delegate void SetText2Callback(string text);

        /// <summary>
        /// 数据设置
        /// </summary>
        /// <param name="text"></param>
        private void SetText2(string text)
        {
            try
            {
                if (txtWeight.InvokeRequired)
                {
                    // Invoke is synchronous, so the receive handler, and its Listening flag, stays
                    // active until this UI-thread call, including any WeightAction, returns.
                    SetText2Callback d = SetText2;
                    Invoke(d, new object[] { text });
                }
                else
                {
                    txtWeight.Text = text.Trim();
                    // When RecheckManualWeght is true, a scale reading only fills the box and the
                    // operator must press Enter; otherwise any non-blank reading is submitted
                    // immediately. Any exception here is swallowed.
                    if (txtWeight.Text.Trim().Length > 0 && !Utils.Variable.RecheckManualWeght)
                    {
                        WeightAction();
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 称重操作
        /// </summary>
        private void WeightAction()
        {
            try
            {
                decimal sWeight = 0;
                // Non-numeric text shows a message and clears the box. Text that parses to zero or
                // less, e.g. "0", does nothing: no message, and the text is kept.
                if (decimal.TryParse(txtWeight.Text.Trim(), out sWeight))
                {
                    if (sWeight > 0)
                    {
                        // _weight and DialogResult are only set after this call returns without
                        // throwing; setting DialogResult ends a modal showing of the form.
                        objBilpBLL.CheckOrderWeight(_orderNo, _expressNo, sWeight, "OUTORDER", _packCode);
                        _weight = sWeight.ToString();
                        DialogResult = DialogResult.Yes;
                    }
                }
                else
                {
                    MessageBoxExt.Information("请输入或者扫描正确的称重数据。");
                    txtWeight.Text = string.Empty;
                    txtWeight.Focus();
                }


            }
            catch (Exception exp)
            {
                // Once set, the receive handler ignores every further scale reading for the life
                // of the form, while Enter still submits manual entries.
                _error = true;
                MessageBoxExt.Error(exp);
            }
        }

        private void txtWeight_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is the only way to submit a typed weight, or a scale reading when
                // automatic submission is off.
                if (e.KeyCode == Keys.Return)
                {
                    WeightAction();
                }
            }
            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }

        #region 电子称称重

        /// <summary>
        /// 标记当前监听线程是否正在执行数据读取过程。
        /// </summary>
        private bool Listening;
        /// <summary>
        /// 标记是否有错误。
        /// </summary>
        private bool _error;
        /// <summary>
        /// 标记是否正在关闭称重处理端口（用于阻止监听线程）。
        /// </summary>
        private bool comClosing;
        /// <summary>
        /// 数据接收事件-电子称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeightserialPort_DataReceived(object sender, global::System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            //如果正在关闭称重处理端口，则不执行监听操作
            if (comClosing)
                return;
            try
            {
                Listening = true;
                string strInfo = ""; //读出来的一行数据
                if (Utils.Variable.WeightReadFormat == "BYTE")
                {
                    // In "BYTE" mode up to 256 bytes are read and only the bytes read are decoded,
                    // so the regex finds the number inside what arrived.
                    Byte[] recBytes = new Byte[256];
                    // Read returns the count actually received, which may be less than 256; only
                    // that many bytes are decoded below.
                    int readCount = WeightserialPort.Read(recBytes, 0, 256);
                    strInfo = System.Text.ASCIIEncoding.Default.GetString(recBytes, 0, readCount);
                }
                else
                {
                    //读串口
                    strInfo = WeightserialPort.ReadLine().ToString();
                }

                // Readings of four or fewer non-blank characters are dropped; e.g. "1.25" is
                // ignored, but "ST,1.25kg" is parsed.
                if (strInfo.Trim().Length > 4)
                {
                    if (_weightFormat.ToUpper() == "TY")
                    {
                        // The pattern needs at least two digits, and only the first match is used:
                        // "ST,+0012.50kg" yields "0012.50", which parses to 12.50.
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[0-9]+\.?[0-9]+");
                        if (regex.IsMatch(strInfo))
                        {
                            decimal weight = 0.00M;
                            if (decimal.TryParse(regex.Match(strInfo).Value, out weight))
                            {
                                // Readings after a failed CheckOrderWeight (_error) are ignored.
                                if (weight > 0 && !_error)
                                {
                                    //回调函数用来设值
                                    this.SetText2(weight.ToString());
                                }
                            }
                        }
                    }
                    else if (_weightFormat.ToUpper() == "TF")
                    {

                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[0-9]+\.?[0-9]+");
                        if (regex.IsMatch(strInfo))
                        {
                            string returnMatch = string.Empty;
                            // In "TF" format the matched characters are reversed before parsing,
                            // e.g. "05.21" becomes "12.50".
                            char[] matchArray = regex.Match(strInfo).Value.ToCharArray();
                            Array.Reverse(matchArray);
                            for (int k = 0; k < matchArray.Length; k++)
                            {
                                returnMatch += matchArray[k].ToString();
                            }
                            decimal weight = 0.00M;
                            if (decimal.TryParse(returnMatch, out weight))
                            {
                                if (weight > 0 && !_error)
                                {
                                    //回调函数用来设值
                                    this.SetText2(weight.ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }


            finally
            {
                // Cleared even when the read throws, so the wait loop in frmWeight_FormClosing
                // cannot spin forever.
                Listening = false;    //我用完了，ui可以关闭串口了。
            }
        }

        #endregion

        private void frmWeight_FormClosing(object sender, FormClosingEventArgs e)
        {
            //记得用完了把串口给关了，不然你下次打开看看是不是被占用了。
            if (WeightserialPort != null &&
                WeightserialPort.IsOpen)
            {
                // While this is set, any new DataReceived call returns immediately without
                // reading.
                comClosing = true; //通知监听数据线程，本处要关闭串口。
                // DoEvents keeps the message loop running, so a pending Invoke from the receive
                // handler can complete; without it the handler could never finish and this loop
                // would not end.
                while (Listening)  //监听线程中，如果正在执行查询操作，则阻止串口关闭，直到查询完成。
                    Application.DoEvents();
                WeightserialPort.Close();
                // Reset so the flag does not keep blocking handlers if the same form instance
                // reopens the port.
                comClosing = false;
            }
        }
        #endregion

        #region 设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            // The serial port is not in components; it is closed in frmWeight_FormClosing rather
            // than here.
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblweight = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtWeight = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblbiid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblOrderNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblpacknum = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblPckNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblMessage = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblweight
            // 
            this.lblweight.BackColor = System.Drawing.Color.Transparent;
            this.lblweight.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblweight.Location = new System.Drawing.Point(5, 83);
            this.lblweight.Name = "lblweight";
            this.lblweight.Size = new System.Drawing.Size(121, 49);
            this.lblweight.TabIndex = 2;
            this.lblweight.Text = "重量：";
            this.lblweight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeight
            // 
            this.txtWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeight.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtWeight.Location = new System.Drawing.Point(126, 70);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(273, 71);
            this.txtWeight.TabIndex = 3;
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWeight.WaterText = "";
            this.txtWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWeight_KeyDown);
            // 
            // lblbiid
            // 
            this.lblbiid.BackColor = System.Drawing.Color.Transparent;
            this.lblbiid.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbiid.Location = new System.Drawing.Point(5, 8);
            this.lblbiid.Name = "lblbiid";
            this.lblbiid.Size = new System.Drawing.Size(121, 26);
            this.lblbiid.TabIndex = 4;
            this.lblbiid.Text = "订单号：";
            this.lblbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOrderNo
            // 
            this.lblOrderNo.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderNo.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderNo.Location = new System.Drawing.Point(126, 8);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(273, 26);
            this.lblOrderNo.TabIndex = 5;
            // 
            // lblpacknum
            // 
            this.lblpacknum.BackColor = System.Drawing.Color.Transparent;
            this.lblpacknum.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpacknum.Location = new System.Drawing.Point(5, 36);
            this.lblpacknum.Name = "lblpacknum";
            this.lblpacknum.Size = new System.Drawing.Size(121, 30);
            this.lblpacknum.TabIndex = 6;
            this.lblpacknum.Text = "包裹号：";
            this.lblpacknum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPckNo
            // 
            this.lblPckNo.BackColor = System.Drawing.Color.Transparent;
            this.lblPckNo.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPckNo.Location = new System.Drawing.Point(126, 36);
            this.lblPckNo.Name = "lblPckNo";
            this.lblPckNo.Size = new System.Drawing.Size(273, 30);
            this.lblPckNo.TabIndex = 7;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMessage.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.Location = new System.Drawing.Point(0, 144);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(449, 41);
            this.lblMessage.TabIndex = 8;
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.Transparent;
            this.gPanel1.Controls.Add(this.lblOrderNo);
            this.gPanel1.Controls.Add(this.lblMessage);
            this.gPanel1.Controls.Add(this.lblbiid);
            this.gPanel1.Controls.Add(this.lblweight);
            this.gPanel1.Controls.Add(this.txtWeight);
            this.gPanel1.Controls.Add(this.lblPckNo);
            this.gPanel1.Controls.Add(this.lblpacknum);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gPanel1.Location = new System.Drawing.Point(1, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(449, 185);
            this.gPanel1.TabIndex = 9;
            // 
            // frmWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 209);
            this.ControlBox = false;
            this.Controls.Add(this.gPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWeight";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "称重";
            this.Load += new System.EventHandler(this.frmWeight_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWeight_FormClosing);
            this.gPanel1.ResumeLayout(false);
            this.gPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        private Calnoro.Framework.Windows.Forms.GLabel lblweight;
        /// <summary>
        /// The single input shared by manual entry and the scale path; WeightAction always parses
        /// its text, whichever path filled it.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GTextBox txtWeight;
        private Calnoro.Framework.Windows.Forms.GLabel lblbiid;
        private Calnoro.Framework.Windows.Forms.GLabel lblOrderNo;
        private Calnoro.Framework.Windows.Forms.GLabel lblpacknum;
        private Calnoro.Framework.Windows.Forms.GLabel lblPckNo;
        private Calnoro.Framework.Windows.Forms.GLabel lblMessage;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
        #endregion

        #endregion
    }
}
