/*
 * Sets up the scan-printing form. The constructor switches on double-buffered user painting around
 * InitializeComponent. The Load handler prepares the serial port and the status list. When
 * Variable.ReCheckVideoEntity.IsOpenVideo is set, it also configures a repeating stop timer and
 * starts the camera. When the timer fires, its handler stops the timer and ends the current
 * recording through VideoProcess(false) but leaves the camera open, so a recording left running
 * after a scan ends by itself once the configured idle time passes. Whatever happens, focus ends
 * on txtbiid, the scan entry box.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Video;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.In;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Utils;

namespace Calnoro.WMS.CS.UI.In
{
    public partial class frmScanPrinting : Calnoro.Framework.Windows.Forms.FormBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数-程序入口
        /// </summary>
        public frmScanPrinting()
        {
            // Layout is suspended while the styles change and the designer controls are created,
            // and resumed once at the end.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);//AllPaintingInWmPaint:重画消息在客户区域里绘制该控件,而不是绘制WM_PAINT消息，OptimizedDoubleBuffer:使用双缓存减少闪烁
            InitializeComponent();
            this.ResumeLayout(false);
            // UpdateStyles applies the style bits set above to the control.
            this.UpdateStyles();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmScanPrinting_Load(object sender, EventArgs e)
        {
            try
            {
                //初始化属性设置
                InitializeLocalData();
                //初始化数据绑定
                BindComboBoxData();
                if (Variable.ReCheckVideoEntity.IsOpenVideo)
                {
                    // Example: a videostoptimer value of 30 gives an interval of 30000 ms.
                    objVideoStopTimer.Enabled = true;//是否触发Elapsed事件
                    //间隔时间由配置videostoptimer决定，默认60秒
                    objVideoStopTimer.Interval = ConvertExt.ToInt32(AppConfig.GetAppSettingsConfig("videostoptimer", false), 60) * 1000;
                    // The timer is stopped by its own Elapsed handler and by OnDetailBusinessData,
                    // and restarted by Print, so in practice it measures idle time since the last
                    // print.
                    objVideoStopTimer.AutoReset = true;//设置执行一次（false）还是一直执行(true)；
                    // No SynchronizingObject is set, so Elapsed runs on a thread-pool thread, not
                    // the UI thread.
                    objVideoStopTimer.Elapsed += new ElapsedEventHandler(objVideoStopTimer_Elapsed);//到达时间的时候执行事件；
                    objVideo = new Framework.Video.VideoUtil();
                    // With no device found, Startup is skipped, but objVideo is still assigned and
                    // later code that checks objVideo != null still calls into it.
                    if (objVideo.CheckDevices())
                    {
                        objVideo.Startup(Variable.ReCheckVideoEntity.DeviceIndex, Variable.ReCheckVideoEntity.ResolutionIndex);
                        //等待0.1秒
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxExt.Error(ex);
            }
            finally
            {
                txtbiid.Focus();
            }
        }

        /// <summary>
        /// 触发视频录制关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objVideoStopTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping first keeps a second Elapsed from firing while the recording is being
            // finished.
            objVideoStopTimer.Stop();//是否执行System.Timers.Timer.Elapsed事件
            //停止录制，没有彻底关闭
            VideoProcess(false);
        }

        #endregion
    }
}
