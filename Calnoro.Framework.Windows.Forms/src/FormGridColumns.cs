/*
 * Edits, in a dialog, a DataTable that describes a grid's columns (index, name, caption, width,
 * frozen, visible). The table is bound sorted by index, and Up and Down swap index values between
 * neighbouring rows so the sorted view reorders. Save writes the table with its schema to cfg\
 * under the application folder, and Reset deletes that file. The file name joins the trimmed form
 * and control names given to the constructor, which must supply the table before Load binds it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// Adds nothing to FlowLayoutPanel; its attributes only make it a toolbox item with that
    /// control's icon.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(FlowLayoutPanel))]
    public class GFlowLayoutPanel : FlowLayoutPanel
    {

    }
    public class FormGridColumns : FormBase
    {
        private IContainer components;
        private GFlowLayoutPanel pnlFunnctions;
        private GButton btnClose;
        private GButton btnReset;
        private GButton btnSave;
        private GButton btndown;
        private GButton btnup;
        private GDataGridView dgvconfig;
        private DataGridViewTextBoxColumn dgvtxtindex;
        private DataGridViewTextBoxColumn dgvtxtname;
        private DataGridViewTextBoxColumn dgvtxttext;
        private DataGridViewTextBoxColumn dgvtxtwidth;
        private DataGridViewCheckBoxColumn dgvchkFrozen;
        private DataGridViewCheckBoxColumn dgvchkVisible;
        private DataTable columnsTable;   
        private string formName = "";
        private string controlName = "";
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
            this.pnlFunnctions = new GFlowLayoutPanel();
            this.btnClose = new GButton();
            this.btnReset = new GButton();
            this.btnSave = new GButton();
            this.btndown = new GButton();
            this.btnup = new GButton();
            this.dgvconfig = new GDataGridView();
            this.dgvtxtindex = new DataGridViewTextBoxColumn();
            this.dgvtxtname = new DataGridViewTextBoxColumn();
            this.dgvtxttext = new DataGridViewTextBoxColumn();
            this.dgvtxtwidth = new DataGridViewTextBoxColumn();
            this.dgvchkFrozen = new DataGridViewCheckBoxColumn();
            this.dgvchkVisible = new DataGridViewCheckBoxColumn();
            this.pnlFunnctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvconfig)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFunnctions
            // 
            this.pnlFunnctions.Controls.Add(this.btnClose);
            this.pnlFunnctions.Controls.Add(this.btnReset);
            this.pnlFunnctions.Controls.Add(this.btnSave);
            this.pnlFunnctions.Controls.Add(this.btndown);
            this.pnlFunnctions.Controls.Add(this.btnup);
            this.pnlFunnctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunnctions.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlFunnctions.Location = new System.Drawing.Point(2, 484);
            this.pnlFunnctions.Name = "pnlFunnctions";
            this.pnlFunnctions.Size = new System.Drawing.Size(385, 30);
            this.pnlFunnctions.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.ButtonImageType = ImageType.Back;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnClose.Location = new System.Drawing.Point(309, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReset
            // 
            this.btnReset.ButtonImageType = ImageType.Reset;
            this.btnReset.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnReset.Location = new System.Drawing.Point(232, 3);
            this.btnReset.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonImageType = ImageType.Save;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnSave.Location = new System.Drawing.Point(155, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btndown
            // 
            this.btndown.ButtonImageType = ImageType.Expand;
            this.btndown.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btndown.Location = new System.Drawing.Point(78, 3);
            this.btndown.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btndown.Name = "btndown";
            this.btndown.Size = new System.Drawing.Size(75, 23);
            this.btndown.TabIndex = 1;
            this.btndown.Text = "下移";
            this.btndown.UseVisualStyleBackColor = true;
            this.btndown.Click += new System.EventHandler(this.btndown_Click);
            // 
            // btnup
            // 
            this.btnup.ButtonImageType = ImageType.Retract;
            this.btnup.ForeColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.btnup.Location = new System.Drawing.Point(1, 3);
            this.btnup.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnup.Name = "btnup";
            this.btnup.Size = new System.Drawing.Size(75, 23);
            this.btnup.TabIndex = 0;
            this.btnup.Text = "上移";
            this.btnup.UseVisualStyleBackColor = true;
            this.btnup.Click += new System.EventHandler(this.btnup_Click);
            // 
            // dgvconfig
            // 
            this.dgvconfig.AllowUserToAddRows = false;
            this.dgvconfig.AllowUserToDeleteRows = false;
            this.dgvconfig.AllowUserToOrderColumns = true;
            this.dgvconfig.AllowUserToResizeRows = false;
            this.dgvconfig.BackgroundColor = System.Drawing.Color.White;
            this.dgvconfig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvconfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvconfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtxtindex,
            this.dgvtxtname,
            this.dgvtxttext,
            this.dgvtxtwidth,
            this.dgvchkFrozen,
            this.dgvchkVisible});
            this.dgvconfig.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvconfig.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgvconfig.GridColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.dgvconfig.IsShowSelectedColumn = false;
            this.dgvconfig.Location = new System.Drawing.Point(2, 24);
            this.dgvconfig.MultiSelect = false;
            this.dgvconfig.Name = "dgvconfig";
            this.dgvconfig.NPaging = null;
            this.dgvconfig.Paging = null;
            this.dgvconfig.RowHeadersVisible = false;
            this.dgvconfig.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvconfig.RowTemplate.Height = 23;
            this.dgvconfig.SelectedCount = 0;
            this.dgvconfig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvconfig.Size = new System.Drawing.Size(385, 460);
            this.dgvconfig.TabIndex = 2;
            // 
            // dgvtxtindex
            // 
            this.dgvtxtindex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtindex.DataPropertyName = "index";
            this.dgvtxtindex.HeaderText = "序号";
            this.dgvtxtindex.MaxInputLength = 200;
            this.dgvtxtindex.Name = "dgvtxtindex";
            this.dgvtxtindex.ReadOnly = true;
            this.dgvtxtindex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtindex.Width = 55;
            // 
            // dgvtxtname
            // 
            this.dgvtxtname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtname.DataPropertyName = "name";
            this.dgvtxtname.HeaderText = "列名";
            this.dgvtxtname.MaxInputLength = 200;
            this.dgvtxtname.Name = "dgvtxtname";
            this.dgvtxtname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtname.Visible = false;
            this.dgvtxtname.Width = 90;
            // 
            // dgvtxttext
            // 
            this.dgvtxttext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvtxttext.DataPropertyName = "text";
            this.dgvtxttext.HeaderText = "名称";
            this.dgvtxttext.MaxInputLength = 200;
            this.dgvtxttext.Name = "dgvtxttext";
            this.dgvtxttext.ReadOnly = true;
            this.dgvtxttext.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvtxtwidth
            // 
            this.dgvtxtwidth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtwidth.DataPropertyName = "Width";
            this.dgvtxtwidth.HeaderText = "宽度";
            this.dgvtxtwidth.MaxInputLength = 20;
            this.dgvtxtwidth.Name = "dgvtxtwidth";
            this.dgvtxtwidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvtxtwidth.Width = 65;
            // 
            // dgvchkFrozen
            // 
            this.dgvchkFrozen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvchkFrozen.DataPropertyName = "Frozen";
            this.dgvchkFrozen.HeaderText = "冻结";
            this.dgvchkFrozen.Name = "dgvchkFrozen";
            this.dgvchkFrozen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvchkFrozen.Width = 65;
            // 
            // dgvchkVisible
            // 
            this.dgvchkVisible.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvchkVisible.DataPropertyName = "Visible";
            this.dgvchkVisible.HeaderText = "显示";
            this.dgvchkVisible.Name = "dgvchkVisible";
            this.dgvchkVisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvchkVisible.Width = 65;
            // 
            // FormGridColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(389, 516);
            this.Controls.Add(this.dgvconfig);
            this.Controls.Add(this.pnlFunnctions);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGridColumns";
            this.Text = "数据表格列设置";
            this.Load += new System.EventHandler(this.FormGridColumns_Load);
            this.pnlFunnctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvconfig)).EndInit();
            this.ResumeLayout(false);

        }

        public FormGridColumns()
        {
            InitializeComponent();
        }

        /// <summary>
        /// columnTable is kept by reference, so edits and AcceptChanges in this dialog change the
        /// caller's table. With the parameterless constructor it stays null, and Load reports the
        /// resulting failure in a message box.
        /// </summary>
        public FormGridColumns(string frmname,string ctrlname, DataTable columnTable)
            : this()
        {
            formName = frmname;
            controlName = ctrlname;
            columnsTable = columnTable;          
        }

        private void FormGridColumns_Load(object sender, EventArgs e)
        {
            try
            {
                BindingDataGridView();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void BindingDataGridView()
        {
            DataView dataView = columnsTable.DefaultView;
            // Sorting the view on Index is what makes Up and Down visibly move rows, because the
            // view re-sorts after two index values are swapped.
            dataView.Sort = "Index";
            dgvconfig.DataSource = dataView;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Up(DataGridView dgvItem, string tgtColumn)
        {
            // Rows are read from their DataRowView because grid positions follow the sorted view,
            // not the table's row order. Example: with index values 1, 2, 3 and the second row
            // current, Up swaps 2 and 1, so that row sorts to the top.
            int activeRowIndex = dgvItem.CurrentRow.Index;
            DataRow drUp = ((DataRowView)dgvItem.Rows[activeRowIndex].DataBoundItem).Row;
            string tmpS = drUp[tgtColumn].ToString();
            int prevRowIndex = activeRowIndex - 1;
            // On the first row there is no neighbour above, and nothing changes.
            if (prevRowIndex > -1)
            {
                DataRow drDown = ((DataRowView)dgvItem.Rows[prevRowIndex].DataBoundItem).Row;
                string tmpT = drDown[tgtColumn].ToString();
                drDown[tgtColumn] = tmpS;
                drUp[tgtColumn] = tmpT;
                drUp.EndEdit();
                drDown.EndEdit();
            }
        }

        private void Down(DataGridView dgvItem, string tgtColumn)
        {
            int activeRowIndex = dgvItem.CurrentRow.Index;
            DataRow drUp = ((DataRowView)dgvItem.Rows[activeRowIndex].DataBoundItem).Row;
            string tmpS = drUp[tgtColumn].ToString();
            int prevRowIndex = activeRowIndex + 1;
            // On the last row there is no neighbour below, and nothing changes.
            if (prevRowIndex < dgvItem.Rows.Count)
            {
                DataRow drDown = ((DataRowView)dgvItem.Rows[prevRowIndex].DataBoundItem).Row;
                string tmpT = drDown[tgtColumn].ToString();
                drDown[tgtColumn] = tmpS;
                drUp[tgtColumn] = tmpT;
                drUp.EndEdit();
                drDown.EndEdit();
            }
        }

        private void btnup_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against having no current row, for example an empty table, before Up
                // reads CurrentRow.
                if (dgvconfig.CurrentRow != null && dgvconfig.CurrentRow.Index > -1)
                {
                    Up(dgvconfig, "index");
                }
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message , "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btndown_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvconfig.CurrentRow != null && dgvconfig.CurrentRow.Index > -1)
                {
                    Down(dgvconfig, "index");
                }
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message , "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
      

        private void dgvconfig_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking a Frozen check box clears Frozen on every other row that has it
                // checked, so no other row stays frozen. r counts row positions so that the
                // clicked row is spared.
                if (dgvconfig.Columns[e.ColumnIndex].Name.ToString().ToLower() == "dgvchkfrozen")
                {
                    int r = 0;
                    foreach (DataGridViewRow row in dgvconfig.Rows)
                    {
                        if (row.Cells["dgvchkfrozen"].Value != null
                            && row.Cells["dgvchkfrozen"].Value.ToString().ToLower() == "true"
                            && e.RowIndex != r)
                        {
                            row.Cells["dgvchkfrozen"].Value = false;
                        }
                        r++;
                    }
                }
                // Commits the pending check box edit to the bound row.
                dgvconfig.EndEdit();
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // DataTable.WriteXml needs a table name, and that name is also written into the
                // file.
                columnsTable.TableName = this.formName + this.controlName;
                // Example: form FormOrder and control dgvList give cfg\FormOrderdgvList.xml in the
                // base directory.
                string xmlPath = AppDomain.CurrentDomain.BaseDirectory + @"cfg\" + formName.Trim() + controlName.Trim() + ".xml";
                string dir = AppDomain.CurrentDomain.BaseDirectory + @"cfg\";
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                columnsTable.WriteXml(xmlPath, XmlWriteMode.WriteSchema);
                // Marks all rows unchanged once the file is written. On any error the dialog stays
                // open and the message is shown instead.
                columnsTable.AcceptChanges();
                this.Close();
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message , "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                columnsTable.TableName = this.formName + this.controlName;
                string xmlPath = AppDomain.CurrentDomain.BaseDirectory + @"cfg\" + formName.Trim() + controlName.Trim() + ".xml";
                // A missing file is not an error. The following message tells the user that the
                // reset applies only when the screen is reopened.
                if (System.IO.File.Exists(xmlPath))
                {
                    System.IO.File.Delete(xmlPath);
                }
                MessageBox.Show("重置后对应界面需重新打开对应的界面才会生效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
