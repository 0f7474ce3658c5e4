namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmReportCopies
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblPrintCode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPrintCode = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblPrintCopies = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtPrintCopies = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnSure = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnCencel = new Calnoro.Framework.Windows.Forms.GButton();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrintCode
            // 
            this.lblPrintCode.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintCode.Location = new System.Drawing.Point(4, 14);
            this.lblPrintCode.Name = "lblPrintCode";
            this.lblPrintCode.Size = new System.Drawing.Size(90, 20);
            this.lblPrintCode.TabIndex = 0;
            this.lblPrintCode.Text = "单据编码:";
            this.lblPrintCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrintCode
            // 
            this.txtPrintCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintCode.Enabled = false;
            this.txtPrintCode.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtPrintCode.Location = new System.Drawing.Point(97, 13);
            this.txtPrintCode.Name = "txtPrintCode";
            this.txtPrintCode.Size = new System.Drawing.Size(155, 23);
            this.txtPrintCode.TabIndex = 1;
            this.txtPrintCode.WaterText = "";
            // 
            // lblPrintCopies
            // 
            this.lblPrintCopies.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintCopies.Location = new System.Drawing.Point(4, 44);
            this.lblPrintCopies.Name = "lblPrintCopies";
            this.lblPrintCopies.Size = new System.Drawing.Size(90, 20);
            this.lblPrintCopies.TabIndex = 2;
            this.lblPrintCopies.Text = "打印份数:";
            this.lblPrintCopies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrintCopies
            // 
            this.txtPrintCopies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintCopies.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtPrintCopies.Location = new System.Drawing.Point(97, 43);
            this.txtPrintCopies.Name = "txtPrintCopies";
            this.txtPrintCopies.Size = new System.Drawing.Size(155, 23);
            this.txtPrintCopies.TabIndex = 3;
            this.txtPrintCopies.WaterText = "";
            this.txtPrintCopies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintCopies_KeyDown);
            // 
            // btnSure
            // 
            this.btnSure.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnSure.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnSure.Location = new System.Drawing.Point(97, 80);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 4;
            this.btnSure.Text = "保存";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCencel
            // 
            this.btnCencel.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Return;
            this.btnCencel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCencel.Location = new System.Drawing.Point(177, 80);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.TabIndex = 5;
            this.btnCencel.Text = "返回";
            this.btnCencel.UseVisualStyleBackColor = true;
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gPanel1.Controls.Add(this.lblPrintCode);
            this.gPanel1.Controls.Add(this.txtPrintCode);
            this.gPanel1.Controls.Add(this.lblPrintCopies);
            this.gPanel1.Controls.Add(this.txtPrintCopies);
            this.gPanel1.Controls.Add(this.btnSure);
            this.gPanel1.Controls.Add(this.btnCencel);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Location = new System.Drawing.Point(1, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(280, 115);
            this.gPanel1.TabIndex = 0;
            // 
            // frmReportCopies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 139);
            this.Controls.Add(this.gPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportCopies";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印份数";
            this.Load += new System.EventHandler(this.frmReportCopies_Load);
            this.gPanel1.ResumeLayout(false);
            this.gPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
        private Calnoro.Framework.Windows.Forms.GLabel lblPrintCode;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPrintCode;
        private Calnoro.Framework.Windows.Forms.GLabel lblPrintCopies;
        private Calnoro.Framework.Windows.Forms.GTextBox txtPrintCopies;
        private Calnoro.Framework.Windows.Forms.GButton btnSure;
        private Calnoro.Framework.Windows.Forms.GButton btnCencel;
    }
}
