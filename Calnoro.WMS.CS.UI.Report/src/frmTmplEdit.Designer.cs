namespace Calnoro.WMS.CS.UI.Report
{
    partial class frmTmplEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlEdit = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lbltplrule = new System.Windows.Forms.Label();
            this.lblrema = new System.Windows.Forms.Label();
            this.txttplco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lbltplco = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtsqlstm = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblsqlstm = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txttplfna = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lbltplfna = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txttplna = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lbltplna = new Calnoro.Framework.Windows.Forms.GLabel();
            this.cbotmptype = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lbletype = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlFunctions = new Calnoro.Framework.Windows.Forms.GPanel();
            this.btnCencel = new Calnoro.Framework.Windows.Forms.GButton();
            this.btnSave = new Calnoro.Framework.Windows.Forms.GButton();
            this.pnlEdit.SuspendLayout();
            this.pnlFunctions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEdit
            // 
            this.pnlEdit.BackColor = System.Drawing.Color.Transparent;
            this.pnlEdit.Controls.Add(this.lbltplrule);
            this.pnlEdit.Controls.Add(this.lblrema);
            this.pnlEdit.Controls.Add(this.txttplco);
            this.pnlEdit.Controls.Add(this.lbltplco);
            this.pnlEdit.Controls.Add(this.txtsqlstm);
            this.pnlEdit.Controls.Add(this.lblsqlstm);
            this.pnlEdit.Controls.Add(this.txttplfna);
            this.pnlEdit.Controls.Add(this.lbltplfna);
            this.pnlEdit.Controls.Add(this.txttplna);
            this.pnlEdit.Controls.Add(this.lbltplna);
            this.pnlEdit.Controls.Add(this.cbotmptype);
            this.pnlEdit.Controls.Add(this.lbletype);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point(1, 23);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(544, 139);
            this.pnlEdit.TabIndex = 9;
            // 
            // lbltplrule
            // 
            this.lbltplrule.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltplrule.Location = new System.Drawing.Point(232, 88);
            this.lbltplrule.Name = "lbltplrule";
            this.lbltplrule.Size = new System.Drawing.Size(309, 18);
            this.lbltplrule.TabIndex = 36;
            this.lbltplrule.Text = "RPT+E-[快递单]{S-热敏单;Z-其它}+{快递公司编码}";
            this.lbltplrule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblrema
            // 
            this.lblrema.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblrema.Location = new System.Drawing.Point(233, 36);
            this.lblrema.Name = "lblrema";
            this.lblrema.Size = new System.Drawing.Size(305, 18);
            this.lblrema.TabIndex = 35;
            this.lblrema.Text = "E-[快递单]｛S-热敏单}+物流商编码;Z-其它+编码";
            this.lblrema.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txttplco
            // 
            this.txttplco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttplco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttplco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txttplco.Location = new System.Drawing.Point(93, 34);
            this.txttplco.Name = "txttplco";
            this.txttplco.Size = new System.Drawing.Size(136, 23);
            this.txttplco.TabIndex = 33;
            this.txttplco.WaterText = "";
            // 
            // lbltplco
            // 
            this.lbltplco.BackColor = System.Drawing.Color.Transparent;
            this.lbltplco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltplco.Location = new System.Drawing.Point(3, 36);
            this.lbltplco.Name = "lbltplco";
            this.lbltplco.Size = new System.Drawing.Size(88, 18);
            this.lbltplco.TabIndex = 32;
            this.lbltplco.Text = "模板编码：";
            this.lbltplco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtsqlstm
            // 
            this.txtsqlstm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsqlstm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtsqlstm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtsqlstm.Location = new System.Drawing.Point(93, 111);
            this.txtsqlstm.Multiline = true;
            this.txtsqlstm.Name = "txtsqlstm";
            this.txtsqlstm.Size = new System.Drawing.Size(445, 25);
            this.txtsqlstm.TabIndex = 31;
            this.txtsqlstm.Visible = false;
            this.txtsqlstm.WaterText = "";
            // 
            // lblsqlstm
            // 
            this.lblsqlstm.BackColor = System.Drawing.Color.Transparent;
            this.lblsqlstm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsqlstm.Location = new System.Drawing.Point(3, 115);
            this.lblsqlstm.Name = "lblsqlstm";
            this.lblsqlstm.Size = new System.Drawing.Size(88, 16);
            this.lblsqlstm.TabIndex = 30;
            this.lblsqlstm.Text = "SQl语句：";
            this.lblsqlstm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblsqlstm.Visible = false;
            // 
            // txttplfna
            // 
            this.txttplfna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttplfna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttplfna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txttplfna.Location = new System.Drawing.Point(93, 86);
            this.txttplfna.Name = "txttplfna";
            this.txttplfna.Size = new System.Drawing.Size(136, 23);
            this.txttplfna.TabIndex = 29;
            this.txttplfna.WaterText = "";
            // 
            // lbltplfna
            // 
            this.lbltplfna.BackColor = System.Drawing.Color.Transparent;
            this.lbltplfna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltplfna.Location = new System.Drawing.Point(3, 88);
            this.lbltplfna.Name = "lbltplfna";
            this.lbltplfna.Size = new System.Drawing.Size(88, 18);
            this.lbltplfna.TabIndex = 28;
            this.lbltplfna.Text = "模板文件：";
            this.lbltplfna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttplna
            // 
            this.txttplna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttplna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttplna.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txttplna.Location = new System.Drawing.Point(93, 60);
            this.txttplna.Name = "txttplna";
            this.txttplna.Size = new System.Drawing.Size(136, 23);
            this.txttplna.TabIndex = 27;
            this.txttplna.WaterText = "";
            // 
            // lbltplna
            // 
            this.lbltplna.BackColor = System.Drawing.Color.Transparent;
            this.lbltplna.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltplna.Location = new System.Drawing.Point(3, 62);
            this.lbltplna.Name = "lbltplna";
            this.lbltplna.Size = new System.Drawing.Size(88, 18);
            this.lbltplna.TabIndex = 26;
            this.lbltplna.Text = "模板名称：";
            this.lbltplna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbotmptype
            // 
            this.cbotmptype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotmptype.Enabled = false;
            this.cbotmptype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbotmptype.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbotmptype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbotmptype.FormattingEnabled = true;
            this.cbotmptype.Location = new System.Drawing.Point(93, 6);
            this.cbotmptype.Name = "cbotmptype";
            this.cbotmptype.Size = new System.Drawing.Size(136, 25);
            this.cbotmptype.TabIndex = 2;
            // 
            // lbletype
            // 
            this.lbletype.BackColor = System.Drawing.Color.Transparent;
            this.lbletype.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbletype.Location = new System.Drawing.Point(3, 9);
            this.lbletype.Name = "lbletype";
            this.lbletype.Size = new System.Drawing.Size(88, 18);
            this.lbletype.TabIndex = 20;
            this.lbletype.Text = "模板类型：";
            this.lbletype.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunctions.Controls.Add(this.btnCencel);
            this.pnlFunctions.Controls.Add(this.btnSave);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlFunctions.Location = new System.Drawing.Point(1, 162);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(544, 32);
            this.pnlFunctions.TabIndex = 21;
            // 
            // btnCencel
            // 
            this.btnCencel.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.CloseRun;
            this.btnCencel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnCencel.Location = new System.Drawing.Point(461, 3);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.TabIndex = 5;
            this.btnCencel.Text = "取消";
            this.btnCencel.UseVisualStyleBackColor = true;
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonImageType = Calnoro.Framework.Windows.Forms.ImageType.Save;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnSave.Location = new System.Drawing.Point(380, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmTmplEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 195);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.pnlFunctions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTmplEdit";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑";
            this.Load += new System.EventHandler(this.frmTmplEdit_Load);
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.pnlFunctions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Framework.Windows.Forms.GButton btnSave;
        private Framework.Windows.Forms.GPanel pnlEdit;
        private Framework.Windows.Forms.GTextBox txtsqlstm;
        private Framework.Windows.Forms.GLabel lblsqlstm;
        private Framework.Windows.Forms.GTextBox txttplfna;
        private Framework.Windows.Forms.GLabel lbltplfna;
        private Framework.Windows.Forms.GTextBox txttplna;
        private Framework.Windows.Forms.GLabel lbltplna;
        private Framework.Windows.Forms.GComboBox cbotmptype;
        private Framework.Windows.Forms.GLabel lbletype;
        private Framework.Windows.Forms.GPanel pnlFunctions;
        private Framework.Windows.Forms.GButton btnCencel;
        private Framework.Windows.Forms.GTextBox txttplco;
        private Framework.Windows.Forms.GLabel lbltplco;
        private System.Windows.Forms.Label lblrema;
        private System.Windows.Forms.Label lbltplrule;
    }
}
