/*
 * A list of GMPanelItem rows that keeps a reference to its owning GMPanel; the panel creates one
 * lazily and uses GetIndexOfRange to turn a clicked row into SelectedIndex.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GMPanelItems
    /// </summary>
    [ListBindable(false)]
    public class GMPanelItems : List<GMPanelItem>
    {
        private GMPanel _parent;

        public GMPanelItems(GMPanel parent)
        {
            this._parent = parent;
        }

        /// <summary>
        /// 获取指定项的索引
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int GetIndexOfRange(GMPanelItem item)
        {
            // Matches by reference only, scanning from the start, and returns the first position
            // holding that instance, or -1 when it is not in the list.
            int intV = -1;
            for (int i = 0; i < this.Count; i++)
            {
                if ((object)item == (object)this[i])
                {
                    intV = i;
                    break;
                }
            }
            return intV;
        }
    }
}
