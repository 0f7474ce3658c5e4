/*
 * Records weights for boxes under a return plan and shows that plan's weighed boxes in the grid.
 * The operator enters a plan code and a box code; the weight is typed in or arrives from a serial
 * scale, whose DataReceived handler extracts a number and hands it to SetText2 on the UI thread.
 * Both paths end in WeightAction, which validates the three fields, saves through
 * WemaBLL.WeightBoco and reloads the plan's rows into _tempOrderTable. The isSaving flag gates
 * each save, while Listening and comClosing let FormClosing wait for a serial read in progress
 * before the port is closed.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Stock;
using Calnoro.WMS.CS.UI.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Sys;

namespace Calnoro.WMS.CS.UI.Stock
{
    /// <summary>
    /// 退货计划称重
    /// </summary>
    public partial class frmReturnSocoWeight : FormBase
    {
        /// <summary>
        /// Shared by WeightAction (saving) and OnDetailBusinessData (reloading the plan's rows).
        /// </summary>
        WemaBLL objReturnSocoBLL = new WemaBLL();//退货计划称重BLL类
        /// <summary>
        /// Built once in InitializeDataGridView and then refilled in place; it must hold the soco,
        /// boco, weig, data and usid columns that CopyTableData writes and the grid columns bind
        /// to.
        /// </summary>
        DataTable _tempOrderTable = null;//存取信息

        #region 窗体初始化事件

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public frmReturnSocoWeight()
        {
            // Layout is suspended around InitializeComponent, and the double-buffer styles are set
            // before the controls exist; UpdateStyles then applies those styles to the window.
            this.SuspendLayout();
            //进行双缓冲设置
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();

            //数据表格初始化
            InitializeDataGridView();
        }

        /// <summary>
        /// 管理表格初始化
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                // The returned table supplies only the column layout here; rows are added later by
                // CopyTableData.
                _tempOrderTable = BuiltInDataTable.GetWemaDetailStruct();
                dgvDetail.SetColor();
                dgvDetail.SetNotSortable();
                dgvDetail.SetColumnsReadOnly("dgvtxtloco", "dgvchkSelected");
            }
            catch (Exception err)
            {
                // Rethrows as a new exception that carries only the inner exception's message when
                // there is one, otherwise this exception's own message.
                if (err.InnerException != null)
                {
                    throw new Exception(err.InnerException.Message);
                }
                throw new Exception(err.Message);
            }
        }

        #endregion

        #region 称重事件

        /// <summary>
        /// 称重配置
        /// </summary>
        private void WeightConfig()
        {
            try
            {
                string cont = AppConfig.GetAppSettingsConfig("IsCollectionVolu", false);
                if (cont == null || cont == "")
                {
                    cont = "0";
                }

                //绑定串口数据事件
                WeightserialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(WeightserialPort_DataReceived);

                // A port name of "NOCOM" skips all serial setup, so weights can then only be typed
                // in with Enter.
                if (Variable.PortName != "NOCOM")
                {
                    // A missing baud rate, port name or weight format stops setup after a warning,
                    // and the port stays closed.
                    if (string.IsNullOrEmpty(Variable.BaudRate) || string.IsNullOrEmpty(Variable.PortName) || string.IsNullOrEmpty(Variable.WeightFormat))
                    {
                        MessageBoxExt.Warning("请配置称重设备的各项参数。");
                        return;
                    }
                    if (!WeightserialPort.IsOpen)
                    {
                        // int.Parse throws on a non-numeric baud rate; the catch below reports it
                        // and the port is not opened.
                        WeightserialPort.BaudRate = int.Parse(Variable.BaudRate);
                        WeightserialPort.PortName = Variable.PortName;
                        this._weightFormat = Variable.WeightFormat;
                        this._readMethod = Variable.WeightReadFormat;
                        WeightserialPort.Open();
                    }
                    else
                    {
                        // An already open port is reported as busy and disposed instead of being
                        // reconfigured.
                        MessageBoxExt.Information("串口被占用");
                        WeightserialPort.Dispose();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBoxExt.Error(err);
            }
        }

        private delegate void SetText2Callback(string text);

        /// <summary>
        /// 进行界面元素赋值重量
        /// </summary>
        /// <param name="text"></param>
        private void SetText2(string text)
        {
            try
            {
                // The scale's DataReceived handler runs on a worker thread, so the call is re-sent
                // through Invoke and waits until the UI thread has run it.
                if (this.txtWeight.InvokeRequired)
                {
                    SetText2Callback d = new SetText2Callback(SetText2);
                    this.Invoke(d, new object[] { text });
                }
                else
                {
                    this.txtWeight.Text = text.Trim();
                    //称重自动保存
                    if (this.txtsoco.Text.Trim().Length > 0 && this.txtWeight.Text.Trim().Length > 0)
                    {
                        this.WeightAction();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 验证录入控件
        /// </summary>
        /// <returns></returns>
        private bool VerificationText()
        {
            // Fields are checked in screen order (plan, box, weight), and focus moves to the first
            // one that fails. The plan check does not trim, so whitespace alone passes here.
            bool isValidate = false;

            if (string.IsNullOrEmpty(this.txtsoco.Text))
            {
                this.txtsoco.Focus();
                return isValidate;
            }

            if (!CheckQuantity(this.txtboco))
            {
                this.txtboco.Focus();
                return isValidate;
            }

            if (!CheckQuantity(txtWeight))
            {
                this.txtWeight.Focus();
                return isValidate;
            }
            isValidate = true;
            return isValidate;
        }

        /// <summary>
        /// 检查数量较验
        /// </summary>
        /// <returns></returns>
        private bool CheckQuantity(Calnoro.Framework.Windows.Forms.GTextBox objtxtqty)
        {
            try
            {
                // A disabled text box is not checked and always passes.
                if (objtxtqty.Enabled)
                {
                    if (string.IsNullOrEmpty(objtxtqty.Text))
                    {
                        objtxtqty.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        private void WeightAction()
        {
            try
            {
                // Any call that gets past validation sets isSaving back to true, so one clearing
                // by an Enter handler allows one save attempt. Later scale readings fill the
                // weight box but do not save until Enter is pressed again.
                if (!isSaving)
                {
                    if (!VerificationText())
                    {
                        return;
                    }
                    isSaving = true;

                    decimal grwe = 0;
                    //数据类型转换
                    if (decimal.TryParse(this.txtWeight.Text.Trim(), out grwe))
                    {
                        //称重值大于0绑定
                        if (grwe > 0)
                        {
                            string soco = ConvertExt.ToReplaceString(this.txtsoco.Text.Trim());
                            string boco = ConvertExt.ToReplaceString(this.txtboco.Text.Trim());
                            objReturnSocoBLL.WeightBoco(soco, boco, grwe);
                            lblMessage.Text = "退货计划【" + soco + "】称重保存成功，称重值【" + grwe + "】。";
                            // The grid is reloaded from the store after each save, so it shows
                            // every weighed box of the plan rather than only this entry.
                            OnDetailBusinessData();
                            PlayWaring.SendSuccessSound();
                            // The box and weight are cleared, but the plan code is kept, so the
                            // next box of the same plan can be scanned straight away.
                            this.txtboco.Text = string.Empty;
                            this.txtWeight.Text = string.Empty;
                            this.txtboco.Focus();
                        }
                    }
                    else
                    {
                        MessageBoxExt.Error("请输入或者扫描正确的称重数据。");
                        this.txtWeight.Text = string.Empty;
                        this.txtWeight.Focus();
                    }
                }
            }
            catch (Exception err)
            {
                // After a failed save, only the box code is cleared; the weight stays for a retry.
                this.txtboco.Text = string.Empty;
                this.txtboco.Focus();
                MessageBoxExt.Error(err);
            }
        }

        /// <summary>
        /// 业务数据并显示
        /// </summary>
        private void OnDetailBusinessData()
        {
            try
            {
                string soco = ConvertExt.ToReplaceString(this.txtsoco.Text.Trim());
                DataTable dt = objReturnSocoBLL.GetWemaSoco(soco);
                // The same table instance is cleared and refilled, and the grid is then rebound to
                // it.
                _tempOrderTable.Clear();
                _tempOrderTable = CopyTableData(_tempOrderTable, dt);

                dgvDetail.DataSource = _tempOrderTable;
                dgvDetail.OnClickCheckAll(true);
            }
            catch (Exception err)
            {
                if (err.InnerException != null)
                {
                    throw new Exception(err.InnerException.Message);
                }
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// 对表格数据进行赋值
        /// </summary>
        private DataTable CopyTableData(DataTable dtSource, DataTable dtCopy)
        {
            try
            {
                // Each source row becomes a new row holding the five bound columns, with each
                // value passed through ToTrimString.
                foreach (DataRow dr in dtCopy.Rows)
                {
                    DataRow drNew = dtSource.NewRow();
                    drNew["soco"] = ConvertExt.ToTrimString(dr["soco"]);
                    drNew["boco"] = ConvertExt.ToTrimString(dr["boco"]);
                    drNew["weig"] = ConvertExt.ToTrimString(dr["weig"]);
                    drNew["data"] = ConvertExt.ToTrimString(dr["data"]);
                    drNew["usid"] = ConvertExt.ToTrimString(dr["usid"]);
                    dtSource.Rows.Add(drNew);
                }
                // AcceptChanges marks the copied rows unchanged, so the table holds no pending
                // edits.
                dtSource.AcceptChanges();
                return dtSource;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region 窗体事件
        

        private void txtWeight_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the weight box saves only when a plan code is present; otherwise
                    // focus goes back to the plan box.
                    if (this.txtsoco.Text.Trim().Length > 0)
                    {
                        // isSaving is cleared here without the extra validation pass that DoEvent
                        // makes; WeightAction validates anyway.
                        this.isSaving = false;
                        this.WeightAction();
                    }
                    else
                    {
                        this.txtsoco.Text = string.Empty;
                        this.txtsoco.Focus();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBoxExt.Error(err);
            }
        }

        /// <summary>
        /// 称重识别读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeightserialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Once closing has started, new serial events return at once, and Listening is not
            // set.
            if (comClosing)
            {
                return;
            }
            try
            {
                // Listening stays true until the finally block, which FormClosing waits for.
                Listening = true;
                string str = "";
                if (Variable.WeightReadFormat == "BYTE")
                {
                    // Only the bytes that Read filled are decoded. The regex then picks the first
                    // number out of whatever arrived.
                    byte[] bString = new byte[256];
                    int readCount = WeightserialPort.Read(bString, 0, 256);

                    str = System.Text.Encoding.Default.GetString(bString, 0, readCount);
                }
                else
                {
                    str = WeightserialPort.ReadLine(); // \r\n
                }
                // Reads of four characters or fewer after trimming are ignored.
                if (str.Trim().Length > 4)
                {
                    if (_weightFormat.ToUpper() == "TY")
                    {

                        // The pattern needs at least two digits and takes the first match. For
                        // example, "W 0012.50" gives "0012.50", which is parsed as 12.50 and shown
                        // as "12.50".
                        System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"[0-9]+\.?[0-9]+");

                        if (reg1.IsMatch(str))
                        {
                            decimal grwe = 0.00M;
                            if (decimal.TryParse(reg1.Match(str).Value, out grwe))
                            {
                                if (grwe > 0)
                                {
                                    SetText2(grwe.ToString());
                                }
                            }
                        }
                    }
                    else if (_weightFormat.ToUpper() == "TF")
                    {
                        // For this format the matched text is reversed before parsing. For
                        // example, a match of "05.21" becomes "12.50".
                        System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"[0-9]+\.?[0-9]+");

                        if (reg1.IsMatch(str))
                        {
                            string strValue = string.Empty;
                            char[] weights = reg1.Match(str).Value.ToCharArray();
                            Array.Reverse(weights);
                            for (int i = 0; i < weights.Length; i++)
                            {
                                strValue += weights[i].ToString();
                            }
                            decimal grwe = 0.00M;
                            if (decimal.TryParse(strValue, out grwe))
                            {
                                if (grwe > 0)
                                {
                                    SetText2(grwe.ToString());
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
                // Cleared even when parsing or reading throws, so FormClosing cannot wait forever.
                Listening = false;
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWeight_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WeightserialPort != null)
            {
                if (this.WeightserialPort.IsOpen)
                {
                    // This stops new reads from starting; the loop then waits for a read already
                    // running to finish.
                    comClosing = true;

                    // DoEvents keeps the UI thread pumping messages, so a pending Invoke from
                    // SetText2 can complete and the handler can reach its finally.
                    while (Listening)
                    {
                        // 非重入等待
                        Application.DoEvents();
                    }

                    WeightserialPort.Close();
                    comClosing = false;
                }
            }
        }
        /// <summary>
        /// Starts true, so no save can happen until an Enter handler clears it.
        /// </summary>
        private bool isSaving = true;

        /// <summary>
        /// Shared by the Enter handlers of the plan and box boxes. isSaving is cleared only when
        /// every field passes validation, and exceptions are swallowed here.
        /// </summary>
        private void DoEvent()
        {
            try
            {
                if (VerificationText())
                {
                    isSaving = false;
                    WeightAction();
                }
            }
            catch { }
        }

        /// <summary>
        /// Created with the form and set up in WeightConfig only when a real port name is
        /// configured.
        /// </summary>
        private System.IO.Ports.SerialPort WeightserialPort = new System.IO.Ports.SerialPort();

        /// <summary>
        /// Set by the serial handler while it reads and parses one reading.
        /// </summary>
        private bool Listening = false;
        /// <summary>
        /// Set only while FormClosing is closing the port.
        /// </summary>
        private bool comClosing = false;

        /// <summary>
        /// Copied from Variable.WeightFormat when the port is opened; the DataReceived handler
        /// compares it case-insensitively to "TY" and "TF", and any other format is ignored.
        /// </summary>
        private string _weightFormat = string.Empty;
        private string _readMethod = string.Empty;
        private string _moid = string.Empty;
        #endregion

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLocoWeight_Load(object sender, EventArgs e)
        {
            // Exceptions thrown inside WeightConfig are caught and shown there; focus goes to the
            // plan box either way.
            try
            {
                //称重配置
                WeightConfig();
            }
            catch (Exception err)
            {
                MessageBoxExt.Error(err);
            }
            finally
            {
                //默认设置焦点
                txtsoco.Focus();
            }
        }

        /// <summary>
        /// 箱号事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtboco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The previous save message is cleared before each new attempt.
                this.lblMessage.Text = string.Empty;
                DoEvent();
            }
        }

        /// <summary>
        /// 退货计划触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtsoco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the plan box goes through the same validated path, so with the box and
                // weight already filled in it saves straight away.
                this.lblMessage.Text = string.Empty;
                DoEvent();
            }
        }

        /// <summary>
        /// 编辑单元格结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The edit is committed as soon as the cell becomes dirty, so the bound table gets the
            // value without the user leaving the cell.
            if (dgvDetail.IsCurrentCellDirty)
            {
                dgvDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

    }
}
