namespace Calnoro.WMS.CS.UI.In {
    partial class frmGoodsClassification {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.btnapprove = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblpro = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlMain = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblinco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.lblbiid = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cboOwco = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.Lblowco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnSoco = new Calnoro.Framework.Windows.Forms.GButton();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.cboType = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.gLabel2 = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtInco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gtPanel1 = new Calnoro.Framework.Windows.Forms.GTPanel();
            this.lblTitle = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlMasterCaption = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlMasterFunctions = new Calnoro.Framework.Windows.Forms.GFlowLayoutPanel();
            this.btnaddnew = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlMain.SuspendLayout();
            this.pnlMasterCaption.SuspendLayout();
            this.pnlMasterFunctions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnapprove
            // 
            this.btnapprove.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Enter;
            this.btnapprove.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnapprove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnapprove.Location = new System.Drawing.Point(84, 3);
            this.btnapprove.Name = "btnapprove";
            this.btnapprove.Size = new System.Drawing.Size(75, 23);
            this.btnapprove.TabIndex = 64;
            this.btnapprove.Text = "审核";
            this.btnapprove.UseVisualStyleBackColor = true;
            this.btnapprove.Click += new System.EventHandler(this.btnapprove_Click);
            // 
            // lblpro
            // 
            this.lblpro.BackColor = System.Drawing.Color.Transparent;
            this.lblpro.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblpro.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpro.Location = new System.Drawing.Point(0, 245);
            this.lblpro.Name = "lblpro";
            this.lblpro.Size = new System.Drawing.Size(876, 41);
            this.lblpro.TabIndex = 13;
            this.lblpro.Text = "提示";
            this.lblpro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.lblinco);
            this.pnlMain.Controls.Add(this.lblbiid);
            this.pnlMain.Controls.Add(this.cboOwco);
            this.pnlMain.Controls.Add(this.Lblowco);
            this.pnlMain.Controls.Add(this.btnSoco);
            this.pnlMain.Controls.Add(this.txtbiid);
            this.pnlMain.Controls.Add(this.cboType);
            this.pnlMain.Controls.Add(this.gLabel2);
            this.pnlMain.Controls.Add(this.txtInco);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 28);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(876, 217);
            this.pnlMain.TabIndex = 12;
            // 
            // lblinco
            // 
            this.lblinco.BackColor = System.Drawing.Color.Transparent;
            this.lblinco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblinco.Location = new System.Drawing.Point(26, 146);
            this.lblinco.Name = "lblinco";
            this.lblinco.Size = new System.Drawing.Size(138, 20);
            this.lblinco.TabIndex = 68;
            this.lblinco.Text = "商品编码：";
            this.lblinco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblbiid
            // 
            this.lblbiid.BackColor = System.Drawing.Color.Transparent;
            this.lblbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbiid.Location = new System.Drawing.Point(26, 36);
            this.lblbiid.Name = "lblbiid";
            this.lblbiid.Size = new System.Drawing.Size(138, 20);
            this.lblbiid.TabIndex = 67;
            this.lblbiid.Text = "单号：";
            this.lblbiid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboOwco
            // 
            this.cboOwco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOwco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboOwco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboOwco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboOwco.FormattingEnabled = true;
            this.cboOwco.Location = new System.Drawing.Point(166, 70);
            this.cboOwco.Name = "cboOwco";
            this.cboOwco.Size = new System.Drawing.Size(246, 25);
            this.cboOwco.TabIndex = 66;
            // 
            // Lblowco
            // 
            this.Lblowco.BackColor = System.Drawing.Color.Transparent;
            this.Lblowco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lblowco.Location = new System.Drawing.Point(26, 72);
            this.Lblowco.Name = "Lblowco";
            this.Lblowco.Size = new System.Drawing.Size(138, 20);
            this.Lblowco.TabIndex = 65;
            this.Lblowco.Text = "货主：";
            this.Lblowco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSoco
            // 
            this.btnSoco.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Search;
            this.btnSoco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSoco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSoco.Location = new System.Drawing.Point(418, 35);
            this.btnSoco.Name = "btnSoco";
            this.btnSoco.Size = new System.Drawing.Size(75, 23);
            this.btnSoco.TabIndex = 63;
            this.btnSoco.Text = "选择单号";
            this.btnSoco.UseVisualStyleBackColor = true;
            this.btnSoco.Click += new System.EventHandler(this.btnSoco_Click);
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtbiid.Location = new System.Drawing.Point(166, 35);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.ReadOnly = true;
            this.txtbiid.Size = new System.Drawing.Size(246, 23);
            this.txtbiid.TabIndex = 62;
            this.txtbiid.WaterText = "";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(166, 108);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(246, 25);
            this.cboType.TabIndex = 61;
            // 
            // gLabel2
            // 
            this.gLabel2.BackColor = System.Drawing.Color.Transparent;
            this.gLabel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gLabel2.Location = new System.Drawing.Point(26, 110);
            this.gLabel2.Name = "gLabel2";
            this.gLabel2.Size = new System.Drawing.Size(138, 20);
            this.gLabel2.TabIndex = 60;
            this.gLabel2.Text = "分类类型：";
            this.gLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInco
            // 
            this.txtInco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtInco.Location = new System.Drawing.Point(166, 145);
            this.txtInco.Name = "txtInco";
            this.txtInco.Size = new System.Drawing.Size(246, 23);
            this.txtInco.TabIndex = 3;
            this.txtInco.WaterText = "";
            this.txtInco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInco_KeyDown);
            // 
            // gtPanel1
            // 
            this.gtPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gtPanel1.Location = new System.Drawing.Point(0, 0);
            this.gtPanel1.Name = "gtPanel1";
            this.gtPanel1.Size = new System.Drawing.Size(876, 500);
            this.gtPanel1.TabIndex = 14;
            this.gtPanel1.Text = "gtPanel1";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 249.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.Red;
            this.lblTitle.Location = new System.Drawing.Point(0, 286);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(876, 214);
            this.lblTitle.TabIndex = 15;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMasterCaption
            // 
            this.pnlMasterCaption.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterCaption.Controls.Add(this.pnlMasterFunctions);
            this.pnlMasterCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasterCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterCaption.Name = "pnlMasterCaption";
            this.pnlMasterCaption.Size = new System.Drawing.Size(876, 28);
            this.pnlMasterCaption.TabIndex = 39;
            // 
            // pnlMasterFunctions
            // 
            this.pnlMasterFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlMasterFunctions.Controls.Add(this.btnaddnew);
            this.pnlMasterFunctions.Controls.Add(this.btnapprove);
            this.pnlMasterFunctions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMasterFunctions.Location = new System.Drawing.Point(0, 0);
            this.pnlMasterFunctions.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.pnlMasterFunctions.Name = "pnlMasterFunctions";
            this.pnlMasterFunctions.Size = new System.Drawing.Size(664, 28);
            this.pnlMasterFunctions.TabIndex = 36;
            // 
            // btnaddnew
            // 
            this.btnaddnew.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Add;
            this.btnaddnew.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnaddnew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnaddnew.Location = new System.Drawing.Point(3, 3);
            this.btnaddnew.Name = "btnaddnew";
            this.btnaddnew.Size = new System.Drawing.Size(75, 23);
            this.btnaddnew.TabIndex = 65;
            this.btnaddnew.Text = "新建";
            this.btnaddnew.UseVisualStyleBackColor = true;
            this.btnaddnew.Click += new System.EventHandler(this.btnaddnew_Click);
            // 
            // frmGoodsClassification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 500);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblpro);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlMasterCaption);
            this.Controls.Add(this.gtPanel1);
            this.IsControlsBox = false;
            this.Name = "frmGoodsClassification";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "frmGoodsClassification";
            this.Load += new System.EventHandler(this.frmGoodsClassification_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlMasterCaption.ResumeLayout(false);
            this.pnlMasterFunctions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Calnoro.Framework.Windows.Forms.GButton btnapprove;
        private Calnoro.Framework.Windows.Forms.GLabel lblpro;
        private Calnoro.Framework.Windows.Forms.GPanel pnlMain;
        private Calnoro.Framework.Windows.Forms.GButton btnSoco;
        private Calnoro.Framework.Windows.Forms.GTextBox txtbiid;
        private Calnoro.Framework.Windows.Forms.GComboBox cboType;
        private Calnoro.Framework.Windows.Forms.GLabel gLabel2;
        private Calnoro.Framework.Windows.Forms.GTextBox txtInco;
        private Calnoro.Framework.Windows.Forms.GTPanel gtPanel1;
        private Calnoro.Framework.Windows.Forms.GComboBox cboOwco;
        private Calnoro.Framework.Windows.Forms.GLabel Lblowco;
        private Calnoro.Framework.Windows.Forms.GLabel lblTitle;
        private Calnoro.Framework.Windows.Forms.GLabel lblbiid;
        private Framework.Windows.Forms.GPanel pnlMasterCaption;
        private Framework.Windows.Forms.GFlowLayoutPanel pnlMasterFunctions;
        private Framework.Windows.Forms.GButton btnaddnew;
        private Framework.Windows.Forms.GLabel lblinco;
    }
}
