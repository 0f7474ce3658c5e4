/*
 * A vertical menu panel that paints a list of GMPanelItem rows, collapsible groups, one selected
 * row, a custom scroll bar and a button that shrinks the panel to a 20-pixel strip. OnPaint places
 * each visible row at i * ItemSize.Height + iTop and parks rows of hidden groups at the origin.
 * The mouse handlers hit-test against those painted bounds, so selection and hovering depend on
 * the last paint. Scrolling goes through Excursion, which moves the content offset iTop and the
 * thumb in opposite directions and clamps both. A selection change raises SelectedItemChanged,
 * SelectedIndexChanged and SelectedClicked in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 自定义控件 GMPanel
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(ToolBar))]
    [DefaultProperty("Items")]
    [DefaultEvent("SelectedIndexChanged")]
    public class GMPanel : Control
    {
        private Image backgroupImage;
        /// <summary>
        /// The selected row; callers read it through PressedControl, which falls back to the first
        /// item.
        /// </summary>
        private GMPanelItem _PressedControl;
        /// <summary>
        /// Last row given Hover by OnMouseMove; OnMouseLeave resets it unless it is the selected
        /// row.
        /// </summary>
        private GMPanelItem _HoverControl;
        private GMPanelItems _Items;

        /// <summary>
        /// Only the height is read; row width comes from the panel width in OnPaint.
        /// </summary>
        private Size _itemSize = new Size(0, 23);

        /// <summary>
        /// Set only in OnMouseUp from the clicked row's position in Items, -1 if that instance is
        /// not found.
        /// </summary>
        private int _selectedIndex;
        //是否按下鼠标
        private bool _isMouseDown;
        //鼠标按下时的位置
        private Point pDownPoint = new Point(0, 0);
        //记录滑块的位置
        private int _VerticalScrollPoint;
        /// <summary>
        /// True turns on the scroll bar: DummyHeight then counts rows, and the track, the thumb and
        /// the shifted hide button are drawn.
        /// </summary>
        private bool _isHorizontal;
        /// <summary>
        /// Recomputed on every ThumbHeight read, so this initial value is replaced before it is
        /// returned.
        /// </summary>
        private int _ThumbHeight = 10;
        /// <summary>
        /// Vertical content offset added to each row's Y; 0 puts the first row at the top and
        /// negative values scroll the rows up.
        /// </summary>
        private int iTop;
        /// <summary>
        /// True while collapsed to the 20-pixel strip; OnPaint then draws only the background and
        /// the hide/show button.
        /// </summary>
        private bool _isHide = false;
        /// <summary>
        /// Width before collapsing, restored when the panel expands.
        /// </summary>
        private int _originalWidth;
        //滚动区域使用的图片
        System.Drawing.Image imgvthumb;
        System.Drawing.Image imghthumb;
        System.Drawing.Image imgtrack;
        System.Drawing.Image imghide;
        private Image hideImage;
        private Image showImage;
        /// <summary>
        /// OwnsGrouping values of collapsed groups; rows whose OwnsGrouping is listed are not laid
        /// out, while group header rows (IsGrouping) always are.
        /// </summary>
        List<string> hideGrouping = new List<string>();
        public GMPanel()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.UserPaint |ControlStyles.ResizeRedraw |ControlStyles.Selectable |ControlStyles.SupportsTransparentBackColor |ControlStyles.DoubleBuffer |ControlStyles.AllPaintingInWmPaint |ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.ResumeLayout(false);
            this.UpdateStyles();
            if (this.DesignMode == false)
            {
                this.backgroupImage = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("menu.bg.png");
                this.imgtrack = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("scroll.track.png");
                this.imghide = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("menu.hide.png");
                this.imgvthumb = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("scroll.vthumb.png");
                this.imghthumb = global::Calnoro.Framework.Windows.Forms.ResourceExt.GetImage("scroll.hthumb.png");
                // Both icons come from imghide through GetIconPicture at 16x16, differing only in
                // the first argument.
                this.hideImage = ResourceExt.GetIconPicture(2, 2, new Size(16, 16), imghide);
                this.showImage = ResourceExt.GetIconPicture(1, 2, new Size(16, 16), imghide);
            }
        }
        #region 自定义属性或方法
        /// <summary>
        /// 获取或设置选中项
        /// </summary>
        [Category("Custom")]
        [Description("选中项")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public GMPanelItem PressedControl
        {
            get
            {
                // Reading the property selects item 0 when nothing is selected yet, without
                // raising any event or changing _selectedIndex.
                if (this._PressedControl == null && this.Items.Count != 0)
                {
                    this._PressedControl = this.Items[0];
                }
                return this._PressedControl;
            }
            set
            {
                _PressedControl = value;
            }
        }
        /// <summary>
        /// 获取菜单项集合
        /// </summary>
        [Category("Custom")]
        [Description("显示菜单项")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public GMPanelItems Items
        {
            get
            {
                // Created lazily, so the designer and callers share one collection tied to this
                // panel.
                if (this._Items == null)
                {
                    this._Items = new GMPanelItems(this);
                }
                return this._Items;
            }
        }
        /// <summary>
        /// 获取或设置菜单显示项的高度
        /// </summary>
        [Category("Custom")]
        [DefaultValue(typeof(Size), "23, 23")]
        [Description("设置或获取菜单显示项的高度")]
        public Size ItemSize
        {
            get
            {
                return this._itemSize;
            }
            set
            {
                if (this._itemSize != value)
                {
                    this._itemSize = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// 隐藏/显示按钮所在区域
        /// </summary>
        public Rectangle HideRectangle
        {
            get
            {
                // While the scroll bar shows, the button moves left by the thumb width to stay off
                // the track; example: Width 200 and a thumb w wide give x = 180 - w. When
                // collapsed it sits at x = Width - 20.
                if (this.Scalerate >= 1 && _isHorizontal && _isHide == false)
                {
                    return new Rectangle(Width - 20 - VerticalScrollThumb.Width, 0, 20, 23);
                }
                return new Rectangle(Width - 20, 0, 20, 23);
            }
        }
        #endregion
        protected override void OnClick(EventArgs e)
        {
            this.Focus();
            base.OnClick(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                if (backgroupImage != null)
                {
                    RenderExt.RendererBackground(g, ClientRectangle, backgroupImage, true);
                }
                if (_isHide == false)
                {
                    int i = 0;
                    foreach (var item in this.Items)
                    {
                        // Group headers are always laid out, other rows only when their group is
                        // not in hideGrouping. The counter i advances only for laid-out rows, so
                        // rows below a collapsed group close the gap.
                        if (item.IsGrouping || !hideGrouping.Contains(item.OwnsGrouping))
                        {
                            // Example: with ItemSize.Height 23 and iTop -15, the third laid-out
                            // row (i = 2) lands at y = 31.
                            item.Location = new Point(0, i * ItemSize.Height + iTop);
                            item.ImageSize = new Size(16, 16);
                            int wdith = 1;
                            // Scalerate of 1 or more means the content is at least as tall as the
                            // panel, so rows are narrowed by the scroll-arrow width; otherwise 1
                            // pixel is left free.
                            if (this.Scalerate >= 1)
                            {
                                wdith = SystemInformation.HorizontalScrollBarArrowWidth;
                            }
                            item.Font = this.Font;
                            // The comparison is by Name, so any row sharing the selected row's
                            // name is coloured as selected. Only the advanced skin gives white
                            // text; every other case is black.
                            if (this.PressedControl != null && this.PressedControl.Name == item.Name && item.IsGrouping == false)
                            {
                                item.ForeColor = Color.Black;
                                switch (ResourceExt.UseSkin.ToLower())
                                {
                                    case "advanced":
                                        item.ForeColor = Color.White;
                                        break;
                                    case "gray":
                                        item.ForeColor = Color.Black;
                                        break;
                                    default:
                                        item.ForeColor = Color.Black;
                                        break;
                                }
                            }
                            else
                            {
                                item.ForeColor = Color.Black;
                            }
                            item.Size = new Size(this.Width - wdith, ItemSize.Height);
                            item.Paint(e.Graphics, ClientRectangle);
                            i++;
                            continue;
                        }
                        // Rows of collapsed groups are parked at the origin and keep their last
                        // laid-out Size.
                        item.Location = Point.Empty;
                    }
                    if (this.Scalerate >= 1 && _isHorizontal)
                    {
                        Orientation orientation = System.Windows.Forms.Orientation.Vertical;
                        // orientation is fixed to Vertical, so flag is false and the switch below
                        // always takes the default branch, drawing imghthumb.
                        bool flag = orientation == System.Windows.Forms.Orientation.Horizontal;
                        bool enabled = Enabled;
                        //滚动区域背影  
                        RenderExt.RendererBackground(g, VerticalScrollTrack, imgtrack, true);
                        // A disabled panel returns right after the track is drawn, so neither the
                        // thumb nor the hide/show button is painted, and GC.Collect below is
                        // skipped too.
                        if (!enabled)
                        {
                            return;
                        }
                        switch ((flag ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
                        {
                            case LinearGradientMode.Vertical:
                                RenderExt.RendererBackground(g, VerticalScrollThumb, imgvthumb, true);
                                break;
                            default:
                                RenderExt.RendererBackground(g, VerticalScrollThumb, imghthumb, true);
                                break;
                        }
                    }
                }
                if (_isHide == true)
                {
                    g.DrawImage(hideImage, HideRectangle);
                }
                else
                {
                    g.DrawImage(showImage, HideRectangle);
                }
            }
            catch { }
            // Forces a full garbage collection after each paint that reaches this point, including
            // paints whose exception was swallowed.
            GC.Collect();
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                if (this.DesignMode == false)
                {
                    Point point = e.Location;
                    foreach (var item in this.Items)
                    {
                        // Every item is tested, including rows parked at the origin by the last
                        // paint. The selected row under the pointer is kept at Down and other
                        // non-header rows get Hover. Rows the pointer has left go back to Normal
                        // unless they are already at Down.
                        if (item.Bounds.Contains(point) && !item.IsGrouping)
                        {
                            if ((object)item == (object)this.PressedControl)
                            {
                                item.ControlState = ControlState.Down;
                                this.Invalidate();
                            }
                            else
                            {
                                _HoverControl = item;
                                item.ControlState = ControlState.Hover;
                                this.Invalidate();
                            }
                        }
                        else if (item.ControlState != ControlState.Down)
                        {
                            item.ControlState = ControlState.Normal;
                            this.Invalidate();
                        }
                    }
                    // While dragging from the track, the previous screen Y minus the current one
                    // drives Excursion: moving the pointer down 10 pixels gives -10, which scrolls
                    // the rows up and moves the thumb down.
                    if (_isMouseDown)
                    {
                        //上一个点减去当前点的位置
                        int distance = pDownPoint.Y;
                        pDownPoint = PointToScreen(e.Location);
                        distance = distance - pDownPoint.Y;
                        this.Excursion(distance);
                    }
                }
                base.OnMouseMove(e);
            }
            catch { }
        }
        /// <summary>
        /// 根据滚动事件处理滚动内容
        /// </summary>
        /// <param name="e"></param> 
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // The wheel delta goes in unchanged: at Scalerate 1 a delta of 120 adds 120 to iTop
            // and takes 120 from the thumb position before clamping.
            this.Excursion(e.Delta);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A drag starts only when the press lands in the scroll track; the point is stored in
            // screen coordinates to match what OnMouseMove compares against.
            if (VerticalScrollTrack.Contains(e.Location))
            {
                pDownPoint = PointToScreen(e.Location);
                _isMouseDown = true;
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                if (this.DesignMode == false)
                {
                    Point point = e.Location;
                    // A release on the hide button takes priority over every other hit test.
                    if (HideRectangle.Contains(point))
                    {
                        if (_isHide == false)
                        {
                            // Example: a 200-pixel panel collapses to 20 and expands back to 200;
                            // each collapse records the width at that moment.
                            _originalWidth = this.Width;
                            this.Size = new Size(20, Height);
                            _isHide = true;
                        }
                        else
                        {
                            this.Size = new Size(_originalWidth, Height);
                            _isHide = false;
                        }
                    }
                    else
                    {
                        foreach (var item in this.Items)
                        {
                            // Only items that the last paint laid out can be selected.
                            if (item.IsGrouping || !hideGrouping.Contains(item.OwnsGrouping))
                            {
                                if (item.Bounds.Contains(point) && !item.IsGrouping)
                                {
                                    // Compared by reference; releasing on the row already selected
                                    // skips the change events but still raises SelectedClicked.
                                    if ((object)this.PressedControl != (object)item)
                                    {
                                        if (this.PressedControl != null)
                                        {
                                            this.PressedControl.ControlState = ControlState.Normal;
                                            this.Invalidate();
                                        }
                                        _PressedControl = item;
                                        item.ControlState = ControlState.Down;
                                        // SelectedItemChanged fires before _selectedIndex is
                                        // updated, so its handlers still read the old
                                        // SelectedIndex, while SelectedIndexChanged sees the new
                                        // one.
                                        this.OnSelectedItemChanged(EventArgs.Empty);
                                        this._selectedIndex = this.Items.GetIndexOfRange(item);
                                        this.OnSelectedIndexChanged(EventArgs.Empty);
                                        this.Invalidate();
                                    }
                                    this.OnSelectedClicked(EventArgs.Empty);
                                    continue;
                                }
                            }
                            // Reached for header rows and for rows of collapsed groups; only a
                            // header under the pointer acts here.
                            if (item.Bounds.Contains(point))
                            {
                                if (item.IsGrouping == true)
                                {
                                    if (!hideGrouping.Contains(item.OwnsGrouping))
                                    {
                                        // Each click on a header adds or removes its OwnsGrouping,
                                        // collapsing or expanding the rows that carry the same
                                        // value on the next paint.
                                        hideGrouping.Add(item.OwnsGrouping);
                                    }
                                    else
                                    {
                                        hideGrouping.Remove(item.OwnsGrouping);
                                    }
                                    this.Invalidate();
                                    // Rows of a group just shown still hold the parked place of
                                    // the last paint.
                                    break;
                                }
                            }
                        }
                        // Runs after the item loop on every release outside the hide button, even
                        // when a row was just clicked.
                        if (TopLeftArrow.Contains(e.Location))
                        {
                            this.Excursion(3);
                        }
                        else if (BottomRightArrow.Contains(e.Location))
                        {
                            this.Excursion(-3);
                        }
                        else if (VerticalScrollTrack.Contains(e.Location))
                        {
                            // A click on the track outside the thumb scrolls by the gap to the
                            // nearer thumb edge. Example: thumb from y 20 to 62 and a click at y
                            // 80 give 62 - 80 = -18, moving the thumb down; a click at y 5 gives
                            // 20 - 5 = 15, moving it up.
                            if (VerticalScrollThumb.Contains(e.Location) == false)
                            {
                                int subtraction = 0;
                                if (e.Location.Y > VerticalScrollThumb.Y + VerticalScrollThumb.Height)
                                {
                                    subtraction = VerticalScrollThumb.Y + VerticalScrollThumb.Height - e.Location.Y;
                                }
                                else
                                {
                                    subtraction = VerticalScrollThumb.Y - e.Location.Y;
                                }
                                this.Excursion(subtraction);
                            }
                        }
                    }
                    // Ends any thumb drag started in OnMouseDown.
                    _isMouseDown = false;
                }
                base.OnMouseUp(e);
            }
            catch { }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                if (this.DesignMode == false)
                {
                    if (this._HoverControl != null && (object)this._HoverControl != (object)this.PressedControl)
                    {
                        this._HoverControl.ControlState = ControlState.Normal;
                        this.Invalidate();
                    }
                }
                base.OnMouseLeave(e);
            }
            catch { }
        }
        #region 自定义属性和事件
        /// <summary>
        /// Keys into the control's Events list; one static object per event keeps the three handler
        /// lists apart.
        /// </summary>
        private static readonly object EventSelectedIndexChanged = new object();
        private static readonly object EventSelectedItemChanged = new object();
        private static readonly object EventSelectedClicked = new object();
        /// <summary>
        /// 获取选中Item的索引
        /// </summary>
        [Description("选中 Item 的索引")]
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return this._selectedIndex; }
        }
        /// <summary>
        /// 选中项索引改变事件
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                this.Events.AddHandler(GMPanel.EventSelectedIndexChanged, value);
            }
            remove
            {
                this.Events.RemoveHandler(GMPanel.EventSelectedIndexChanged, value);
            }
        }
        /// <summary>
        ///  Item项的点击事件
        /// </summary>
        public event EventHandler SelectedClicked
        {
            add
            {
                this.Events.AddHandler(GMPanel.EventSelectedClicked, value);
            }
            remove
            {
                this.Events.RemoveHandler(GMPanel.EventSelectedClicked, value);
            }
        }
        /// <summary>
        /// 激发 SelectedClicked 事件
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnSelectedClicked(EventArgs e)
        {
            // The stored delegate can combine several subscribers, and invoking it runs each of
            // them in the order they subscribed.
            EventHandler handler = this.Events[GMPanel.EventSelectedClicked] as EventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// 选中项改变事件
        /// </summary>
        public event EventHandler SelectedItemChanged
        {
            add
            {
                this.Events.AddHandler(GMPanel.EventSelectedItemChanged, value);
            }
            remove
            {
                this.Events.RemoveHandler(GMPanel.EventSelectedItemChanged, value);
            }
        }
        /// <summary>
        /// 激发 SelectedItemChanged 事件
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnSelectedItemChanged(EventArgs e)
        {
            EventHandler handler = this.Events[GMPanel.EventSelectedItemChanged] as EventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>
        /// 激发 SelectedIndexChanged 事件
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnSelectedIndexChanged(EventArgs e)
        {
            EventHandler handler = this.Events[GMPanel.EventSelectedIndexChanged] as EventHandler;
            if (handler != null)
            {
                handler(this, e);
            }
        } 
        #endregion
        #region 滑动区域
        //记录滑块的位置
        internal int VerticalScrollPoint
        {
            get
            {
                // Zero doubles as "not set" and is replaced by TopLeftArrow.Height, which is 0, so
                // the thumb starts at the top of the track.
                if (_VerticalScrollPoint == 0)
                {
                    _VerticalScrollPoint = TopLeftArrow.Height;
                }
                return _VerticalScrollPoint;
            }
            set
            {
                _VerticalScrollPoint = value;
            }
        }
        /// <summary>
        /// 获取或设置项目水平摆放还是垂直摆放
        /// </summary>
        [Browsable(true), Description("获取或设置项目是否水平摆放显示"), DefaultValue(false), Category("Custom")]
        public bool IsHorizontal
        {
            get { return _isHorizontal; }
            set
            {
                _isHorizontal = value;
                this.Invalidate();
            }
        }
        //获取所有菜单项的高度
        internal int DummyHeight
        {
            get
            {
                // Without the scroll bar the content counts as a single row, so Scalerate reaches
                // 1 only when the panel is at most one row tall.
                if (this.IsHorizontal == false)
                {
                    return this.ItemSize.Height;
                }
                else
                {
                    // Starting at 1 adds one row to the count of laid-out rows: 5 visible rows of
                    // 23 pixels give 6 * 23 = 138.
                    int i = 1;
                    foreach (var item in this.Items)
                    {
                        if (item.IsGrouping || !hideGrouping.Contains(item.OwnsGrouping))
                        {
                            i++;
                        }
                    }
                    return this.ItemSize.Height * i;
                }
            }
        }
        //获取滑块高度
        internal int ThumbHeight
        {
            get
            {
                // Height minus both arrow heights (both 0) minus the overflow divided by
                // Scalerate. Example: Height 100, DummyHeight 138 and Scalerate 1 give 100 - 38 =
                // 62; a negative result becomes 4.
                _ThumbHeight = this.Height - (this.BottomRightArrow.Height + this.TopLeftArrow.Height) - (int)((this.DummyHeight - this.Height) / this.Scalerate);
                if (_ThumbHeight < 0)
                {
                    _ThumbHeight = 4;
                }
                return _ThumbHeight;
            }
        }
        //滑块所画区域
        /// <summary>
        /// 滑动区域实例化
        /// </summary>
        internal Rectangle VerticalScrollTrack
        {
            get
            {
                // The track runs along the right edge at full height, as wide as the system
                // scroll-arrow width less 5.
                int width = SystemInformation.HorizontalScrollBarArrowWidth - 5;
                return new Rectangle(this.Width - (width), 0, width, this.Height);
            }
        }
        /// <summary>
        ///  滑动滑块实例化
        /// </summary>
        internal Rectangle VerticalScrollThumb
        {
            get
            {
                Rectangle rect = this.VerticalScrollTrack;
                return new Rectangle(rect.X, this.VerticalScrollPoint, this.VerticalScrollTrack.Width, this.ThumbHeight);
            }
        }
        /// <summary>
        /// 上箭头所画区域（ 描述：我们这里不调用上下箭头区域，所以我们我们将上箭头设置的高为0 ）
        /// </summary>
        internal Rectangle TopLeftArrow
        {
            get
            {
                Rectangle rect = this.VerticalScrollTrack;
                return new Rectangle(rect.X, this.VerticalScrollTrack.Y, this.VerticalScrollTrack.Width, 0);
            }
        }
        /// <summary>
        /// 下箭头所画区域（ 描述：我们这里不调用上下箭头区域，所以我们我们将下箭头设置的高为0）
        /// </summary>
        internal Rectangle BottomRightArrow
        {
            get
            {
                Rectangle rect = this.VerticalScrollTrack;
                return new Rectangle(rect.X, this.VerticalScrollTrack.Y + this.VerticalScrollTrack.Height - 15, this.VerticalScrollTrack.Width, 0);
            }
        }
        /// <summary>
        /// 根据当前控件高度和项目高度算出比例，如果比例大于1，我们才显示滑块
        /// </summary>
        public double Scalerate
        {
            get
            {
                try
                {
                    // Both operands are int, so the quotient is truncated before it becomes a
                    // double: 138 / 100 gives 1 and 90 / 100 gives 0. A zero Height throws
                    // DivideByZeroException, which is caught and reported as 1.
                    return this.DummyHeight / this.Height;
                }
                catch
                {
                    return 1;
                }
            }
        }
        private void Excursion(int offset)
        {
            if (this.Scalerate >= 1)
            {
                // Content and thumb move in opposite directions by the same scaled amount; when
                // Scalerate is below 1 only the Invalidate runs. Example: offset -10 at Scalerate
                // 1 lowers iTop by 10 and moves the thumb down 10.
                iTop = iTop + (int)((offset * this.Scalerate));
                this.VerticalScrollPoint = this.VerticalScrollPoint - (int)((offset * this.Scalerate));
                // Top clamp: reaching the start puts both the thumb and iTop back at 0.
                if (this.VerticalScrollPoint <= this.TopLeftArrow.Height)
                {
                    this.VerticalScrollPoint = TopLeftArrow.Height;
                    iTop = 0;
                }
                else if (this.VerticalScrollPoint + this.ThumbHeight >= this.Height - this.TopLeftArrow.Height)
                {
                    this.VerticalScrollPoint = this.Height - this.ThumbHeight - this.TopLeftArrow.Height;
                    iTop = this.Height - this.Items.Count * this.ItemSize.Height - this.BottomRightArrow.Height;
                }
            }
            this.Invalidate();
        }
        #endregion
    }
}
