/*
 * Runs the scan-and-print workflow. A bill number arrives either from the serial scanner, where
 * WeightserialPort_DataReceived passes it to SetText2 on the UI thread, or from Enter in txtbiid.
 * OnDetailBusinessData then loads the plan detail, checks carrier, status and express number,
 * rejects express numbers already in the in-memory history and calls Print. Print chooses printer
 * and template through Configure, writes print records through the BLL objects and sends the job
 * to one of three printers. On success it updates the plan status. The isSaving flag keeps scans
 * from overlapping, historyTable holds the last 200 printed express numbers shown in dgvprint, and
 * each scan gets its own video file, which VideoProcess finishes.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Video;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.In
{
    partial class frmScanPrinting
    {
        #region 初始化数据-InitializeLocalData()
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // The handler is attached even when no port is opened; in that case no data ever
                // arrives.
                WeightserialPort.DataReceived += new SerialDataReceivedEventHandler(WeightserialPort_DataReceived);
                // When Variable.SacnPortName is NOCOM, no port is opened and input comes only from
                // typing and Enter in txtbiid.
                if (Variable.SacnPortName != "NOCOM")
                {
                    if (!WeightserialPort.IsOpen)
                    {
                        // Only the port name comes from configuration; baud rate and framing keep
                        // the SerialPort defaults.
                        WeightserialPort.PortName = Variable.SacnPortName;
                        WeightserialPort.Open();
                    }
                    else
                    {
                        MessageBoxExt.Information("串口被占用");
                        WeightserialPort.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 绑定数据-BindComboBoxData()
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindComboBoxData()
        {
            try
            {
                // The crdt and lpid columns match the DataPropertyName of the two dgvprint
                // columns. OnDetailBusinessData filters on lpid, so this must run in Load before
                // any scan.
                historyTable.Clear();
                historyTable.Columns.Add("crdt");
                historyTable.Columns.Add("lpid");

                DataTable dt = new DataTable();
                dt.Columns.Add("id");
                dt.Columns.Add("name");
                //状态：正常、已取消
                DataRow rdr = dt.NewRow();
                // cbostat.SelectedValue is later set from the row's stat column, and
                // OnDetailBusinessData rejects the bill when that value is C.
                rdr["id"] = "C";
                rdr["name"] = "取消";
                dt.Rows.Add(rdr);
                DataRow rdr2 = dt.NewRow();
                rdr2["id"] = "N";
                rdr2["name"] = "正常";
                dt.Rows.Add(rdr2);
                dt.AcceptChanges();
                cbostat.DataSource = dt;
                cbostat.DisplayMember = "name";
                cbostat.ValueMember = "id";
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 设置文本值-SetText2(string text)

        /// <summary>
        /// Delegate type that lets SetText2 call itself again on the UI thread.
        /// </summary>
        delegate void SetText2Callback(string text);
        /// <summary>
        /// 设置文本值
        /// </summary>
        /// <param name="text"></param>
        private void SetText2(string text)
        {
            try
            {
                // DataReceived runs on a SerialPort worker thread, so the call goes to the UI
                // thread through the blocking Invoke, and that second pass takes the else branch.
                if (this.txtbiid.InvokeRequired)
                {
                    SetText2Callback d = new SetText2Callback(SetText2);
                    this.Invoke(d, new object[] { text });
                }
                else
                {
                    // Trim removes surrounding whitespace and CR/LF from the raw serial text, so a
                    // read of only a line break leaves the box empty and starts no lookup.
                    txtbiid.Text = text.Trim();
                    if (!string.IsNullOrEmpty(txtbiid.Text))
                    {
                        OnDetailBusinessData();
                    }
                }
            }
            catch
            { }
        }
        #endregion

        #region 订单详情
        /// <summary>
        /// Handles one bill number from txtbiid: it starts a video file for it, loads its plan
        /// detail, validates it, prints it and logs it in the history grid. Any exception is
        /// rethrown as a new Exception carrying the innermost available message.
        /// </summary>
        private void OnDetailBusinessData()
        {
            //保存数据
            if (isSaving)
            {
                return;
            }
            isSaving = true;
            try
            {
                if (Variable.ReCheckVideoEntity.IsOpenVideo && objVideo != null)
                {
                    // The idle timer is stopped so it cannot end the new recording; Print restarts
                    // it in its finally block.
                    objVideoStopTimer.Stop();
                    if (string.IsNullOrEmpty(Variable.VideoPath))
                    {
                        Variable.VideoPath = Application.StartupPath;
                    }
                    // A non-empty datepath means an earlier scan has recorded. That recording is
                    // finished, and uploaded when enabled, before a new file starts.
                    if (string.IsNullOrEmpty(datepath) == false)
                    {
                        VideoProcess(false);
                    }
                    datepath = DateTime.Now.ToString("yyyyMMdd");
                    // Example: scanning ABC123 at 14:05:09 records to
                    // VideoPath\video\<yyyyMMdd>\140509-ABC123.avi, with one folder per day.
                    videofilename = DateTime.Now.ToString("HHmmss") + "-" + ConvertExt.ToTrimString(txtbiid.Text) + ".avi";
                    objVideo.Recording(Variable.VideoPath + "\\video\\" + datepath + "\\" + videofilename);
                }
                DataTable dt = objLtdeBLL.GetPlanDetailByNo(txtbiid.Text);
                // Only the first returned row is used. The fields stay filled through each
                // rejection below, so the operator sees which bill failed.
                if (dt.Rows.Count > 0)
                {
                    DataRow drInfo = dt.Rows[0];

                    this.txtlpco.Text = Convert.ToString(drInfo["lpco"]);
                    this.txtlpid.Text = Convert.ToString(drInfo["lpid"]);
                    this.txtpbiid.Text = Convert.ToString(drInfo["biid"]);
                    this.txtsoid.Text = Convert.ToString(drInfo["soid"]);
                    this.txtoubi.Text = Convert.ToString(drInfo["oubi"]);
                    // Only the stat values C and N exist in cbostat's list, so only they select an
                    // item.
                    this.cbostat.SelectedValue = Convert.ToString(drInfo["stat"]);

                    // Each rejection selects and focuses the scan box so the next scan overwrites
                    // it; the finally block repeats this.
                    if (string.IsNullOrEmpty(this.txtlpco.Text))
                    {
                        MessageBoxExt.Information("单据" + txtoubi.Text + "的承运商不存在！");
                        txtbiid.SelectAll();
                        txtbiid.Focus();
                        return;
                    }

                    //如果状态是取消的，则返回提示信息
                    if (Convert.ToString(cbostat.SelectedValue).Equals("C", StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBoxExt.Information("单据" + txtoubi.Text + "已取消！");
                        txtbiid.SelectAll();
                        txtbiid.Focus();
                        return;
                    }

                    //如果没有快递号，则提示并返回
                    if (string.IsNullOrEmpty(txtlpid.Text.Trim()))
                    {
                        MessageBoxExt.Information("单据" + txtoubi.Text + "快递单号为空！");
                        txtbiid.SelectAll();
                        txtbiid.Focus();
                        return;
                    }
                    //如果该快递单已经打印过则提示
                    DataRow[] rsults = historyTable.Select("lpid='" + Convert.ToString(txtlpid.Text).Replace("'", "''") + "'", null, DataViewRowState.CurrentRows);
                    // Doubling single quotes keeps the Select filter valid for express numbers
                    // containing '. Only this session's history, at most 200 rows, is checked.
                    if (rsults != null && rsults.Length > 0)
                    {
                        // IsLocationFocus is switched off for this one message and switched back
                        // on right after.
                        MessageBoxExt.IsLocationFocus = false;
                        MessageBoxExt.Information("快递单号【" + txtlpid.Text + "】重复！");
                        MessageBoxExt.IsLocationFocus = true;
                        return;
                    }
                    //tplcotype(0:快递单 1：发票 2：汇总单 3：快递单(不打印sku))
                    //(printstat：1：非捡货打印 2：承运商打印 3：快递单号 21:扫描
                    if (Print("1", Convert.ToString(txtpbiid.Text), Convert.ToString(txtoubi.Text), Convert.ToString(txtsoid.Text), Convert.ToString(txtlpco.Text), "21") <= 0)
                    {
                        // Print returns a positive value only when the job went out. On failure it
                        // has already shown the error, so nothing is logged and the fields stay
                        // filled.
                        return;
                    }

                    //记录历史打印
                    DataRow newrow = historyTable.NewRow();
                    // crdt is a string column. Because every part of this format is zero-padded,
                    // sorting it as text also sorts it in time order, and the milliseconds
                    // separate scans made within the same second.
                    newrow["crdt"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff");
                    newrow["lpid"] = Convert.ToString(txtlpid.Text);
                    historyTable.Rows.Add(newrow);
                    if (historyTable.Rows.Count > 200)
                    {
                        // Rows are appended in time order and the view's sort does not reorder the
                        // table, so index 0 is the oldest. For example, the 201st print removes
                        // the first, leaving 200.
                        historyTable.Rows.RemoveAt(0);
                    }
                    DataView dv = historyTable.DefaultView;
                    dv.Sort = "crdt desc";
                    // The view sorted by crdt desc shows the newest print at the top.
                    this.dgvprint.DataSource = dv;

                    // Clearing the fields after a successful print readies the form for the next
                    // scan.
                    this.txtbiid.Text = string.Empty;
                    this.txtlpco.Text = string.Empty;
                    this.txtpbiid.Text = string.Empty;
                    this.txtsoid.Text = string.Empty;
                    this.txtoubi.Text = string.Empty;
                    this.txtlpid.Text = string.Empty;
                }
                else
                {
                    // No matching plan: nothing is printed and the entered number stays for
                    // correction.
                    MessageBoxExt.Information("找不到单号相关信息，请核实！");
                    return;
                }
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
            finally
            {
                // isSaving is always cleared here, so a rejected or failed scan never blocks the
                // next one.
                isSaving = false;
                txtbiid.SelectAll();
                txtbiid.Focus();
            }
        }
        #endregion

        #region 打印
        #region 打印函数-private int Print(string tplcotype, string planno, string orderno, string orderId, string expresscode, string printstat)
        /// <summary>
        /// 打印函数
        /// </summary>
        /// <param name="tplcotype">凭证类型0快递，1发票，(0/1:快递/发票打印时，记录打印日志,并更新快递打印次数)，2. 汇总单，3：快递单(不打印sku)</param>
        /// <param name="planno">备货计划单号</param>
        /// <param name="orderno">订单号</param>
        /// <param name="orderId">序号</param>
        /// <param name="expresscode">快递公司</param>
        /// <param name="printstat">打印状态</param>
        /// <returns>打印结果，大于0表示打印成功</returns>
        private int Print(string tplcotype, string planno, string orderno, string orderId, string expresscode, string printstat)
        {
            // result stays 0 unless a printer call returns a value, so every error path returns 0.
            int result = 0;
            try
            {
                //快递有逻辑处理、发票没有逻辑处理，要把配货类型与模板维度区分
                string printername = Configure.GetPrintername(expresscode, tplcotype);
                //检查打印机配置
                if (!(expresscode == "Summary" && tplcotype == "2"))
                {
                    // Only the summary sheet, with expresscode Summary and tplcotype 2, may go
                    // ahead without a configured printer name.
                    if (string.IsNullOrEmpty(printername))
                    {
                        throw new Exception("【" + expresscode + "】没有配置对应的打印机。");
                    }
                }

                // copies starts at 1 and may be overwritten by GetTemplateCode through ref; only
                // the NPrint path below uses it.
                int copies = 1;
                string templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, expresscode, tplcotype, ref copies);
                if (!string.IsNullOrEmpty(templateCode))
                {
                    try
                    {
                        // The print records in this switch are written before the job is sent, so
                        // they are stored even when the printer call below fails.
                        switch (tplcotype)
                        {
                            case "0"://快递
                            case "1"://发票
                                #region 打印
                                objObmaBLL.PrintRecord(orderno, 1);
                                //记录是否已打印
                                objLtdeBLL.UpdPrintTimes(orderno);
                                #endregion
                                break;
                            case "2"://汇总单
                                #region 订单打印
                                // With tplcotype 2 and any expresscode other than Invoice,
                                // Invoiceoffline or Summary, no record is written.
                                if (expresscode.Trim() == "Invoice" || expresscode.Trim() == "Invoiceoffline")//发票打印
                                {
                                    #region 打印
                                    objObmaBLL.PrintRecord(orderno, 0);
                                    //打印记录
                                    objLtdeBLL.UpdInvoicePrintTimes(orderno);
                                    #endregion
                                }
                                else if (expresscode.Trim() == "Summary")//汇总单
                                {
                                    #region 打印
                                    objObmaBLL.PrintRecord(planno, 2);
                                    #endregion
                                }
                                #endregion
                                break;
                            // tplcotype 3 writes the same records as the invoice branch of case 2.
                            case "3"://快递单（不打印sku）
                                #region 发票打印
                                objObmaBLL.PrintRecord(orderno, 0);
                                //打印记录
                                objLtdeBLL.UpdInvoicePrintTimes(orderno);
                                #endregion
                                break;
                        }
                        //快递单上打印上：打印日期
                        if (!string.IsNullOrEmpty(orderno))
                        {
                            // UpdPrintDate runs for any non-empty orderno, whatever the tplcotype.
                            objObmaBLL.UpdPrintDate(orderno);
                        }
                        //设置快递单上显示的字段值
                        Dictionary<string, string> kw = new Dictionary<string, string>();
                        // These keys are handed to the template as field values; @source is always
                        // empty here.
                        kw.Add("@param", planno);
                        kw.Add("@biids", orderId);
                        kw.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));
                        kw.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));
                        kw.Add("@source", "");
                        //菜鸟圆通 打印发票
                        string[] orderArr = orderno.Split(',');
                        // orderArr[0] is the first entry of a comma-separated order list. This
                        // branch needs Variable.UseCaiNiao set to 1 and tplcotype 1, and the scan
                        // path always passes 1.
                        if (Variable.UseCaiNiao == "1" && tplcotype == "1" && ConvertExt.ToReplaceString(objBilpBLL.IsCaiNiaoByPakcNum(orderArr[0], "1")) == "2")
                        {
                            result = UI.Utils.InvokeReport.Print("YOUR_APP_KEY", "YOUR_SELLER_ID", printername, tplcotype, templateCode, kw);
                        }
                        else if (templateCode.Substring(0, 3).ToUpper() == "CN-" || templateCode.Substring(0, 4).ToUpper() == "UCN-")//新菜鸟面单
                        {
                            //菜鸟网络新面单，默认1标签尺寸、下架的菜鸟邮政1.0不支持
                            result = Framework.CaiNiao.CNWebPrinter.CreateInstance().Print(printername, "9", 1, templateCode, "", kw);
                        }
                        else
                        {
                            // Every other template prints through NPrint with the configured
                            // number of copies.
                            result = NPrint.CreateInstance().Print(printername, tplcotype, copies, templateCode, "", kw);
                        }
                        if (result > 0)
                        {
                            // Only a positive result updates the plan to printstat, which is 21 on
                            // the scan path.
                            objLtdeBLL.UpdPlanStat(printstat, planno, "0");//0:正常 1：取消 
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures inside the print step are shown here and not rethrown, so
                        // result stays 0 and OnDetailBusinessData stops without logging.
                        string msg = string.Empty;
                        if (ex.InnerException != null)
                        {
                            msg = ex.InnerException.Message;
                        }
                        else
                        {
                            msg = ex.Message;
                        }
                        MessageBoxExt.Error("【" + expresscode + "】打印失败：" + msg);
                    }

                }
                else
                {
                    // An empty template code means nothing is printed and no print record is
                    // written.
                    MessageBoxExt.Error("【" + expresscode + "】打印失败：未找到模板！");
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error("【" + expresscode + "】打印失败：" + ex.Message);
            }
            finally
            { 
                // The idle video timer restarts after every attempt, successful or not, so this
                // scan's recording ends after the configured interval unless another scan comes
                // first.
                objVideoStopTimer.Start();
            }
            return result;
        }
        #endregion
        #endregion

        #region 获取焦点事件
        /// <summary>
        /// 快捷接收
        /// </summary>
        private void txtbiid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter starts a lookup only for non-empty text. Resetting isSaving first means a
                // manual Enter always gets through the re-entry check.
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(txtbiid.Text.Trim()))
                    {
                        isSaving = false;
                        OnDetailBusinessData();
                    }
                    txtbiid.SelectAll();
                    txtbiid.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion

        #region 打印计量-WeightserialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        private bool Listening = false;//是否没有执行完invoke相关操作 
        private bool comClosing = false;//是否正在关闭串口，执行Application.DoEvents，并阻止再次invoke
        /// <summary>
        /// 打印计量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeightserialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Once closing has begun, no read is passed to the UI thread, because FormClosing
            // would be waiting on that same thread.
            if (this.comClosing) return;
            try
            {
                // ReadExisting returns whatever is buffered at this moment, which may be a whole
                // scan or only part of one.
                string text = WeightserialPort.ReadExisting();
                if (!string.IsNullOrEmpty(text.Trim()))
                {
                    SetText2(text);
                }
            }
            catch
            {

            }
            finally
            {
                // Listening is cleared after every read so the wait loop in FormClosing can end.
                this.Listening = false;//我用完了，ok了
            }
        }
        #endregion

        #region 窗口close关闭端口-frmScanPrinting_FormClosing
        /// <summary>
        /// 窗口close关闭端口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmScanPrinting_FormClosing(object sender, FormClosingEventArgs e)
        {
            //关闭时，关闭串口连接
            try
            {
                if (WeightserialPort != null && WeightserialPort.IsOpen == true)
                {
                    // comClosing is set before the wait so that reads arriving during it skip the
                    // Invoke.
                    comClosing = true;
                    while (this.Listening)
                    {
                        // DoEvents keeps the UI thread processing messages, so an Invoke already
                        // queued from DataReceived can finish before Close.
                        Application.DoEvents();
                    }
                    WeightserialPort.Close();
                    comClosing = false;
                }
            }
            catch
            {
            }
            // This runs after the port handling, even when that threw, so any recording is
            // finished and the camera closed on every form close.
            VideoProcess(true);
        }
        #endregion

        #region 视频录制处理
        /// <summary>
        /// 视频录制处理
        /// </summary>
        /// <param name="isClose">true:关闭录制视频和相机窗口 false:停止并上传视频</param>
        private void VideoProcess(bool isClose)
        {
            try
            {
                // With video on, a pending file is stopped, uploaded when Variable.IsSynchupload
                // is set, and then forgotten. isClose additionally closes the camera.
                if (Variable.ReCheckVideoEntity.IsOpenVideo && objVideo != null)
                {
                    //关闭录制视频
                    if (!string.IsNullOrEmpty(videofilename))
                    {
                        objVideo.Stop();
                        objVideoStopTimer.Stop();
                        //等待0.1秒
                        System.Threading.Thread.Sleep(100);
                    }
                    if (Variable.IsSynchupload && string.IsNullOrEmpty(videofilename) == false)
                    {
                        // The local path and the upload folder both use datepath, so the file goes
                        // to the date folder it was recorded in.
                        ViedoUpload upload = new ViedoUpload(Variable.VideoPath + "\\video\\" + datepath + "\\" + videofilename, "\\Video\\" + datepath);
                        upload.Start();
                    }
                    // Clearing videofilename makes a repeat call, such as the timer followed by
                    // FormClosing, skip the stop and upload.
                    videofilename = string.Empty;
                    if (isClose)
                    {
                        objVideo.Close();
                    }
                }
                else if (objVideo != null)
                {
                    // When video is off but objVideo exists, it is still stopped, and on close it
                    // is shut down.
                    objVideo.Stop();
                    if (isClose)
                    {
                        objVideo.Close();
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
