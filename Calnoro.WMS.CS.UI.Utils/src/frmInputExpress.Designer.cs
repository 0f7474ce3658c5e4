namespace Calnoro.WMS.CS.UI.Utils
{
    partial class frmInputExpress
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
            this.txtExpressNo = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnCencel = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSure = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblExpressNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtExpressNo
            // 
            this.txtExpressNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtExpressNo.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtExpressNo.Location = new System.Drawing.Point(138, 13);
            this.txtExpressNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new System.Drawing.Size(155, 23);
            this.txtExpressNo.TabIndex = 11;
            this.txtExpressNo.WaterText = "";
            this.txtExpressNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExpressNO_KeyDown);
            // 
            // btnCencel
            // 
            this.btnCencel.ButtonImageType = default(Calnoro.Framework.Windows.Forms.ImageType);
            this.btnCencel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnCencel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCencel.Location = new System.Drawing.Point(218, 55);
            this.btnCencel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.TabIndex = 9;
            this.btnCencel.Text = "返回";
            this.btnCencel.UseVisualStyleBackColor = true;
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSure
            // 
            this.btnSure.ButtonImageType = default(Calnoro.Framework.Windows.Forms.ImageType);
            this.btnSure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnSure.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnSure.Location = new System.Drawing.Point(140, 55);
            this.btnSure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 10;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // lblExpressNo
            // 
            this.lblExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblExpressNo.Location = new System.Drawing.Point(4, 14);
            this.lblExpressNo.Name = "lblExpressNo";
            this.lblExpressNo.Size = new System.Drawing.Size(131, 20);
            this.lblExpressNo.TabIndex = 8;
            this.lblExpressNo.Text = "请扫描快递单:";
            this.lblExpressNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gPanel1.Controls.Add(this.txtExpressNo);
            this.gPanel1.Controls.Add(this.btnCencel);
            this.gPanel1.Controls.Add(this.btnSure);
            this.gPanel1.Controls.Add(this.lblExpressNo);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Location = new System.Drawing.Point(1, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(305, 103);
            this.gPanel1.TabIndex = 12;
            // 
            // frmInputExpress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 127);
            this.Controls.Add(this.gPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputExpress";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "输入快递单";
            this.Load += new System.EventHandler(this.frmInputExpress_Load);
            this.gPanel1.ResumeLayout(false);
            this.gPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Calnoro.Framework.Windows.Forms.GTextBox txtExpressNo;
        private Calnoro.Framework.Windows.Forms.GButton btnCencel;
        private Calnoro.Framework.Windows.Forms.GButton btnSure;
        private Calnoro.Framework.Windows.Forms.GLabel lblExpressNo;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
    }
}
