/*
 * Lets a user view and change the scale settings and the packing-check options of the weighing
 * screen. On Load, nine drop-down lists are bound to built-in code/name tables and then
 * preselected. Port, baud rate, format and read method come from the local app config, and the
 * packing options come from values held in Variable. On Save, the port is validated and the four
 * port settings go to the app config. All nine choices are then copied into Variable, and the five
 * packing options are sent to the server through the SycoBLL object. Neither handler touches any
 * setting unless pnlweightconfig is visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.Sys
{
    /// <summary>
    /// The form keeps no state of its own beyond its controls and the SycoBLL object; the current
    /// settings live in the app config, in Variable and on the server.
    /// </summary>
    public class frmWeightParm : FormBase
    {
        /// <summary>
        /// The business object is created once per form and reused for every save.
        /// </summary>
        private Calnoro.WMS.CS.BLL.Sys.SycoBLL objSycoBLL = new Calnoro.WMS.CS.BLL.Sys.SycoBLL();

        /// <summary>
        /// Layout is suspended while the designer controls are built, so they are laid out once
        /// rather than after each control is added.
        /// </summary>
        public frmWeightParm()
        {
            this.SuspendLayout();
            // Double-buffered user painting reduces flicker on this form, and UpdateStyles applies
            // these styles once initialization is finished.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true); ;
            this.InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent. Each combo is preselected by
        /// code, so a stored code that matches no row of its table leaves that combo with no
        /// selection. The save handler later sees that as a null SelectedValue.
        /// </summary>
        private void frmWeightParm_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding and loading are skipped entirely when the weight panel is hidden.
                if (this.pnlweightconfig.Visible)
                {
                    // The lists must be bound before any SelectedValue is assigned below, because
                    // a ListControl with an empty ValueMember throws when SelectedValue is set.
                    this.BindingComboBoxSource();
                    //加载之前配置的串口信息 
                    this.cboBaudRate.SelectedValue = AppConfig.GetAppSettingsConfig("BaudRate");
                    this.cbocomport.SelectedValue = AppConfig.GetAppSettingsConfig("COM");
                    this.cboFormat.SelectedValue = AppConfig.GetAppSettingsConfig("WeightFormat");
                    // The read method goes through a local so that an empty or missing setting can
                    // be caught before it reaches the combo.
                    string ReadMethod = AppConfig.GetAppSettingsConfig("ReadMethod");
                    // When no read method is saved, "BYTE" is selected so the combo never starts
                    // out empty.
                    if (string.IsNullOrEmpty(ReadMethod))
                    {
                        this.cboRead.SelectedValue = "BYTE";
                    }
                    else
                    {
                        this.cboRead.SelectedValue = ReadMethod;
                    }

                    // The packing-check options come from the values already in memory, not from
                    // the local config file.
                    this.cboPromptSkipSticker.SelectedValue = Variable.WeightPromptSkipStickerLabel;
                    this.cboNeedUsid.SelectedValue = Variable.weightNeedUsid;
                    // CanNotRepeatedWeighing is a number in memory, so it is turned into text
                    // before being matched against the list codes; for example 1 becomes "1".
                    this.cboRepeatedWeighing.SelectedValue = Variable.CanNotRepeatedWeighing.ToString();
                    this.cboCheckPack.SelectedValue = Variable.CSWeigthCheckPack;

                    // Both branches below overwrite this initial value.
                    string RecheckManualWeight = string.Empty;
                    // The flag is stored as a bool but the list's codes are "1"/"0". So true maps
                    // to "1", and anything else maps to "0".
                    if (Variable.RecheckManualWeght.Equals(true))
                    {
                        RecheckManualWeight = "1";
                    }
                    else
                    {
                        RecheckManualWeight = "0";
                    }
                    this.cboRecheckManualWeight.SelectedValue = RecheckManualWeight;
                }
            }
            catch (Exception ex)
            {
                // Any load failure is reported to the user and leaves the controls partly filled,
                // rather than closing the form.
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 为ComboBox指定数据源
        /// </summary>
        private void BindingComboBoxSource()
        {
            // Nine combos are bound the same way: each gets a table from BuiltInDataTable. Its
            // "code" column is the value that the load and save handlers read and write, and its
            // "name" column is the text shown.
            this.cbocomport.ValueMember = "code";
            this.cbocomport.DisplayMember = "name";
            this.cbocomport.DataSource = BuiltInDataTable.GetSerialPortType();
            this.cboBaudRate.ValueMember = "code";
            this.cboBaudRate.DisplayMember = "name";
            this.cboBaudRate.DataSource = BuiltInDataTable.GetBaudRateData();
            this.cboFormat.ValueMember = "code";
            this.cboFormat.DisplayMember = "name";
            this.cboFormat.DataSource = BuiltInDataTable.GetWeightFormat();
            // From here on DataSource is set before the member names, the reverse of the three
            // combos above; the bound result is the same either way.
            this.cboRead.DataSource = BuiltInDataTable.GetWeightReadFormat();
            this.cboRead.DisplayMember = "name";
            this.cboRead.ValueMember = "code";

            this.cboPromptSkipSticker.DataSource = BuiltInDataTable.GetWeightPromptSkipSticker();
            this.cboPromptSkipSticker.DisplayMember = "name";
            this.cboPromptSkipSticker.ValueMember = "code";

            this.cboNeedUsid.DataSource = BuiltInDataTable.GetWeightNeedUsid();
            this.cboNeedUsid.DisplayMember = "name";
            this.cboNeedUsid.ValueMember = "code";

            this.cboRepeatedWeighing.DataSource = BuiltInDataTable.GetWeightRepeatedWeighing();
            this.cboRepeatedWeighing.DisplayMember = "name";
            this.cboRepeatedWeighing.ValueMember = "code";

            this.cboCheckPack.DataSource = BuiltInDataTable.GetWeightCheckPack();
            this.cboCheckPack.DisplayMember = "name";
            this.cboCheckPack.ValueMember = "code";

            this.cboRecheckManualWeight.DataSource = BuiltInDataTable.GetWeightRecheckManual();
            this.cboRecheckManualWeight.DisplayMember = "name";
            this.cboRecheckManualWeight.ValueMember = "code";
        }

        /// <summary>
        /// Wired to btnSave.Click. The steps run in a fixed order: validation, app config,
        /// Variable, then server. An exception at any step leaves the later targets unchanged,
        /// while the earlier ones keep the new values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // All validation and saving happen only while the weight panel is visible.
                // Otherwise the click goes straight to the success message without writing
                // anything.
                if (this.pnlweightconfig.Visible)
                {
                    // Every combo is a DropDownList, so a null value here means no row is
                    // selected, not typed text that failed to match.
                    if (this.cbocomport.SelectedValue == null)
                    {
                        MessageBoxExt.Information("请选择串口！");
                        return;
                    }
                    // "NOCOM" means no scale is attached, so a baud rate is only required when a
                    // real port is chosen.
                    if (this.cbocomport.SelectedValue.ToReplaceString() != "NOCOM")
                    {
                        if (this.cboBaudRate.SelectedValue == null)
                        {
                            MessageBoxExt.Information("请选择波特率！");
                            return;
                        }
                    }
                    // The local config is written before the in-memory values. If a write throws,
                    // the catch shows the error and the runtime settings stay as they were.
                    AppConfig.UpdateAppSettingsConfig("COM", this.cbocomport.SelectedValue.ToReplaceString());
                    AppConfig.UpdateAppSettingsConfig("BaudRate", this.cboBaudRate.SelectedValue.ToReplaceString());
                    AppConfig.UpdateAppSettingsConfig("WeightFormat", this.cboFormat.SelectedValue.ToReplaceString());
                    AppConfig.UpdateAppSettingsConfig("ReadMethod", this.cboRead.SelectedValue.ToReplaceString());

                    // The codes just saved are copied into Variable so that code reading these
                    // settings sees them at once; the COM setting is held there as PortName.
                    Variable.BaudRate = this.cboBaudRate.SelectedValue.ToReplaceString();
                    Variable.PortName = this.cbocomport.SelectedValue.ToReplaceString();
                    Variable.WeightFormat = this.cboFormat.SelectedValue.ToReplaceString();
                    Variable.WeightReadFormat = this.cboRead.SelectedValue.ToReplaceString();
                    Variable.WeightPromptSkipStickerLabel = this.cboPromptSkipSticker.SelectedValue.ToReplaceString();
                    Variable.weightNeedUsid = this.cboNeedUsid.SelectedValue.ToReplaceString();
                    // Repeated weighing is kept as an int in memory, unlike the other options,
                    // which are kept as strings.
                    Variable.CanNotRepeatedWeighing = Convert.ToInt32(this.cboRepeatedWeighing.SelectedValue);
                    Variable.CSWeigthCheckPack = this.cboCheckPack.SelectedValue.ToReplaceString();
                    // This turns the "1"/"0" code back into the bool flag, mirroring the mapping
                    // done on load.
                    Variable.RecheckManualWeght = this.cboRecheckManualWeight.SelectedValue.ToBoolean();

                    // The server stores only these five packing-check options, passed as key/value
                    // pairs in order. Port, baud rate, format and read method stay in the local
                    // app config.
                    this.objSycoBLL.UpdateWeightSystemSetting("RecheckManualWeght", this.cboRecheckManualWeight.SelectedValue.ToTrimString(), "weightNeedUsid", this.cboNeedUsid.SelectedValue.ToTrimString(), "CSCanNotRepeatedWeighing", this.cboRepeatedWeighing.SelectedValue.ToTrimString(), "CSWeigthCheckPack", this.cboCheckPack.SelectedValue.ToTrimString(), "CSPromptSkipStickerLabel", this.cboPromptSkipSticker.SelectedValue.ToTrimString());
                    
                }
                // Reached only if every write above returned; any exception skips this and shows
                // the error instead.
                MessageBoxExt.Success("保存成功");
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's own cleanup runs on both paths, whether or not the container
            // existed.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private Calnoro.Framework.Windows.Forms.GFlowLayoutPanel pnlFunctions;
        /// <summary>
        /// Both handlers test this panel's Visible before reading or writing any setting.
        /// </summary>
        private Calnoro.Framework.Windows.Forms.GPanel pnlweightconfig;
        private Calnoro.Framework.Windows.Forms.GComboBox cboBaudRate;
        private Calnoro.Framework.Windows.Forms.GComboBox cbocomport;
        private Calnoro.Framework.Windows.Forms.GLabel lblcomport;
        private Calnoro.Framework.Windows.Forms.GLabel lblBaudRate;
        private Calnoro.Framework.Windows.Forms.GLabel lblweightconfig;
        private Calnoro.Framework.Windows.Forms.GLabel lblbLine;
        private Calnoro.Framework.Windows.Forms.GLabel lblty;
        private Calnoro.Framework.Windows.Forms.GComboBox cboFormat;
        private Calnoro.Framework.Windows.Forms.GLabel lblFormat;        
        private Calnoro.Framework.Windows.Forms.GComboBox cboRead;
        private Calnoro.Framework.Windows.Forms.GLabel lblread;
        private Calnoro.Framework.Windows.Forms.GButton btnSave;
        private Calnoro.Framework.Windows.Forms.GLabel lblPromptSkipSticker;
        private Calnoro.Framework.Windows.Forms.GLabel lblRepeatedWeighing;
        private Calnoro.Framework.Windows.Forms.GComboBox cboNeedUsid;
        private Calnoro.Framework.Windows.Forms.GLabel lblNeedUsid;
        private Calnoro.Framework.Windows.Forms.GComboBox cboRecheckManualWeight;
        private Calnoro.Framework.Windows.Forms.GLabel lblRecheckManualWeight;
        private Calnoro.Framework.Windows.Forms.GComboBox cboCheckPack;
        private Calnoro.Framework.Windows.Forms.GLabel lblCheckPack;
        private Calnoro.Framework.Windows.Forms.GComboBox cboRepeatedWeighing;
        private Calnoro.Framework.Windows.Forms.GComboBox cboPromptSkipSticker;
        
        /// <summary>
        /// Builds two docked panels. pnlweightconfig sits at the top, with label/combo pairs in two
        /// columns at x 133 and x 431 plus the format help text. pnlFunctions sits at the bottom
        /// and holds only the save button. This method also hooks Load and btnSave.Click to the
        /// handlers above. All nine combos use DropDownList, so the user can only pick a listed
        /// code.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnSave = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlweightconfig = new Calnoro.Framework.Windows.Forms.GPanel();
            this.cboRecheckManualWeight = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblRecheckManualWeight = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboCheckPack = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblCheckPack = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboRepeatedWeighing = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.cboPromptSkipSticker = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblRepeatedWeighing = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboNeedUsid = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblNeedUsid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblPromptSkipSticker = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboRead = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblread = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboFormat = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblFormat = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblty = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblbLine = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblweightconfig = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboBaudRate = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.cbocomport = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblcomport = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblBaudRate = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlFunctions.SuspendLayout();
            this.pnlweightconfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunctions.Controls.Add(this.btnSave);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Location = new System.Drawing.Point(1, 531);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(998, 29);
            this.pnlFunctions.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.保存;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlweightconfig
            // 
            this.pnlweightconfig.BackColor = System.Drawing.Color.Transparent;
            this.pnlweightconfig.Controls.Add(this.cboRecheckManualWeight);
            this.pnlweightconfig.Controls.Add(this.lblRecheckManualWeight);
            this.pnlweightconfig.Controls.Add(this.cboCheckPack);
            this.pnlweightconfig.Controls.Add(this.lblCheckPack);
            this.pnlweightconfig.Controls.Add(this.cboRepeatedWeighing);
            this.pnlweightconfig.Controls.Add(this.cboPromptSkipSticker);
            this.pnlweightconfig.Controls.Add(this.lblRepeatedWeighing);
            this.pnlweightconfig.Controls.Add(this.cboNeedUsid);
            this.pnlweightconfig.Controls.Add(this.lblNeedUsid);
            this.pnlweightconfig.Controls.Add(this.lblPromptSkipSticker);
            this.pnlweightconfig.Controls.Add(this.cboRead);
            this.pnlweightconfig.Controls.Add(this.lblread);
            this.pnlweightconfig.Controls.Add(this.cboFormat);
            this.pnlweightconfig.Controls.Add(this.lblFormat);
            this.pnlweightconfig.Controls.Add(this.lblty);
            this.pnlweightconfig.Controls.Add(this.lblbLine);
            this.pnlweightconfig.Controls.Add(this.lblweightconfig);
            this.pnlweightconfig.Controls.Add(this.cboBaudRate);
            this.pnlweightconfig.Controls.Add(this.cbocomport);
            this.pnlweightconfig.Controls.Add(this.lblcomport);
            this.pnlweightconfig.Controls.Add(this.lblBaudRate);
            this.pnlweightconfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlweightconfig.Location = new System.Drawing.Point(1, 1);
            this.pnlweightconfig.Name = "pnlweightconfig";
            this.pnlweightconfig.Size = new System.Drawing.Size(998, 161);
            this.pnlweightconfig.TabIndex = 9;
            // 
            // cboRecheckManualWeight
            // 
            this.cboRecheckManualWeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecheckManualWeight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboRecheckManualWeight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboRecheckManualWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboRecheckManualWeight.FormattingEnabled = true;
            this.cboRecheckManualWeight.Location = new System.Drawing.Point(133, 121);
            this.cboRecheckManualWeight.Name = "cboRecheckManualWeight";
            this.cboRecheckManualWeight.Size = new System.Drawing.Size(150, 25);
            this.cboRecheckManualWeight.TabIndex = 70;
            // 
            // lblRecheckManualWeight
            // 
            this.lblRecheckManualWeight.BackColor = System.Drawing.Color.Transparent;
            this.lblRecheckManualWeight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRecheckManualWeight.Location = new System.Drawing.Point(11, 124);
            this.lblRecheckManualWeight.Name = "lblRecheckManualWeight";
            this.lblRecheckManualWeight.Size = new System.Drawing.Size(118, 18);
            this.lblRecheckManualWeight.TabIndex = 69;
            this.lblRecheckManualWeight.Text = "出库复核手动称重：";
            this.lblRecheckManualWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCheckPack
            // 
            this.cboCheckPack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCheckPack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCheckPack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboCheckPack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboCheckPack.FormattingEnabled = true;
            this.cboCheckPack.Location = new System.Drawing.Point(133, 95);
            this.cboCheckPack.Name = "cboCheckPack";
            this.cboCheckPack.Size = new System.Drawing.Size(150, 25);
            this.cboCheckPack.TabIndex = 68;
            // 
            // lblCheckPack
            // 
            this.lblCheckPack.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckPack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckPack.Location = new System.Drawing.Point(7, 98);
            this.lblCheckPack.Name = "lblCheckPack";
            this.lblCheckPack.Size = new System.Drawing.Size(122, 18);
            this.lblCheckPack.TabIndex = 67;
            this.lblCheckPack.Text = "称重验证是否复核：";
            this.lblCheckPack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboRepeatedWeighing
            // 
            this.cboRepeatedWeighing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRepeatedWeighing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboRepeatedWeighing.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboRepeatedWeighing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboRepeatedWeighing.FormattingEnabled = true;
            this.cboRepeatedWeighing.Location = new System.Drawing.Point(431, 69);
            this.cboRepeatedWeighing.Name = "cboRepeatedWeighing";
            this.cboRepeatedWeighing.Size = new System.Drawing.Size(129, 25);
            this.cboRepeatedWeighing.TabIndex = 66;
            // 
            // cboPromptSkipSticker
            // 
            this.cboPromptSkipSticker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPromptSkipSticker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPromptSkipSticker.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPromptSkipSticker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboPromptSkipSticker.FormattingEnabled = true;
            this.cboPromptSkipSticker.Location = new System.Drawing.Point(431, 95);
            this.cboPromptSkipSticker.Name = "cboPromptSkipSticker";
            this.cboPromptSkipSticker.Size = new System.Drawing.Size(129, 25);
            this.cboPromptSkipSticker.TabIndex = 65;
            // 
            // lblRepeatedWeighing
            // 
            this.lblRepeatedWeighing.BackColor = System.Drawing.Color.Transparent;
            this.lblRepeatedWeighing.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRepeatedWeighing.Location = new System.Drawing.Point(327, 72);
            this.lblRepeatedWeighing.Name = "lblRepeatedWeighing";
            this.lblRepeatedWeighing.Size = new System.Drawing.Size(100, 18);
            this.lblRepeatedWeighing.TabIndex = 63;
            this.lblRepeatedWeighing.Text = "重复称重：";
            this.lblRepeatedWeighing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboNeedUsid
            // 
            this.cboNeedUsid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNeedUsid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboNeedUsid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboNeedUsid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboNeedUsid.FormattingEnabled = true;
            this.cboNeedUsid.Location = new System.Drawing.Point(133, 69);
            this.cboNeedUsid.Name = "cboNeedUsid";
            this.cboNeedUsid.Size = new System.Drawing.Size(150, 25);
            this.cboNeedUsid.TabIndex = 62;
            // 
            // lblNeedUsid
            // 
            this.lblNeedUsid.BackColor = System.Drawing.Color.Transparent;
            this.lblNeedUsid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNeedUsid.Location = new System.Drawing.Point(7, 72);
            this.lblNeedUsid.Name = "lblNeedUsid";
            this.lblNeedUsid.Size = new System.Drawing.Size(122, 18);
            this.lblNeedUsid.TabIndex = 61;
            this.lblNeedUsid.Text = "启用扫描打包人员：";
            this.lblNeedUsid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPromptSkipSticker
            // 
            this.lblPromptSkipSticker.BackColor = System.Drawing.Color.Transparent;
            this.lblPromptSkipSticker.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPromptSkipSticker.Location = new System.Drawing.Point(291, 97);
            this.lblPromptSkipSticker.Name = "lblPromptSkipSticker";
            this.lblPromptSkipSticker.Size = new System.Drawing.Size(136, 18);
            this.lblPromptSkipSticker.TabIndex = 59;
            this.lblPromptSkipSticker.Text = "无订单标识是否提示：";
            this.lblPromptSkipSticker.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboRead
            // 
            this.cboRead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboRead.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboRead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboRead.FormattingEnabled = true;
            this.cboRead.Location = new System.Drawing.Point(431, 43);
            this.cboRead.Name = "cboRead";
            this.cboRead.Size = new System.Drawing.Size(129, 25);
            this.cboRead.TabIndex = 58;
            // 
            // lblread
            // 
            this.lblread.BackColor = System.Drawing.Color.Transparent;
            this.lblread.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblread.Location = new System.Drawing.Point(350, 46);
            this.lblread.Name = "lblread";
            this.lblread.Size = new System.Drawing.Size(77, 18);
            this.lblread.TabIndex = 57;
            this.lblread.Text = "读取方式：";
            this.lblread.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboFormat
            // 
            this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFormat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboFormat.FormattingEnabled = true;
            this.cboFormat.Location = new System.Drawing.Point(133, 43);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(150, 25);
            this.cboFormat.TabIndex = 56;
            // 
            // lblFormat
            // 
            this.lblFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblFormat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFormat.Location = new System.Drawing.Point(29, 46);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(100, 18);
            this.lblFormat.TabIndex = 55;
            this.lblFormat.Text = "称重格式：";
            this.lblFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblty
            // 
            this.lblty.BackColor = System.Drawing.Color.Transparent;
            this.lblty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblty.ForeColor = System.Drawing.Color.Blue;
            this.lblty.Location = new System.Drawing.Point(569, 17);
            this.lblty.Name = "lblty";
            this.lblty.Size = new System.Drawing.Size(424, 51);
            this.lblty.TabIndex = 52;
            this.lblty.Text = "<通用>格式即称重设备传输的数据，只有重量是数字，其他都是字母或符号。\r\n<通用（反向读取）>，即称重设置传输的数据，重量是反过来的。\r\n其余的格式，是根据电子称定义的特殊格式。";
            // 
            // lblbLine
            // 
            this.lblbLine.BackColor = System.Drawing.Color.Transparent;
            this.lblbLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblbLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblbLine.Location = new System.Drawing.Point(0, 159);
            this.lblbLine.Name = "lblbLine";
            this.lblbLine.Size = new System.Drawing.Size(998, 2);
            this.lblbLine.TabIndex = 8;
            // 
            // lblweightconfig
            // 
            this.lblweightconfig.BackColor = System.Drawing.Color.Transparent;
            this.lblweightconfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblweightconfig.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblweightconfig.Location = new System.Drawing.Point(0, 0);
            this.lblweightconfig.Name = "lblweightconfig";
            this.lblweightconfig.Size = new System.Drawing.Size(998, 16);
            this.lblweightconfig.TabIndex = 8;
            this.lblweightconfig.Text = "称重参数设置";
            this.lblweightconfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBaudRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboBaudRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Location = new System.Drawing.Point(431, 17);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(129, 25);
            this.cboBaudRate.TabIndex = 7;
            // 
            // cbocomport
            // 
            this.cbocomport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocomport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbocomport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbocomport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbocomport.FormattingEnabled = true;
            this.cbocomport.Location = new System.Drawing.Point(133, 17);
            this.cbocomport.Name = "cbocomport";
            this.cbocomport.Size = new System.Drawing.Size(150, 25);
            this.cbocomport.TabIndex = 6;
            // 
            // lblcomport
            // 
            this.lblcomport.BackColor = System.Drawing.Color.Transparent;
            this.lblcomport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcomport.Location = new System.Drawing.Point(29, 20);
            this.lblcomport.Name = "lblcomport";
            this.lblcomport.Size = new System.Drawing.Size(100, 18);
            this.lblcomport.TabIndex = 0;
            this.lblcomport.Text = "串口：";
            this.lblcomport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.lblBaudRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBaudRate.Location = new System.Drawing.Point(350, 20);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(77, 18);
            this.lblBaudRate.TabIndex = 1;
            this.lblBaudRate.Text = "波特率：";
            this.lblBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmWeightParm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 561);
            this.Controls.Add(this.pnlweightconfig);
            this.Controls.Add(this.pnlFunctions);
            this.IsControlsBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWeightParm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "称重参数";
            this.Load += new System.EventHandler(this.frmWeightParm_Load);
            this.pnlFunctions.ResumeLayout(false);
            this.pnlweightconfig.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
