using System;
using System.Data;
using System.IO;
using Calnoro.Framework.Utils;

namespace Calnoro.WMS.CS.UI.Report
{
    partial class frmFrxDesigner
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FastReport.Design.StandardDesigner.DesignerControl frxDesigner;
        private string _templatefilename = string.Empty;
        private string _tempOldfilename = string.Empty;
        private DataTable _dtPreviewData = new DataTable();
        private Calnoro.WMS.CS.BLL.Sys.TplinBLL objTplinBLL = new BLL.Sys.TplinBLL();
        private Calnoro.WMS.CS.BLL.Sys.FileExtBLL objFileExtBLL = new BLL.Sys.FileExtBLL();
        private bool isDefault = true;
        /// <summary>
        /// 编辑旧版本模板文件
        /// </summary>
        private byte[] fileOld;

        /// <summary>
        /// 模板名称-查询日志
        /// </summary>
        public string tplna
        {
            get;
            set;
        }

        /// <summary>
        /// 模板编码-查询日志
        /// </summary>
        public string tplco
        {
            get;
            set;
        }

        /// <summary>
        /// 默认模板
        /// </summary>
        /// <param name="tplfna"></param>
        public frmFrxDesigner(string tplfna, DataTable dtpData, bool isdefaulttemplate):this()
        {
            //是否编辑默认的模板	
            _templatefilename = tplfna;
            _dtPreviewData = dtpData;
            isDefault = isdefaulttemplate;
        }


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrxDesigner));
            this.frxDesigner = new FastReport.Design.StandardDesigner.DesignerControl();
            ((System.ComponentModel.ISupportInitialize)(this.frxDesigner)).BeginInit();
            this.SuspendLayout();
            // 
            // frxDesigner
            // 
            this.frxDesigner.AskSave = true;
            this.frxDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frxDesigner.LayoutState = resources.GetString("frxDesigner.LayoutState");
            this.frxDesigner.Location = new System.Drawing.Point(1, 23);
            this.frxDesigner.Name = "frxDesigner";
            this.frxDesigner.ShowMainMenu = false;
            this.frxDesigner.Size = new System.Drawing.Size(868, 499);
            this.frxDesigner.TabIndex = 0;
            this.frxDesigner.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // frmFrxDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 523);
            this.Controls.Add(this.frxDesigner);
            this.MaximizeBox = false;
            this.Name = "frmFrxDesigner";
            this.Padding = new System.Windows.Forms.Padding(1, 23, 1, 1);
            this.Text = "模板设计";
            this.Load += new System.EventHandler(this.frmFrxDesigner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frxDesigner)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 重载Action

        /// <summary>
        /// 重定义操作 Action
        /// </summary>
        private void RedefineAction()
        {
            //获取或设置“新建报表”命令。
            frxDesigner.cmdNew.CustomAction += new EventHandler(cmdNew_CustomAction);
            //获取或设置“新页面”命令。
            frxDesigner.cmdNewPage.CustomAction += new EventHandler(cmdNewPage_CustomAction);
            //获取或设置“新对话”命令。
            frxDesigner.cmdNewDialog.CustomAction += new EventHandler(cmdNewDialog_CustomAction);
            //获取或设置“打开”命令。
            frxDesigner.cmdOpen.CustomAction += new EventHandler(cmdOpen_CustomAction);
            //获取或设置“保存”命令。
            frxDesigner.cmdSave.CustomAction += new EventHandler(cmdSave_CustomAction);
            //获取或设置“另存为”命令。
            frxDesigner.cmdSaveAs.CustomAction += new EventHandler(cmdSaveAs_CustomAction);
            //获取或设置“保存所有”命令。
            frxDesigner.cmdSaveAll.CustomAction += new EventHandler(cmdSaveAll_CustomAction);

        }

        #endregion

        #region 控件加载

        /// <summary>
        /// 加载 动态还原
        /// </summary>
        private void frmFrxDesigner_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    RedefineAction();
                    this.MinimumSize = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size;
                    this.MaximumSize = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size;
                    this.Location = new System.Drawing.Point(0, 0);

                    //汉化报表设计界面
                    FastReport.Utils.Res.LoadLocale(System.Environment.CurrentDirectory + @"\Localization\Chinese (Simplified).frl");

                    BindReport(objTplinBLL.GetTemplateFileForDesign(isDefault, _templatefilename));
                    fileOld = objTplinBLL.GetTemplateFileForDesign(isDefault, _templatefilename);
                    _tempOldfilename = _templatefilename;
                }
                catch (Exception ex)
                {
                    Calnoro.Framework.Windows.Forms.MessageBoxExt.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// 绑定模板数据
        /// </summary>
        /// <param name="fByte"></param>

        private void BindReport(byte[] fByte)
        {
            FastReport.Report report = new FastReport.Report();

            if (fByte != null && fByte.Length>0)
            {
                MemoryStream fStream = new MemoryStream(fByte);

                //Bind Report
                report.Load(fStream);


                report.RegisterData(_dtPreviewData, "TB");

                //需要添加此行报表才能正常使用，因为是部署代码到客户端动态绑定。
                report.GetDataSource("TB").Enabled = true;

                this.frxDesigner.Report = report;
                this.frxDesigner.RefreshLayout();
            }
            else
            {
                Calnoro.Framework.Windows.Forms.MessageBoxExt.Information("未能找到模板文件！");
            }
        }

        #endregion

        #region Command Action Function

        /// <summary>
        /// 新建页面
        /// </summary>
        private void cmdNewPage_CustomAction(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void cmdSaveAll_CustomAction(object sender, EventArgs e)
        {
            //保存报表模板
            Saving();
        }

        /// <summary>
        /// 另存为
        /// </summary>
        private void cmdSaveAs_CustomAction(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void cmdSave_CustomAction(object sender, EventArgs e)
        {
            //保存报表模板
            Saving();
        }

        /// <summary>
        /// 打开
        /// </summary>
        private void cmdOpen_CustomAction(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 新建对话框
        /// </summary>
        private void cmdNewDialog_CustomAction(object sender, EventArgs e)
        {
            //还原默认模板
            if (!isDefault)
            {
                if (Calnoro.Framework.Windows.Forms.MessageBoxExt.QuestionOKCancel("还原为默认模板后，你将丢失现有的模式。你确定要还原吗？") == System.Windows.Forms.DialogResult.OK)
                {
                    Reduction();
                }
            }

        }
        /// <summary>
        /// 新建报表
        /// </summary>
        private void cmdNew_CustomAction(object sender, EventArgs e)
        {
        }
        #endregion

        #region C09-报表模板设计 相关方法

        /// <summary>
        /// 还原默认模板
        /// </summary>
        private void Reduction()
        {
            if (!isDefault)
            {
                this.BindReport(objFileExtBLL.GetFile(_templatefilename, @"\Report\Default"));
                Saving();
            }
        }

        /// <summary>
        /// 保存模板文件
        /// </summary>
        /// <returns></returns>
        private void Saving()
        {
            try
            {
                //备份模板
                string BackupFilename = _tempOldfilename;
                BackupFilename = String.Format("{0:yyyyMMddhhmmss}", DateTime.Now) + BackupFilename;
                objFileExtBLL.UploadFile(fileOld, BackupFilename, @"\Report\Backup\History");

                //获取临时目录（打印机使用），并且检查是否存在，如果不存在则创建临时目录。
                string tmpdire = System.Windows.Forms.Application.StartupPath + @"\tmp\";
                DirectoryInfo dicioo = new DirectoryInfo(tmpdire);
                if (!dicioo.Exists)
                {
                    dicioo.Create();
                }

                //取得frx文件Byte[]形式。
                frxDesigner.Report.Save(tmpdire + _templatefilename);
                byte[] changefileNew = File.ReadAllBytes(tmpdire + _templatefilename);

                File.Delete(tmpdire + _templatefilename);

                //保存报表模板
                if (isDefault)
                {
                    objFileExtBLL.UploadFile(changefileNew, _templatefilename, @"\Report\Default");
                }
                else
                {
                    objFileExtBLL.UploadFile(changefileNew, _templatefilename, @"\Report\Redefine");
                }

                Calnoro.Framework.Windows.Forms.MessageBoxExt.Success("模板成功。");

                //记录日志 模板设计
                objFileExtBLL.WriteLog(Utils.Variable.UserInfo["usid"].ToTrimString(), "CSReport", tplna.ToTrimString(), tplco.ToTrimString());
            }
            catch (Exception ex)
            {
                Calnoro.Framework.Windows.Forms.MessageBoxExt.Error(ex.Message);
            }
        }
        #endregion
    }
}
