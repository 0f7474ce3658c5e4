/*
 * Shows a small dialog where the user picks a supplier, an owner and a settlement brand, then
 * saves them as application settings. On load it reads the last saved code/name pairs from
 * settings into private fields and shows the names in text boxes. Each pair can then be replaced
 * in one of two ways: a picker dialog filled from a BLL query, or pressing Enter in the text box,
 * which looks up the typed text and takes the first match. Confirming writes every pair and the
 * chosen time back to settings and sets DialogResult.Yes. The pairs stay readable through the
 * public properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.Stock;

namespace Calnoro.WMS.CS.UI.Plan
{
    /// <summary>
    /// Used as a modal dialog; callers should read the properties only after ShowDialog returns
    /// DialogResult.Yes, since only then have the values been saved.
    /// </summary>
    public class frmSupplier : FormBase
    { 
        /// <summary>
        /// Owner queries: GetOwin() with no argument fills the owner picker, and GetOwin(text)
        /// serves the Enter search.
        /// </summary>
        OwinBLL objOwinBLL = new OwinBLL();
        /// <summary>
        /// Supplier and brand queries. These are called with an empty string when filling the
        /// pickers and with the typed text for Enter searches.
        /// </summary>
        SyscBLL objSyscBLL = new SyscBLL();

        /// <summary>
        /// Each name field is paired with a code field. The name is what the text box shows, and
        /// both are saved on confirm. Load, the pickers and the Enter searches always update a pair
        /// together.
        /// </summary>
        private string _supplierSuinNa = string.Empty;            //供应商名称
        private string _supplierSuin = string.Empty;              //供应商编码
        private string _strsupplierOwcoId = string.Empty;              //货主ID
        private string _strsupplierOwcoNa = string.Empty;              //货主名称
        private string _strsupplierbrand = string.Empty;               //结算品牌
        private string _strsupplierbrandNa = string.Empty;             //结算品牌名称
        /// <summary>
        /// Set only on confirm, from the picker value formatted as "yyyy-MM-dd HH:mm:ss". Load does
        /// not read the saved time back.
        /// </summary>
        private string _strsupplierTime = string.Empty;              //结算时间

        public string SupplierSuinNa
        {
            get { return _supplierSuinNa; }
            set { _supplierSuinNa = value; }
        }

        public string SupplierSuin
        {
            get { return _supplierSuin; }
            set { _supplierSuin = value; }
        }

        /// <summary>
        /// The properties pass straight through to the fields, so txtowcoNa_KeyDown writing through
        /// them has the same effect as writing the fields.
        /// </summary>
        public string strSupplierOwcoId
        {
            get { return _strsupplierOwcoId; }
            set { _strsupplierOwcoId = value; }
        }

        public string strSupplierOwcoNa
        {
            get { return _strsupplierOwcoNa; }
            set { _strsupplierOwcoNa = value; }
        }

        public string strSupplierBrand
        {
            get { return _strsupplierbrand; }
            set { _strsupplierbrand = value; }
        }

        public string strSupplierBrandNa
        {
            get { return _strsupplierbrandNa; }
            set { _strsupplierbrandNa = value; }
        }

        public string strSupplierTime
        {
            get { return _strsupplierTime; }
            set { _strsupplierTime = value; }
        }

      
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public frmSupplier()
        {
            // Layout is suspended around InitializeComponent so the controls are placed in one
            // pass. The double-buffer styles, applied by UpdateStyles, reduce flicker while
            // painting.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }
       
        private void frmSupplier_Load(object sender, EventArgs e)
        {
            
            txtSuinNa .Focus ();
            // This replaces the designer's display format. It changes only what the picker shows;
            // the saved string uses its own format on confirm.
            dtpTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            dtpTime.Format = DateTimePickerFormat.Custom;

            // Loading the saved values into the fields means that confirming without any new pick
            // saves the previous selection again.
            _supplierSuinNa = AppConfig.GetAppSettingsConfig("PoinSupplierNa", false);
            _supplierSuin = AppConfig.GetAppSettingsConfig("PoinSupplierId", false);
            _strsupplierOwcoId = AppConfig.GetAppSettingsConfig("PoinOwco", false);
            _strsupplierOwcoNa = AppConfig.GetAppSettingsConfig("PoinOwcoNa", false);
            _strsupplierbrand = AppConfig.GetAppSettingsConfig("PoinBrand", false);
            _strsupplierbrandNa = AppConfig.GetAppSettingsConfig("PoinBrandNa", false);
            // The text boxes show only names; the matching codes stay in the fields until confirm.
            txtBrand.Text = _strsupplierbrandNa;
            txtowcoNa .Text = _strsupplierOwcoNa;
            txtSuinNa.Text = _supplierSuinNa;
            // Overrides the fixed value set in InitializeComponent, so the picker always opens at
            // the current time.
            dtpTime.Value = DateTime.Now;
        }

      

    

        /// <summary>
        ///选择货主
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {

                // The picker is disposed when the block ends, after its result has been read.
                using (var objForm = new frSuppliermowco())
                {
                    objForm.SourceDt = objOwinBLL.GetOwin();

                    // Only DialogResult.Yes applies the choice. Any other result leaves both the
                    // text box and the fields as they were.
                    if (objForm.ShowDialog() == DialogResult.Yes)
                    {

                        // The text box gets the trimmed name, while the field keeps the name
                        // exactly as the picker returned it.
                        txtowcoNa.Text = objForm.SupplierOwna.ToTrimString();
                        _strsupplierOwcoId = objForm.SupplierOwcoId;
                        _strsupplierOwcoNa = objForm.SupplierOwna;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed query or dialog is reported, and the previous selection stays in place.
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 选择供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectSuin_Click(object sender, EventArgs e)
        {
            try
            {

                using (var objForm = new frmSupplierSuin())
                {
                    objForm.SourceDt = objSyscBLL.GetSupplierInfo(string.Empty);

                    if (objForm.ShowDialog() == DialogResult.Yes)
                    {

                        txtSuinNa.Text = objForm.SupplierSuinNa.ToTrimString();
                        _supplierSuinNa = objForm.SupplierSuinNa;

                        _supplierSuin = objForm.SupplierSuin;

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnclose_Click(object sender, EventArgs e)
        {
            // The check looks at the owner and supplier text boxes, not the stored codes. Typed
            // text that was never looked up with Enter still passes, and the codes saved are those
            // from the last pick or lookup. The brand may be empty.
            if (!string.IsNullOrEmpty(this.txtowcoNa.Text) && !string.IsNullOrEmpty(this.txtSuinNa.Text))
            {

                // Example: a picker showing 14:05:09 on some day produces the date as
                // year-month-day with dashes, followed by "14:05:09".
                _strsupplierTime = dtpTime.Value.ToString("yyyy-MM-dd HH:mm:ss").ToTrimString();
                AppConfig.UpdateAppSettingsConfig("PoinSupplierNa", _supplierSuinNa, false);
                AppConfig.UpdateAppSettingsConfig("PoinSupplierId", _supplierSuin, false);
                AppConfig.UpdateAppSettingsConfig("PoinOwco", _strsupplierOwcoId, false);
                AppConfig.UpdateAppSettingsConfig("PoinOwcoNa", _strsupplierOwcoNa, false);
                AppConfig.UpdateAppSettingsConfig("PoinTime", _strsupplierTime, false);
                AppConfig.UpdateAppSettingsConfig("PoinBrand", _strsupplierbrand, false);
                AppConfig.UpdateAppSettingsConfig("PoinBrandNa", _strsupplierbrandNa, false);
                // Setting DialogResult closes the modal dialog. The else branch leaves the dialog
                // open so the user can fill in the missing box.
                this.DialogResult = DialogResult.Yes;
            }
            else
            {
                MessageBoxExt.Error("请输入供应商编码或者货主编码！");
            }
        }

        /// <summary>
        /// 供应商搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSuinNa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter with non-empty text triggers a lookup; other keys and an empty box do
                // nothing.
                if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(txtSuinNa.Text))
                {
                    var objSearch = objSyscBLL.GetSupplierInfo(txtSuinNa.Text);

                    // When several suppliers match, the first row is taken. Column suna supplies
                    // the name and suid the code.
                    if (objSearch.Rows.Count > 0)
                    {
                        txtSuinNa.Text =objSearch.Rows[0]["suna"].ToTrimString();
                        _supplierSuinNa = txtSuinNa.Text;
                        _supplierSuin = objSearch.Rows[0]["suid"].ToTrimString();
                        // Focus moves to the owner box with its text selected, so typing replaces
                        // it. With the brand search moving on to the confirm button, Enter steps
                        // through supplier, owner, brand and then confirm.
                        txtowcoNa.SelectAll();
                        txtowcoNa.Focus();
                    }
                    else
                    {
                        MessageBoxExt.Information("输入的供应商不存在或已注销！");
                        // With no match, the box goes back to the last accepted name so it again
                        // matches the stored code.
                        txtSuinNa.Text = _supplierSuinNa;
                        txtSuinNa.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup are shown and leave the stored pair unchanged.
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 选择结算品牌
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrand_Click(object sender, EventArgs e)
        {
            try
            {

                using (var objForm = new frSupplierBread())
                {
                    // The empty string here is the same argument that the supplier picker passes
                    // as string.Empty.
                    objForm.SourceDt = objSyscBLL.GetSupplierBrand("");

                    if (objForm.ShowDialog() == DialogResult.Yes)
                    {

                        txtBrand.Text = objForm.SupplierBrandNa.ToTrimString();

                        _strsupplierbrand = objForm.SupplierBrand;
                        _strsupplierbrandNa = objForm.SupplierBrandNa;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 品牌搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBrand_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(txtBrand.Text))
                {
                    var objSearch = objSyscBLL.GetSupplierBrand(txtBrand.Text);

                    if (objSearch.Rows.Count > 0)
                    {
                        // Column brde supplies the brand name shown, and bran supplies the brand
                        // code that is saved.
                        txtBrand.Text = objSearch.Rows[0]["brde"].ToTrimString();
                        _strsupplierbrandNa = txtBrand.Text; 
                        _strsupplierbrand= objSearch.Rows[0]["bran"].ToTrimString();                      
                        // The brand is the last field in the Enter chain, so focus goes to the
                        // confirm button.
                        btnclose.Focus();
                    }
                    else
                    {
                        MessageBoxExt.Information("输入的品牌不存在或已注销！");
                        txtBrand.Text = _strsupplierbrandNa;
                        txtBrand.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 货主搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtowcoNa_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(txtowcoNa.Text))
                {
                    // The typed text goes to the same owner query the picker uses, here with a
                    // search argument.
                    var objSearch = objOwinBLL.GetOwin(txtowcoNa.Text);

                    if (objSearch.Rows.Count > 0)
                    {
                        // Column owna supplies the owner name and owco the owner code.
                        txtowcoNa.Text = objSearch.Rows[0]["owna"].ToTrimString();
                        strSupplierOwcoNa = txtowcoNa.Text;
                        strSupplierOwcoId = objSearch.Rows[0]["owco"].ToTrimString();
                        txtBrand.SelectAll();
                        txtBrand.Focus();
                    }
                    else
                    {
                        MessageBoxExt.Information("输入的货主不存在或已注销！");
                        // Restores the last accepted owner name after a failed lookup.
                        txtowcoNa.Text = strSupplierOwcoNa;
                        txtowcoNa.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// Stays null unless components are added to it, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GPanel pnlInfor;
        private GTextBox txtSuinNa;
        private GTextBox txtowcoNa;
        private GButton btnSelectOwco;
        private GButton btnSelectSuin;
        private GButton btnclose;
        private GLabel lblowcosh;
        private GLabel lblsuinrm;
        private GLabel lblbrand;
        private GButton btnBrand;
        private GTextBox txtBrand;
        private GLabel lbltime;
        private DateTimePicker dtpTime;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel and its controls and wires the event handlers. The "get owner" button
        /// is wired to btnSelect_Click, and the three text boxes to their KeyDown searches. The
        /// supplier box has TabIndex 0, matching the focus it gets on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlInfor = new GPanel();
            this.dtpTime = new DateTimePicker();
            this.lbltime = new GLabel();
            this.lblbrand = new GLabel();
            this.btnBrand = new GButton();
            this.txtBrand = new GTextBox();
            this.lblowcosh = new GLabel();
            this.lblsuinrm = new GLabel();
            this.btnclose = new GButton();
            this.btnSelectSuin = new GButton();
            this.btnSelectOwco = new GButton();
            this.txtSuinNa = new GTextBox();
            this.txtowcoNa = new GTextBox();
            this.pnlInfor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfor
            // 
            this.pnlInfor.BackColor = Color.Transparent;
            this.pnlInfor.Controls.Add(this.dtpTime);
            this.pnlInfor.Controls.Add(this.lbltime);
            this.pnlInfor.Controls.Add(this.lblbrand);
            this.pnlInfor.Controls.Add(this.btnBrand);
            this.pnlInfor.Controls.Add(this.txtBrand);
            this.pnlInfor.Controls.Add(this.lblowcosh);
            this.pnlInfor.Controls.Add(this.lblsuinrm);
            this.pnlInfor.Controls.Add(this.btnclose);
            this.pnlInfor.Controls.Add(this.btnSelectSuin);
            this.pnlInfor.Controls.Add(this.btnSelectOwco);
            this.pnlInfor.Controls.Add(this.txtSuinNa);
            this.pnlInfor.Controls.Add(this.txtowcoNa);
            this.pnlInfor.Dock = DockStyle.Fill;
            this.pnlInfor.Location = new Point(2, 23);
            this.pnlInfor.Margin = new Padding(3, 4, 3, 4);
            this.pnlInfor.Name = "pnlInfor";
            this.pnlInfor.Size = new Size(358, 252);
            this.pnlInfor.TabIndex = 2;
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.Location = new Point(112, 183);
            this.dtpTime.Margin = new Padding(3, 4, 3, 4);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.RightToLeft = RightToLeft.No;
            this.dtpTime.Size = new Size(214, 23);
            this.dtpTime.TabIndex = 20;
            this.dtpTime.Value = new DateTime(2017, 1, 16, 15, 52, 22, 0);
            // 
            // lbltime
            // 
            this.lbltime.BackColor = Color.Transparent;
            this.lbltime.Location = new Point(14, 186);
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new Size(102, 20);
            this.lbltime.TabIndex = 19;
            this.lbltime.Text = "时间：";
            this.lbltime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblbrand
            // 
            this.lblbrand.BackColor = Color.Transparent;
            this.lblbrand.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblbrand.ForeColor = SystemColors.MenuHighlight;
            this.lblbrand.Location = new Point(112, 157);
            this.lblbrand.Name = "lblbrand";
            this.lblbrand.Size = new Size(216, 20);
            this.lblbrand.TabIndex = 18;
            this.lblbrand.Text = "可以手动输品牌编码";
            this.lblbrand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnBrand
            // 
            this.btnBrand.ButtonImageType = default(ImageType);
            this.btnBrand.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnBrand.Location = new Point(14, 123);
            this.btnBrand.Margin = new Padding(3, 4, 3, 4);
            this.btnBrand.Name = "btnBrand";
            this.btnBrand.Size = new Size(91, 33);
            this.btnBrand.TabIndex = 16;
            this.btnBrand.Text = "获取品牌";
            this.btnBrand.UseVisualStyleBackColor = true;
            this.btnBrand.Click += new EventHandler(this.btnBrand_Click);
            // 
            // txtBrand
            // 
            this.txtBrand.BorderStyle = BorderStyle.FixedSingle;
            this.txtBrand.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtBrand.Location = new Point(112, 128);
            this.txtBrand.Margin = new Padding(3, 4, 3, 4);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new Size(217, 23);
            this.txtBrand.TabIndex = 17;
            this.txtBrand.WaterText = "";
            this.txtBrand.KeyDown += new KeyEventHandler(this.txtBrand_KeyDown);
            // 
            // lblowcosh
            // 
            this.lblowcosh.BackColor = Color.Transparent;
            this.lblowcosh.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblowcosh.ForeColor = SystemColors.MenuHighlight;
            this.lblowcosh.Location = new Point(112, 102);
            this.lblowcosh.Name = "lblowcosh";
            this.lblowcosh.Size = new Size(216, 20);
            this.lblowcosh.TabIndex = 15;
            this.lblowcosh.Text = "可以手动输入货主编码";
            this.lblowcosh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblsuinrm
            // 
            this.lblsuinrm.BackColor = Color.Transparent;
            this.lblsuinrm.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblsuinrm.ForeColor = SystemColors.MenuHighlight;
            this.lblsuinrm.Location = new Point(112, 47);
            this.lblsuinrm.Name = "lblsuinrm";
            this.lblsuinrm.Size = new Size(216, 20);
            this.lblsuinrm.TabIndex = 14;
            this.lblsuinrm.Text = "可以手动输入供应商编码";
            this.lblsuinrm.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnclose
            // 
            this.btnclose.ButtonImageType = default(ImageType);
            this.btnclose.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnclose.Location = new Point(14, 214);
            this.btnclose.Margin = new Padding(3, 4, 3, 4);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(91, 33);
            this.btnclose.TabIndex = 13;
            this.btnclose.Text = "确认";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            // 
            // btnSelectSuin
            // 
            this.btnSelectSuin.ButtonImageType = default(ImageType);
            this.btnSelectSuin.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnSelectSuin.Location = new Point(14, 13);
            this.btnSelectSuin.Margin = new Padding(3, 4, 3, 4);
            this.btnSelectSuin.Name = "btnSelectSuin";
            this.btnSelectSuin.Size = new Size(91, 33);
            this.btnSelectSuin.TabIndex = 12;
            this.btnSelectSuin.Text = "获取供应商";
            this.btnSelectSuin.UseVisualStyleBackColor = true;
            this.btnSelectSuin.Click += new EventHandler(this.btnSelectSuin_Click);
            // 
            // btnSelectOwco
            // 
            this.btnSelectOwco.ButtonImageType = default(ImageType);
            this.btnSelectOwco.ForeColor = Color.FromArgb(50, 50, 52);
            this.btnSelectOwco.Location = new Point(14, 68);
            this.btnSelectOwco.Margin = new Padding(3, 4, 3, 4);
            this.btnSelectOwco.Name = "btnSelectOwco";
            this.btnSelectOwco.Size = new Size(91, 33);
            this.btnSelectOwco.TabIndex = 1;
            this.btnSelectOwco.Text = "获取货主";
            this.btnSelectOwco.UseVisualStyleBackColor = true;
            this.btnSelectOwco.Click += new EventHandler(this.btnSelect_Click);
            // 
            // txtSuinNa
            // 
            this.txtSuinNa.BorderStyle = BorderStyle.FixedSingle;
            this.txtSuinNa.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtSuinNa.Location = new Point(112, 18);
            this.txtSuinNa.Margin = new Padding(3, 4, 3, 4);
            this.txtSuinNa.Name = "txtSuinNa";
            this.txtSuinNa.Size = new Size(217, 23);
            this.txtSuinNa.TabIndex = 0;
            this.txtSuinNa.WaterText = "";
            this.txtSuinNa.KeyDown += new KeyEventHandler(this.txtSuinNa_KeyDown);
            // 
            // txtowcoNa
            // 
            this.txtowcoNa.BorderStyle = BorderStyle.FixedSingle;
            this.txtowcoNa.ForeColor = Color.FromArgb(50, 50, 52);
            this.txtowcoNa.Location = new Point(112, 73);
            this.txtowcoNa.Margin = new Padding(3, 4, 3, 4);
            this.txtowcoNa.Name = "txtowcoNa";
            this.txtowcoNa.Size = new Size(217, 23);
            this.txtowcoNa.TabIndex = 9;
            this.txtowcoNa.WaterText = "";
            this.txtowcoNa.KeyDown += new KeyEventHandler(this.txtowcoNa_KeyDown);
            // 
            // frmSupplier
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(362, 278);
            this.Controls.Add(this.pnlInfor);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupplier";
            this.Padding = new Padding(2, 23, 2, 3);
            this.Text = "无来源";
            this.Load += new EventHandler(this.frmSupplier_Load);
            this.pnlInfor.ResumeLayout(false);
            this.pnlInfor.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
