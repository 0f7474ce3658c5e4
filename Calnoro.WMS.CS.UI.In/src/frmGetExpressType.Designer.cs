namespace Calnoro.WMS.CS.UI.In
{
	partial class frmGetExpressType
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetExpressType));
            this.btnCencle = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSure = new Calnoro.Framework.Windows.Forms.GButton();
            this.cboType = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lblexpresstype = new Calnoro.Framework.Windows.Forms.GLabel();
            this.gPanel1 = new Calnoro.Framework.Windows.Forms.GPanel();
            this.gPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCencle
            // 
            this.btnCencle.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.ButtonImageInside;
            this.btnCencle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCencle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnCencle.Location = new System.Drawing.Point(167, 73);
            this.btnCencle.Name = "btnCencle";
            this.btnCencle.Size = new System.Drawing.Size(75, 23);
            this.btnCencle.TabIndex = 7;
            this.btnCencle.Text = "取消";
            this.btnCencle.UseVisualStyleBackColor = true;
            this.btnCencle.Click += new System.EventHandler(this.btnCencle_Click);
            // 
            // btnSure
            // 
            this.btnSure.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.ButtonImageInside;
            this.btnSure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSure.Location = new System.Drawing.Point(39, 73);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 6;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(2, 29);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(290, 25);
            this.cboType.TabIndex = 5;
            // 
            // lblexpresstype
            // 
            this.lblexpresstype.BackColor = System.Drawing.Color.Transparent;
            this.lblexpresstype.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblexpresstype.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblexpresstype.Location = new System.Drawing.Point(0, 0);
            this.lblexpresstype.Name = "lblexpresstype";
            this.lblexpresstype.Size = new System.Drawing.Size(294, 20);
            this.lblexpresstype.TabIndex = 4;
            this.lblexpresstype.Text = "请选择获取快递单方式：";
            this.lblexpresstype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gPanel1
            // 
            this.gPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.gPanel1.Controls.Add(this.lblexpresstype);
            this.gPanel1.Controls.Add(this.cboType);
            this.gPanel1.Controls.Add(this.btnCencle);
            this.gPanel1.Controls.Add(this.btnSure);
            this.gPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gPanel1.Location = new System.Drawing.Point(2, 23);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(294, 117);
            this.gPanel1.TabIndex = 8;
            // 
            // frmGetExpressType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(298, 142);
            this.ControlBox = false;
            this.Controls.Add(this.gPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetExpressType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "获取快递单";
            this.Load += new System.EventHandler(this.frmGetExpressType_Load);
            this.gPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}


		#endregion

		private Calnoro.Framework.Windows.Forms.GButton btnCencle;
		private Calnoro.Framework.Windows.Forms.GButton btnSure;
        private Calnoro.Framework.Windows.Forms.GComboBox cboType;
        private Calnoro.Framework.Windows.Forms.GLabel lblexpresstype;
        private Calnoro.Framework.Windows.Forms.GPanel gPanel1;
	}
}
