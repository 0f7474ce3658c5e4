/*
 * A Windows Forms screen that splits an outbound order into extra packages and prints a waybill
 * for each one. Pressing Enter in txtbiid loads the order's package rows into the grid and its
 * carrier into txtlpco. Pressing Enter in txtQty then runs AddUnPack, which checks the printer and
 * template for that carrier and refuses orders whose highest package number is above 1. For each
 * new package it obtains an express number in the mode chosen on the radio buttons, stores it
 * through QuickUnPack and prints it. The fields printName, templateCode, exprInfo and _getType
 * carry state between these steps, so CheckingPrintConfig must run before PrintUnpacket, and
 * GetNewExpressNo sets _getType just before it is stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Calnoro.Framework.CaiNiao;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using static Calnoro.WMS.CS.BLL.Sys.ExprBLL;

namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 快捷折包操作
    /// </summary>
    public partial class frmQuickUnpack : FormBase
    {
        /// <summary>
        /// 初始化类 <see cref="frmQuickUnpack"/> class.
        /// </summary>
        public frmQuickUnpack()
        {
            // Layout is suspended while the style flags are set and the designer controls are
            // built, so the form lays out once at ResumeLayout.
            SuspendLayout();
            // User painting with optimized double buffering reduces flicker when the panels and
            // grid redraw.
            SetStyle(ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            ResumeLayout(false);

            // Applies the style bits set above to the form's window.
            UpdateStyles();
        }

        //系统配置文件操作类
        private SycoBLL objSycoBLL = new SycoBLL();

        //出货单档案操作类
        private OltmBLL objOltmBLL = new OltmBLL();

        //快递面单
        private LpinBLL objLpinBLL = new LpinBLL();

        //拆分包裹操作类
        private BilpBLL objBilpBLL = new BilpBLL();

        //出货快递操作类
        private BxinBLL objBxinBLL = new BxinBLL();

        //Syscoper 操作类
        private SyscBLL objSyscBLL = new SyscBLL();

        //获取快递操作类
        private ObmaBLL objObmaBLL = new ObmaBLL();

        //物流面单打印机名称
        private string printName = string.Empty;

        //打印模板编码
        private string templateCode = string.Empty;

        //获取新快递返回的实体
        private ExprInfo exprInfo = new ExprInfo();

        /// <summary>
        /// 载入界面的时候初始化数据
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="e">事件类型</param>
        private void frmQuickUnpack_Load(object sender, EventArgs e)
        {
            // The initialisation steps run in order. If any one throws, the rest are skipped,
            // including moving focus to txtbiid, and the error is shown in a message box.
            try
            {
                this.InitializeControlImage();
                this.InitializeConstantText();
                this.InitializeLocalData();
                this.InitializeButtonDown();
                this.InitializeDataGridView();
                this.InitializeComboBox();
                // Focus starts on the order box because the whole workflow begins with an order
                // lookup there.
                ActiveControl = txtbiid;
                this.txtbiid.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        //接口获取快递单号
        private string _cotl = string.Empty;
        //是否只使用本大货的运单号
        private string _onlyBaco = string.Empty;

        /// <summary>
        /// 初始化本地数据到界面控件
        /// </summary>
        private void InitializeLocalData()
        {
            // Only the setting value "1" enables the interface, self-operated and JD modes; any
            // other value, including empty, disables them. rbtSystem, rbtManual, rbtNoExpressNo
            // and rbtzmd are not touched here, and rbtSystem is checked by default in the
            // designer.
            try
            {
                //是否允许使用运单号
                var exprinterface = this.objSycoBLL.GetSysSetValue("ExpressNoInterface");
                if (exprinterface == "1")
                {
                    this.rbtInterface.Enabled = true;
                    this.rbtZyGet.Enabled = true;
                    this.rbtJdWlb.Enabled = true;
                }
                else
                {
                    this.rbtInterface.Enabled = false;
                    this.rbtZyGet.Enabled = false;
                    this.rbtJdWlb.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Only the message of the first inner exception, or of the exception itself, is
                // passed on, so frmQuickUnpack_Load shows short text.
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
        /// 初始化界面控件上面的常量文字
        /// </summary>
        private void InitializeConstantText()
        {
        }

        /// <summary>
        ///  初始化界面控件上面的图片地址
        /// </summary>
        private void InitializeControlImage()
        {
            try
            {
                // The collapsed icon matches pnlexp being hidden by default in the designer;
                // picoptexp_Click swaps between the two images.
                this.picoptexp.Image = ResourceExt.GetImage("gbutton.expand.png");
            }
            catch (Exception error)
            {
                if (error.InnerException != null)
                {
                    throw new Exception(error.InnerException.Message);
                }
                else
                {
                    throw new Exception(error.Message);
                }
            }
        }

        /// <summary>
        /// 获取并初始化界面上所有下拉列表的值.
        /// </summary>      
        private void InitializeComboBox()
        {
        }

        /// <summary>
        ///  初始化界面控件上面的按钮样式
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化DataGridView基本操作配置
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                // Applies the grid's colour, sorting and read-only settings through the
                // framework's grid methods.
                this.dgvexpinfo.SetColor();
                this.dgvexpinfo.SetNotSortable();
                this.dgvexpinfo.SetColumnsReadOnly(null);
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    throw new Exception(e.InnerException.Message);
                }
                else
                {
                    throw new Exception(e.Message);
                }
            }
        }

        /// <summary>
        /// 绑定主表数据
        /// </summary>
        private void OnMasterBusinessData()
        {
        }

        /// <summary>
        /// 绑定明细表数据
        /// </summary>
        private void OnDetailBusinessData()
        {
        }

        /// <summary>
        /// 重写按键执行方法
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            // After the base handling, F9, F10 and F11 are matched, but none of them does anything
            // on this screen.
            base.ExecuteShortcutKeysEvent();

            switch (CurrentKeyValue)
            {
                case (int)Keys.F9:
                    break;

                case (int)Keys.F10:
                    break;

                case (int)Keys.F11:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 输入订单按下回车时，获取出货单拆包信息
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="e">事件类型</param>
        private void txtbiid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The grid is cleared before any check, so a failed lookup leaves it empty.
                    // AddUnPack relies on an empty grid to block the parent-child mode.
                    this.dgvexpinfo.DataSource = null;

                    if (string.IsNullOrEmpty(txtbiid.Text))
                    {
                        MessageBoxExt.Warning("请输入订(快递)单号！");
                        return;
                    }

                    // Only the first returned row supplies biid and lpco; all rows are shown in
                    // the grid.
                    System.Data.DataTable info = this.objBilpBLL.GetPackNumbInfo(this.txtbiid.Text);
                    if (info.Rows.Count == 0)
                    {
                        MessageBoxExt.Warning("订(快递)单号不存在！");
                        return;
                    }

                    // The box is overwritten with the biid column of the first row. Later calls
                    // (GetMaxPacketInfo, QuickUnPack and printing) therefore use that value, not
                    // what was typed.
                    txtbiid.Text = ConvertExt.ToTrimString(info.Rows[0]["biid"]);
                    this.dgvexpinfo.DataSource = info;

                    //初始化物流公司
                    txtlpco.Text = ConvertExt.ToTrimString(info.Rows[0]["lpco"]);

                    // Moving to the quantity box lets the next Enter start the split.
                    this.txtQty.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex.Message);
            }
        }

        /// <summary>
        /// 获取运单号
        /// </summary>
        /// <returns>运单号</returns>
        private string GetNewExpressNo()
        {
            try
            {
                // exprInfo is a field reused on every loop pass, so its values are blanked first.
                // Modes that do not call the interface leave the code, address, centre and
                // print-config values empty, and QuickUnPack receives those empty strings.
                exprInfo.expressNo = string.Empty;
                exprInfo.code = string.Empty;
                exprInfo.Destcode = string.Empty;
                exprInfo.PackageCenterCode = string.Empty;
                exprInfo.PackageCenterName = string.Empty;
                exprInfo.PrintConfig = string.Empty;
                exprInfo.shortAddress = string.Empty;
                exprInfo.message = string.Empty;
                exprInfo.error = string.Empty;

                //是否通过系统
                if (rbtSystem.Checked)
                {
                    // _getType records the source passed to QuickUnPack: 1 for system and for
                    // no-number, 0 for manual, 2 for the logistics interface and for parent-child,
                    // 3 for self-operated, and 5 for JD.
                    _getType = 1;
                    exprInfo.expressNo = this.objLpinBLL.GetExpessNo(this.txtlpco.Text);
                }

                //是否通过接口
                else if (this.rbtInterface.Checked || this.rbtZyGet.Checked || this.rbtJdWlb.Checked || this.rbtzmd.Checked)
                {
                    // Starts from "WLB" with _getType 2, then overrides both for the button that
                    // is checked. For rbtzmd the order type becomes "ZMD" while _getType stays 2.
                    string orderType = "WLB";
                    _getType = 2;

                    if (rbtZyGet.Checked)
                    {
                        orderType = "ZY";
                        _getType = 3;
                    }
                    if (rbtJdWlb.Checked)
                    {
                        orderType = "JD_WLB";
                        _getType = 5;
                    }
                    // The quantity text is passed to the interface as the package count.
                    int num = int.Parse(txtQty.Text);

                    if (this.rbtzmd.Checked)
                    {
                        orderType = "ZMD";
                        exprInfo.type = "6";
                    }
                    // The returned object replaces exprInfo. A non-empty message or error text is
                    // turned into an exception, which stops this package before anything is
                    // stored.
                    exprInfo = ExprBLL.GetNewExpressNo(ConvertExt.ToTrimString(txtbiid.Text), ConvertExt.ToTrimString(this.txtlpco.Text), orderType, true, num.ToString());
                    if (!string.IsNullOrEmpty(exprInfo.message))
                    {
                        throw new Exception(ConvertExt.ToTrimString(exprInfo.message));
                    }

                    if (!string.IsNullOrEmpty(exprInfo.error))
                    {
                        throw new Exception(ConvertExt.ToTrimString(exprInfo.error));
                    }
                }

                //手动输入
                else if (this.rbtManual.Checked)
                {
                    // If the input dialog is not confirmed with OK, expressNo stays empty and the
                    // check below throws.
                    _getType = 0;
                    Utils.frmInputExpress inputExpress = new Utils.frmInputExpress();
                    if (inputExpress.ShowDialog() == DialogResult.OK)
                    {
                        exprInfo.expressNo = inputExpress.ExpressNo;
                    }
                }

                else if (this.rbtNoExpressNo.Checked)
                {
                    // No-number mode builds a number from the order and the next package number,
                    // read from the database on each call. For order "A100" whose highest numb is
                    // 1 it gives "A100-2"; with no rows it gives "A100-1".
                    _getType = 1;
                    string biid = ConvertExt.ToTrimString(this.txtbiid.Text);
                    int numb = 1;
                    DataTable dtNumb = this.objBilpBLL.GetMaxPacketInfo(biid);
                    if (dtNumb != null && dtNumb.Rows.Count > 0)
                    {
                        numb = ConvertExt.ToInt32(dtNumb.Rows[0]["numb"], 0) + 1;
                    }
                    exprInfo.expressNo = biid + "-" + numb.ToString();
                }

                else
                {
                    throw new Exception("请选择快递单获取方式。");
                }

                // Every mode must end with a non-empty number, otherwise the split stops here.
                if (string.IsNullOrEmpty(exprInfo.expressNo))
                {
                    throw new Exception("获取快递单号失败，不能进行拆包操作。");
                }

                //判断是否重复
                if (this.objBilpBLL.ExpressNoIsExists(ConvertExt.ToTrimString(exprInfo.expressNo)))
                {
                    throw new Exception("快递单已存在，请重新执行拆包操作获取快递单号。");
                }

                // Stores the package with its number, carrier, interface fields and _getType. From
                // here on the package exists even if printing later fails.
                this.objBilpBLL.QuickUnPack(this.txtbiid.Text, ConvertExt.ToTrimString(exprInfo.expressNo), this.txtlpco.Text, ConvertExt.ToTrimString(exprInfo.code), ConvertExt.ToTrimString(exprInfo.shortAddress), ConvertExt.ToTrimString(exprInfo.PackageCenterCode), ConvertExt.ToTrimString(exprInfo.PackageCenterName), ConvertExt.ToTrimString(exprInfo.PrintConfig), ConvertExt.ToTrimString(exprInfo.Destcode), _getType);

                return exprInfo.expressNo;
            }
            catch (Exception ex)
            {
                // Only the message is rethrown; AddUnPack adds its own prefix.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 加载DataGrid数据
        /// </summary>
        private void LoadData()
        {
        }

        /// <summary>
        /// 添加拆包
        /// </summary>
        private void AddUnPack()
        {
            try
            {
                // The checks run in a fixed order: order present, a loaded grid for parent-child
                // mode, quantity present, quantity an integer.
                if (string.IsNullOrEmpty(this.txtbiid.Text))
                {
                    MessageBoxExt.Warning("订(快递)单号不能为空！");
                    this.txtbiid.Focus();
                    return;
                }

                // In parent-child mode the order must first have been found by txtbiid_KeyDown,
                // because only a successful lookup fills the grid.
                if (this.dgvexpinfo.DataSource == null && rbtzmd.Checked)
                {
                    MessageBoxExt.Warning("订单不存在快递单，请先获取母单！");
                    this.txtbiid.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtQty.Text))
                {
                    MessageBoxExt.Warning("数量不能为空！");
                    this.txtQty.Focus();
                    return;
                }

                int unPackNum;
                if (!int.TryParse(this.txtQty.Text.Trim(), out unPackNum))
                {
                    MessageBoxExt.Information("请输入有效的数量！");
                    this.txtQty.Focus();
                    return;
                }

                // Input is disabled and a wait cursor shown while numbers are fetched and printed.
                // The finally block restores both on every path, including the early returns
                // below.
                this.txtQty.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // This must run before the loop because it sets printName and templateCode, which
                // PrintUnpacket reads.
                if (!this.CheckingPrintConfig())
                {
                    this.txtQty.Enabled = true;
                    this.Cursor = Cursors.Default;
                    return;
                }
                var maxPackNum = 0;

                // Reads the order's current highest package number; with no rows it stays 0.
                DataTable dt = this.objBilpBLL.GetMaxPacketInfo(this.txtbiid.Text);
                if (dt != null && dt.Rows.Count > 0)
                {
                    maxPackNum = ConvertExt.ToInt32(dt.Rows[0]["numb"], 0);
                }
                // An order whose highest package number is above 1 counts as already split, so
                // only orders at 0 or 1 go on.
                if (maxPackNum > 1)
                {
                    MessageBoxExt.Information("订单已经拆包，不允许重复拆包！");
                    this.txtQty.Enabled = true;
                    this.Cursor = Cursors.Default;
                    this.txtQty.Text = string.Empty;
                    this.txtbiid.Focus();
                    this.txtbiid.SelectAll();
                    return;
                }

                // The total printed on every label is the current highest number plus the
                // requested count: a highest number of 1 and a count of 2 gives 3.
                maxPackNum += unPackNum;

                // Each pass fetches and stores one number, prints it, and reloads the grid. An
                // exception from GetNewExpressNo ends the remaining passes, but packages stored on
                // earlier passes remain. A print failure does not end the loop, because
                // PrintUnpacket catches its own errors.
                for (int i = 0; i < ConvertExt.ToInt32(this.txtQty.Text, 1); i++)
                {
                    string exPressNo = GetNewExpressNo();

                    PrintUnpacket(exPressNo, maxPackNum);

                    var dtInfo = this.objBilpBLL.GetPackNumbInfo(this.txtbiid.Text);
                    this.dgvexpinfo.DataSource = dtInfo;
                }
            }
            catch (Exception ex)
            {
                this.txtQty.Enabled = true;
                this.Cursor = Cursors.Default;
                // The wrapped error goes up to txtQty_KeyDown, which shows it.
                throw new Exception("执行添加拆包：" + ex.Message);
            }
            finally
            {
                this.txtQty.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 初始化控件显示文本
        /// </summary>
        private void initialContorlText()
        {
        }

        /// <summary>
        /// 拆包数量按键按回车执行添加拆包操作
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="e">事件类型</param>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    int unPackNum;
                    // Non-integer text and counts below 1 are rejected and the box cleared, so
                    // AddUnPack only starts with a count of at least 1.
                    if (!int.TryParse(this.txtQty.Text.Trim(), out unPackNum))
                    {
                        MessageBoxExt.Information("请输入有效的数量！");
                        this.txtQty.Text = string.Empty;
                        this.txtQty.Focus();
                        return;
                    }
                    if (unPackNum < 1)
                    {
                        MessageBoxExt.Information("请输入有效的数量！");
                        this.txtQty.Text = string.Empty;
                        this.txtQty.Focus();
                        return;
                    }

                    AddUnPack();
                }
            }
            catch (Exception ex)
            {
                // Shows errors raised by AddUnPack, including the ones passed up from
                // GetNewExpressNo.
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 检查打印配置是否正确
        /// </summary>        
        /// <returns>成功返回true</returns>
        private bool CheckingPrintConfig()
        {
            try
            {
                //检查快递单匹配的规则
                if (string.IsNullOrEmpty(this.txtlpco.Text))
                {
                    MessageBoxExt.Information("快递单公司不能为空。");
                    return false;
                }

                //1.获取热敏快递单打印机
                printName = Configure.GetPrintername(this.txtlpco.Text, "1");
                if (string.IsNullOrEmpty(printName))
                {
                    MessageBoxExt.Information("没有配置" + this.txtlpco.Text + "热敏的打印机，不能进行拆包操作。");
                    return false;
                }
                else
                {
                    int copies = 1;
                    //1.获取快递单打印模板
                    templateCode = Configure.GetTemplateCode(Variable.LocalTemplate, this.txtlpco.Text, "1", ref copies);
                    if (string.IsNullOrEmpty(templateCode))
                    {
                        MessageBoxExt.Information("获取" + this.txtlpco.Text + "打印模板异常，不能进行拆包操作。");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any lookup exception is shown and treated as a failed check, so AddUnPack
                // restores its controls and stops.
                MessageBoxExt.Error(ex);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Set by GetNewExpressNo for each package and passed to QuickUnPack; it is 0 until the
        /// first call.
        /// </summary>
        int _getType;

        /// <summary>
        /// 拆包后打印快递单
        /// </summary>
        /// <param name="expressno">物流单号</param>
        /// <param name="maxPackNum">包裹数</param>
        /// <returns>打印状态</returns>
        private int PrintUnpacket(string expressno, int maxPackNum)
        {
            // Stays 0 when printing throws; AddUnPack does not read the returned value.
            int printStatus = 0;

            try
            {
                Dictionary<string, string> printParm = new Dictionary<string, string>();
                printParm.Add("@biid", ConvertExt.ToReplaceString(this.txtbiid.Text));//出货单号
                printParm.Add("@lpid", ConvertExt.ToReplaceString(expressno));//快递单号
                // The package number is always sent as "0", and the total package count goes in
                // @sumpacknum.
                printParm.Add("@numb", "0");//包裹号
                printParm.Add("@usid", ConvertExt.ToTrimString(Variable.UserInfo["usid"]));//用户编码
                printParm.Add("@usna", ConvertExt.ToTrimString(Variable.UserInfo["usna"]));//用户名称
                printParm.Add("@source", "");
                printParm.Add("@sumpacknum", maxPackNum.ToString());//总包裹数

                string p_PrintDataSetInfo = string.Empty;

                // The descriptor names a stored procedure, then a slash-separated list of
                // parameter#caption pairs that match the keys added above.
                p_PrintDataSetInfo = "sp_GetExpressBillData_Pack|@biid#订单号/@numb#包裹号/@usid#用户编码/@usna#用户名称/@lpid#快递单号/@source#来源/@sumpacknum#总包裹数";
                // The InvokeReport route is used only when the CaiNiao setting is "1" and the
                // order and number query returns "2"; otherwise the template code chooses the
                // engine.
                if (Variable.UseCaiNiao == "1" && ConvertExt.ToReplaceString(this.objBilpBLL.IsCaiNiaoByExpressNo(this.txtbiid.Text, expressno)) == "2")
                {
                    printStatus = InvokeReport.Print("YOUR_APP_KEY", "YOUR_APP_SECRET", printName, p_PrintDataSetInfo, printParm);
                }
                else
                {
                    // Only codes longer than three characters are tested for a prefix. "CN-" or
                    // "UCN-", in any letter case, go to CNWebPrinter with "9", so "cn-std" goes
                    // there. All other codes, short ones included, go to NPrint with "1".
                    if (templateCode.Length > 3)
                    {
                        if (templateCode.Substring(0, 3).ToUpper() == "CN-" || templateCode.Substring(0, 4).ToUpper() == "UCN-")
                        {
                            printStatus = CNWebPrinter.CreateInstance().Print(printName, "9", 1, templateCode, p_PrintDataSetInfo, printParm);
                        }
                        else
                        {
                            printStatus = NPrint.CreateInstance().Print(printName, "1", 1, templateCode, p_PrintDataSetInfo, printParm);
                        }
                    }
                    else
                    {
                        printStatus = NPrint.CreateInstance().Print(printName, "1", 1, templateCode, p_PrintDataSetInfo, printParm);
                    }
                }

                // A positive status counts as printed, and one print is recorded for the order.
                if (printStatus > 0)
                {
                    this.objObmaBLL.PrintRecord(ConvertExt.ToReplaceString(this.txtbiid.Text), 1);
                }
            }
            catch (Exception error)
            {
                // The failure is shown with the carrier name and not rethrown, so the method
                // returns 0 and the caller's loop goes on.
                string prinstr = string.Empty;
                if (error.InnerException != null)
                {
                    prinstr = error.InnerException.Message;
                }
                else
                {
                    prinstr = error.Message;
                }

                MessageBoxExt.Error(string.Format("{0}打印失败：{1}", this.txtlpco.Text, prinstr));
            }

            return printStatus;
        }

        /// <summary>
        /// 拆包数据折叠
        /// </summary>
        /// <param name="sender">发送方</param>
        /// <param name="e">事件类型</param>
        private void picoptexp_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the mode panel, which is hidden by default, and swaps the icon to match
                // its new state.
                if (this.pnlexp.Visible)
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
    }
}
