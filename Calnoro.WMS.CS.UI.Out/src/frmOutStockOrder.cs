/*
 * Runs the scan-to-order recheck screen. The operator scans an item code into txtinco, and on
 * Enter the code may be resolved through an ISBN lookup and a barcode-to-SKU lookup before
 * RemaBLL.AddReCheckByorder matches it to an order. A matched row fills the order number and
 * per-order fields (courier, plan number, print flags, invoice type, store), loads that order's
 * detail into the grid and updates the info board. Printing works in pairs: each Checking…Config
 * method resolves a printer name and template code into fields, and the matching print method
 * reads those fields, so the check has to run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using System.Data;
using System.Drawing;
using Calnoro.Framework.CaiNiao;

namespace Calnoro.WMS.CS.UI.Out
{
    public partial class frmOutStockOrder : FormBase
    {
        #region 局部变量

        /// <summary>
        /// Business objects used for the barcode-to-SKU lookup (Sysc), the recheck and order detail
        /// (Rema), the CaiNiao test (Bilp), the owner list (Owin) and the ISBN lookup (Inve).
        /// </summary>
        SyscBLL objSyscBLL = new SyscBLL();
        RemaBLL objRemaBLL = new RemaBLL();
        BilpBLL objBilpBLL = new BilpBLL();
        OwinBLL objOwinBLL = new OwinBLL();
        InveBLL objInveBLL = new InveBLL();


        bool _rechekPrint;
        bool _printInvoice;
        /// <summary>
        /// Counts successful scans since the form opened. It rises by one per matched scan,
        /// whatever quantity the barcode stands for, and is what the "已复核数量" card shows.
        /// </summary>
        int _sumqty;
        string _planNo = string.Empty;
        /// <summary>
        /// printName and templateCode are set by CheckingPrintConfig and read by PrintUnpacket.
        /// </summary>
        string printName = string.Empty;
        string templateCode = string.Empty;
        /// <summary>
        /// printInvoiceName and printInvoiceTemplateCode are set by CheckingPrintInvoiceConfig and
        /// read by PrintInvoice.
        /// </summary>
        string printInvoiceName = string.Empty;
        string printInvoiceTemplateCode = string.Empty;
        string _invoiceType = string.Empty;
        string _lpco = string.Empty;
        string _fsid = string.Empty;
        /// <summary>
        /// Starts as the default invoice print type "2". CheckingPrintInvoiceConfig switches it to
        /// "3" when a store-specific template exists and back to "2" otherwise, and PrintInvoice
        /// passes whichever value it left.
        /// </summary>
        string printInvoicetype = "2";
        /// <summary>
        /// _onlyBaco is filled by reference in GetSKUByIDCode and _cotl comes from the owner combo;
        /// both go to AddReCheckByorder. When barcode management is off, neither is reassigned, so
        /// they stay empty or keep the last value.
        /// </summary>
        string _onlyBaco = string.Empty;
        string _cotl = string.Empty;
        string _orderNo = string.Empty;
        
        #endregion

        #region 构造函数
        public frmOutStockOrder()
        {
            // SetStyle enables double-buffered painting before the designer controls are built,
            // and UpdateStyles applies those style bits once layout resumes.
            SuspendLayout();

            //使用双缓存填充
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);


            InitializeComponent();

            ResumeLayout(false);
            UpdateStyles();
        }


        #endregion

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOutStockOrder_Load(object sender, EventArgs e)
        {
            // Each Initialize step rethrows its failure as a plain Exception, so any of them lands
            // in this catch and is shown in one error box. The steps after a failing one are
            // skipped.
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();
                InitializeComboBox();
                ActiveControl = txtinco;
                txtinco.Focus();
            }
            catch (Exception ex)
            {
                //异常处理
                MessageBoxExt.Error(ex);
            }
            finally
            {
                // Focus goes back to the scan box even after an error, so the operator can keep
                // scanning.
                txtinco.Focus();
            }
        }

        private void InitializeLocalData()
        {
            try
            {
                // The owner combo is disabled in the designer and is enabled only when barcode
                // management is on, because only then is its value used in the scan lookup.
                if (Variable.BarCodeManage > 0)
                {
                    cboWhco.Enabled = true;
                }
            }
            //异常处理
            catch (Exception ex)
            {
                // Only one level of message is kept: the inner message if there is one, otherwise
                // the outer message. The original exception type and stack trace are not carried
                // into the new exception.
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
        /// 界面提示文字初始化
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                // The keys added here are the same strings that txtinco_KeyDown uses to update
                // values, so renaming one side breaks the lookup. The count card starts at "0" in
                // a large green font, and the three remark cards start empty.
                proInfo.KeyValueRelation = KeyValueRelation.Left;
                proInfo.Itemrank = Itemrank.One;
                proInfo.InfoItem.Add("已复核数量", new InfoBoard("0", new Font("微软雅黑", 36), Color.FromArgb(102, 153, 0)));
                proInfo.InfoItem.Add("备注", new InfoBoard("", new Font("微软雅黑", 11), Color.Black, false, true));
                proInfo.InfoItem.Add("卖家备注", new InfoBoard("", new Font("微软雅黑", 11), Color.Black, false, true));
                proInfo.InfoItem.Add("买家备注", new InfoBoard("", new Font("微软雅黑", 11), Color.Black, false, true));
            }
            //异常处理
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
        /// 界面图片加载初始化
        /// </summary>
        private void InitializeControlImage()
        {
        }

        private void InitializeComboBox()
        {
            try
            {
                //货主
                cboWhco.DataSource = objOwinBLL.GetOwin();
                cboWhco.DisplayMember = "owna";
                cboWhco.ValueMember = "owco";

                // Restores the courier last chosen on this screen, which
                // cboLpco_SelectionChangeCommitted saves under the same settings key.
                string lpco = AppConfig.GetAppSettingsConfig("OutStockOrderLpco");               
                cboLpco.DataSource = Variable.ExpressInfoTable;
                cboLpco.DisplayMember = "lpna";
                cboLpco.ValueMember = "lpco";
                cboLpco.SelectedValue = lpco;

            }
            //异常处理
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
        /// 加载Button按钮下载
        /// </summary>
        private void InitializeButtonDown()
        {
        }
  
        private void InitializeDataGridView()
        {
            try
            {
                // The grid is made unsortable and read-only because it only displays the detail of
                // the matched order.
                dgvReChecked.SetColor();
                dgvReChecked.SetNotSortable();//设置列不可排序
                dgvReChecked.SetColumnsReadOnly();//设置列是否只读
            }
            //异常处理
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

        private void txtinco_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts the lookup; other keys are typed into the box normally.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // The emptiness check and the barcode lookup use the cleaned text, while inco
                    // starts from the raw text box value.
                    string code = txtinco.Text.ToReplaceSpecial();
                    if (string.IsNullOrEmpty(code))
                    {
                        MessageBoxExt.Warning("请扫描商品。");
                        txtinco.Focus();
                        return;
                    }

                    //inco或isbn
                    string inco = txtinco.Text;
                    // With the ISBN check set to "1", several matches open a selection dialog and
                    // exactly one match is used directly. With no match, or if the dialog closes
                    // without a selection, inco keeps the raw text.
                    if (Variable.ISBNCheck.Equals("1"))
                    {
                        DataTable dt = objInveBLL.GetIncoInfoByISBN(inco);
                        if (dt.Rows.Count > 1)
                        {
                            using (frmSelectISBNInfo form = new frmSelectISBNInfo())
                            {
                                form.ViewTable = dt;
                                form.ShowDialog();
                                if (form.SelectDataRow != null)
                                {
                                    DataRow dr = form.SelectDataRow;
                                    inco = Convert.ToString(dr["inco"]);
                                    txtinco.Text = inco;
                                }
                            }
                        }
                        else if (dt.Rows.Count == 1)
                        {
                            inco = Convert.ToString(dt.Rows[0]["inco"]);
                            txtinco.Text = inco;
                        }
                    }

                    if (Variable.BarCodeManage > 0)
                    {
                        // The barcode lookup receives the cleaned code, not inco, and also fills
                        // _onlyBaco by reference.
                        _cotl = cboWhco.SelectedValue.ToTrimString();

                        DataTable backCodeTable = objSyscBLL.GetSKUByIDCode(code, _cotl, ref _onlyBaco,"OUTORDER");
                        string newString = backCodeTable.Rows[0]["code"].ToString().ToTrimString();
                        int backBaqyt = backCodeTable.Rows[0]["qty"].ToString().ToInt32(1);

                        // An empty returned code leaves inco as it was (the raw text or the ISBN
                        // result).
                        if (!string.IsNullOrEmpty(newString))
                        {
                            txtinco.Text = newString;
                            inco = newString;
                        }
                    }

                    // The chosen courier code goes with the item so the match can take it into
                    // account. A null or empty result changes nothing and shows no message, and
                    // the scanned text stays in the box.
                    DataTable dtCheck = objRemaBLL.AddReCheckByorder(inco, cboLpco.SelectedValue.ToTrimString(),_onlyBaco, _cotl);
                    if (dtCheck != null && dtCheck.Rows.Count > 0)
                    {
                        txtOrderNo.Text = dtCheck.Rows[0]["biid"].ToTrimString();
                        _lpco = dtCheck.Rows[0]["lpco"].ToTrimString();
                        _planNo = dtCheck.Rows[0]["planNo"].ToTrimString();
                        _rechekPrint = dtCheck.Rows[0]["rcpt"].ToBoolean();
                        _printInvoice = dtCheck.Rows[0]["invoicePrint"].ToBoolean();
                       // A bity of "offline" in any letter case selects the "Invoiceoffline"
                       // printer key; any other value selects "Invoice".
                       _invoiceType = dtCheck.Rows[0]["bity"].ToTrimString().ToUpper() == "OFFLINE" ? "Invoiceoffline" : "Invoice";
                        _fsid = dtCheck.Rows[0]["fsid"].ToTrimString();
                       
                        // The box is cleared and refocused before the detail is loaded, ready for
                        // the next scan.
                        txtinco.Text = string.Empty;
                        txtinco.Focus();
                        _sumqty++;
                        // A comma is appended and then cut off again before the detail query:
                        // "A001" becomes "A001," and then Substring gives back "A001".
                        _orderNo = txtOrderNo.Text.Trim() + ",";
                        DataTable orderTable = objRemaBLL.GetOrderDetail(_orderNo.Substring(0, _orderNo.Length - 1));
                        dgvReChecked.DataSource = orderTable;
                        proInfo.InfoItem["已复核数量"].Value = _sumqty.ToTrimString();
                        proInfo.InfoItem["备注"].Value = "备注:" + dtCheck.Rows[0]["rema"].ToTrimString();
                        proInfo.InfoItem["卖家备注"].Value ="卖家备注:" + dtCheck.Rows[0]["rema2"].ToTrimString();
                        proInfo.InfoItem["买家备注"].Value ="买家备注:" + dtCheck.Rows[0]["rema1"].ToTrimString();

                        proInfo.Invalidate();
                        //打印面单

                        if (CheckingPrintConfig())
                        {
                            PrintUnpacket();
                        }

                        if (CheckingPrintInvoiceConfig())
                        {
                            PrintInvoice();
                        }
                        
                        MessageBoxExt.Success("以货找单复核成功。");
                    }
                }
                //异常处理
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                }
            }
        }

        /// <summary>
        /// Returns true without setting anything when invoice printing is off for the order;
        /// PrintInvoice repeats the same flag test and then does nothing.
        /// </summary>
        private bool CheckingPrintInvoiceConfig()
        {
            try
            {
                if (_printInvoice)
                {
                    string _invoiceTypes = _invoiceType;
                    int _invoiceNumbr = 1;
                    // Example: with store invoices on and _fsid "S01", a type "3" template found
                    // for "S01" makes "S01" the printer and template key with type "3". If no
                    // template is found, the code falls back to _invoiceType with type "2".
                    if (Variable.UseStoreInvoice && !string.IsNullOrEmpty(_fsid))
                    {
                        printInvoicetype = "3";
                        string _invoiceTemplateCode = Configure.GetTemplateCode(Variable.LocalTemplate, _fsid, printInvoicetype, ref _invoiceNumbr);
                        if (string.IsNullOrEmpty(_invoiceTemplateCode))
                        {
                            _invoiceTypes = _invoiceType;
                            printInvoicetype = "2";
                        }
                        else
                        {
                            _invoiceTypes = _fsid;
                            printInvoicetype = "3";
                        }
                    }
                    else
                    {
                        _invoiceTypes = _invoiceType;
                        printInvoicetype = "2";
                    }

                    printInvoiceName = Configure.GetPrintername(_invoiceTypes, printInvoicetype);
                    if (string.IsNullOrEmpty(printInvoiceName))
                    {
                        MessageBoxExt.Warning("没有配置【" + _invoiceTypes + "】的打印机，无法打印发货单。");
                        return false;
                    }

                    // The count is reset because the store-template probe above may have changed
                    // it by reference.
                    _invoiceNumbr = 1;
                    printInvoiceTemplateCode = Configure.GetTemplateCode(Variable.LocalTemplate, _invoiceTypes, printInvoicetype, ref _invoiceNumbr);
                    if (string.IsNullOrEmpty(printInvoiceTemplateCode))
                    {
                        MessageBoxExt.Warning("获取【" + _invoiceTypes + "】打印模板异常，无法打印发货单。");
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
        /// 打印判断
        /// </summary>
        /// <returns></returns>
        private bool CheckingPrintConfig()
        {
            try
            {
                //检测打印机配置

                //获取打印机名称

                string lpco = _lpco;
                // Type "1" is the waybill print type, looked up by the courier code of the matched
                // order.
                printName = Configure.GetPrintername(lpco, "1");
                if (string.IsNullOrEmpty(printName))
                {
                    MessageBoxExt.Warning("没有配置【" + lpco + "】热敏的打印机，无法打印面单。");
                    return false;
                }

                //获取打印模板


                int prNumbr = 1;
                templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, lpco, "1", ref prNumbr);

                if (string.IsNullOrEmpty(templateCode))
                {
                    MessageBoxExt.Warning("获取【" + lpco + "】打印模板异常，无法打印面单。");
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
        /// 打印发票
        /// </summary>
        private void PrintInvoice()
        {
            try
            {
                if (_printInvoice)
                {
                    if (!string.IsNullOrEmpty(printInvoiceTemplateCode))
                    {
                        Dictionary<string, string> inParameters = new Dictionary<string, string>();
                        inParameters.Add("@param", _planNo.ToReplaceSpecial());
                        inParameters.Add("@biids", txtOrderNo.Text.ToReplaceSpecial());
                        inParameters.Add("@usid", ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString());
                        inParameters.Add("@usna", ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString());
                        inParameters.Add("@source", "");

                        inParameters.Add("@numb", "1");
                        int resuts = NPrint.CreateInstance().Print(printInvoiceName, printInvoicetype, 1, printInvoiceTemplateCode, "", inParameters);
                        if (resuts > 0)
                        {
                            MessageBoxExt.Success("打印完成。");
                        }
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
        /// <summary>
        /// 打印面单
        /// </summary>
        /// <returns></returns>
        private int PrintUnpacket()
        {
            int result = 0;
            try
            {
                Dictionary<string, string> inParameters = new Dictionary<string, string>();
                inParameters.Add("@biid", txtOrderNo.Text.ToReplaceString());
                inParameters.Add("@lpid", "");
                inParameters.Add("@numb", "1");
                inParameters.Add("@usid", ((Dictionary<string, object>)Variable.UserInfo)["usid"].ToTrimString());
                inParameters.Add("@usna", ((Dictionary<string, object>)Variable.UserInfo)["usna"].ToTrimString());
                inParameters.Add("@source", "");

                string sqlstm = "sp_GetExpressBillData_Pack|@biid#订单号/@numb#包裹号/@usid#用户编码/@usna#用户名称/@lpid#快递单号/@source#来源";
                // CaiNiao printing is used only when it is enabled globally and the order's
                // package check returns "2"; otherwise the template code prefix chooses the
                // printer.
                if (Variable.UseCaiNiao == "1" && objBilpBLL.IsCaiNiaoByPakcNum(txtOrderNo.Text, "1").ToReplaceString() == "2")
                {
                    result = InvokeReport.Print("YOUR_APP_KEY", "YOUR_APP_SECRET", printName, sqlstm, inParameters);
                }
                else
                {
                    // Codes starting with "CN-" or "UCN-" (in any case) go to the web printer with
                    // type "9"; all other codes, including ones of three characters or fewer, go
                    // to NPrint with type "1". A length above 3 ensures the four-character
                    // Substring does not throw.
                    if (templateCode.Length > 3)
                    {
                        if (templateCode.Substring(0, 3).ToUpper() == "CN-" || templateCode.Substring(0, 4).ToUpper() == "UCN-")
                        {
                            result = CNWebPrinter.CreateInstance().Print(printName, "9", 1, templateCode, sqlstm, inParameters);
                        }
                        else
                        {
                            result = NPrint.CreateInstance().Print(printName, "1", 1, templateCode, sqlstm, inParameters);
                        }
                    }
                    else
                    {
                        result = NPrint.CreateInstance().Print(printName, "1", 1, templateCode, sqlstm, inParameters);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                // Returns 0 on any failure. The scan handler does not read the result.
                return 0;
            }
            return result;
        }

        private void cboLpco_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Saves the committed courier so that InitializeComboBox selects it again the next
            // time the form loads.
            AppConfig.UpdateAppSettingsConfig("OutStockOrderLpco",cboLpco.SelectedValue.ToTrimString());
        }
    }
}
