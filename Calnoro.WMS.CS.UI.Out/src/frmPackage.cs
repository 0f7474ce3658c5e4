/*
 * Drives a packing station in three steps. The operator scans an express or order number, the form
 * loads the one matching parcel with its item lines and packing requirement, then each
 * packing-material code scanned is recorded against that order and parcel and the material grid is
 * reloaded. The pack button checks the material grid and records the finished pack by express
 * number. txtbiid and txtnumb hold the current order and parcel and key every later call. The
 * consumables checkbox is read from the application config at load and written back on each
 * change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.BLL.Out;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.Framework.Video;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.BLL.Stock;
using System.Data;
using System.Speech.Synthesis;

namespace Calnoro.WMS.CS.UI.Out
{
    public partial class frmPackage : FormBase
    {
        /// <summary>
        /// These business objects live as long as the form: objInveBLL classifies scanned codes,
        /// objConsBLL records and lists packing materials, and objPcdeBLL finds orders and parcels
        /// and records the finished pack.
        /// </summary>
        private InveBLL objInveBLL = new InveBLL();
        private ConsBLL objConsBLL = new ConsBLL();
        private PcdeBLL objPcdeBLL = new PcdeBLL();

        public frmPackage()
        {
            // Turns on double-buffered, fully user-painted drawing around the designer setup, and
            // UpdateStyles applies the new style bits.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
                          | ControlStyles.AllPaintingInWmPaint
                          | ControlStyles.UserPaint, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }
        
        
        /// <summary>
        /// InitializeConstantText must run before any scan, because txtbiid_KeyDown indexes the
        /// "打包要求" board item it adds. Any failure here shows one error box, and focus moves to the
        /// order box only if every step succeeds.
        /// </summary>
        private void frmPackage_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeControlImage();
                InitializeConstantText();
                InitializeLocalData();
                InitializeButtonDown();
                InitializeDataGridView();
                InitializeComboBox();

                this.ActiveControl = this.txtbiid;
                this.txtbiid.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }


        /// <summary>
        /// 初始化窗体设置信息
        /// </summary>
        private void InitializeLocalData()
        {
            try
            {
                // Only "true" in any letter case checks the box: "True" checks it, "yes" does not.
                string isallow = XmlAssistant.Reading(Application.StartupPath + "\\Gwallwmscs.exe.Config", "appSettings/add", "packagemulit");

                if (isallow.Equals("true", StringComparison.OrdinalIgnoreCase))
                {
                    // Changing Checked here raises chkmulit_CheckedChanged, which writes the same
                    // value back to the config.
                    chkmulit.Checked = true;
                }
                else
                {
                    chkmulit.Checked = false;
                }

            }
            catch (Exception ex)
            {
                // Only the inner exception's message is passed up, when there is one, so the Load
                // handler shows the root cause; the original stack trace is not kept.
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 初始化文本
        /// </summary>
        private void InitializeConstantText()
        {
            try
            {
                //初始化Proinfo信息
                proInfo.KeyValueRelation = KeyValueRelation.None;
                proInfo.Itemrank = Itemrank.Byflow;
                // Adds the one board entry that txtbiid_KeyDown fills with the order's
                // requirement; its key must match the text used there exactly.
                proInfo.InfoItem.Add("打包要求", new InfoBoard("", new Font("微软雅黑", 14f), Color.FromArgb(102, 153, 0), false, true, 500));
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// 初始化图片
        /// </summary>
        private void InitializeControlImage()
        {
        }



        /// <summary>
        /// 初始化Combox
        /// </summary>
        private void InitializeComboBox()
        {
        }

        /// <summary>
        /// 初始化按钮
        /// </summary>
        private void InitializeButtonDown()
        {
        }

        /// <summary>
        /// 初始化数据网格样式
        /// </summary>
        private void InitializeDataGridView()
        {
            try
            {
                // Rows grow to fit wrapped cells such as long requirement and remark text.
                dgvinfo.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                dgvinfo.SetColor();
                dgvpackinfo.SetColor();

                dgvinfo.SetNotSortable();
                dgvpackinfo.SetNotSortable();

                dgvinfo.SetColumnsReadOnly();
                dgvpackinfo.SetColumnsReadOnly();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    throw new Exception(ex.InnerException.Message);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 绑定基本数据
        /// </summary>
        private void OnMasterBusinessData()
        {
        }

        /// <summary>
        /// 绑定详细数据
        /// </summary>
        private void OnDetailBusinessData()
        {
        }

        /// <summary>
        /// 执行快捷键操作
        /// </summary>
        public override void ExecuteShortcutKeysEvent()
        {
            // The switch has only a default branch, so no keys are handled beyond the base class.
            base.ExecuteShortcutKeysEvent();
            switch (base.CurrentKeyValue)
            {
                default:
                    break;
            }
        }

        #region 控件事件

        /// <summary>
        /// 打包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnappr_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: express number, order number, at least one "包装" row, and at
                // least one "耗材" row only in consumables mode. Each failure warns and returns,
                // leaving every field as it was.
                if (string.IsNullOrEmpty(txtloco.Text))
                {
                    MessageBoxExt.Warning("快递单号不能为空！");
                    return;
                }

                if (string.IsNullOrEmpty(txtbiid.Text))
                {
                    MessageBoxExt.Warning("订单号不能为空！");
                    return;
                }
                if (PackingIsEmpty())
                {
                    MessageBoxExt.Warning("包装不能为空，请输入后再打包装！");
                    return;
                }
                if (chkmulit.Checked && SuppliesIsEmpty())
                {
                    MessageBoxExt.Warning("耗材不能为空，请输入后再打包装！");
                    return;
                }

                // The pack is recorded by express number alone. Afterwards only the order, parcel,
                // express and material boxes are cleared. txtomfy, both grids and the requirement
                // board keep the last order's content until the next order scan.
                objPcdeBLL.AddPackingOptDetail(txtloco.Text);
                txtbiid.Text = string.Empty;
                txtnumb.Text = string.Empty;
                txtloco.Text = string.Empty;
                txtinco.Text = string.Empty;
                MessageBoxExt.Success("打包成功！");
                txtbiid.Focus();
            }
            catch (Exception ex)
            {

                // The inner exception's message wins when present.
                string strMessage = string.Empty;
                if (ex.InnerException != null)
                {
                    strMessage = ex.InnerException.Message;
                }
                else
                {
                    strMessage = ex.Message;
                }

                MessageBoxExt.Error(strMessage);
            }
        }

        /// <summary>
        /// 包装材料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtinco_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter acts, so a code is looked up once it is complete.
                if (e.KeyCode == Keys.Enter)
                {
                    // A material can't be recorded without an order, since AddCons is keyed by the
                    // order and parcel boxes.
                    if (string.IsNullOrEmpty(txtbiid.Text))
                    {
                        MessageBoxExt.Warning("请先扫描快递单或订单！");
                        return;
                    }
                    // The cleaned code is what gets looked up and recorded, while the warning
                    // quotes the raw text.
                    string inco = ConvertExt.ToReplaceSpecial(txtinco.Text);
                    string inty = objInveBLL.GetInveType(inco);

                    // Only type values "B" and "C" count as packing material; any other result
                    // warns and clears the box for a rescan.
                    if (inty == "B" || inty == "C")
                    {
                        // After recording, the grid is reloaded so the checks in btnappr_Click see
                        // the new row.
                        objConsBLL.AddCons("OUTORDER", txtbiid.Text, inco, txtnumb.Text);
                        BindSupplies();
                        // In consumables mode the operator keeps scanning and confirms with the
                        // button. Otherwise the first accepted code triggers the pack at once, and
                        // if the grid then has no "包装" row, that pack stops with the packaging
                        // warning.
                        if (chkmulit.Checked)
                        {
                            txtinco.Text = string.Empty;
                            txtinco.Focus();
                        }
                        else
                        {
                            btnappr_Click(btnappr, null);
                        }
                    }
                    else
                    {

                        MessageBoxExt.Warning("扫描[" + txtinco.Text + "]不是包装耗材！");
                        txtinco.Text = string.Empty;
                        txtinco.Focus();
                    }


                }
            }
            catch (Exception ex)
            {

                string strMessage = string.Empty;
                if (ex.InnerException != null)
                {
                    strMessage = ex.InnerException.Message;
                }
                else
                {
                    strMessage = ex.Message;
                }

                MessageBoxExt.Error(strMessage);
            }
        }



        /// <summary>
        /// 访问单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtbiid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Everything from the previous order is cleared before the lookup, so a failed
                    // lookup leaves no stale parcel data behind.
                    dgvpackinfo.DataSource = null;
                    dgvinfo.DataSource = null;
                    txtnumb.Text = string.Empty;
                    txtloco.Text = string.Empty;
                    txtomfy.Text = string.Empty;
                    proInfo.InfoItem["打包要求"].Value = "打包要求:\r\n";
                    proInfo.Invalidate();

                    // The scanned text may be an express or an order number, and exactly one row
                    // is required. Zero rows means unknown, and more than one means the order has
                    // several parcels, so the express number must be scanned to pick one.
                    DataTable dt = objPcdeBLL.GetPackageInfoOrder(txtbiid.Text);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBoxExt.Error("[" + txtbiid.Text + "]不存在快递信息！");
                        txtbiid.Text = string.Empty;
                        txtbiid.Focus();
                        return;
                    }
                    if (dt.Rows.Count > 1)
                    {
                        MessageBoxExt.Error("[" + txtbiid.Text + "]存在多条快递信息，请扫描快递单号！");
                        txtbiid.Text = string.Empty;
                        txtbiid.Focus();
                        return;
                    }
                    DataRow dr = dt.Rows[0];

                    // The scanned value is replaced by the row's biid, so after an express scan
                    // the box shows the order number, and AddCons and GetPackCons are keyed by it.
                    string biid = Convert.ToString(dr["biid"]);
                    txtloco.Text = Convert.ToString(dr["lpid"]);
                    txtnumb.Text = Convert.ToString(dr["numb"]);
                    txtomfy.Text = Convert.ToString(dr["omfy"]);
                    txtbiid.Text = biid;
                    // A blank requirement leaves the board at the bare header set above.
                    if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(dr["pare"])))
                    {
                        proInfo.InfoItem["打包要求"].Value = "打包要求:\r\n" + ConvertExt.ToTrimString(dr["pare"]);
                    }
                    proInfo.Invalidate();

                    // Item lines are fetched for this order and parcel. When there are none, the
                    // header boxes are cleared as well, so btnappr_Click's checks stop an
                    // accidental pack.
                    DataTable dtdetail = objPcdeBLL.GetPackageDataDetailInfo(biid, txtnumb.Text);
                    if (dtdetail.Rows.Count == 0)
                    {
                        MessageBoxExt.Error("[" + txtbiid.Text + "]未找到包裹信息！");
                        txtbiid.Text = string.Empty;
                        txtloco.Text = string.Empty;
                        txtnumb.Text = string.Empty;
                        txtomfy.Text = string.Empty;
                        txtbiid.Focus();
                        return;
                    }
                    // Binding raises dgvinfo_DataBindingComplete to colour requirements.
                    // BindSupplies then shows materials already recorded, for example when an
                    // order is scanned again.
                    dgvinfo.DataSource = dtdetail;
                    BindSupplies();

                    txtinco.Focus();
                }
            }
            catch (Exception ex)
            {

                string strMessage = string.Empty;
                if (ex.InnerException != null)
                {
                    strMessage = ex.InnerException.Message;
                }
                else
                {
                    strMessage = ex.Message;
                }

                MessageBoxExt.Error(strMessage);
            }
        }

        /// <summary>
        /// 验证包装是否空
        /// </summary>
        /// <returns></returns>
        private bool PackingIsEmpty()
        {
            // The cell is found by the column Name "inpr" from the designer, so renaming that
            // column breaks this check. True means no row has type "包装".
            foreach (DataGridViewRow row in dgvpackinfo.Rows)
            {
                if (ConvertExt.ToTrimString(row.Cells["inpr"].Value)== "包装")
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 验证耗材是否空
        /// </summary>
        /// <returns></returns>
        private bool SuppliesIsEmpty()
        {
            // Same scan as PackingIsEmpty, but looking for type "耗材".
            foreach (DataGridViewRow row in dgvpackinfo.Rows)
            {
                if (ConvertExt.ToTrimString(row.Cells["inpr"].Value) == "耗材")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 绑定耗材
        /// </summary>
        private void BindSupplies()
        {
            try
            {
                // The order number is trimmed and the parcel number is passed as is. Errors are
                // shown here and not rethrown, so callers carry on with whatever the grid held
                // before.
                DataTable dtResult = objConsBLL.GetPackCons(ConvertExt.ToTrimString(txtbiid.Text), txtnumb.Text);
                dgvpackinfo.DataSource = dtResult;
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 数据绑定完成后标红打包要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvinfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Any row with a non-blank requirement gets red text in that cell. The cell is
                // found by the column Name "dgvtxtpare".
                foreach (DataGridViewRow dr in dgvinfo.Rows)
                {
                    if (!string.IsNullOrEmpty(ConvertExt.ToTrimString(dr.Cells["dgvtxtpare"].Value).Trim()))
                    {
                        dr.Cells["dgvtxtpare"].Style.ForeColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }
        /// <summary>
        /// 多耗材满足打包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkmulit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToString gives "True" or "False", which InitializeLocalData's
                // case-insensitive compare reads back correctly. Write failures are ignored, so
                // the choice may simply not be saved.
                XmlAssistant.Writting(Application.StartupPath + "\\Gwallwmscs.exe.Config", "appSettings/add", "packagemulit", Convert.ToString(chkmulit.Checked));
            }
            catch
            {
            }
        }
        #endregion
    }
}
