/*
 * A list of GTPanelItem objects that keeps the GTPanel given to its constructor;
 * ListBindable(false) marks it as unsuitable for use as a binding data source.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GTPanelItems
    /// </summary>
    [ListBindable(false)]
    public class GTPanelItems : List<GTPanelItem>
    {
        private GTPanel _parent;

        public GTPanelItems(GTPanel parent)
        {
            this._parent = parent;
        }

        /// <summary>
        /// 获取指定项的索引（按引用匹配，找不到返回 -1）
        /// </summary>
        public int GetIndexOfRange(GTPanelItem item)
        {
            // This compares references rather than Equals, so equal-looking items stay distinct;
            // an item added twice returns its first index.
            return this.FindIndex(i => (object)i == (object)item);
        }
    }
}
