/*
 * Edits one report template record. The constructors set the mode ("A" add, "M" update, "C" copy),
 * the starting template type and, optionally, the row being edited. On Load, BindingComboBox fills
 * the type list, the passed type is selected, and BindControlsData then loads the fields from the
 * row, so a row's own type replaces the passed one. btnSave_Click checks the inputs and, by mode,
 * calls UpdateTemplate, AddTemplate or CopyTemplate on TplinBLL. In copy mode it first checks the
 * new code and file name against the original row.
 */
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.Framework.Utils;
using System;
using System.Data;
using System.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Report
{
    /// <summary>
    /// 模板资料的编辑
    /// </summary>
    public partial class frmTmplEdit : FormBase
    {
        /// <summary>
        /// 模板维护BLL
        /// </summary>
        TplinBLL objTmplBLL = new TplinBLL();

        /// <summary>
        /// 编辑状态，A 为新增 M 为更新 C 为复制
        /// </summary>
        private string _IsUpdate = "A";

        /// <summary>
        /// 编辑的资料Row行
        /// </summary>
        private DataRow _drEdit;

        /// <summary>
        /// 编辑前的原始datarow
        /// </summary>
        private DataRow _drOriginal;

        /// <summary>
        /// 界面打开时的模板类型
        /// </summary>
        string tpltp = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmTmplEdit()
        {

            // Layout is suspended around InitializeComponent, so the designer's controls are laid
            // out once when ResumeLayout runs, instead of after each control is added.
            this.SuspendLayout();
            //设置双缓冲，需要重绘控件的样式
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            //强制执行使控件的样式无效，导致控件进行重绘   
            this.UpdateStyles();
        }
        /// <summary>
        /// Chains to the parameterless constructor, so the controls exist before the mode and type
        /// fields are set.
        /// </summary>
        public frmTmplEdit(string isupdate,string pTpltp) : this()
        {
            _IsUpdate = isupdate;
            this.tpltp = pTpltp;
        }

        /// <summary>
        /// Both row fields get the same DataRow reference. The copy checks compare against this
        /// row, and the form does not write to it.
        /// </summary>
        public frmTmplEdit(string isupdate, string pTpltp, DataRow dr)
            : this()
        {
            _IsUpdate = isupdate;
            _drEdit = dr;

            _drOriginal = dr;

            this.tpltp = pTpltp;

        }
        private void frmTmplEdit_Load(object sender, EventArgs e)
        {
            
           
            BindingComboBox();
            // Must run after BindingComboBox, because setting SelectedValue needs the bound
            // DataSource. If a row was passed, BindControlsData then overrides this with the row's
            // tpltp. The combo is disabled, so the user cannot change the type.
            cbotmptype.SelectedValue = tpltp;
            BindControlsData();
            this.ActiveControl = txttplco;
        }


        /// <summary>
        /// 绑定控件中的数据
        /// </summary>
        private void BindControlsData()
        {
            if (_drEdit != null)
            {
                cbotmptype.SelectedValue = _drEdit["tpltp"].ToTrimString();
                txttplco.Text = _drEdit["tplco"].ToTrimString();
                txttplna.Text = _drEdit["tplna"].ToTrimString();
                txttplfna.Text = _drEdit["tplfna"].ToTrimString();
                txtsqlstm.Text = _drEdit["sqlstm"].ToTrimString();
            }
            else
            {
                // When there is no row and the type is not "2", a default statement is preset.
                // txtsqlstm is hidden, but its text is still passed to AddTemplate.
                if (this.tpltp != "2") {
                    //控件可特殊处理为参数名字#参数说明/
                    txtsqlstm.Text = @"sp_GetExpressBillData|@param#备货计划单号/@biids#订单号/@usid#用户编码/@usna#用户名称/@source#来源";
                }
                    
            }
            // In update mode the code is locked, so UpdateTemplate always receives the code that
            // was loaded from the row.
            if (_IsUpdate == "M")
            {
                txttplco.Enabled = false;
            }
          
        }

        /// <summary>
        /// 绑定combobox 数据
        /// </summary>
        private void BindingComboBox()
        {
            DataTable dtType = BuiltInDataTable.GetReportTemplateType();
            cbotmptype.DisplayMember = "typeName";
            cbotmptype.ValueMember = "typeValue";
            cbotmptype.DataSource = dtType;
            // Selecting index 0 gives a default before the Load handler applies tpltp.
            cbotmptype.SelectedIndex = 0;
        }
       
        /// <summary>
        /// 取消
        /// </summary>
        private void btnCencel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception thrown by a BLL call is shown by the catch block, and DialogResult is
            // left unchanged.
            try
            {
                // IsNullOrEmpty does not trim, so a whitespace-only value like "  " passes this
                // check.
                if (string.IsNullOrEmpty(txttplco.Text))
                {
                    MessageBoxExt.Information("请输入模板编码！");
                    txttplco.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txttplna.Text))
                {
                    MessageBoxExt.Information( "请输入模板名称！");
                    txttplna.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txttplfna.Text))
                {
                    MessageBoxExt.Information("请输入用模板文件名！");
                    txttplfna.Focus();
                    return;
                }

                // ToUpper makes the prefix test ignore case, so "cn-01" and "Ucn-02" are both
                // rejected.
                if (txttplco.Text.ToUpper().StartsWith("CN-") 
                    || txttplco.Text.ToUpper().StartsWith("UCN-"))
                {
                    MessageBoxExt.Information( "编码不允许以CN-或UCN-开头，是菜鸟模板使用的！");
                    txttplco.Focus();
                    return;
                }

                // If the mode is not "A", "M" or "C", count stays 0 and s stays empty. The shared
                // failure message then shows and DialogResult is still set to OK.
                int count = 0;
                string s = string.Empty;
                if (_IsUpdate == "M")
                {
                    s = "修改";
                    count = objTmplBLL.UpdateTemplate(
                    cbotmptype.SelectedValue.ToTrimString(),
                    txttplco.Text,
                    txttplna.Text,
                    txttplfna.Text,
                    txtsqlstm.Text,
                    "");
                }
                else if (_IsUpdate == "A")
                {
                    s = "添加";
                    count = objTmplBLL.AddTemplate(
                    cbotmptype.SelectedValue.ToTrimString(),
                    txttplco.Text,
                    txttplna.Text,
                    txttplfna.Text,
                    txtsqlstm.Text,
                    "");
                }
                else if (_IsUpdate == "C") {
                    // The code is compared with the original row's tplco. Code "T01" copied from
                    // "T01" is rejected.
                    s = "复制";
                    //不能和原编码一样
                    if (_drOriginal["tplco"].ToReplaceString() == txttplco.Text.ToTrimString()) {
                        MessageBoxExt.Information("模板编码不能与原编码一样，且不能命名已存在的编码。");
                        return;
                    }
                   

                    // Copy mode only: the file name is forced to end in ".frx". A name with dots
                    // keeps only its first segment, so "a.b.txt" becomes "a.frx". This runs before
                    // the existence and same-name checks, so those checks see the name that is
                    // copied to.
                    if (!txttplfna.Text.ToReplaceString().EndsWith(".frx"))
                    {
                        if (txttplfna.Text.Contains("."))
                        {
                            txttplfna.Text = txttplfna.Text.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries)[0] + ".frx";
                        }
                        else {
                            txttplfna.Text = txttplfna.Text  + ".frx";
                        }
                    }

                    //是否已存在此文件
                    if (objTmplBLL.IsFileExist( txttplfna.Text)) {
                       MessageBoxExt.Information( "模板文件已存在，请使用其它名称。");
                        return;
                    }

                 

                    //文件名不能与原文件名一样
                    if (_drOriginal["tplfna"].ToReplaceString() == txttplfna.Text.ToTrimString())
                    {
                        MessageBoxExt.Information( "模板文件名不能与原文件名一样，且不能命名已存在的文件名。");
                        return;
                    }

                    // The original file name goes in the last argument. The return value is not
                    // read.
                    objTmplBLL.CopyTemplate(
                     cbotmptype.SelectedValue.ToTrimString(),
                     txttplco.Text,
                     txttplna.Text,
                     txttplfna.Text,
                     txtsqlstm.Text,
                     _drOriginal["tplfna"].ToReplaceString());
                    // Copy mode returns here, before the shared count check, so DialogResult is
                    // not set on this path.
                    MessageBoxExt.Information("模板" + s + "成功。");
                    return;
                }

                // count is what UpdateTemplate or AddTemplate returned. Any value above 0 counts
                // as success.
                if (count > 0)
                {

                    MessageBoxExt.Information("模板" + s + "成功。");

                }
                else
                {

                    MessageBoxExt.Information("模板" + s + "失败，请与管理员联系。");


                }
                // OK is set after either the success or the failure message, so a caller sees OK
                // even when count is 0.
                DialogResult = System.Windows.Forms.DialogResult.OK;


            }
            catch (Exception ex)
            {

                MessageBoxExt.Error(ex.Message);

            }

        }



      
    }
}
