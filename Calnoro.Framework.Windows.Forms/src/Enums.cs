namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// GInfoBoard 每行显示的块数；0 表示所有块按各自宽度排成一行
    /// </summary>
    public enum Itemrank
    {
        One = 0,
        OneRow = 0,
        Horizontal = 0,
        Byflow = 0,
        Ten = 0,
        /// <summary>
        /// 分行两列
        /// </summary>
        MoreBlock = 2,
        一行两列 = 2,
        Third = 3,
        Rank3 = 3,
        R3_C3 = 3,
        Fourth = 4,
        /// <summary>
        /// 显示4块信息
        /// </summary>
        四 = 4,
    }

    /// <summary>
    /// GInfoBoard 标题（键）相对于值的位置
    /// </summary>
    public enum KeyValueRelation
    {
        /// <summary>
        /// 不显示标题
        /// </summary>
        None = 0,
        /// <summary>
        /// 标题在左，值在右
        /// </summary>
        Left = 1,
        KeyOnleft = 1,
        KeyIsLeftValueIsRight = 1,
        左右 = 1,
        对称关系 = 1,
        Horizontal = 1,
        Horz = 1,
        /// <summary>
        /// 标题在上，值在下
        /// </summary>
        Longways = 2,
        /// <summary>
        /// 标题在值的下方
        /// </summary>
        TitleBeneathRelation = 3,
    }

    /// <summary>
    /// 窗体标题栏按钮的鼠标动作
    /// </summary>
    public enum MouseOperate
    {
        Move,
        Down,
        Up,
        Leave,
    }

    /// <summary>
    /// 分页按钮在 pagination.icons.png 中的图标序号（从1开始）
    /// </summary>
    public enum paginationEnums
    {
        Homepage = 1,
        Prevpage,
        Nextpage,
        Endpage,
        reload,
    }

    /// <summary>
    /// 快捷键，值与 KeyEventArgs.KeyValue 相同
    /// </summary>
    public enum ShortcutKeys
    {
        F9 = 120,
        F10 = 121,
        F11 = 122,
    }

    /// <summary>
    /// 标题栏按钮按下的事件
    /// </summary>
    public delegate void MouseDownEventHandler();
}
