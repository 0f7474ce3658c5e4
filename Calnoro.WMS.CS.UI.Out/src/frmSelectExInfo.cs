namespace Calnoro.WMS.CS.UI.Out
{
    /// <summary>
    /// 一个单号对应多个包裹：选择快递单
    /// </summary>
    /// <remarks>ViewTable and SelectDataRow come from frmSelectISBNInfo; only the columns differ.</remarks>
    public partial class frmSelectExInfo : frmSelectISBNInfo
    {
        /// <summary>
        /// 初始化。
        /// </summary>
        public frmSelectExInfo()
        {
            this.InitializeComponent();
        }
    }
}
