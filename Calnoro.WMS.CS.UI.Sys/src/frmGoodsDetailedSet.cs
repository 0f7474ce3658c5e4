/*
 * A window that lists goods-detail rows from DtsoBLL, lets the user tick rows and save them, and
 * moves the selected row up or down one place. On load, InitializeDataGridView sets up the grid
 * and then calls OnMasterBusinessData, which binds a fresh table from GetGoodsDetailed. Save and
 * both move buttons write through DtsoBLL and then call OnMasterBusinessData again to reload the
 * grid. The four string fields are written only by btnSortOrde during a move.
 */
using System;
using System.Data;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Video;
using Calnoro.Framework.CaiNiao;
using Calnoro.Framework.Utils;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Sys
{
    public partial class frmGoodsDetailedSet : FormBase
    {
        DtsoBLL objDtsoBLL = new DtsoBLL();
        string strid = string.Empty;
        string strorde = string.Empty;
        string changeID = string.Empty;
        string changeOrde = string.Empty;

        public frmGoodsDetailedSet()
        {
            // Layout is suspended while the double-buffering paint styles are set and the designer
            // controls are built; UpdateStyles then applies those style flags to the form.
            this.SuspendLayout();
            SetStyle(ControlStyles.UserPaint
            | ControlStyles.AllPaintingInWmPaint
            | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        private void frmGoodsDetailedSet_Load(object sender, EventArgs e)
        {
            // Any exception from the init chain, including the one InitializeDataGridView
            // rethrows, ends up here and is shown as an error box instead of escaping the Load
            // event.
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeComboBox();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();
            }
            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }
         //初始化页面固定信息
        private void InitializeLocalData()
        {

        }
        //初始化常量字符串
        private void InitializeConstantText()
        {

        }
        //初始化控件图片
        private void InitializeControlImage()
        {
           
        }
        //初始化下拉列表框
        private void InitializeComboBox()
        {
        }
        //初始化状态栏
        private void InitializeButtonDown() 
        {
        }

        //初始化查询结果集
        private void InitializeDataGridView()
        {
            try
            {
                dgvGoodsdetail.SetColor();
                dgvGoodsdetail.SetNotSortable();
                dgvGoodsdetail.SetColumnsReadOnly(new string[]{"chkStat"});
                OnMasterBusinessData();
            }
            catch (Exception exp)
            {
                // Rethrows a plain Exception carrying only the inner message when there is one;
                // the Load handler above reports it.
                if (exp.InnerException != null)
                {
                    throw new Exception(exp.InnerException.Message);
                }
                else
                {
                    throw new Exception(exp.Message);
                }
                
            }
        }
        //加载商品明细数据
        public void OnMasterBusinessData()
        {
            try
            {
                // Setting DataSource rebuilds the grid rows from the new table, which is why
                // btnSortOrde selects a row again after calling this.
                DataTable _dtDelivery = objDtsoBLL.GetGoodsDetailed();
                this.dgvGoodsdetail.DataSource = _dtDelivery;
            }
            catch (Exception exp)
            {
                // Errors are shown here and not rethrown, so callers such as btnSave_Click carry
                // on after a failed reload.
                if (exp.InnerException != null)
                {
                    MessageBoxExt.Error(exp.InnerException.Message);
                }
                else
                {
                    MessageBoxExt.Error(exp.Message);
                }
            }
        }
        //保存商品详细
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string strchk = string.Empty;
                // Collects the dgvId of every ticked row into one string; for example, ticked ids
                // 3 and 7 give "3,7," with a trailing comma, and no ticked rows give an empty
                // string, which is still passed to UpdateGoodsDetailed.
                foreach (DataGridViewRow drchk in dgvGoodsdetail.Rows)
                {
                    if (ConvertExt.ToBoolean(drchk.Cells["chkStat"].Value))
                    {
                        strchk += drchk.Cells["dgvId"].Value.ToString() + ",";
                    }
                }
                objDtsoBLL.UpdateGoodsDetailed(strchk,"1");
                MessageBoxExt.Success("保存成功！");
                OnMasterBusinessData();
            }
            catch (Exception exp)
            {
                MessageBoxExt.Error(exp);
            }
        }
        //排序上排下排
        private void btnSortOrde(int type)
        {
            try
            {
                int rowindex = 0;
                if (dgvGoodsdetail.SelectedRows.Count > 0)
                {
                    rowindex = dgvGoodsdetail.SelectedRows[0].Index;
                    strid = dgvGoodsdetail.Rows[rowindex].Cells["dgvId"].Value.ToString();
                    strorde = dgvGoodsdetail.Rows[rowindex].Cells["dgvorde"].Value.ToString();
                    // The edge checks run before the neighbour index is computed, so
                    // Rows[rowindex] below stays in range.
                    if (rowindex == 0 && type == 1)
                    {
                        MessageBoxExt.Information("已经是第一排！");
                        return;
                    }
                    if (rowindex == dgvGoodsdetail.Rows.Count - 1 && type == 2)
                    {
                        MessageBoxExt.Information("已经是最后一排！");
                        return;
                    }
                    // type 1 means up and type 2 means down; for example, selected index 2 gives
                    // neighbour index 1 for up and 3 for down.
                    if (type == 1)
                    {
                        rowindex = rowindex - 1;
                    }
                    if (type == 2)
                    {
                        rowindex = rowindex + 1;
                    }

                    // The neighbour's id and order are read before the update, so
                    // UpdateGoodsDetailedOrde receives both rows' ids and their current order
                    // values.
                    changeID = dgvGoodsdetail.Rows[rowindex].Cells["dgvId"].Value.ToString();
                    changeOrde = dgvGoodsdetail.Rows[rowindex].Cells["dgvorde"].Value.ToString();

                    objDtsoBLL.UpdateGoodsDetailedOrde(strid, strorde, changeID, changeOrde);
                    // After the reload, rowindex still holds the neighbour's old position; if the
                    // reloaded table is sorted by orde, the moved row appears at that position.
                    OnMasterBusinessData();
                    //设置排之后排序的行为选中行
                    dgvGoodsdetail.Rows[rowindex].Selected = true;
                }
                else
                {
                    MessageBoxExt.Information("请选择行！");
                }
            }
            catch (Exception exp)
            {

                MessageBoxExt.Error(exp);
            }
        }
        //排序上排
        private void btnUpper_Click(object sender, EventArgs e)
        {
            try
            {
                btnSortOrde(1);
            }
            catch (Exception exp)
            {

                MessageBoxExt.Error(exp);
            }
        }
        //排序下排
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                // btnSortOrde reports its own errors, so this catch covers only what escapes from
                // it.
                btnSortOrde(2);
            }
            catch (Exception  exp)
            {

                MessageBoxExt.Error(exp);
            }
        }

    }
}
