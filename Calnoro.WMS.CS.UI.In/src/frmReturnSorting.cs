/*
 * Runs a return-sorting scan screen: the user picks a warehouse and an owner, then scans a code,
 * and the form shows that item's default storage location in large red text, optionally printing a
 * label. On load, BindCom fills both combo boxes and restores the last choices from app settings;
 * only after that does _isLoad allow the change handlers to write new choices back. On Enter,
 * txtInco_KeyDown may first convert the scanned barcode to a SKU, then asks SyscBLL for the
 * location and, if the box is ticked, calls PrintBox. F9 switches the input mode, which changes
 * _bxfl for both the lookup and the print.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.UI.Sys;

namespace Calnoro.WMS.CS.UI.In
{
    public class frmReturnSorting : FormBase
    {
        /// <summary>
        /// Input mode passed to the lookup and to the print: "04" while the label reads the
        /// item-code caption, "02" after F9 switches it to the box-code caption.
        /// </summary>
        private string _bxfl = "04";
        private SyscBLL objSyscBLL = new SyscBLL();
        private WahoBLL objWahoBLL = new WahoBLL();
        private OwinBLL objOwinBLL = new OwinBLL();
        /// <summary>
        /// Never assigned in this form, so GetSKUByIDCode always receives an empty string here.
        /// </summary>
        private string _moid = string.Empty;
        /// <summary>
        /// Stays false while BindCom binds the combos, so the SelectedIndexChanged events raised
        /// during binding do not save anything to settings.
        /// </summary>
        private bool _isLoad;

        private IContainer components = null;
        private GLabel lblscaninfo;
        private GPanel gPanel1;
        private GTextBox txtInco;
        private GComboBox cboWhco;
        private GLabel lblInco;
        private GLabel gLabel1;
        private GLabel gLabel3;
        private GTPanel gtPanel1;
        private GLabel lblTitle;
        private GLabel lblincokeyremark;
        private GComboBox cboOwco;
        private GLabel gLabel2;
        private CheckBox cbisprint;

        public frmReturnSorting()
        {
            // Double buffering and user painting are turned on before the controls are built,
            // which reduces flicker when the form is redrawn.
            SuspendLayout();
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            ResumeLayout(false);
            UpdateStyles();
        }
        #region "加载"
        private void frmReturnSorting_Load(object sender, EventArgs e)
        {
            try
            {
                BindCom();
                // Set only after binding finishes. Setting a DataSource selects the first row and
                // raises SelectedIndexChanged; without this flag, that event would overwrite the
                // saved setting before it could be restored.
                _isLoad = true;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            // Focus moves to the scan box even when binding failed, so scanning can start at once.
            txtInco.Focus();
        }
        #endregion

        #region "界面"
        /// <summary>
        /// 仓库、货主
        /// </summary>
        private void BindCom()
        {
            try
            {
                cboWhco.DisplayMember = "whna";
                cboWhco.ValueMember = "whid";
                cboWhco.DataSource = objWahoBLL.GetWhcoInfo();
                // Reads the warehouse id saved by cboWhco_SelectedIndexChanged in an earlier
                // session; an empty value keeps the first row selected.
                string whco = AppConfig.GetAppSettingsConfig("ReturnSortingWhco", false);
                if (!string.IsNullOrEmpty(whco))
                {
                    try
                    {
                        // If restoring the saved value fails, the error is swallowed and the
                        // default selection from binding remains.
                        cboWhco.SelectedValue = whco;
                    }
                    catch
                    {
                    }
                }
                cboOwco.DisplayMember = "owna";
                cboOwco.ValueMember = "owco";
                cboOwco.DataSource = objOwinBLL.GetOwin();
                string owco = AppConfig.GetAppSettingsConfig("ReturnSortingOwco", false);
                if (!string.IsNullOrEmpty(owco))
                {
                    try
                    {
                        cboOwco.SelectedValue = owco;
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtInco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The cleaned text, not the raw text, is checked for emptiness and used in every
                // later call.
                string sInco = txtInco.Text.ToReplaceSpecial();
                if (string.IsNullOrEmpty(sInco))
                {
                    MessageBoxExt.Information("请输入或扫描商品编码。");
                    txtInco.Focus();
                    return;
                }
                try
                {
                    // Cleared first, so a failed or missing lookup never leaves the previous
                    // item's location on screen.
                    lblTitle.Text = string.Empty;
                    string owcoValue = cboOwco.SelectedValue.ToTrimString();
                    // Barcode-to-SKU conversion runs only in "04" mode and when
                    // Variable.BarCodeManage is positive; in "02" mode the scanned text goes to
                    // the lookup unchanged.
                    if (_bxfl == "04" && Variable.BarCodeManage > 0)
                    {
                        //根据商品条码获取商品编码
                        string onlyBaco = string.Empty;
                        DataTable dt = objSyscBLL.GetSKUByIDCode(sInco, owcoValue, ref onlyBaco, _moid);
                        string skuCode = dt.Rows[0]["code"].ToString().ToTrimString();
                        if (!string.IsNullOrEmpty(skuCode))
                        {
                            // The textbox is overwritten with the SKU, so the operator sees the
                            // code that was actually looked up and printed.
                            txtInco.Text = skuCode;
                            sInco = skuCode;
                        }
                    }
                    // The first column of the first row is taken as the location; an empty value
                    // or no rows gives the same error message.
                    DataTable dtWhid = objSyscBLL.IncoGetTSwhid(cboWhco.SelectedValue.ToTrimString(), sInco, _bxfl, owcoValue);
                    if (dtWhid != null && dtWhid.Rows.Count > 0)
                    {
                        string whid = dtWhid.Rows[0][0].ToTrimString();
                        if (!string.IsNullOrEmpty(whid))
                        {
                            lblTitle.Text = whid;
                        }
                        else
                        {
                            MessageBoxExt.Error("未找到商品的默认库位！");
                        }
                    }
                    else
                    {
                        MessageBoxExt.Error("未找到商品的默认库位！");
                    }
                    // Printing depends only on the checkbox, not on whether a location was found,
                    // so a label can still print after the not-found message.
                    if (this.cbisprint.Checked == true)
                    {
                        PrintBox(sInco, Convert.ToString(cboWhco.SelectedValue), Convert.ToString(cboOwco.SelectedValue));
                    }

                }
                catch (Exception ex)
                {
                    MessageBoxExt.Error(ex);
                    txtInco.Focus();
                }
            }
            else if (e.KeyCode == Keys.F9)
            {
                // The label caption itself holds the mode, so the label and _bxfl must always be
                // changed together.
                if (lblInco.Text == "商品编码：")
                {
                    lblInco.Text = "箱码：";
                    _bxfl = "02";
                }
                else
                {
                    lblInco.Text = "商品编码：";
                    _bxfl = "04";
                }
            }
        }


        #region "change事件"
        /// <summary>
        /// 仓库改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboWhco_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoad)
            {
                try
                {
                    // Saves the choice right away so the next load restores it; failures to save
                    // are ignored.
                    AppConfig.UpdateAppSettingsConfig("ReturnSortingWhco", cboWhco.SelectedValue.ToTrimString(), false);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 货主改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboOwco_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoad)
            {
                try
                {
                    AppConfig.UpdateAppSettingsConfig("ReturnSortingOwco", cboOwco.SelectedValue.ToTrimString(), false);
                }
                catch
                {
                }
            }
        }

        #endregion
        #endregion

        #region "商品打印"
        /// <summary>
        /// 调用报表打印程序进行打印
        /// </summary>
        private void PrintBox(string inco, string whco, string owco)
        {
            try
            {
                string docType = "ReturnSorting";//打印类型：打印事务代码
                int copies = 0;
                // copies is filled in by reference. If it stays at 0, no template is configured
                // for "ReturnSorting", and nothing is printed, silently.
                string ReportFileName = Configure.GetTemplateCode(Variable.LocalTemplate, docType, "2", ref copies);
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                string printerFriendlyName = Configure.GetPrintername(docType, "2");//打印机名称
                // Copies comes from the template lookup, so the printer name and parameters are
                // prepared but not used when it is zero.
                if (copies > 0)
                {
                    parameters.Clear();
                    parameters.Add("@whco", whco);
                    parameters.Add("@baco", inco);
                    // _bxfl is read at print time, so the label reflects the current F9 mode.
                    parameters.Add("@bxfl", _bxfl);
                    parameters.Add("@owco", owco);
                    //加载并执行报表打印程序
                    InvokeReport.Print("2", ReportFileName, copies, printerFriendlyName, parameters);
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }


        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. lblTitle is added to Controls first, which places it in front of
        /// gtPanel1; both fill the same lower area, so the location text shows over the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblscaninfo = new GLabel();
            this.gPanel1 = new GPanel();
            this.cboOwco = new GComboBox();
            this.gLabel2 = new GLabel();
            this.lblincokeyremark = new GLabel();
            this.txtInco = new GTextBox();
            this.cboWhco = new GComboBox();
            this.lblInco = new GLabel();
            this.gLabel1 = new GLabel();
            this.gLabel3 = new GLabel();
            this.gtPanel1 = new GTPanel();
            this.lblTitle = new GLabel();
            this.cbisprint = new CheckBox();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblscaninfo
            // 
            this.lblscaninfo.BackColor = Color.Transparent;
            this.lblscaninfo.Dock = DockStyle.Top;
            this.lblscaninfo.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblscaninfo.Location = new Point(0, 0);
            this.lblscaninfo.Name = "lblscaninfo";
            this.lblscaninfo.Size = new Size(950, 23);
            this.lblscaninfo.TabIndex = 1;
            this.lblscaninfo.Text = "扫描";
            this.lblscaninfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = Color.Transparent;
            this.gPanel1.Controls.Add(this.cbisprint);
            this.gPanel1.Controls.Add(this.cboOwco);
            this.gPanel1.Controls.Add(this.gLabel2);
            this.gPanel1.Controls.Add(this.lblincokeyremark);
            this.gPanel1.Controls.Add(this.txtInco);
            this.gPanel1.Controls.Add(this.cboWhco);
            this.gPanel1.Controls.Add(this.lblInco);
            this.gPanel1.Controls.Add(this.gLabel1);
            this.gPanel1.Dock = DockStyle.Top;
            this.gPanel1.Location = new Point(0, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new Size(950, 180);
            this.gPanel1.TabIndex = 2;
            // 
            // cboOwco
            // 
            this.cboOwco.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOwco.FlatStyle = FlatStyle.Flat;
            this.cboOwco.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cboOwco.ForeColor = Color.FromArgb(50, 50, 52);
            this.cboOwco.FormattingEnabled = true;
            this.cboOwco.Location = new Point(142, 63);
            this.cboOwco.Name = "cboOwco";
            this.cboOwco.Size = new Size(246, 29);
            this.cboOwco.TabIndex = 61;
            this.cboOwco.SelectedIndexChanged += new EventHandler(this.cboOwco_SelectedIndexChanged);
            // 
            // gLabel2
            // 
            this.gLabel2.BackColor = Color.Transparent;
            this.gLabel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gLabel2.Location = new Point(3, 65);
            this.gLabel2.Name = "gLabel2";
            this.gLabel2.Size = new Size(138, 25);
            this.gLabel2.TabIndex = 60;
            this.gLabel2.Text = "货主：";
            this.gLabel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblincokeyremark
            // 
            this.lblincokeyremark.BackColor = Color.Transparent;
            this.lblincokeyremark.Font = new Font("微软雅黑", 12F);
            this.lblincokeyremark.ForeColor = SystemColors.HotTrack;
            this.lblincokeyremark.Location = new Point(394, 108);
            this.lblincokeyremark.Name = "lblincokeyremark";
            this.lblincokeyremark.Size = new Size(212, 25);
            this.lblincokeyremark.TabIndex = 59;
            this.lblincokeyremark.Text = "按F9进行码制切换";
            this.lblincokeyremark.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtInco
            // 
            this.txtInco.BorderStyle = BorderStyle.FixedSingle;
            this.txtInco.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtInco.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtInco.Location = new Point(142, 106);
            this.txtInco.Name = "txtInco";
            this.txtInco.Size = new Size(246, 29);
            this.txtInco.TabIndex = 3;
            this.txtInco.WaterText = "";
            this.txtInco.KeyDown += new KeyEventHandler(this.txtInco_KeyDown);
            // 
            // cboWhco
            // 
            this.cboWhco.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboWhco.FlatStyle = FlatStyle.Flat;
            this.cboWhco.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cboWhco.ForeColor = Color.FromArgb(50, 50, 52);
            this.cboWhco.FormattingEnabled = true;
            this.cboWhco.Location = new Point(142, 23);
            this.cboWhco.Name = "cboWhco";
            this.cboWhco.Size = new Size(246, 29);
            this.cboWhco.TabIndex = 2;
            this.cboWhco.SelectedIndexChanged += new EventHandler(this.cboWhco_SelectedIndexChanged);
            // 
            // lblInco
            // 
            this.lblInco.BackColor = Color.Transparent;
            this.lblInco.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblInco.Location = new Point(3, 108);
            this.lblInco.Name = "lblInco";
            this.lblInco.Size = new Size(138, 25);
            this.lblInco.TabIndex = 1;
            this.lblInco.Text = "商品编码：";
            this.lblInco.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gLabel1
            // 
            this.gLabel1.BackColor = Color.Transparent;
            this.gLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gLabel1.Location = new Point(3, 25);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new Size(138, 25);
            this.gLabel1.TabIndex = 0;
            this.gLabel1.Text = "仓库：";
            this.gLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gLabel3
            // 
            this.gLabel3.BackColor = Color.Transparent;
            this.gLabel3.Dock = DockStyle.Top;
            this.gLabel3.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.gLabel3.Location = new Point(0, 203);
            this.gLabel3.Name = "gLabel3";
            this.gLabel3.Size = new Size(950, 23);
            this.gLabel3.TabIndex = 3;
            this.gLabel3.Text = "提示";
            this.gLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gtPanel1
            // 
            this.gtPanel1.Dock = DockStyle.Fill;
            this.gtPanel1.Location = new Point(0, 226);
            this.gtPanel1.Name = "gtPanel1";
            this.gtPanel1.Size = new Size(950, 335);
            this.gtPanel1.TabIndex = 4;
            this.gtPanel1.Text = "gtPanel1";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("宋体", 48F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.Red;
            this.lblTitle.Location = new Point(0, 226);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(950, 335);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cbisprint
            // 
            this.cbisprint.AutoSize = true;
            this.cbisprint.Location = new Point(142, 152);
            this.cbisprint.Name = "cbisprint";
            this.cbisprint.Size = new Size(72, 16);
            this.cbisprint.TabIndex = 64;
            this.cbisprint.Text = "是否打印";
            this.cbisprint.UseVisualStyleBackColor = true;
            // 
            // frmReturnSorting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(950, 561);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.gtPanel1);
            this.Controls.Add(this.gLabel3);
            this.Controls.Add(this.gPanel1);
            this.Controls.Add(this.lblscaninfo);
            this.IsControlsBox = false;
            this.Name = "frmReturnSorting";
            this.Padding = new Padding(0);
            this.Text = "退货分类";
            this.Load += new EventHandler(this.frmReturnSorting_Load);
            this.gPanel1.ResumeLayout(false);
            this.gPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
