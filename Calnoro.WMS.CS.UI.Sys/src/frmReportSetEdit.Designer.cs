namespace Calnoro.WMS.CS.UI.Sys
{
    partial class frmReportSetEdit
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
            this.lblMessage = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnServer = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnLocal = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnCencel = new Calnoro.Framework.Windows.Forms.GButton();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Location = new System.Drawing.Point(10, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(300, 44);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "模板修改应用到服务器（所有客户端）还是仅本机？";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnServer
            // 
            this.btnServer.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.OK;
            this.btnServer.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnServer.Location = new System.Drawing.Point(73, 66);
            this.btnServer.Name = "btnServer";
            this.btnServer.Size = new System.Drawing.Size(75, 23);
            this.btnServer.TabIndex = 1;
            this.btnServer.Text = "服务器";
            this.btnServer.UseVisualStyleBackColor = true;
            this.btnServer.Click += new System.EventHandler(this.btnServer_Click);
            // 
            // btnLocal
            // 
            this.btnLocal.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnLocal.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnLocal.Location = new System.Drawing.Point(154, 66);
            this.btnLocal.Name = "btnLocal";
            this.btnLocal.Size = new System.Drawing.Size(75, 23);
            this.btnLocal.TabIndex = 2;
            this.btnLocal.Text = "仅本机";
            this.btnLocal.UseVisualStyleBackColor = true;
            this.btnLocal.Click += new System.EventHandler(this.btnLocal_Click);
            // 
            // btnCencel
            // 
            this.btnCencel.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Return;
            this.btnCencel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCencel.Location = new System.Drawing.Point(235, 66);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.TabIndex = 3;
            this.btnCencel.Text = "取消";
            this.btnCencel.UseVisualStyleBackColor = true;
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gPanel1.Controls.Add(this.lblMessage);
            this.gPanel1.Controls.Add(this.btnServer);
            this.gPanel1.Controls.Add(this.btnLocal);
            this.gPanel1.Controls.Add(this.btnCencel);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Location = new System.Drawing.Point(1, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(320, 100);
            this.gPanel1.TabIndex = 0;
            // 
            // frmReportSetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 124);
            this.Controls.Add(this.gPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportSetEdit";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "模板修改";
            this.gPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
        private Calnoro.Framework.Windows.Forms.GLabel lblMessage;
        private Calnoro.Framework.Windows.Forms.GButton btnServer;
        private Calnoro.Framework.Windows.Forms.GButton btnLocal;
        private Calnoro.Framework.Windows.Forms.GButton btnCencel;
    }
}
