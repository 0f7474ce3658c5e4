using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmQuickUnpack
    {
        #region Designer generated code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblExpressNo = new Calnoro.Framework.Windows.Forms.GLabel();
            this.rbtManual = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtInterface = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtSystem = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.txtbiid = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.txtQty = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblExpress = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtlpco = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.pnlright = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlhideinfo = new Calnoro.Framework.Windows.Forms.GPanel();
            this.pnlunpack = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblnumb = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlunpackitem = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lbloptuppack = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnlexp = new Calnoro.Framework.Windows.Forms.GPanel();
            this.rbtJdWlb = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtNoExpressNo = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.rbtZyGet = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.lblmode = new Calnoro.Framework.Windows.Forms.GLabel();
            this.pnkcheckexp = new Calnoro.Framework.Windows.Forms.GPanel();
            this.lblcheckexp = new Calnoro.Framework.Windows.Forms.GLabel();
            this.picoptexp = new Calnoro.Framework.Windows.Forms.GPictureBox();
            this.pnlmid = new Calnoro.Framework.Windows.Forms.GPanel();
            this.dgvexpinfo = new Calnoro.Framework.Windows.Forms.GDataGridView();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtnumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rbtzmd = new Calnoro.Framework.Windows.Forms.GRadioButton();
            this.pnlright.SuspendLayout();
            this.pnlunpack.SuspendLayout();
            this.pnlunpackitem.SuspendLayout();
            this.pnlexp.SuspendLayout();
            this.pnkcheckexp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picoptexp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvexpinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExpressNo
            // 
            this.lblExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.lblExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpressNo.Location = new System.Drawing.Point(8, 5);
            this.lblExpressNo.Name = "lblExpressNo";
            this.lblExpressNo.Size = new System.Drawing.Size(106, 20);
            this.lblExpressNo.TabIndex = 52;
            this.lblExpressNo.Text = "订(快递)单号：";
            this.lblExpressNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbtManual
            // 
            this.rbtManual.BackColor = System.Drawing.Color.Transparent;
            this.rbtManual.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtManual.Location = new System.Drawing.Point(130, 31);
            this.rbtManual.Name = "rbtManual";
            this.rbtManual.Size = new System.Drawing.Size(126, 20);
            this.rbtManual.TabIndex = 5;
            this.rbtManual.Text = "手动填写";
            this.rbtManual.UseVisualStyleBackColor = true;
            // 
            // rbtInterface
            // 
            this.rbtInterface.BackColor = System.Drawing.Color.Transparent;
            this.rbtInterface.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtInterface.Location = new System.Drawing.Point(4, 57);
            this.rbtInterface.Name = "rbtInterface";
            this.rbtInterface.Size = new System.Drawing.Size(126, 20);
            this.rbtInterface.TabIndex = 6;
            this.rbtInterface.Text = "物流宝获取";
            this.rbtInterface.UseVisualStyleBackColor = true;
            // 
            // rbtSystem
            // 
            this.rbtSystem.BackColor = System.Drawing.Color.Transparent;
            this.rbtSystem.Checked = true;
            this.rbtSystem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtSystem.Location = new System.Drawing.Point(4, 31);
            this.rbtSystem.Name = "rbtSystem";
            this.rbtSystem.Size = new System.Drawing.Size(126, 20);
            this.rbtSystem.TabIndex = 4;
            this.rbtSystem.TabStop = true;
            this.rbtSystem.Text = "系统获取";
            this.rbtSystem.UseVisualStyleBackColor = true;
            // 
            // txtbiid
            // 
            this.txtbiid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbiid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbiid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtbiid.Location = new System.Drawing.Point(118, 4);
            this.txtbiid.Name = "txtbiid";
            this.txtbiid.Size = new System.Drawing.Size(174, 23);
            this.txtbiid.TabIndex = 1;
            this.txtbiid.WaterText = "";
            this.txtbiid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbiid_KeyDown);
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtQty.Location = new System.Drawing.Point(118, 57);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(174, 23);
            this.txtQty.TabIndex = 3;
            this.txtQty.WaterText = "";
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // lblExpress
            // 
            this.lblExpress.BackColor = System.Drawing.Color.Transparent;
            this.lblExpress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpress.Location = new System.Drawing.Point(8, 31);
            this.lblExpress.Name = "lblExpress";
            this.lblExpress.Size = new System.Drawing.Size(106, 20);
            this.lblExpress.TabIndex = 32;
            this.lblExpress.Text = "快递公司：";
            this.lblExpress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtlpco
            // 
            this.txtlpco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlpco.Enabled = false;
            this.txtlpco.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlpco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtlpco.Location = new System.Drawing.Point(118, 30);
            this.txtlpco.Name = "txtlpco";
            this.txtlpco.Size = new System.Drawing.Size(174, 23);
            this.txtlpco.TabIndex = 2;
            this.txtlpco.WaterText = "";
            // 
            // pnlright
            // 
            this.pnlright.BackColor = System.Drawing.Color.Transparent;
            this.pnlright.Controls.Add(this.pnlhideinfo);
            this.pnlright.Controls.Add(this.pnlunpack);
            this.pnlright.Controls.Add(this.pnlunpackitem);
            this.pnlright.Controls.Add(this.pnlexp);
            this.pnlright.Controls.Add(this.pnkcheckexp);
            this.pnlright.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlright.Location = new System.Drawing.Point(679, 0);
            this.pnlright.Name = "pnlright";
            this.pnlright.Size = new System.Drawing.Size(295, 661);
            this.pnlright.TabIndex = 35;
            // 
            // pnlhideinfo
            // 
            this.pnlhideinfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlhideinfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlhideinfo.Location = new System.Drawing.Point(0, 360);
            this.pnlhideinfo.Name = "pnlhideinfo";
            this.pnlhideinfo.Size = new System.Drawing.Size(295, 93);
            this.pnlhideinfo.TabIndex = 72;
            // 
            // pnlunpack
            // 
            this.pnlunpack.BackColor = System.Drawing.Color.Transparent;
            this.pnlunpack.Controls.Add(this.lblnumb);
            this.pnlunpack.Controls.Add(this.txtQty);
            this.pnlunpack.Controls.Add(this.txtbiid);
            this.pnlunpack.Controls.Add(this.txtlpco);
            this.pnlunpack.Controls.Add(this.lblExpressNo);
            this.pnlunpack.Controls.Add(this.lblExpress);
            this.pnlunpack.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlunpack.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlunpack.Location = new System.Drawing.Point(0, 166);
            this.pnlunpack.Name = "pnlunpack";
            this.pnlunpack.Size = new System.Drawing.Size(295, 194);
            this.pnlunpack.TabIndex = 70;
            // 
            // lblnumb
            // 
            this.lblnumb.BackColor = System.Drawing.Color.Transparent;
            this.lblnumb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblnumb.Location = new System.Drawing.Point(9, 58);
            this.lblnumb.Name = "lblnumb";
            this.lblnumb.Size = new System.Drawing.Size(106, 20);
            this.lblnumb.TabIndex = 53;
            this.lblnumb.Text = "再拆包裹数：";
            this.lblnumb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlunpackitem
            // 
            this.pnlunpackitem.BackColor = System.Drawing.Color.Transparent;
            this.pnlunpackitem.Controls.Add(this.lbloptuppack);
            this.pnlunpackitem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlunpackitem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlunpackitem.Location = new System.Drawing.Point(0, 150);
            this.pnlunpackitem.Name = "pnlunpackitem";
            this.pnlunpackitem.Size = new System.Drawing.Size(295, 16);
            this.pnlunpackitem.TabIndex = 71;
            // 
            // lbloptuppack
            // 
            this.lbloptuppack.BackColor = System.Drawing.Color.Transparent;
            this.lbloptuppack.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbloptuppack.Location = new System.Drawing.Point(0, 0);
            this.lbloptuppack.Name = "lbloptuppack";
            this.lbloptuppack.Size = new System.Drawing.Size(138, 16);
            this.lbloptuppack.TabIndex = 0;
            this.lbloptuppack.Text = "拆包选项";
            // 
            // pnlexp
            // 
            this.pnlexp.BackColor = System.Drawing.Color.Transparent;
            this.pnlexp.Controls.Add(this.rbtzmd);
            this.pnlexp.Controls.Add(this.rbtJdWlb);
            this.pnlexp.Controls.Add(this.rbtNoExpressNo);
            this.pnlexp.Controls.Add(this.rbtZyGet);
            this.pnlexp.Controls.Add(this.rbtSystem);
            this.pnlexp.Controls.Add(this.lblmode);
            this.pnlexp.Controls.Add(this.rbtInterface);
            this.pnlexp.Controls.Add(this.rbtManual);
            this.pnlexp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlexp.Location = new System.Drawing.Point(0, 16);
            this.pnlexp.Name = "pnlexp";
            this.pnlexp.Size = new System.Drawing.Size(295, 134);
            this.pnlexp.TabIndex = 68;
            this.pnlexp.Visible = false;
            // 
            // rbtJdWlb
            // 
            this.rbtJdWlb.BackColor = System.Drawing.Color.Transparent;
            this.rbtJdWlb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtJdWlb.Location = new System.Drawing.Point(4, 83);
            this.rbtJdWlb.Name = "rbtJdWlb";
            this.rbtJdWlb.Size = new System.Drawing.Size(126, 20);
            this.rbtJdWlb.TabIndex = 65;
            this.rbtJdWlb.Text = "京东物流宝获取";
            this.rbtJdWlb.UseVisualStyleBackColor = true;
            // 
            // rbtNoExpressNo
            // 
            this.rbtNoExpressNo.BackColor = System.Drawing.Color.Transparent;
            this.rbtNoExpressNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtNoExpressNo.Location = new System.Drawing.Point(4, 109);
            this.rbtNoExpressNo.Name = "rbtNoExpressNo";
            this.rbtNoExpressNo.Size = new System.Drawing.Size(126, 20);
            this.rbtNoExpressNo.TabIndex = 64;
            this.rbtNoExpressNo.TabStop = true;
            this.rbtNoExpressNo.Text = "不获取";
            this.rbtNoExpressNo.UseVisualStyleBackColor = true;
            // 
            // rbtZyGet
            // 
            this.rbtZyGet.BackColor = System.Drawing.Color.Transparent;
            this.rbtZyGet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtZyGet.Location = new System.Drawing.Point(130, 57);
            this.rbtZyGet.Name = "rbtZyGet";
            this.rbtZyGet.Size = new System.Drawing.Size(126, 20);
            this.rbtZyGet.TabIndex = 63;
            this.rbtZyGet.TabStop = true;
            this.rbtZyGet.Text = "自营获取";
            this.rbtZyGet.UseVisualStyleBackColor = true;
            // 
            // lblmode
            // 
            this.lblmode.BackColor = System.Drawing.Color.Transparent;
            this.lblmode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmode.Location = new System.Drawing.Point(3, 4);
            this.lblmode.Name = "lblmode";
            this.lblmode.Size = new System.Drawing.Size(289, 20);
            this.lblmode.TabIndex = 0;
            this.lblmode.Text = "选择拆包时快递单号获取方式";
            this.lblmode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnkcheckexp
            // 
            this.pnkcheckexp.BackColor = System.Drawing.Color.Transparent;
            this.pnkcheckexp.Controls.Add(this.lblcheckexp);
            this.pnkcheckexp.Controls.Add(this.picoptexp);
            this.pnkcheckexp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnkcheckexp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnkcheckexp.Location = new System.Drawing.Point(0, 0);
            this.pnkcheckexp.Name = "pnkcheckexp";
            this.pnkcheckexp.Size = new System.Drawing.Size(295, 16);
            this.pnkcheckexp.TabIndex = 69;
            // 
            // lblcheckexp
            // 
            this.lblcheckexp.BackColor = System.Drawing.Color.Transparent;
            this.lblcheckexp.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblcheckexp.Location = new System.Drawing.Point(16, 0);
            this.lblcheckexp.Name = "lblcheckexp";
            this.lblcheckexp.Size = new System.Drawing.Size(138, 16);
            this.lblcheckexp.TabIndex = 0;
            this.lblcheckexp.Text = "快递单选项";
            // 
            // picoptexp
            // 
            this.picoptexp.BackColor = System.Drawing.Color.Transparent;
            this.picoptexp.Dock = System.Windows.Forms.DockStyle.Left;
            this.picoptexp.Location = new System.Drawing.Point(0, 0);
            this.picoptexp.Name = "picoptexp";
            this.picoptexp.Size = new System.Drawing.Size(16, 16);
            this.picoptexp.TabIndex = 3;
            this.picoptexp.TabStop = false;
            this.picoptexp.Click += new System.EventHandler(this.picoptexp_Click);
            // 
            // pnlmid
            // 
            this.pnlmid.BackColor = System.Drawing.SystemColors.Window;
            this.pnlmid.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlmid.Location = new System.Drawing.Point(677, 0);
            this.pnlmid.Name = "pnlmid";
            this.pnlmid.Size = new System.Drawing.Size(2, 661);
            this.pnlmid.TabIndex = 36;
            // 
            // dgvexpinfo
            // 
            this.dgvexpinfo.AllowUserToAddRows = false;
            this.dgvexpinfo.AllowUserToDeleteRows = false;
            this.dgvexpinfo.AllowUserToOrderColumns = true;
            this.dgvexpinfo.AllowUserToResizeRows = false;
            this.dgvexpinfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvexpinfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvexpinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvexpinfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtbiid,
            this.dgvtxtlpco,
            this.dgvtxtlpid,
            this.dgvtxtnumb});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(228)))), ((int)(((byte)(141)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvexpinfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvexpinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvexpinfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvexpinfo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.dgvexpinfo.IsShowSelectedColumn = false;
            this.dgvexpinfo.Location = new System.Drawing.Point(0, 0);
            this.dgvexpinfo.MultiSelect = false;
            this.dgvexpinfo.Name = "dgvexpinfo";
            this.dgvexpinfo.NPaging = null;
            this.dgvexpinfo.Paging = null;
            this.dgvexpinfo.RowHeadersVisible = false;
            this.dgvexpinfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvexpinfo.RowTemplate.Height = 23;
            this.dgvexpinfo.SelectedCount = 0;
            this.dgvexpinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvexpinfo.Size = new System.Drawing.Size(677, 661);
            this.dgvexpinfo.TabIndex = 37;
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "订单号";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            this.dgvtxtbiid.Width = 120;
            // 
            // dgvtxtlpco
            // 
            this.dgvtxtlpco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtlpco.DataPropertyName = "lpco";
            this.dgvtxtlpco.HeaderText = "快递公司";
            this.dgvtxtlpco.Name = "dgvtxtlpco";
            this.dgvtxtlpco.Width = 200;
            // 
            // dgvtxtlpid
            // 
            this.dgvtxtlpid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtlpid.DataPropertyName = "lpid";
            this.dgvtxtlpid.HeaderText = "快递单号";
            this.dgvtxtlpid.Name = "dgvtxtlpid";
            this.dgvtxtlpid.Width = 120;
            // 
            // dgvtxtnumb
            // 
            this.dgvtxtnumb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtnumb.DataPropertyName = "numb";
            this.dgvtxtnumb.HeaderText = "包裹号";
            this.dgvtxtnumb.Name = "dgvtxtnumb";
            this.dgvtxtnumb.Width = 90;
            // 
            // rbtzmd
            // 
            this.rbtzmd.BackColor = System.Drawing.Color.Transparent;
            this.rbtzmd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtzmd.Location = new System.Drawing.Point(130, 83);
            this.rbtzmd.Name = "rbtzmd";
            this.rbtzmd.Size = new System.Drawing.Size(126, 20);
            this.rbtzmd.TabIndex = 66;
            this.rbtzmd.TabStop = true;
            this.rbtzmd.Text = "子母单获取";
            this.rbtzmd.UseVisualStyleBackColor = true;
            // 
            // frmQuickUnpack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 661);
            this.Controls.Add(this.dgvexpinfo);
            this.Controls.Add(this.pnlmid);
            this.Controls.Add(this.pnlright);
            this.IsControlsBox = false;
            this.Name = "frmQuickUnpack";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "快捷折包";
            this.Load += new System.EventHandler(this.frmQuickUnpack_Load);
            this.pnlright.ResumeLayout(false);
            this.pnlunpack.ResumeLayout(false);
            this.pnlunpack.PerformLayout();
            this.pnlunpackitem.ResumeLayout(false);
            this.pnlexp.ResumeLayout(false);
            this.pnkcheckexp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picoptexp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvexpinfo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;

        private Framework.Windows.Forms.GRadioButton rbtManual;
        private Framework.Windows.Forms.GRadioButton rbtInterface;
        private Framework.Windows.Forms.GRadioButton rbtSystem;

        private Framework.Windows.Forms.GTextBox txtbiid;
        private Framework.Windows.Forms.GTextBox txtQty;
        private Framework.Windows.Forms.GLabel lblExpress;
        private Framework.Windows.Forms.GTextBox txtlpco;
        private Framework.Windows.Forms.GLabel lblExpressNo;
        private Framework.Windows.Forms.GPanel pnlright;
        private Framework.Windows.Forms.GLabel lblmode;
        private Framework.Windows.Forms.GPanel pnlmid;
        private Framework.Windows.Forms.GRadioButton rbtZyGet;
        private Framework.Windows.Forms.GPanel pnlexp;
        private Framework.Windows.Forms.GPanel pnkcheckexp;
        private Framework.Windows.Forms.GLabel lblcheckexp;
        private Framework.Windows.Forms.GPictureBox picoptexp;
        private Framework.Windows.Forms.GPanel pnlunpack;
        private Framework.Windows.Forms.GPanel pnlunpackitem;
        private Framework.Windows.Forms.GLabel lbloptuppack;
        private Framework.Windows.Forms.GPanel pnlhideinfo;
        private Framework.Windows.Forms.GLabel lblnumb;
        private Framework.Windows.Forms.GDataGridView dgvexpinfo;
        private DataGridViewTextBoxColumn dgvtxtbiid;
        private DataGridViewTextBoxColumn dgvtxtlpco;
        private DataGridViewTextBoxColumn dgvtxtlpid;
        private DataGridViewTextBoxColumn dgvtxtnumb;
        private Framework.Windows.Forms.GRadioButton rbtNoExpressNo;
        private Framework.Windows.Forms.GRadioButton rbtJdWlb;
        private Framework.Windows.Forms.GRadioButton rbtzmd;


        #endregion
    }
}
