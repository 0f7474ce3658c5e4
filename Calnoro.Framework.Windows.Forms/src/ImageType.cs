/*
 * Lists the button image choices. None is 0, and every later member takes the next integer in
 * declaration order.
 */
namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 按钮图片类型：GButton 按 gbutton.[小写名称].png 读取图片资源；custom 使用按钮自身的 Image
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// Keeping None at 0 makes a default-initialized value mean "no image".
        /// </summary>
        None = 0,
        Abort, Add, AddNew, Approve, Arrow, Back, Box, ButtonImageInside, Buy, Car, Check, Clear, CloseRun,
        Connect, DB, Delete, DownArrow, DropDown, Earse, Edit, Enter, Expand, FTJob, FTPrint, Find, FormReport,
        /// <summary>
        /// OK and Ok are separate members, but under the summary's lowercase rule both would read
        /// gbutton.ok.png.
        /// </summary>
        GPicture41X18, GPicture86X18, Get, KDBill, KDBillMin, Load, Magnifier, New, No, OK, Ok, Operate,
        OrderConfirm, PngImage2_16, PngImage3_16, PngImage4_16, PngImage5_16, PngImage8_16, PngImage12_16,
        PngImage13_16, PngImage18_16, PngImage19_16, PngImage20_16, PngImage21_16, PngImage22_16, Preview,
        Print, Printer, Put, Query, Refresh, Resent, Reset, Retract, Return, SaleOrder, Save, Search, Select,
        Station, Table, ToolLeft, UpArrow, Update, View, Yes, custom,
        /// <summary>
        /// Inserting a member anywhere renumbers every member after it, which matters wherever the
        /// values are stored as numbers.
        /// </summary>
        保存, 修改, 删除, 复制, 复选, 完成, 审核, 打印图片, 搜索, 搜索图片, 文档图片, 新增, 确定,
    }
}
