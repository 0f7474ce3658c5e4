/*
 * Looks up a shipment by the scanned or typed express number and reprints its label. Pressing
 * Enter in the express-number box loads one order header, asking the user to pick when several
 * match. It fills the read-only boxes and loads the detail grid. The print button reads the
 * express code, order and package number back from those boxes, so a print uses whatever the last
 * lookup left there. It picks a printer and template from configuration, chooses one of three
 * print routes and records the print. InitailControlData clears the display after a lookup error,
 * after a print attempt, or when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using ControlStyles = System.Windows.Forms.ControlStyles;
using Keys = System.Windows.Forms.Keys;

namespace Calnoro.WMS.CS.UI.Out
{
    public partial class frmUnPackRePrint : FormBase
    {
        private LpinBLL objLpinBLL = new LpinBLL();
        /// <summary>
        /// objObmaBLL serves both order lookups and the print record; objBilpBLL is consulted only
        /// when Variable.UseCaiNiao is "1".
        /// </summary>
        private ObmaBLL objObmaBLL = new ObmaBLL();
        private BilpBLL objBilpBLL = new BilpBLL();
        #region Form

        /// <summary>
        /// The paint styles are set before InitializeComponent inside a suspended layout, and
        /// UpdateStyles applies them. ReadOnly is set afterwards because dgvDetail exists only once
        /// InitializeComponent has run.
        /// </summary>
        public frmUnPackRePrint()
            : base()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
            this.dgvDetail.ReadOnly = true;
        }

        #endregion Form
        #region Events
        /// <summary>
        /// Gives focus to the express-number box, so input arrives there as soon as the form opens.
        /// </summary>
        private void frmPackWeight_Load(object sender, EventArgs e)
        {
            try
            {
                //设置外观
                this.dgvDetail.SetColor();
                this.dgvDetail.SetNotSortable();
                this.ActiveControl = this.txtExpressNo;
                this.txtExpressNo.Focus();
              
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        #endregion Events
        /// <summary>
        /// 快递单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExpressNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return starts a lookup; every other key is left to the text box.
                if (e.KeyCode == Keys.Return)
                {
                    // The grid is cleared before the input is checked, so a blank entry empties
                    // the grid but leaves the header boxes showing the previous order.
                    dgvDetail.DataSource = null;
                    string ExpressNo = this.txtExpressNo.Text.ToReplaceString();
                    if (string.IsNullOrEmpty(ExpressNo))
                    {
                        return;
                    }
                    DataTable dt = objObmaBLL.GetOrderDtByExpressNo(ExpressNo);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        MessageBoxExt.Information("没有数据。");
                        InitailControlData();
                        return;
                    }
                    DataRow dr;
                    // One match is used directly; several matches open frmSelectExInfo. If no row
                    // is chosen, the handler returns with the header boxes untouched.
                    if (dt.Rows.Count == 1)
                    {
                        dr = dt.Rows[0];
                    }
                    else
                    {
                        using (frmSelectExInfo frm = new frmSelectExInfo())
                        {
                            frm.ViewTable = dt;
                            frm.ShowDialog();
                            if (frm.SelectDataRow != null)
                            {
                                dr = frm.SelectDataRow;
                            }
                            else
                            {
                                MessageBoxExt.Information("未选择快递单号。");
                                return;
                            }
                        }
                    }
                    // The box is overwritten with the row's loco value, so it shows the stored
                    // number rather than the raw input.
                    this.txtExpressNo.Text = dr["loco"].ToTrimString();
                    this.txtExpressCode.Text = dr["lpco"].ToTrimString();
                    this.txtOrder.Text = dr["biid"].ToTrimString();
                    this.txtPackNum.Text = dr["numb"].ToTrimString();
                    this.txtCustomer.Text = dr["cuna"].ToTrimString();
                    this.txtReciver.Text = dr["rena"].ToTrimString();
                    this.txtReciAddr.Text = dr["rsad"].ToTrimString();
                    this.txtPhone.Text = dr["reph"].ToTrimString();
                    this.txtDeliveryArea.Text = dr["poad"].ToTrimString();
                    //明细
                    DataTable dt1 = objObmaBLL.GetOrderDetailDtByExpressNo(ExpressNo);
                    this.dgvDetail.DataSource = dt1;                   
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
                // Any failure during lookup also wipes the header fields, so no partial order
                // stays on screen.
                InitailControlData();
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The express code comes only from the last lookup; before any lookup it is blank
                // and is passed on as such.
                string express_code = this.txtExpressCode.Text.ToTrimString();
                string printName = Configure.GetPrintername(express_code, "1");
                // A missing printer aborts before any template lookup and leaves the form filled,
                // so the user can retry after configuring one.
                if (string.IsNullOrEmpty(printName))
                {
                    MessageBoxExt.Information("没有配置" + express_code + "热敏的打印机，不能进行拆包操作。");
                    return;
                }
                //打印机存在，可以打印，根据配置获取模板信息
                string errmsg = string.Empty;
                int copies = 1;
                // copies is passed by reference, so GetTemplateCode can change it.
                string templatecode = Configure.GetTemplateCode(Variable.LocalTemplate, express_code, "1", ref copies);
                if (!string.IsNullOrEmpty(templatecode))
                {
                    try
                    {
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("@biid", this.txtOrder.Text.ToReplaceString());
                        // The package number goes through ToInt32(1) and back to a string, so the
                        // parameter is integer text.
                        parameters.Add("@numb", this.txtPackNum.Text.ToInt32(1).ToString());
                        parameters.Add("@usid", Variable.UserInfo["usid"].ToReplaceString());
                        parameters.Add("@usna", Variable.UserInfo["usna"].ToReplaceString());
                        parameters.Add("@lpid", "");
                        parameters.Add("@source", "");
                       
                        int num = 0;
                        // The procedure name comes before '|'; each '/'-separated entry pairs a
                        // parameter with its label after '#', for example @biid#订单号.
                        string sqlstm = "sp_GetExpressBillData_Pack|@biid#订单号/@numb#包裹号/@usid#用户编码/@usna#用户名称/@lpid#快递单号/@source#来源";
                        //菜鸟官方直接打印，直接API打印
                        if (Variable.UseCaiNiao == "1")
                        {
                            // If the package is marked "2", it prints through the keyed
                            // InvokeReport overload with no template code. Otherwise it uses the
                            // same template-prefix rule as the branch where UseCaiNiao is not "1".
                            if (this.objBilpBLL.IsCaiNiaoByPakcNum(this.txtOrder.Text.ToReplaceString(), this.txtPackNum.Text.ToInt32(1).ToString()).ToReplaceString() == "2")
                            {
                                num = InvokeReport.Print("YOUR_APP_KEY", "YOUR_APP_SECRET", printName, sqlstm, parameters);
                            }
                            else
                            {
                                // The length check guards both Substring calls, and || evaluates
                                // the four-character test only when the three-character one fails.
                                // Worked examples: "CN-A1" matches on "CN-", "UCN-B" fails "UCN"
                                // but matches "UCN-", and "ABC" (length 3) goes to system
                                // printing.
                                if (templatecode.Length > 3)
                                {
                                    if (templatecode.Substring(0, 3).ToUpper() == "CN-" || (templatecode.Substring(0, 4).ToUpper() == "UCN-"))
                                    {
                                        num = Framework.CaiNiao.CNWebPrinter.CreateInstance().Print(printName, "9", 1, templatecode, sqlstm, parameters);
                                    }
                                    else
                                    {
                                        num = InvokeReport.Print("1", templatecode, 1, printName, sqlstm, parameters);
                                    }
                                }
                                else
                                {
                                    num = InvokeReport.Print("1", templatecode, 1, printName, sqlstm, parameters);
                                }
                            }
                        }
                        else
                        {
                            //支持菜鸟个性化打印。如果templatecode长度大于3，并且前缀为CN-或UCN-，走菜鸟模板。否则走系统套打。
                            if (templatecode.Length > 3)
                            {
                                if (templatecode.Substring(0, 3).ToUpper() == "CN-" || (templatecode.Substring(0, 4).ToUpper() == "UCN-"))
                                {
                                    num = Framework.CaiNiao.CNWebPrinter.CreateInstance().Print(printName, "9", 1, templatecode, sqlstm, parameters);
                                }
                                else
                                {
                                    num = InvokeReport.Print("1", templatecode, 1, printName, sqlstm, parameters);
                                }
                            }
                            else
                            {
                                num = InvokeReport.Print("1", templatecode, 1, printName, sqlstm, parameters);
                            }
                        }


                        // A print record is written only when the print call returns a positive
                        // count; a result of 0 shows no message at all.
                        if (num > 0)
                        {
                            //更新流水账
                            this.objObmaBLL.PrintRecord(this.txtOrder.Text.ToReplaceString(), 1);
                            MessageBoxExt.Success("打印完成。");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The inner exception's message is preferred, because it usually carries
                        // the printer or report error.
                        string msg = string.Empty;
                        if (ex.InnerException != null)
                        {
                            msg = ex.InnerException.Message;
                        }
                        else
                        {
                            msg = ex.Message;
                        }
                        MessageBoxExt.Error(express_code + "打印失败：" + msg);
                    }
                }
                else
                {
                    MessageBoxExt.Information("获取" + express_code + "打印模板异常，不能进行拆包操作。" + errmsg);
                    return;
                }
                // This also runs after the inner catch and after a zero-count print, so the form
                // is cleared whether or not printing succeeded.
                InitailControlData();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// txtExpressNo keeps its text and gets focus back, so the next scan or lookup can follow
        /// at once.
        /// </summary>
        private void InitailControlData()
        {
            this.txtOrder.Text = string.Empty;
            this.txtCustomer.Text = string.Empty;
            this.txtReciver.Text = string.Empty;
            this.txtReciAddr.Text = string.Empty;
            this.txtPhone.Text = string.Empty;
            this.txtDeliveryArea.Text = string.Empty;
            this.dgvDetail.DataSource = null;
            this.txtPackNum.Text = string.Empty;
            this.txtExpressCode.Text = string.Empty;
            this.txtExpressNo.Focus(); 
        }
    }
}
