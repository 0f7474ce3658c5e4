/*
 * Shows a top-most message dialog on the FormBase frame. It has a row of buttons, an icon, a sound
 * and a one-time shake, and success and error messages also close on their own. The constructors
 * store the message and icon type and build the buttons against the initial 400x119 size. OnLoad
 * measures the text to grow the form, calls FormBase.OnLoad, then sets the icon and sound and
 * starts the timers. OnShown adds the message label and plays the sound, and a button click maps
 * the button's name to a DialogResult and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 类名：MessageBoxForm
    /// 功能说明：消息确认提示框体；
    /// 备注：消息提示框支持震动效果、声音提示，成功或错误类型的提示框可定时自动关闭；
    /// 支持回车快捷操作；
    /// </summary>
    public class MessageBoxForm : FormBase
    {
        #region 私有属性
        /// <summary>
        /// No constructor shown assigns this container, so the check in Dispose finds it null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 定义窗体字体的成员变量
        /// </summary>
        private int fontHeight = 23;
        /// <summary>
        /// 定义窗体字体的成员变量
        /// </summary>
        private int fontWith = 100;
        /// <summary>
        /// 共定义窗体显示内容的成员变量
        /// </summary>
        private string msgText = string.Empty;
        /// <summary>
        /// 定义窗体显示的音乐定义成员变量
        /// </summary>
        private string msgMusic = "Sound\\shake.wav";

        /// <summary>
        /// 定义窗体显示内容的背景图
        /// </summary>
        private Image messgerImage = ResourceExt.GetImage("messagebox.icons.png");
        /// <summary>
        /// 定义窗体显示的背景图
        /// </summary>
        private Image msgboxImage = null;
        /// <summary>
        /// 定义是否震动的成员变量
        /// </summary>
        private bool isShake = true;

        /// <summary>
        /// 定义窗体显示字体的成员变量
        /// </summary>
        private Font showFont = new System.Drawing.Font("微软雅黑", 14, FontStyle.Regular);
        /// <summary>
        /// 定义窗体显示字体颜色的成员变量
        /// </summary>
        private Color fontColor = Color.Black;
        /// <summary>
        /// 定义窗体显示图标的定义成员变量
        /// </summary>
        private MessageBoxIcon objMessageBoxIcon;
        /// <summary>
        /// 定义成功类型的成员变量
        /// </summary>
        private bool isSuccess = false;
        /// <summary>
        /// 定义错误类型的成员变量
        /// </summary>
        private bool isError = false;
        /// <summary>
        /// 定义窗体是否获得焦点的成员变量
        /// </summary>
        private bool isLocationFocus = true;
        /// <summary>
        /// 定义窗体震动的时间的成员变量
        /// </summary>
        private int vibrationtimes = 12;
        /// <summary>
        /// 定义窗体显示的时间的成员变量
        /// </summary>
        private int showTimes = 500;
        /// <summary>
        /// 定义窗体震动的范围的成员变量
        /// </summary>
        private int vibrationRange = 15;
        /// <summary>
        /// 定义窗体震动的频率的成员变量
        /// </summary>
        private int vibrationRate = 30;

        #endregion

        /// <summary>
        /// Disposes the container if there is one, then lets FormBase.Dispose release the frame
        /// images and fonts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 私有方法 自动生成代码
        /// <summary>
        /// Runs after FormBase's own setup in the base constructor. With MaximizeBox and
        /// MinimizeBox off, UpdateSystemButtonRect leaves only the close button. The
        /// CaptionForeColor set here is replaced by the skin-based color on the first paint in
        /// FormBase.OnPaint.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MessageBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionForeColor = System.Drawing.SystemColors.WindowText;
            this.ClientSize = new System.Drawing.Size(400, 119);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion
        #region 计时器事件
        /// <summary>
        /// Both are WinForms timers, so their Tick handlers run on the UI thread and can touch the
        /// form directly; the handlers are attached in OnLoad.
        /// </summary>
        System.Windows.Forms.Timer closeTimer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer vibrationTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// 计时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // When the dialog was opened with ShowDialog and no button set DialogResult,
                // closing it this way reports Cancel.
                this.Close();
            }
            catch { }
        }
        /// <summary>
        /// 计时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vibrationTimer_Tick(object sender, EventArgs e)
        {
            if (this.IsShake)
            {
                // The first tick runs the shake with the current VibrationTimes, VibrationRange
                // and VibrationRate. Stop makes the timer fire only once, and with IsShake false
                // the tick just stops it.
                FormEffect.Vibration(this, this.VibrationTimes, this.VibrationRange, this.VibrationRate);
            }
            vibrationTimer.Stop();
        }
        #endregion
        #region 公共属性

        /// <summary>
        /// 定义窗体字体颜色的公共属性
        /// </summary>
        public Color FontColor
        {
            get
            {
                return this.fontColor;
            }
            set
            {
                // The color is read once, in OnShown when the label is created, so changing it
                // after the form is shown does not reach the label.
                this.fontColor = value;
            }
        }

        /// <summary>
        /// 定义是否显示焦点 公共属性
        /// </summary>
        public bool IsLocationFocus
        {
            get
            {
                return this.isLocationFocus;
            }
            set
            {
                // When false, OnShown moves focus to the message label, away from the default
                // button chosen in CreateButton.
                this.isLocationFocus = value;
            }
        }

        /// <summary>
        ///定义窗体是否震动的公共属性
        /// </summary>
        public bool IsShake
        {
            get
            {
                return this.isShake;
            }
            set
            {
                this.isShake = value;
            }
        }

        /// <summary>
        /// 定义窗体震动次数的属性
        /// </summary>
        public int VibrationTimes
        {
            get
            {
                return this.vibrationtimes;
            }
            set
            {
                this.vibrationtimes = value;
            }
        }

        /// <summary>
        /// 定义窗体显示的时间公共属性
        /// </summary>
        public int ShowTimes
        {
            get
            {
                return this.showTimes;
            }
            set
            {
                // The auto-close delay in milliseconds for success and error messages; OnLoad
                // reads it, and 0 or less turns auto-close off.
                this.showTimes = value;
            }
        }

        /// <summary>
        /// 定义窗体震动范围的公共属性
        /// </summary>
        public int VibrationRange
        {
            get
            {
                return this.vibrationRange;
            }
            set
            {
                this.vibrationRange = value;
            }
        }

        /// <summary>
        /// 定义窗体震动频率的公共属性
        /// </summary>
        public int VibrationRate
        {
            get
            {
                return this.vibrationRate;
            }
            set
            {
                this.vibrationRate = value;
            }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数；重写自己的窗体显示提示；
        /// </summary>
        public MessageBoxForm()
        {
            this.SuspendLayout();
            InitializeComponent();
            ResumeLayout(true);
            KeyPreview = true;
            // TopMost keeps the dialog above all non-top-most windows on the desktop, not only
            // above its owner.
            TopMost = true;
            this.UpdateStyles();
            // The 100 ms interval delays the one-shot shake after OnLoad starts the timer.
            vibrationTimer.Interval = 100;
        }
        /// <summary>
        /// A message on its own is shown as Information, which also gives it a single OK button.
        /// </summary>
        public MessageBoxForm(string message) : this(message, MessageBoxIcon.Information) { }
        public MessageBoxForm(string message, MessageBoxIcon messageBoxIcon) : this()
        {
            this.Text = "提示信息";
            // Buttons are built only for icons other than None. None marks a success message,
            // which has no buttons and is closed by the close button or the auto-close timer.
            if (messageBoxIcon != MessageBoxIcon.None)
            {
                this.InitializeMessageBoxButton(MessageBoxButtons.OK, 1);
            }
            this.objMessageBoxIcon = messageBoxIcon;
            this.msgText = message;
        }
        public MessageBoxForm(string message, MessageBoxIcon messageBoxIcon, MessageBoxButtons messageBoxButton) : this(message, messageBoxIcon, messageBoxButton, MessageBoxDefaultButton.Button1) { }
        public MessageBoxForm(string message, MessageBoxIcon messageBoxIcon, MessageBoxButtons messageBoxButton, MessageBoxDefaultButton messageBoxDefaultButton) : this()
        {
            this.Text = "提示信息";
            // The default button becomes a position counted from 1: Button2 gives 2, Button3 gives
            // 3, and Button1 or any other value gives 1. CreateButton compares this with i+1.
            int iFocus = 1;
            if (messageBoxDefaultButton == MessageBoxDefaultButton.Button2)
                iFocus = 2;
            else if (messageBoxDefaultButton == MessageBoxDefaultButton.Button3)
                iFocus = 3;
            if (messageBoxIcon != MessageBoxIcon.None)
            {
                this.InitializeMessageBoxButton(messageBoxButton, iFocus);
            }
            this.objMessageBoxIcon = messageBoxIcon;
            this.msgText = message;
        }

        #endregion
        #region 私有方法 - 初始化 消息框体内的按钮区域；
        /// <summary>
        /// 私有方法 - 初始化 消息框体内的按钮区域；
        /// </summary>
        /// <param name="MessageBoxButton"></param>
        /// <param name="iFocus"></param>
        internal void InitializeMessageBoxButton(MessageBoxButtons MessageBoxButton, int iFocus)
        {
            // Each case passes the total button count so that CreateButton can center the row. A
            // default position past the row's count focuses no button, and a value not listed adds
            // no buttons.
            switch (MessageBoxButton)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    this.CreateButton(0, "btnAbort", "中止", iFocus, 3);
                    this.CreateButton(1, "btnRetry", "重试", iFocus, 3);
                    this.CreateButton(2, "btnIgnore", "忽略", iFocus, 3);
                    break;
                case MessageBoxButtons.OK:
                    this.CreateButton(0, "btnOK", "确定", iFocus, 1);
                    break;
                case MessageBoxButtons.OKCancel:
                    this.CreateButton(0, "btnOK", "确定", iFocus, 2);
                    this.CreateButton(1, "btnCancel", "取消", iFocus, 2);
                    break;
                case MessageBoxButtons.RetryCancel:
                    this.CreateButton(0, "btnRetry", "重试", iFocus, 2);
                    this.CreateButton(1, "btnCancel", "取消", iFocus, 2);
                    break;
                case MessageBoxButtons.YesNo:
                    this.CreateButton(0, "btnYes", "是", iFocus, 2);
                    this.CreateButton(1, "btnNo", "否", iFocus, 2);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.CreateButton(0, "btnYes", "是", iFocus, 3);
                    this.CreateButton(1, "btnNo", "否", iFocus, 3);
                    this.CreateButton(2, "btnCancel", "取消", iFocus, 3);
                    break;
            }
        }
        /// <summary>
        /// 私有方法 - 创建按钮动作状态；
        /// </summary>
        /// <param name="i">左右排序按钮；</param>
        /// <param name="name">按钮的Name</param>
        /// <param name="text">按钮的Text</param>
        /// <param name="iFocus">可以等到光标的 1，2，3的按钮序列；</param>
        /// <param name="buttonCount">按钮的个数；</param>
        internal void CreateButton(int i, string name, string text, int iFocus, int buttonCount)
        {
            GButton bt = new GButton();
            // Each slot is 80 pixels wide and holds a 78-pixel button, and the row is centered on
            // the current Width. At the initial 400x119 size a single OK button lands at (160,
            // 83), and three buttons land at X 80, 160 and 240.
            int x = i * 80;
            x += (this.Width - 80 * buttonCount) / 2;
            // Y is 36 above the bottom edge here. When the height changes, OnResize moves the
            // buttons to 30 above the bottom, while X stays as computed here.
            int y = this.Height - 36;

            bt.Location = new System.Drawing.Point(x, y);
            bt.Name = name;
            bt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular);
            bt.Size = new System.Drawing.Size(78, 28);
            bt.TabIndex = i;
            bt.Text = text;
            // btnIgnore keeps the default image type; every other name maps to an image type.
            switch (name)
            {
                case "btnIgnore": break;
                case "btnRetry": bt.ButtonImageType = ImageType.Refresh; break;
                case "btnAbort": bt.ButtonImageType = ImageType.Abort; break;
                case "btnOK": bt.ButtonImageType = ImageType.Yes; break;
                case "btnNo": bt.ButtonImageType = ImageType.No; break;
                case "btnYes": bt.ButtonImageType = ImageType.Yes; break;
                case "btnCancel": bt.ButtonImageType = ImageType.No; break;
            }
            bt.UseVisualStyleBackColor = true;
            // All the buttons share OnButton_Click, which tells them apart by Name, so the names
            // given here have to match its cases.
            bt.Click += new EventHandler(OnButton_Click);
            this.Controls.Add(bt);
            // The button at position iFocus becomes the ActiveControl, so pressing Enter triggers
            // it when the dialog opens.
            if (iFocus - 1 == i)
            {
                this.ActiveControl = bt;
                bt.Focus();
            }
        }
        #endregion
        #region 私有方法- 初始化 消息框体的类型 并返回给上层调用者；
        /// <summary>
        /// 私有方法- 初始化 消息框体的类型 并返回给上层调用者；
        /// </summary>
        /// <param name="messageBoxIcon"></param>
        internal void InitializeMessageBoxIcon(MessageBoxIcon messageBoxIcon)
        {
            try
            {
                // MessageBoxIcon.Error and Stop have the same value as Hand and take this error
                // branch; likewise Exclamation equals Warning and Asterisk equals Information.
                if (messageBoxIcon == MessageBoxIcon.Hand)
                {
                    this.Icon = ResourceExt.GetIcon("messagebox.e.ico");
                    this.msgMusic = "Sound\\wrong.wav";
                    // isError and isSuccess are the two flags that make OnLoad start the
                    // auto-close timer.
                    this.isError = true;
                }
                else if (messageBoxIcon == MessageBoxIcon.Warning)
                {
                    this.Icon = ResourceExt.GetIcon("messagebox.w.ico");
                    this.msgMusic = "Sound\\Warning.wav";
                }
                else if (messageBoxIcon == MessageBoxIcon.Question)
                {
                    this.Icon = ResourceExt.GetIcon("messagebox.q.ico");
                    this.msgMusic = "Sound\\Question.wav";
                }
                else if (messageBoxIcon == MessageBoxIcon.Information)
                {
                    this.Icon = ResourceExt.GetIcon("messagebox.i.ico");
                    this.msgboxImage = ResourceExt.GetIconPicture(1, new Size(32, 32), this.messgerImage);
                    this.msgMusic = "Sound\\Information.wav";
                }
                else if (messageBoxIcon == MessageBoxIcon.None)
                {
                    this.Icon = ResourceExt.GetIcon("messagebox.o.ico");
                    this.msgMusic = "Sound\\success.wav";
                    this.isSuccess = true;
                }
            }
            catch { }
        }

        #endregion
        #region 重写框体的各种事件
        /// <summary>
        /// 重写 OnShown(EventArgs) 方法，添加消息内容标签并播放提示音；
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                GLabel lbl = new GLabel();

                lbl.BackColor = System.Drawing.Color.Transparent;
                lbl.Font = this.showFont;
                // The label starts at 2,23, inside FormBase's border and title padding, and fills
                // the rest of the form. It is added after the buttons, so it lies behind them in
                // the z-order and the buttons stay clickable.
                lbl.Location = new System.Drawing.Point(2, 23);
                lbl.Name = "lblmsg";
                lbl.Size = new System.Drawing.Size(this.Width - 4, this.Height - 23);
                lbl.ForeColor = this.FontColor;
                lbl.Text = this.msgText;
                lbl.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                this.Controls.Add(lbl);
                if (!this.IsLocationFocus)
                {
                    lbl.Focus();
                }
                // The sound path chosen by InitializeMessageBoxIcon during OnLoad is passed to
                // PlayWaring here, after the form is shown.
                PlayWaring.Play(this.msgMusic, 1);
            }
            catch { }
        }
        /// <summary>
        /// 在首次显示窗体之前在派生类中重写 OnLoad(EventArgs) 方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                this.BringToFront();
                IntPtr parentHandle = Handle;
                //计算出来 消息内容的长度 和 高在宽度；
                //处理 长 和 高；
                Graphics g = this.CreateGraphics();
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                // Splitting on both CR and LF counts a CRLF break as two lines: "a\r\nb" splits
                // into a, an empty string and b, so the height grows by three lines.
                string[] strSplit = this.msgText.Split('\r', '\n');
                SizeF sizeF = g.MeasureString(strSplit[0], this.showFont, 500, sf);
                fontHeight = ((int)sizeF.Height + 6) * strSplit.Length;
                fontWith = (int)sizeF.Width;
                if (fontWith + 54 > this.Width)
                    this.Width = fontWith + 54;
                if (fontHeight > this.Height - 102)//默认有图片的情况下 高度为 102 
                    this.Height = fontHeight + 102;
                // The height is capped at 600, so longer messages are cut off instead of growing
                // the dialog; the width has no cap.
                if (this.Height > 600)
                    this.Height = 600;


                // Runs after the resize, so FormBase places its close button for the final width.
                // It also runs before InitializeMessageBoxIcon, so the message icon replaces the
                // logo icon that FormBase sets.
                base.OnLoad(e);
                //设置消息框的图标和提示音；
                this.InitializeMessageBoxIcon(this.objMessageBoxIcon);
                this.Activate();
                // With the default ShowTimes of 500, success (None) and error (Hand) messages
                // close about half a second after loading, whatever buttons they have.
                if (this.isSuccess || this.isError)
                {
                    if (this.showTimes > 0)
                    {
                        //让窗体显示的时间，在动态变化中关闭；
                        this.closeTimer.Interval = this.ShowTimes;
                        this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
                        this.closeTimer.Start();
                    }
                }
                //启动震动计时器，简单摇动窗体；
                this.vibrationTimer.Tick += new EventHandler(this.vibrationTimer_Tick);
                this.vibrationTimer.Start();
            }
            catch { }


        }
        /// <summary>
        /// 重写 OnResize，窗体大小改变时调整按钮的纵向位置；
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int iY;
            foreach (Control ctl in this.Controls)
            {
                if (ctl is GButton)
                {
                    // Buttons keep their X and are pinned 30 pixels above the bottom, so widening
                    // the form in OnLoad does not re-center the row.
                    iY = this.Height - 30;
                    ctl.Location = new Point(ctl.Location.X, iY);
                }
            }
        }

        #endregion

        #region 自定义方法
        private void OnButton_Click(object sender, EventArgs e)
        {
            // The button's name picks the DialogResult, and any other name gives None.
            Button bt = sender as Button;
            switch (bt.Name)
            {
                case "btnAbort": this.DialogResult = DialogResult.Abort; break;
                case "btnRetry": this.DialogResult = DialogResult.Retry; break;
                case "btnIgnore": this.DialogResult = DialogResult.Ignore; break;
                case "btnOK": this.DialogResult = DialogResult.OK; break;
                case "btnCancel": this.DialogResult = DialogResult.Cancel; break;
                case "btnYes": this.DialogResult = DialogResult.Yes; break;
                case "btnNo": this.DialogResult = DialogResult.No; break;
                default: this.DialogResult = DialogResult.None; break;
            }
            // Setting DialogResult already ends a modal dialog; Close also closes a form shown
            // without ShowDialog.
            this.Close();
        }

        #endregion
    }
}
