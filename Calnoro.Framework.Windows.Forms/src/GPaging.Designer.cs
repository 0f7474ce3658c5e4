using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    partial class GPaging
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblselected = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnreload = new Calnoro.Framework.Windows.Forms.GNButton();
            this.btnEndpage = new Calnoro.Framework.Windows.Forms.GNButton();
            this.btnNextpage = new Calnoro.Framework.Windows.Forms.GNButton();
            this.lblallpage = new Calnoro.Framework.Windows.Forms.GLabel();
            this.txtcurpage = new Calnoro.Framework.Windows.Forms.GTextBox();
            this.lblno = new Calnoro.Framework.Windows.Forms.GLabel();
            this.btnPrevpage = new Calnoro.Framework.Windows.Forms.GNButton();
            this.btnHomepage = new Calnoro.Framework.Windows.Forms.GNButton();
            this.cbopagrows = new Calnoro.Framework.Windows.Forms.GComboBox();
            this.lbltotal = new Calnoro.Framework.Windows.Forms.GLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnreload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEndpage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextpage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevpage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHomepage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblselected
            // 
            this.lblselected.BackColor = System.Drawing.Color.Transparent;
            this.lblselected.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblselected.Location = new System.Drawing.Point(452, 0);
            this.lblselected.Name = "lblselected";
            this.lblselected.Size = new System.Drawing.Size(95, 24);
            this.lblselected.TabIndex = 32;
            this.lblselected.Text = "已选0记录";
            this.lblselected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnreload
            // 
            this.btnreload.BackColor = System.Drawing.Color.Transparent;
            this.btnreload.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnreload.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnreload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnreload.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnreload.Location = new System.Drawing.Point(275, 0);
            this.btnreload.Margin = new System.Windows.Forms.Padding(0);
            this.btnreload.Name = "btnreload";
            this.btnreload.Size = new System.Drawing.Size(24, 24);
            this.btnreload.TabIndex = 26;
            this.btnreload.TabStop = false;
            this.btnreload.Click += new System.EventHandler(this.btnreload_Click);
            // 
            // btnEndpage
            // 
            this.btnEndpage.BackColor = System.Drawing.Color.Transparent;
            this.btnEndpage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEndpage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEndpage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnEndpage.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnEndpage.Location = new System.Drawing.Point(251, 0);
            this.btnEndpage.Margin = new System.Windows.Forms.Padding(0);
            this.btnEndpage.Name = "btnEndpage";
            this.btnEndpage.Size = new System.Drawing.Size(24, 24);
            this.btnEndpage.TabIndex = 24;
            this.btnEndpage.TabStop = false;
            this.btnEndpage.Click += new System.EventHandler(this.btnEndpage_Click);
            // 
            // btnNextpage
            // 
            this.btnNextpage.BackColor = System.Drawing.Color.Transparent;
            this.btnNextpage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNextpage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNextpage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnNextpage.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnNextpage.Location = new System.Drawing.Point(227, 0);
            this.btnNextpage.Margin = new System.Windows.Forms.Padding(0);
            this.btnNextpage.Name = "btnNextpage";
            this.btnNextpage.Size = new System.Drawing.Size(24, 24);
            this.btnNextpage.TabIndex = 23;
            this.btnNextpage.TabStop = false;
            this.btnNextpage.Click += new System.EventHandler(this.btnNextpage_Click);
            // 
            // lblallpage
            // 
            this.lblallpage.BackColor = System.Drawing.Color.Transparent;
            this.lblallpage.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblallpage.Location = new System.Drawing.Point(161, 0);
            this.lblallpage.Name = "lblallpage";
            this.lblallpage.Size = new System.Drawing.Size(66, 24);
            this.lblallpage.TabIndex = 20;
            this.lblallpage.Text = "共0页";
            this.lblallpage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtcurpage
            // 
            this.txtcurpage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcurpage.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtcurpage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.txtcurpage.Location = new System.Drawing.Point(115, 0);
            this.txtcurpage.Margin = new System.Windows.Forms.Padding(0);
            this.txtcurpage.Name = "txtcurpage";
            this.txtcurpage.Size = new System.Drawing.Size(46, 22);
            this.txtcurpage.TabIndex = 2;
            this.txtcurpage.WaterText = "";
            this.txtcurpage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcurpage_KeyDown);
            // 
            // lblno
            // 
            this.lblno.BackColor = System.Drawing.Color.Transparent;
            this.lblno.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblno.Location = new System.Drawing.Point(98, 0);
            this.lblno.Name = "lblno";
            this.lblno.Size = new System.Drawing.Size(17, 24);
            this.lblno.TabIndex = 19;
            this.lblno.Text = "第";
            this.lblno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrevpage
            // 
            this.btnPrevpage.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevpage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrevpage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrevpage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPrevpage.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnPrevpage.Location = new System.Drawing.Point(74, 0);
            this.btnPrevpage.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrevpage.Name = "btnPrevpage";
            this.btnPrevpage.Size = new System.Drawing.Size(24, 24);
            this.btnPrevpage.TabIndex = 17;
            this.btnPrevpage.TabStop = false;
            this.btnPrevpage.Click += new System.EventHandler(this.btnPrevpage_Click);
            // 
            // btnHomepage
            // 
            this.btnHomepage.BackColor = System.Drawing.Color.Transparent;
            this.btnHomepage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHomepage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHomepage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnHomepage.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.btnHomepage.Location = new System.Drawing.Point(50, 0);
            this.btnHomepage.Margin = new System.Windows.Forms.Padding(0);
            this.btnHomepage.Name = "btnHomepage";
            this.btnHomepage.Size = new System.Drawing.Size(24, 24);
            this.btnHomepage.TabIndex = 16;
            this.btnHomepage.TabStop = false;
            this.btnHomepage.Click += new System.EventHandler(this.btnHomepage_Click);
            // 
            // cbopagrows
            // 
            this.cbopagrows.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbopagrows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopagrows.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbopagrows.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(52)))));
            this.cbopagrows.ItemHeight = 16;
            this.cbopagrows.Location = new System.Drawing.Point(0, 0);
            this.cbopagrows.Margin = new System.Windows.Forms.Padding(0);
            this.cbopagrows.Name = "cbopagrows";
            this.cbopagrows.Size = new System.Drawing.Size(50, 24);
            this.cbopagrows.TabIndex = 1;
            this.cbopagrows.SelectionChangeCommitted += new System.EventHandler(this.cbopagrows_SelectionChangeCommitted);
            // 
            // lbltotal
            // 
            this.lbltotal.BackColor = System.Drawing.Color.Transparent;
            this.lbltotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbltotal.Location = new System.Drawing.Point(547, 0);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(98, 24);
            this.lbltotal.TabIndex = 27;
            this.lbltotal.Text = "共0记录";
            this.lbltotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GPaging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblselected);
            this.Controls.Add(this.btnreload);
            this.Controls.Add(this.btnEndpage);
            this.Controls.Add(this.btnNextpage);
            this.Controls.Add(this.lblallpage);
            this.Controls.Add(this.txtcurpage);
            this.Controls.Add(this.lblno);
            this.Controls.Add(this.btnPrevpage);
            this.Controls.Add(this.btnHomepage);
            this.Controls.Add(this.cbopagrows);
            this.Controls.Add(this.lbltotal);
            this.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.Name = "GPaging";
            this.Size = new System.Drawing.Size(645, 24);
            this.Load += new System.EventHandler(this.GPaging_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnreload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEndpage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextpage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevpage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHomepage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GComboBox cbopagrows;
        private GNButton btnHomepage;
        private GNButton btnPrevpage;
        private GLabel lblno;
        private GTextBox txtcurpage;
        private GLabel lblallpage;
        private GNButton btnNextpage;
        private GNButton btnEndpage;
        private GNButton btnreload;
        private GLabel lbltotal;
        private GLabel lblselected;


    }
}
