/*
 * Loads, edits and saves the video recording settings for four work modes (outbound check, packing
 * check, returns plan and single-item outbound check) plus options they share. Load reads each
 * mode's enable flag, camera key and format key from the app settings; each enabled mode
 * enumerates cameras through VideoUtil and preselects its saved camera. Selecting a camera fires
 * that mode's handler, which rebinds the mode's format list from the camera's capabilities and
 * reselects the key held in the mode's resolution field. Save writes every control back to the app
 * settings and copies most values into Variable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Calnoro.Framework.Utils;
using Calnoro.Framework.Video;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Sys
{
    public partial class frmVideoCfg : FormBase
    {
        SycoBLL objSycoBLL = new SycoBLL();
        /// <summary>
        /// Shared by GetCameraInfo and all four camera handlers; keys returned by GetDevices are
        /// the values passed back to GetCapabilityInfo.
        /// </summary>
        VideoUtil objVideoUtil = new VideoUtil();
        //出库复核常规下标
        int deviceIndex = 0;
        /// <summary>
        /// This is the format key for outbound checks: the saved one on load, then the current
        /// choice, which the capability handler reapplies every time that list is rebound.
        /// </summary>
        int resolutionIndex = 0;

        //装箱复核常规下标
        int jitdeviceIndex = 0;
        /// <summary>
        /// Packing-check counterpart of resolutionIndex: it holds the saved jitResolutionIndex on
        /// load, then whatever the packing format list showed the last time its camera handler ran.
        /// </summary>
        int jitresolutionIndex = 0;

        //退货计划下标
        int srdeviceIndex = 0;
        /// <summary>
        /// Returns-plan counterpart of resolutionIndex, loaded from srResolutionIndex and refreshed
        /// by cbosrDeviceInfo_SelectedValueChanged.
        /// </summary>
        int srresolutionIndex = 0;

        //一单一货下标
        int onedeviceIndex = 0;
        /// <summary>
        /// Single-item counterpart of resolutionIndex, loaded from oneResolutionIndex and refreshed
        /// by cbooneDeviceInfo_SelectedValueChanged.
        /// </summary>
        int oneresolutionIndex = 0;

        /// <summary>
        /// 构造方法
        /// </summary>
        public frmVideoCfg()
        {
            this.SuspendLayout();
            // User painting with double buffering is turned on before the controls are built;
            // UpdateStyles after ResumeLayout applies the new style bits to the window.
            this.SetStyle(ControlStyles.UserPaint |
                   ControlStyles.AllPaintingInWmPaint |
                   ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResumeLayout(false);
            this.UpdateStyles();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void frmVideoCfg_Load(object sender, EventArgs e)
        {
            // Any exception shows an error box and stops the load, so settings after the failing
            // one keep their designer defaults, such as 60 in both number boxes.
            try
            {
                //出库复核
                string isOpenVideo = AppConfig.GetAppSettingsConfig("IsOpenVideo", false);
                // Both keys are read before any camera list is bound, because binding and
                // selecting a camera fire the handler, which reapplies resolutionIndex to the
                // format list.
                deviceIndex = AppConfig.GetAppSettingsConfig("DeviceIndex", false).ToInt32(0);
                resolutionIndex = AppConfig.GetAppSettingsConfig("ResolutionIndex", false).ToInt32(0);
                // A missing IsOpenVideo entry is treated like a stored "0", leaving recording
                // unchecked and the camera lists unbound.
                if (String.IsNullOrEmpty(isOpenVideo))
                {
                    isOpenVideo = "0";
                }
                this.chkisrecord.Checked = isOpenVideo.ToBoolean();
                if (this.chkisrecord.Checked)//是否开启出库视频录制
                {
                    // GetCameraInfo binds all four camera lists; selecting the saved key
                    // afterwards fires cboDeviceInfo_SelectedValueChanged. Example: DeviceIndex
                    // "1" and ResolutionIndex "2" select camera key 1, whose formats are loaded
                    // with key 2 selected.
                    this.GetCameraInfo();//获取摄像头信息
                    this.cboDeviceInfo.SelectedValue = deviceIndex;
                }
                // The saved delay is parsed with 60 passed as the fallback and shown back as text.
                this.txtvideostoptimer.Text = AppConfig.GetAppSettingsConfig("videostoptimer", false).ToInt32(60).ToString();

                //装箱复核
                string JItisOpenVideo = AppConfig.GetAppSettingsConfig("JItIsOpenVideo", false);
                jitdeviceIndex = AppConfig.GetAppSettingsConfig("jitDeviceIndex", false).ToInt32(0);
                jitresolutionIndex = AppConfig.GetAppSettingsConfig("jitResolutionIndex", false).ToInt32(0);
                if (String.IsNullOrEmpty(JItisOpenVideo))
                {
                    JItisOpenVideo = "0";
                }
                this.chkjitisrecord.Checked = JItisOpenVideo.ToBoolean();
                if (this.chkjitisrecord.Checked)//是否开启装箱复核视频录制
                {
                    // Each enabled mode calls GetCameraInfo again, so with all four enabled the
                    // devices are enumerated and every list rebound four times; selections made by
                    // earlier calls are restored inside GetCameraInfo.
                    this.GetCameraInfo();//获取摄像头信息
                    this.cbojitDeviceInfo.SelectedValue = jitdeviceIndex;
                }

                //退货计划
                string SrisOpenVideo = AppConfig.GetAppSettingsConfig("SrIsOpenVideo", false);
                srdeviceIndex = AppConfig.GetAppSettingsConfig("srDeviceIndex", false).ToInt32(0);
                srresolutionIndex = AppConfig.GetAppSettingsConfig("srResolutionIndex", false).ToInt32(0);
                if (String.IsNullOrEmpty(SrisOpenVideo))
                {
                    SrisOpenVideo = "0";
                }
                this.chksrisrecord.Checked = SrisOpenVideo.ToBoolean();
                if (this.chksrisrecord.Checked)//是否开启退货计划视频录制
                {
                    this.GetCameraInfo();//获取摄像头信息
                    this.cbosrDeviceInfo.SelectedValue = srdeviceIndex;
                }

                //一单一货
                string oneisOpenVideo = AppConfig.GetAppSettingsConfig("oneIsOpenVideo", false);
                onedeviceIndex = AppConfig.GetAppSettingsConfig("oneDeviceIndex", false).ToInt32(0);
                oneresolutionIndex = AppConfig.GetAppSettingsConfig("oneResolutionIndex", false).ToInt32(0);
                if (String.IsNullOrEmpty(oneisOpenVideo))
                {
                    oneisOpenVideo = "0";
                }
                this.chkonecheckrecord.Checked = oneisOpenVideo.ToBoolean();
                if (this.chkonecheckrecord.Checked)//是否开启一单一货视频录制
                {
                    this.GetCameraInfo();//获取摄像头信息
                    this.cbooneDeviceInfo.SelectedValue = onedeviceIndex;
                }

                string isSynchupload = AppConfig.GetAppSettingsConfig("IsSynchupload", false);
                if (String.IsNullOrEmpty(isOpenVideo))
                {
                    isSynchupload = "0";
                }
                this.chkisupload.Checked = isSynchupload.ToBoolean();
                string isshowvideo = AppConfig.GetAppSettingsConfig("isshowvideo", false);
                // A missing isshowvideo entry is treated like a stored "0", leaving the preview
                // box unchecked.
                if (String.IsNullOrEmpty(isshowvideo))
                {
                    isshowvideo = "0";
                }
                this.chkshowvideo.Checked = isshowvideo.ToBoolean();
                // The folder is trimmed and has no fallback, so a missing entry leaves the box
                // empty.
                txtpath.Text = AppConfig.GetAppSettingsConfig("videopath", false).ToTrimString();
                // Days to keep files are parsed with 60 passed as the fallback.
                this.txtvbakday.Text = AppConfig.GetAppSettingsConfig("videokeepbackday", false).ToInt32(60).ToString();
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 保存所有修改
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Keys are written one by one, so an exception part way leaves the earlier keys and
            // Variable members already updated before the error box appears.
            try
            {
                //出库复核
                AppConfig.UpdateAppSettingsConfig("IsOpenVideo", this.chkisrecord.Checked.ToInt32(0).ToString(), false);
                Variable.ReCheckVideoEntity.IsOpenVideo = this.chkisrecord.Checked;
                AppConfig.UpdateAppSettingsConfig("DeviceIndex", this.cboDeviceInfo.SelectedValue.ToInt32(0).ToString(), false);
                Variable.ReCheckVideoEntity.DeviceIndex = this.cboDeviceInfo.SelectedValue.ToInt32(0);
                AppConfig.UpdateAppSettingsConfig("ResolutionIndex", this.cboDeviceCapabilityInfo.SelectedValue.ToInt32(0).ToString(), false);
                Variable.ReCheckVideoEntity.ResolutionIndex = this.cboDeviceCapabilityInfo.SelectedValue.ToInt32(0);

                //装箱复核
                AppConfig.UpdateAppSettingsConfig("JItIsOpenVideo", this.chkjitisrecord.Checked.ToInt32(0).ToString(), false);
                Variable.JitVideoEntity.IsOpenVideo = this.chkjitisrecord.Checked;
                AppConfig.UpdateAppSettingsConfig("jitDeviceIndex", this.cbojitDeviceInfo.SelectedValue.ToInt32(0).ToString(), false);
                Variable.JitVideoEntity.DeviceIndex = this.cbojitDeviceInfo.SelectedValue.ToInt32(0);
                AppConfig.UpdateAppSettingsConfig("jitResolutionIndex", this.cbojitDeviceCapabilityInfo.SelectedValue.ToInt32(0).ToString(), false);
                Variable.JitVideoEntity.ResolutionIndex = this.cbojitDeviceCapabilityInfo.SelectedValue.ToInt32(0);


                //退货计划
                AppConfig.UpdateAppSettingsConfig("SrIsOpenVideo", this.chksrisrecord.Checked.ToInt32(0).ToString(), false);
                Variable.SrVideoEntity.IsOpenVideo = this.chksrisrecord.Checked;
                AppConfig.UpdateAppSettingsConfig("srDeviceIndex", this.cbosrDeviceInfo.SelectedValue.ToInt32(0).ToString(), false);
                Variable.SrVideoEntity.DeviceIndex = this.cbosrDeviceInfo.SelectedValue.ToInt32(0);
                AppConfig.UpdateAppSettingsConfig("srResolutionIndex", this.cbosrDeviceCapabilityInfo.SelectedValue.ToInt32(0).ToString(), false);
                Variable.SrVideoEntity.ResolutionIndex = this.cbosrDeviceCapabilityInfo.SelectedValue.ToInt32(0);

                //一单一货
                AppConfig.UpdateAppSettingsConfig("oneIsOpenVideo", this.chkonecheckrecord.Checked.ToInt32(0).ToString(), false);
                Variable.OneReCheckVideoEntity.IsOpenVideo = this.chkonecheckrecord.Checked;
                AppConfig.UpdateAppSettingsConfig("oneDeviceIndex", this.cbooneDeviceInfo.SelectedValue.ToInt32(0).ToString(), false);
                Variable.OneReCheckVideoEntity.DeviceIndex = this.cbooneDeviceInfo.SelectedValue.ToInt32(0);
                AppConfig.UpdateAppSettingsConfig("oneResolutionIndex", this.cbooneDeviceCapabilityInfo.SelectedValue.ToInt32(0).ToString(), false);
                Variable.OneReCheckVideoEntity.ResolutionIndex = this.cbooneDeviceCapabilityInfo.SelectedValue.ToInt32(0);

                // Shared options are written after the four modes in the same config-then-Variable
                // pattern.
                AppConfig.UpdateAppSettingsConfig("IsSynchupload", this.chkisupload.Checked.ToInt32(0).ToString(), false);
                Variable.IsSynchupload = this.chkisupload.Checked;
                AppConfig.UpdateAppSettingsConfig("isshowvideo", this.chkshowvideo.Checked.ToInt32(0).ToString(), false);
                Variable.IsShowVideo = this.chkshowvideo.Checked;
                AppConfig.UpdateAppSettingsConfig("videopath", this.txtpath.Text.ToTrimString(), false);
                Variable.VideoPath = this.txtpath.Text.ToTrimString();
                // The delay and the days to keep are parsed with 60 as the fallback and written
                // only to the config; unlike the other values, neither is copied into Variable
                // here.
                AppConfig.UpdateAppSettingsConfig("videostoptimer", this.txtvideostoptimer.Text.ToInt32(60).ToString(), false);
                AppConfig.UpdateAppSettingsConfig("videokeepbackday", this.txtvbakday.Text.ToInt32(60).ToString(), false);
                MessageBoxExt.Success("保存成功");
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
        }

        /// <summary>
        /// 获取摄像头信息
        /// </summary>
        private void GetCameraInfo()
        {
            // Exceptions from the video layer or from binding are swallowed by the empty catch,
            // leaving the lists as far as rebinding had got.
            try
            {
                // CheckDevices runs before GetDevices, so the dictionary reflects the devices
                // present at this call; its keys become the stored camera keys.
                objVideoUtil.CheckDevices();
                Dictionary<int, string> Dic = objVideoUtil.GetDevices();
                // Current choices are kept so rebinding one mode's list does not reset the others.
                object devSel = this.cboDeviceInfo.SelectedValue;
                object jitSel = this.cbojitDeviceInfo.SelectedValue;
                object srSel = this.cbosrDeviceInfo.SelectedValue;
                object oneSel = this.cbooneDeviceInfo.SelectedValue;

                //出库复核
                BindingSource cboDeviceInfobs = new BindingSource();
                // Each list gets its own BindingSource over the same dictionary; sharing one
                // source would tie their current items together, so picking a camera in one mode
                // would move all four.
                cboDeviceInfobs.DataSource = Dic;
                // Assigning the data source can fire SelectedValueChanged, which runs the outbound
                // camera handler and rebinds its format list.
                this.cboDeviceInfo.DataSource = cboDeviceInfobs;
                this.cboDeviceInfo.DisplayMember = "Value";
                this.cboDeviceInfo.ValueMember = "Key";
                if (devSel != null) this.cboDeviceInfo.SelectedValue = devSel;

                //装箱复核
                BindingSource cbojitDeviceInfobs = new BindingSource();
                // Packing list, bound the same way with its own BindingSource.
                cbojitDeviceInfobs.DataSource = Dic;
                this.cbojitDeviceInfo.DataSource = cbojitDeviceInfobs;
                this.cbojitDeviceInfo.DisplayMember = "Value";
                this.cbojitDeviceInfo.ValueMember = "Key";
                if (jitSel != null) this.cbojitDeviceInfo.SelectedValue = jitSel;

                //退货计划
                BindingSource cbosrDeviceInfobs = new BindingSource();
                // Returns-plan list, bound the same way with its own BindingSource.
                cbosrDeviceInfobs.DataSource = Dic;
                this.cbosrDeviceInfo.DataSource = cbosrDeviceInfobs;
                this.cbosrDeviceInfo.DisplayMember = "Value";
                this.cbosrDeviceInfo.ValueMember = "Key";
                if (srSel != null) this.cbosrDeviceInfo.SelectedValue = srSel;

                //出库复核(一单一货)
                BindingSource cbooneDeviceInfo = new BindingSource();
                // Single-item list, bound the same way with its own BindingSource.
                cbooneDeviceInfo.DataSource = Dic;
                this.cbooneDeviceInfo.DataSource = cbooneDeviceInfo;
                this.cbooneDeviceInfo.DisplayMember = "Value";
                this.cbooneDeviceInfo.ValueMember = "Key";
                if (oneSel != null) this.cbooneDeviceInfo.SelectedValue = oneSel;
            }
            catch
            { }
        }

        /// <summary>
        /// 选择路径
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btnpath_Click(object sender, EventArgs e)
        {
            // The dialog is disposed on leaving the block; since txtpath is disabled, this dialog
            // is the only way to change the folder on this form.
            using (FolderBrowserDialog bro = new FolderBrowserDialog())
            {
                // Cancelling the dialog leaves the current path unchanged.
                if (bro.ShowDialog() == DialogResult.OK)
                    txtpath.Text = bro.SelectedPath;
            }
        }

        /// <summary>
        /// 出库复核下拉摄像头选择事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void cboDeviceInfo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Besides value changes, the designer also wires this handler to the list's Click
            // event, so clicking the outbound camera list re-reads the camera's capabilities.
            try
            {
                // With no camera selected, for example when no devices are found, the format list
                // is left as it is.
                if (this.cboDeviceInfo.SelectedValue != null)
                {
                    // The current format is captured before the list is cleared, with the field
                    // itself as fallback when nothing is selected. Example: format key 3 chosen on
                    // camera 0, then camera 1 picked: 3 is kept, camera 1's formats are loaded and
                    // key 3 is selected again.
                    resolutionIndex = this.cboDeviceCapabilityInfo.SelectedValue.ToInt32(resolutionIndex);
                    // The data source is detached first because a bound ComboBox does not allow
                    // its Items collection to be cleared.
                    this.cboDeviceCapabilityInfo.DataSource = null;
                    this.cboDeviceCapabilityInfo.Items.Clear();
                    // The selected camera key is passed to the video layer, which returns that
                    // camera's formats as key to display text.
                    Dictionary<int, string> Dic = objVideoUtil.GetCapabilityInfo(Convert.ToInt32(this.cboDeviceInfo.SelectedValue));
                    BindingSource cboDeviceInfobs = new BindingSource();
                    cboDeviceInfobs.DataSource = Dic;
                    this.cboDeviceCapabilityInfo.DataSource = cboDeviceInfobs;
                    this.cboDeviceCapabilityInfo.DisplayMember = "Value";
                    this.cboDeviceCapabilityInfo.ValueMember = "Key";
                    // The format chosen on this row (or the saved one while the list was unbound)
                    // is reapplied whenever the list is rebound.
                    this.cboDeviceCapabilityInfo.SelectedValue = resolutionIndex;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 录制是否开启（选择时去找出摄像头信息）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void chkisrecord_Click(object sender, EventArgs e)
        {
            // Only checking the box re-enumerates cameras; unchecking leaves the lists bound, and
            // Save still writes their current selections.
            if (this.chkisrecord.Checked)
            {
                this.GetCameraInfo();
            }
        }

        /// <summary>
        /// 装箱复核下拉摄像头选择事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void cbojitDeviceInfo_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same steps as the outbound handler, using the packing lists and
                // jitresolutionIndex.
                if (this.cbojitDeviceInfo.SelectedValue != null)
                {
                    // Captured before the packing format list is cleared, with the field as
                    // fallback when nothing is selected.
                    jitresolutionIndex = this.cbojitDeviceCapabilityInfo.SelectedValue.ToInt32(jitresolutionIndex);
                    this.cbojitDeviceCapabilityInfo.DataSource = null;
                    this.cbojitDeviceCapabilityInfo.Items.Clear();
                    Dictionary<int, string> Dic = objVideoUtil.GetCapabilityInfo(Convert.ToInt32(this.cbojitDeviceInfo.SelectedValue));
                    BindingSource cboDeviceInfobs = new BindingSource();
                    cboDeviceInfobs.DataSource = Dic;
                    this.cbojitDeviceCapabilityInfo.DataSource = cboDeviceInfobs;
                    this.cbojitDeviceCapabilityInfo.DisplayMember = "Value";
                    this.cbojitDeviceCapabilityInfo.ValueMember = "Key";
                    // This reapplies the packing-check format key kept above after rebinding.
                    this.cbojitDeviceCapabilityInfo.SelectedValue = jitresolutionIndex;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 退货计划下拉摄像头选择事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void cbosrDeviceInfo_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same steps as the outbound handler, using the returns-plan lists and
                // srresolutionIndex.
                if (this.cbosrDeviceInfo.SelectedValue != null)
                {
                    // Captured before the returns format list is cleared, with the field as
                    // fallback when nothing is selected.
                    srresolutionIndex = this.cbosrDeviceCapabilityInfo.SelectedValue.ToInt32(srresolutionIndex);
                    this.cbosrDeviceCapabilityInfo.DataSource = null;
                    this.cbosrDeviceCapabilityInfo.Items.Clear();
                    Dictionary<int, string> Dic = objVideoUtil.GetCapabilityInfo(Convert.ToInt32(this.cbosrDeviceInfo.SelectedValue));
                    BindingSource cboDeviceInfobs = new BindingSource();
                    cboDeviceInfobs.DataSource = Dic;
                    this.cbosrDeviceCapabilityInfo.DataSource = cboDeviceInfobs;
                    this.cbosrDeviceCapabilityInfo.DisplayMember = "Value";
                    this.cbosrDeviceCapabilityInfo.ValueMember = "Key";
                    // This reapplies the returns format key kept above after rebinding.
                    this.cbosrDeviceCapabilityInfo.SelectedValue = srresolutionIndex;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 一单一货下拉摄像头选择事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void cbooneDeviceInfo_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same steps as the outbound handler, using the single-item lists and
                // oneresolutionIndex.
                if (this.cbooneDeviceInfo.SelectedValue != null)
                {
                    // Captured before the single-item format list is cleared, with the field as
                    // fallback when nothing is selected.
                    oneresolutionIndex = this.cbooneDeviceCapabilityInfo.SelectedValue.ToInt32(oneresolutionIndex);
                    this.cbooneDeviceCapabilityInfo.DataSource = null;
                    this.cbooneDeviceCapabilityInfo.Items.Clear();
                    Dictionary<int, string> Dic = objVideoUtil.GetCapabilityInfo(Convert.ToInt32(this.cbooneDeviceInfo.SelectedValue));
                    BindingSource cboDeviceInfobs = new BindingSource();
                    cboDeviceInfobs.DataSource = Dic;
                    this.cbooneDeviceCapabilityInfo.DataSource = cboDeviceInfobs;
                    this.cbooneDeviceCapabilityInfo.DisplayMember = "Value";
                    this.cbooneDeviceCapabilityInfo.ValueMember = "Key";
                    // This reapplies the single-item format key kept above after rebinding.
                    this.cbooneDeviceCapabilityInfo.SelectedValue = oneresolutionIndex;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 装箱复核是否开启录制（选择时去找出摄像头信息）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void chkjitisrecord_Click(object sender, EventArgs e)
        {
            // Checking packing recording rebinds all four camera lists, not only the packing one.
            if (this.chkjitisrecord.Checked)
            {
                this.GetCameraInfo();
            }
        }

        /// <summary>
        /// 退货计划是否开启录制（选择时去找出摄像头信息）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void chksrisrecord_Click(object sender, EventArgs e)
        {
            // Checking returns-plan recording rebinds all four camera lists, not only the returns
            // one.
            if (this.chksrisrecord.Checked)
            {
                this.GetCameraInfo();
            }
        }

        /// <summary>
        /// 一单一货是否开启录制（选择时去找出摄像头信息）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void chkonecheckrecord_Click(object sender, EventArgs e)
        {
            // Checking single-item recording rebinds all four camera lists, not only the
            // single-item one.
            if (this.chkonecheckrecord.Checked)
            {
                this.GetCameraInfo();
            }
        }
    }
}
