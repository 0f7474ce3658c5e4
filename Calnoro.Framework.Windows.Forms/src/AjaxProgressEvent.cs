/*
 * Shows a progress form on a BackgroundWorker thread while the caller runs a long operation on its
 * own thread. Start launches the worker, whose DoWork opens the form modally, Stop closes it, and
 * Dispose only drops the references.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

// 说明：该类用于显示一个活动的窗口，执行耗时操作
namespace Calnoro.Framework.Windows.Forms
{

    public class AjaxProgressEvent : IDisposable
    {
        private AjaxFormProgress frmAjax = new AjaxFormProgress();
        private BackgroundWorker objBackgroundWorker = new BackgroundWorker();
        //逻辑构造函数
        public AjaxProgressEvent()
        {
            // Turns off cross-thread control access checks for the whole process, since the form
            // is created on the constructing thread but shown from the worker.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            objBackgroundWorker.WorkerSupportsCancellation = true;
            objBackgroundWorker.DoWork += new DoWorkEventHandler(objBackgroundWorker_DoWork);
        }
        private void objBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (frmAjax != null)
                {
                    // ShowDialog blocks the worker thread until the form closes, so the two lines
                    // after it run only once the form is gone.
                    frmAjax.ShowDialog();
                    frmAjax.BringToFront();
                    frmAjax.TopMost = true;
                }
            }
            catch 
            {
            }
        }
        private delegate void BeginInvokeAjaxDialogDelegate();//代理类型
        //请耐心等待”模态窗体包含进度条的提示框（默认位置（下） + 启动和关闭窗体的活动效果 + 无限自动流动效果）

        //启动
        public void Start()
        {

            // IsBusy makes a second Start while the form is still up do nothing.
            if (!objBackgroundWorker.IsBusy)
            {
                objBackgroundWorker.RunWorkerAsync();//调用对应的DoWork事件来执行任务
                Application.DoEvents();
            }
        }
        //关闭
        public void Stop()
        {
            objBackgroundWorker.CancelAsync();
            frmAjax.Close();
        }

        public void Dispose()
        {
            try
            {
                if (objBackgroundWorker != null)
                {
                    objBackgroundWorker = null;
                }
                if (frmAjax != null)
                {
                    frmAjax = null;
                }
            }
            catch
            {
            }
        }
    }
}
