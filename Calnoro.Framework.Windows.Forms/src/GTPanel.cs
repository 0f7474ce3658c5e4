/*
 * Draws a horizontal strip of selectable items, each tied by name to a form owned by the host
 * form, and raises selection events as the user clicks. Items live in a lazily created
 * GTPanelItems collection. OnPaint measures each item's text and lays the items out left to right,
 * while the mouse handlers move items between Normal, Hover and Down states. PressedControl holds
 * the selected item, and iTop is a scroll counter whose absolute value is how many items after the
 * first are left unpainted. Clicking an item's close area removes it and closes its form; clicking
 * elsewhere selects it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
	/// <summary>
	///  窗体内功能按钮
	/// </summary>
	internal class FormDefaultFunctionButton
    {
        /// <summary>
        /// 当前按钮状态
        /// </summary>
        public ControlState State { get; set; }
        /// <summary>
        /// 坐标范围
        /// </summary>
        public Rectangle LocationRectangle { get; set; }
        /// <summary>
        /// 正常状态的图片
        /// </summary>
        public Image NormalImg { get; set; }
        /// <summary>
        /// 进入状态的图片
        /// </summary>
        public Image HighLightImg { get; set; }
        /// <summary>
        /// 按下状态的图片
        /// </summary>
        public Image DownImg { get; set; }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        public event MouseDownEventHandler OnMouseDownEvent;

        /// <summary>
        /// Raises OnMouseDownEvent only when at least one handler is attached; handlers get no
        /// arguments.
        /// </summary>
        public void OnMouseDown()
        {
            if (OnMouseDownEvent != null)
                OnMouseDownEvent();
        }
    }

    /// <summary>
    /// 窗体插件
    /// </summary>
	[ToolboxBitmap(typeof(ToolBar))]
    [DefaultProperty("Items")]
    [DefaultEvent("SelectedIndexChanged")]
    public class GTPanel : Control
    {
        #region 字段和属性
        /// <summary>
        /// Selected item; read it through PressedControl, which fills it with the first item on
        /// demand.
        /// </summary>
        private GTPanelItem _PressedControl;
        /// <summary>
        /// Last item put into Hover by OnMouseMove; OnMouseLeave resets it to Normal unless it is
        /// the selected one, and it is not cleared afterwards.
        /// </summary>
        private GTPanelItem _HoverControl;
        private GTPanelItems _Items;
        /// <summary>
        /// Scroll counter: items at indices 1 to |iTop| are not painted, so -2 hides the second and
        /// third items while the first stays visible.
        /// </summary>
        private int iTop = 0;
        /// <summary>
        /// Set only when a click selects a different item; Add and Remove leave it unchanged.
        /// </summary>
        private int _selectedIndex; //选中index

        /// <summary>
        /// 选中项
        /// </summary>
        [Category("Custom"), Description("选中项")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public GTPanelItem PressedControl
        {
            get
            {
                // With no selection yet, the first item counts as selected; with no items the
                // getter returns null.
                if (_PressedControl == null && Items.Count > 0)
                {
                    _PressedControl = Items[0];
                }

                return _PressedControl;
            }

            set
            {
                // Clear Down from every item first so the previous selection no longer shows as
                // pressed.
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].ControlState == ControlState.Down)
                    {
                        Items[i].ControlState = ControlState.Normal;
                    }
                }
                
                _PressedControl = value;
                // value must not be null; a null value throws here after the other items have
                // already been reset.
                _PressedControl.ControlState = ControlState.Down;

                Invalidate();
            }
        }

        /// <summary>
        /// 菜单项
        /// </summary>
        [Category("Custom"), Description("显示菜单项")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public GTPanelItems Items
        {
            get
            {
                // Created on first access and bound to this control.
                if (_Items == null)
                {
                    _Items = new GTPanelItems(this);
                }
                return _Items;
            }
        }

        /// <summary>
        /// 单项宽度
        /// </summary>
        Size _itemSize = new Size(60, 23);

        /// <summary>
        /// 添加菜单项
        /// </summary>
        /// <param name="item"></param>
        public void Add(GTPanelItem item)
        {
            Items.Add(item);
            // Width minus 46 is the overflow limit. On a 300-pixel panel, once items total 254
            // pixels or more, iTop drops by one so one more leading item scrolls out. The new item
            // then becomes selected.
            if (AllItemWidth >= this.Width - 46)
                iTop--;
            PressedControl = item;
            Invalidate();
        }

        /// <summary>
        /// 显示菜单布局
        /// </summary>
        public GTPanel()
        {
            this.SuspendLayout();
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, false);
            this.ResumeLayout(false);
            UpdateStyles();
        }

        /// <summary>
        /// 移除Item
        /// </summary>
        /// <param name="itemname"></param>
        public void Remove(string itemname)
        {
            foreach (GTPanelItem item in Items)
            {
                // Names match ignoring case and surrounding spaces.
                if (item.Name.ToLower().Trim() == itemname.ToLower().Trim())
                {
                    Form frm = this.FindForm();
                    // The item is removed only if an owned form with the same name exists; that
                    // form is closed and detached from its owner. FindForm must return a form, so
                    // the panel has to sit on one.
                    foreach (Form f in frm.OwnedForms)
                    {
                        if (f.Name.ToLower().Trim() == itemname.ToLower().Trim())
                        {
                            f.Close();
                            frm.RemoveOwnedForm(f);
                            Items.Remove(item);
                            // This break and the one after it end both loops, so Items is not
                            // enumerated again after it changes.
                            break;
                        }
                    }
                    break;
                }
                else
                {
                    // Each non-matching item passed before the match moves iTop one step toward
                    // zero.
                    if (iTop > 0)
                        iTop--;
                    else if (iTop < 0)
                        iTop++;
                }
            }

            // After any removal attempt the first item is reselected, and its owned form, matched
            // case-sensitively after trimming, is brought forward and activated.
            if (Items.Count > 0)
            {
                PressedControl = Items[0];
                Form frm = FindForm();
                foreach (Form f in frm.OwnedForms)
                {
                    if (f.Name.Trim() == PressedControl.Name.Trim())
                    {
                        f.BringToFront();
                        f.Activate();
                        break;
                    }
                }
            }
            Invalidate();
        }
        #endregion

        protected override void OnClick(EventArgs e)
        {
            // Takes keyboard focus before the Click event is raised.
            this.Focus();
            base.OnClick(e);
        }

        /// <summary>
        /// 绘制菜单项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);

                //遍历菜单项绘制
                Graphics g = e.Graphics;
                int left = 0;
                if (Items.Count > 0)
                {
                    // The first item is always drawn at (0, 3) whatever iTop is, sized to its
                    // measured text width and the panel height.
                    GTPanelItem item = Items[0];
                    SizeF stringSize = g.MeasureString(item.Text, Font);
                    item.ItemSize = new Size((int)stringSize.Width, this.Height);
                    item.ForeColor = ForeColor;
                    Rectangle rect = ClientRectangle;
                    item.Location = new Point(0, 3);
                    item.Paint(e.Graphics, rect);
                    left = item.Width;
                }
                int width = left;

                for (int i = 1; i < Items.Count; i++)
                {
                    // Items 1 to |iTop| are skipped and the rest follow with a 3-pixel gap. A
                    // first item 40 wide puts item 1 at x 43; if item 1 is 50 wide, item 2 goes at
                    // x 96.
                    if (i > Math.Abs(iTop))
                    {
                        GTPanelItem item = Items[i];
                        item.Font = Font;
                        item.ForeColor = ForeColor;
                        SizeF stringSize = g.MeasureString(item.Text, Font);
                        item.ItemSize = new Size((int)stringSize.Width, this.Height);
                       
                        Rectangle rect = ClientRectangle;
                        item.Location = new Point(width + 3, 3);
                        // When all items exceed the overflow limit, the paint rectangle is widened
                        // by 46 pixels on each side, then further by the running width.
                        if (AllItemWidth > Width - 46)
                            rect.Inflate(46, 0);
                        width += item.Width + 3;
                        rect.Inflate(width, 3);
                        item.Paint(e.Graphics, rect);

                    }

                }
            }
            catch { }
            // A full garbage collection runs after every paint, including one that threw.
            GC.Collect();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    Point p = e.Location;
                    
                    foreach (GTPanelItem item in Items)
                    {
                        //当前鼠标坐标是否在菜单项的范围内
                        if (item.Bounds.Contains(p))
                        {
                            //如果是点击项
                            if (item == PressedControl)
                            {
                                // Hovering over the selected item keeps it Down instead of Hover.
                                item.ControlState = ControlState.Down;
                                Invalidate();
                            }
                            else
                            {
                                _HoverControl = item;
                                item.ControlState = ControlState.Hover;
                                Invalidate();

                            }
                        }
                            //否则为Normal状态重绘
                        else if (item.ControlState != ControlState.Down)
                        {
                            // Items the pointer has left go back to Normal, but the selected item
                            // keeps Down.
                            item.ControlState = ControlState.Normal;
                            Invalidate();
                        }
                    }
                }
                base.OnMouseMove(e);
            }
            catch { }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    Point p = e.Location;

                    if (Items.Count > 0)
                    {
                        foreach (GTPanelItem item in Items)
                        {
                            Rectangle rect = item.Bounds;
                            if (rect.Contains(p))
                            {
                                // A release inside the item's close area removes it by name
                                // instead of selecting it.
                                if (item.ColseBounds.Contains(p))
                                {
                                    Remove(item.Name);
                                }
                                else
                                {
                                    // The comparison uses the PressedControl getter, so with no
                                    // explicit selection the first item counts as already selected
                                    // and clicking it raises no change events.
                                    if (PressedControl != item)
                                    {
                                        if (PressedControl != null)
                                        {
                                            PressedControl.ControlState = ControlState.Normal;
                                            Invalidate();
                                        }

                                        _PressedControl = item;
                                        item.ControlState = ControlState.Down;

                                        // SelectedItemChanged fires before _selectedIndex is
                                        // updated, so its handlers still read the old
                                        // SelectedIndex.
                                        OnSelectedItemChanged(EventArgs.Empty);

                                        //触发事件SelectedIndexChanged 并获取选中项的索引
                                        _selectedIndex = Items.GetIndexOfRange(item);
                                        OnSelectedIndexChanged(EventArgs.Empty);
                                        Invalidate();
                                    }

                                    // SelectedClicked fires for every release inside an item's
                                    // body, including one on the already selected item.
                                    OnSelectedClicked(EventArgs.Empty);
                                }
                            }
                        }
                    }
                }
                base.OnMouseUp(e);
            }
            catch { }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    // The hovered item reverts to Normal when the pointer leaves, unless it is the
                    // selected one.
                    if (_HoverControl != null && _HoverControl != PressedControl)
                    {
                        _HoverControl.ControlState = ControlState.Normal;
                        Invalidate();
                    }
                   
                }
                base.OnMouseLeave(e);
            }
            catch { }
        }

        #region Events

        /// <summary>
        /// 定义选择索引改变事件
        /// </summary>
        private static readonly object EventSelectedClicked = new object();
        /// <summary>
        /// Each custom event's handlers are stored in the inherited Events list under its own
        /// static key object.
        /// </summary>
        private static readonly object EventSelectedIndexChanged = new object();
        private static readonly object EventSelectedItemChanged = new object();

        /// <summary>
        /// 获取选中 Item 的索引
        /// </summary>  
        [Browsable(false)]
        [Description("选中 Item 的索引")]
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
        }

        /// <summary>
        /// 将一个事件连接到此控件
        /// </summary>
        public event System.EventHandler SelectedIndexChanged
        {
            add
            {
                Events.AddHandler(EventSelectedIndexChanged, value);
            }
            remove
            {
                Events.RemoveHandler(EventSelectedIndexChanged, value);
            }
        }

        public event System.EventHandler SelectedClicked
        {
            add
            {
                Events.AddHandler(EventSelectedClicked, value);
            }
            remove
            {
                Events.RemoveHandler(EventSelectedClicked, value);
            }
        }

        /// <summary>
        /// Raised from OnMouseUp after any selection change; it reads the handler from Events and
        /// does nothing when none is attached.
        /// </summary>
        public virtual void OnSelectedClicked(EventArgs e)
        {
            EventHandler handler = Events[EventSelectedClicked] as EventHandler;
            if (handler != null)
                handler(this, e);
        }


        /// <summary>
        /// 将一个事件连接到此控件
        /// </summary>
        public event System.EventHandler SelectedItemChanged
        {
            add
            {
                Events.AddHandler(EventSelectedItemChanged, value);
            }
            remove
            {
                Events.RemoveHandler(EventSelectedItemChanged, value);
            }
        }

        /// <summary>
        /// 触发当项改变时的事件
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnSelectedItemChanged(EventArgs e)
        {
            EventHandler handler = Events[EventSelectedItemChanged] as EventHandler;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// 触发选择索引改变方法
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnSelectedIndexChanged(EventArgs e)
        {
            EventHandler handler = Events[EventSelectedIndexChanged] as EventHandler;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Scrolls the strip by one item. Offset -1 decrements iTop when the last item's right edge
        /// reaches Width minus 46, and any other offset increments iTop unless it is zero. With
        /// offset -1 at least one item must exist, since the last item is read.
        /// </summary>
        private void Excursion(int offset)
        {
            if (Items != null)
            {
                if (offset == -1)
                {
                    if (Items[(Items.Count - 1)].Location.X + Items[(Items.Count - 1)].Width >= Width - 46)
                    {
                        iTop--;
                    }
                }
                else
                {
                    if (iTop != 0)
                        iTop++;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// 计算所有菜单项的总宽度
        /// </summary>
        internal int AllItemWidth
        {
            get
            {
                // Excludes the 3-pixel gaps that OnPaint places between items.
                int wid = 0;
                foreach (GTPanelItem item in Items)
                {
                    wid += item.Width;
                }
                return wid;
            }
        }

        /// <summary>
        /// 计算所有菜单项的总高度
        /// </summary>
        internal int AllItemHeight
        {
            get
            {
                int hi = 0;
                // Adds every item's Height, as if the items were stacked vertically.
                foreach (GTPanelItem item in Items)
                {
                    hi += item.Height;
                }
                return hi;
            }
        }
        #endregion
    }
}
