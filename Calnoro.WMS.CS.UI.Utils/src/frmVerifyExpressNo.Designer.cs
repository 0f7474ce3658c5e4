namespace Calnoro.WMS.CS.UI.Utils
{
    partial class frmVerifyExpressNo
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
            this.lblexpstart = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnSure = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnCencle = new Calnoro.Framework.Windows.Forms.GButton();
            this.lblexpend = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtStart = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtEnd = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblexpstart
            // 
            this.lblexpstart.BackColor = System.Drawing.Color.Transparent;
            this.lblexpstart.Location = new System.Drawing.Point(6, 9);
            this.lblexpstart.Name = "lblexpstart";
            this.lblexpstart.Size = new System.Drawing.Size(115, 23);
            this.lblexpstart.TabIndex = 0;
            this.lblexpstart.Text = "起始快递单号：";
            this.lblexpstart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSure
            // 
            this.btnSure.ButtonImageType = default(Calnoro.Framework.Windows.Forms.ImageType);
            this.btnSure.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnSure.Location = new System.Drawing.Point(119, 95);
            this.btnSure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCencle
            // 
            this.btnCencle.ButtonImageType = default(Calnoro.Framework.Windows.Forms.ImageType);
            this.btnCencle.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnCencle.Location = new System.Drawing.Point(214, 95);
            this.btnCencle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCencle.Name = "btnCencle";
            this.btnCencle.Size = new System.Drawing.Size(75, 23);
            this.btnCencle.TabIndex = 3;
            this.btnCencle.Text = "取消";
            this.btnCencle.UseVisualStyleBackColor = true;
            this.btnCencle.Click += new System.EventHandler(this.btnCencle_Click);
            // 
            // lblexpend
            // 
            this.lblexpend.BackColor = System.Drawing.Color.Transparent;
            this.lblexpend.Location = new System.Drawing.Point(6, 49);
            this.lblexpend.Name = "lblexpend";
            this.lblexpend.Size = new System.Drawing.Size(115, 23);
            this.lblexpend.TabIndex = 4;
            this.lblexpend.Text = "结束快递单号：";
            this.lblexpend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStart
            // 
            this.txtStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStart.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtStart.Location = new System.Drawing.Point(122, 9);
            this.txtStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(236, 23);
            this.txtStart.TabIndex = 5;
            this.txtStart.WaterText = "";
            this.txtStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStart_KeyDown);
            // 
            // txtEnd
            // 
            this.txtEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnd.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.txtEnd.Location = new System.Drawing.Point(122, 49);
            this.txtEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(236, 23);
            this.txtEnd.TabIndex = 6;
            this.txtEnd.WaterText = "";
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gPanel1.Controls.Add(this.btnCencle);
            this.gPanel1.Controls.Add(this.txtEnd);
            this.gPanel1.Controls.Add(this.lblexpstart);
            this.gPanel1.Controls.Add(this.txtStart);
            this.gPanel1.Controls.Add(this.btnSure);
            this.gPanel1.Controls.Add(this.lblexpend);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Location = new System.Drawing.Point(2, 33);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(366, 133);
            this.gPanel1.TabIndex = 7;
            // 
            // frmVerifyExpressNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 169);
            this.ControlBox = false;
            this.Controls.Add(this.gPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVerifyExpressNo";
            this.Padding = new System.Windows.Forms.Padding(2, 33, 2, 3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "效验快递单";
            this.Load += new System.EventHandler(this.frmGetExpressType_Load);
            this.gPanel1.ResumeLayout(false);
            this.gPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Calnoro.Framework.Windows.Forms.GLabel lblexpstart;
        private Calnoro.Framework.Windows.Forms.GButton btnSure;
        private Calnoro.Framework.Windows.Forms.GButton btnCencle;
        private Calnoro.Framework.Windows.Forms.GLabel lblexpend;
        private Calnoro.Framework.Windows.Forms.GTextBox txtStart;
        private Calnoro.Framework.Windows.Forms.GTextBox txtEnd;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
    }
}
