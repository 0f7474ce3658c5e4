namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmUserAuth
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
            this.txtusid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtpwd = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.btnCencel = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnOk = new Calnoro.Framework.Windows.Forms.GButton();
            this.SuspendLayout();
            // 
            // txtusid
            // 
            this.txtusid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtusid.Enabled = false;
            this.txtusid.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtusid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtusid.Location = new System.Drawing.Point(48, 37);
            this.txtusid.Name = "txtusid";
            this.txtusid.Size = new System.Drawing.Size(178, 25);
            this.txtusid.TabIndex = 3;
            this.txtusid.WaterText = "";
            this.txtusid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtusid_KeyDown);
            // 
            // txtpwd
            // 
            this.txtpwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpwd.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtpwd.Location = new System.Drawing.Point(48, 65);
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.PasswordChar = '*';
            this.txtpwd.Size = new System.Drawing.Size(178, 25);
            this.txtpwd.TabIndex = 4;
            this.txtpwd.WaterText = "密码";
            this.txtpwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtpwd_KeyDown);
            // 
            // btnCencel
            // 
            this.btnCencel.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Return;
            this.btnCencel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCencel.Location = new System.Drawing.Point(151, 111);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.TabIndex = 6;
            this.btnCencel.Text = "返回";
            this.btnCencel.UseVisualStyleBackColor = true;
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnOk
            // 
            this.btnOk.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnOk.Location = new System.Drawing.Point(70, 111);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "保存";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmUserAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 139);
            this.Controls.Add(this.btnCencel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtusid);
            this.Controls.Add(this.txtpwd);
            this.Name = "frmUserAuth";
            this.Text = "验证授权";
            this.Load += new System.EventHandler(this.frmUserAuth_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Calnoro.Framework.Windows.Forms.GTextBox txtusid;
        private Calnoro.Framework.Windows.Forms.GTextBox txtpwd;
        private Calnoro.Framework.Windows.Forms.GButton btnCencel;
        private Calnoro.Framework.Windows.Forms.GButton btnOk;
    }
}
