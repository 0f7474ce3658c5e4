namespace Calnoro.WMS.CS.UI.Out
{
    partial class frmSelectExInfo
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvtxtloco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtlpco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtbiid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtnumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtrsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInfo
            // 
            this.dgvInfo.Columns.Clear();
            this.dgvInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtloco,
            this.dgvtxtlpco,
            this.dgvtxtbiid,
            this.dgvtxtnumb,
            this.dgvtxtrena,
            this.dgvtxtrsad});
            // 
            // dgvtxtloco
            // 
            this.dgvtxtloco.DataPropertyName = "loco";
            this.dgvtxtloco.HeaderText = "快递单号";
            this.dgvtxtloco.Name = "dgvtxtloco";
            this.dgvtxtloco.Width = 120;
            // 
            // dgvtxtlpco
            // 
            this.dgvtxtlpco.DataPropertyName = "lpco";
            this.dgvtxtlpco.HeaderText = "快递公司";
            this.dgvtxtlpco.Name = "dgvtxtlpco";
            // 
            // dgvtxtbiid
            // 
            this.dgvtxtbiid.DataPropertyName = "biid";
            this.dgvtxtbiid.HeaderText = "订单号";
            this.dgvtxtbiid.Name = "dgvtxtbiid";
            this.dgvtxtbiid.Width = 120;
            // 
            // dgvtxtnumb
            // 
            this.dgvtxtnumb.DataPropertyName = "numb";
            this.dgvtxtnumb.HeaderText = "包裹号";
            this.dgvtxtnumb.Name = "dgvtxtnumb";
            this.dgvtxtnumb.Width = 60;
            // 
            // dgvtxtrena
            // 
            this.dgvtxtrena.DataPropertyName = "rena";
            this.dgvtxtrena.HeaderText = "收货人";
            this.dgvtxtrena.Name = "dgvtxtrena";
            // 
            // dgvtxtrsad
            // 
            this.dgvtxtrsad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxtrsad.DataPropertyName = "rsad";
            this.dgvtxtrsad.HeaderText = "收货地址";
            this.dgvtxtrsad.Name = "dgvtxtrsad";
            // 
            // frmSelectExInfo
            // 
            this.ClientSize = new System.Drawing.Size(760, 300);
            this.Name = "frmSelectExInfo";
            this.Text = "选择快递单";
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtloco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtlpco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtbiid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtnumb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtrsad;
    }
}
