/*
 * Builds a parameter entry dialog at run time from the string given to the constructor. Text after
 * the first "||" (or else the first "|") is split on '/'. Each piece, a leading character followed
 * by a name and an optional '#' plus label text, becomes a label and an input on pnledit and a
 * "@name" entry in Params with value "0". Otty and Tplco decide whether a moid parameter gets a
 * combo box, and they are read while controls are built at Load, so they must be set before
 * showing. On OK, GetControlText copies the inputs back into Params for the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;


namespace Calnoro.WMS.CS.UI.Utils
{
    /// <summary>
    /// 输入参数
    /// </summary>
    public partial class frmParam : FormBase
    {
        #region 属性
        /// <summary>
        /// 模板编码
        /// </summary>
        public string Tplco { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string Otty { get; set; }
        /// <summary>
        /// 输入参数值
        /// </summary>
        public Dictionary<string, string> Params = new Dictionary<string, string>();
        /// <summary>
        /// Filled only by the string constructor; with the parameterless constructor it stays empty
        /// and the form closes itself during Load.
        /// </summary>
        private string analystrsql = string.Empty;
        #endregion

        #region 初始设置
        /// <summary>
        /// 输入参数
        /// </summary>
        public frmParam()
        {
            this.SuspendLayout();
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            //刷新
            this.UpdateStyles();
        }
        /// <summary>
        /// 输入参数
        /// </summary>
        /// <param name="sqlstm"></param>
        public frmParam(string sqlstm) : this()
        {
            this.analystrsql = sqlstm;
        }
        /// <summary>
        /// 窗体Loading
        /// </summary>
        private void frmParam_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.analystrsql))
            {
                MessageBoxExt.Information("没有可执行的查询语句");
                Close();
                return;
            }
            CreateControlInForm();
            // CreateControls adds each label before its input, so index 1 is the first input; for
            // example, one parameter gives [lblcode, txtcode] and focus goes to txtcode.
            if (pnledit.Controls.Count > 1)
            {
                ActiveControl = pnledit.Controls[1];
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Params is refreshed before DialogResult is set, because setting it ends the modal
            // dialog and the caller reads Params right after.
            GetControlText(pnledit);
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region 自定义函数方法
        private void GetControlText(Control ctrl)
        {
            foreach (Control control in ctrl.Controls)
            {
                if (control.HasChildren)
                {
                    this.GetControlText(control);
                    continue;
                }
                if (control is TextBox)
                {
                    TextBox txt = control as TextBox;
                    string key = "@" + txt.Name.Substring(3);
                    if (this.Params.ContainsKey(key))
                    {
                        // Blank input becomes an empty string for @numb, matched
                        // case-insensitively, and "100" for every other key; for example, an empty
                        // txtcode stores "100" under @code.
                        if (string.IsNullOrEmpty(txt.Text.Trim()))
                        {
                            if (key.Trim().ToLower() == "@numb")
                            {
                                this.Params[key] = "";
                            }
                            else
                            {
                                this.Params[key] = "100";
                            }
                        }
                        else
                        {
                            this.Params[key] = txt.Text.Trim();
                        }
                    }
                }
                if (control is ComboBox)
                {
                    ComboBox cbo = control as ComboBox;
                    string cboKey = "@" + cbo.Name.Substring(3);
                    if (Params.ContainsKey(cboKey))
                    {
                        // The stored value comes from the combo's bound value column, not its
                        // display text.
                        this.Params[cboKey] = cbo.SelectedValue.ToTrimString();
                    }
                }
            }
        }
      
        /// <summary>
        /// 动态生成Control
        /// </summary>
        private void CreateControlInForm()
        {
            // ih becomes the window height: 35 pixels per parameter plus 140; for example, three
            // parameters give 35 * 3 + 140 = 245.
            int ih = 0;
            int tabIndex = 0;
            //创建
            if (analystrsql.IndexOf("||") > 0)
            {
                this.Params.Clear();
                string SqlQueryStr = this.analystrsql.Substring(0, this.analystrsql.IndexOf("||"));
                string kStr = this.analystrsql.Substring(this.analystrsql.IndexOf("||") + 2);
                // Each piece needs at least one character, because the first character is always
                // skipped; an empty piece, as from a trailing '/', makes Substring(1) throw.
                string[] paras = kStr.Split(new char[]
                {'/'});
                for (int j = 0; j < paras.Length; j++)
                {
                    string paraname = string.Empty;
                    string paradesc = string.Empty;
                    // A '#' after the first character splits the name from the label text:
                    // "@code#Item" gives name code and label Item. Without a '#', or with '#'
                    // first, the rest of the piece serves as both.
                    int idx = paras[j].IndexOf('#');
                    if (idx > 0)
                    {
                        paraname = paras[j].Substring(1, idx - 1);
                        paradesc = paras[j].Substring(idx + 1);
                    }
                    else
                    {
                        paraname = paras[j].Substring(1);
                        paradesc = paras[j].Substring(1);
                    }
                    // Dictionary.Add throws ArgumentException when two pieces carry the same name,
                    // and the exception is not caught in Load.
                    this.Params.Add("@" + paraname, "0");
                    CreateControls(j, paraname, paradesc, tabIndex);
                    ih = 35 * (j + 1) + 140;
                }
            }
            else
            {
                this.Params.Clear();
                // The string must contain a '|' here; with none, IndexOf returns -1 and Substring
                // throws.
                string SqlQueryStr2 = this.analystrsql.Substring(0, this.analystrsql.IndexOf("|"));
                string kStr2 = this.analystrsql.Substring(this.analystrsql.IndexOf("|") + 1);
                string[] paras2 = kStr2.Split(new char[] { '/' });
                for (int i = 0; i < paras2.Length; i++)
                {
                    string paraname2 = string.Empty;
                    string paradesc2 = string.Empty;
                    int idx2 = paras2[i].IndexOf('#');
                    if (idx2 > 0)
                    {
                        paraname2 = paras2[i].Substring(1, idx2 - 1);
                        paradesc2 = paras2[i].Substring(idx2 + 1);
                    }
                    else
                    {
                        paraname2 = paras2[i].Substring(1);
                        paradesc2 = paras2[i].Substring(1);
                    }
                    this.Params.Add("@" + paraname2, "0");
                    CreateControls(i, paraname2, paradesc2, tabIndex);
                    ih = 35 * (i + 1) + 140;
                }
            }
            if (ih == 0)
            {
                ih = 100;
            }
            // Only the height changes; the width set in the Designer is kept.
            this.Size = new Size(this.Width, ih);
        }
        /// <summary>
        /// 创建文本控件
        /// </summary>
        /// <param name="i"></param>
        /// <param name="paramName"></param>
        /// <param name="paramDesc"></param>
        /// <param name="tabIndex"></param>
        private void CreateControls(int i, string paramName, string paramDesc, int tabIndex)
        {
            //创建控件Lable
            Label lbl = new Label();
            lbl.Name = "lbl" + paramName;
            lbl.Text = paramDesc + "：";
            lbl.TextAlign = ContentAlignment.MiddleRight;
            // Row i sits at y = 39 * (i + 1), with inputs 4 pixels higher; for example, the first
            // label is at 39 and its input at 35.
            lbl.Location = new Point(5, 39 * (i + 1));
            lbl.Size = new Size(90, 16);
            lbl.TabIndex = tabIndex;
            tabIndex++;
            //库存条码去掉 bom  , 并默认选择inve 
            if (this.Otty.ToTrimString() == "4" && paramName.ToLower() == "moid")
            {
                // Checks run in order, so Otty "4" wins over the template list below for a moid
                // parameter, which is compared case-insensitively. The combo is named cbo plus the
                // name, so GetControlText maps it back to @moid.
                ComboBox cbomoid = new ComboBox();
                cbomoid.Name = "cbo" + paramName;
                cbomoid.DropDownStyle = ComboBoxStyle.DropDownList;
                cbomoid.Location = new Point(103, 39 * (i + 1) - 4);
                cbomoid.Size = new Size(200, 21);
                cbomoid.TabIndex = tabIndex;
                cbomoid.DisplayMember = "name";
                cbomoid.ValueMember = "value";
                cbomoid.DataSource = BuiltInDataTable.GetInveBarcodeSource();
                this.pnledit.Controls.AddRange(new Control[]
               {
                   lbl,
                   cbomoid
               });
                // SelectedValue is set after the combo joins the panel, where it gets the binding
                // context its DataSource needs.
                cbomoid.SelectedValue = "inve";
                //入库 出库 调拨 增加删除bom
            }
            else if ((this.Tplco.ToTrimString().ToLower() == "z-poin" ||
                this.Tplco.ToTrimString().ToLower() == "z-purchasreturn" ||
                this.Tplco.ToTrimString().ToLower() == "z-purchasreturntip" ||
                this.Tplco.ToTrimString().ToLower() == "z-salereturn" ||
                this.Tplco.ToTrimString().ToLower() == "z-stockopt" ||
                this.Tplco.ToTrimString().ToLower() == "z-tranin" ||
                this.Tplco.ToTrimString().ToLower() == "z-tranout") && paramName.ToLower() == "moid")
            {
                ComboBox cboDic = new ComboBox();
                cboDic.Name = "cbo" + paramName;
                cboDic.DropDownStyle = ComboBoxStyle.DropDownList;
                cboDic.Location = new Point(103, 39 * (i + 1) - 4);
                cboDic.Size = new Size(200, 21);
                cboDic.TabIndex = tabIndex;
                // Disabled, so the value is fixed by the template code chosen in the switch below.
                cboDic.Enabled = false;
                cboDic.DisplayMember = "name";
                cboDic.ValueMember = "value";
                cboDic.DataSource = BuiltInDataTable.GetBacoMoid();
                this.pnledit.Controls.AddRange(new Control[]
               {
                   lbl,
                   cboDic
               });
                //设置默认操作
                switch (this.Tplco.ToTrimString().ToLower())
                {
                    case "z-poin":
                        cboDic.SelectedValue = "POIN";
                        break;
                    case "z-purchasreturn":
                        cboDic.SelectedValue = "PURCHASRETURN";
                        break;
                    case "z-purchasreturntip":
                        // Both purchase return templates select the same value.
                        cboDic.SelectedValue = "PURCHASRETURN";
                        break;
                    case "z-salereturn":
                        cboDic.SelectedValue = "SALERETURN";
                        break;
                    case "z-stockopt":
                        cboDic.SelectedValue = "STOCKOPT";
                        break;
                    case "z-tranin":
                        cboDic.SelectedValue = "TRANIN";
                        break;
                    case "z-tranout":
                        cboDic.SelectedValue = "TRANOUT";
                        break;
                    default:
                        break;
                }
            }
            else if (this.Otty.ToTrimString() == "5" && paramName.ToLower() == "moid")
            { //仓库条码
                ComboBox cboMoid = new ComboBox();
                cboMoid.Name = "cbo" + paramName;
                cboMoid.DropDownStyle = ComboBoxStyle.DropDownList;
                cboMoid.Location = new Point(103, 39 * (i + 1) - 4);
                cboMoid.Size = new Size(200, 21);
                cboMoid.TabIndex = tabIndex;
                cboMoid.DisplayMember = "name";
                cboMoid.ValueMember = "value";
                cboMoid.DataSource = BuiltInDataTable.GetWHBarcodeSource();
                this.pnledit.Controls.AddRange(new Control[]
               {
                   lbl,
                   cboMoid
               });
                cboMoid.SelectedValue = "whco";
            }
            else
            {
                //创建控件TextBox
                TextBox txt = new TextBox();
                // Any parameter not given a combo box gets a plain TextBox, whose blank value
                // GetControlText replaces on OK.
                txt.Name = "txt" + paramName;
                txt.Location = new Point(103, 39 * (i + 1) - 4);
                txt.Size = new Size(200, 21);
                txt.TabIndex = tabIndex;
                this.pnledit.Controls.AddRange(new Control[]
               {
                   lbl,
                   txt
               });
            }

            tabIndex++;
        }
        #endregion
    }
}
