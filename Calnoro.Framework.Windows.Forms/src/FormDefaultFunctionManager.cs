using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Calnoro.Framework.Windows.Forms
{
    /// <summary>
    /// 窗体标题栏默认功能按钮（关闭、最大化/还原、最小化）的管理
    /// </summary>
    internal class FormDefaultFunctionManager : IDisposable
    {
        private FormBase _form;
        private List<FormDefaultFunctionButton> _functionButtons = new List<FormDefaultFunctionButton>();

        /// <summary>
        /// 功能按钮：0 关闭，1 最大化/还原（图片由 FormBase 设置），2 最小化
        /// </summary>
        public List<FormDefaultFunctionButton> FunctionButtons
        {
            get { return this._functionButtons; }
        }

        /// <summary>
        /// 是否显示标题栏
        /// </summary>
        public bool IsControlsBox { get; set; }

        public FormDefaultFunctionManager(FormBase form)
        {
            this._form = form;
            this.IsControlsBox = form.IsControlsBox;
            this._functionButtons.Add(this.CreateButton("close", delegate { this._form.Close(); }));
            this._functionButtons.Add(this.CreateButton(null, delegate
            {
                this._form.WindowState = this._form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            }));
            this._functionButtons.Add(this.CreateButton("min", delegate { this._form.WindowState = FormWindowState.Minimized; }));
        }

        /// <summary>
        /// 创建按钮并读取 form.[name]normal/hover/down.png
        /// </summary>
        private FormDefaultFunctionButton CreateButton(string name, MouseDownEventHandler action)
        {
            FormDefaultFunctionButton button = new FormDefaultFunctionButton();
            if (name != null)
            {
                button.NormalImg = ResourceExt.GetImage("form." + name + "normal.png");
                button.HighLightImg = ResourceExt.GetImage("form." + name + "hover.png");
                button.DownImg = ResourceExt.GetImage("form." + name + "down.png");
            }
            button.OnMouseDownEvent += action;
            return button;
        }

        /// <summary>
        /// 处理鼠标动作：经过高亮，按下显示按下状态，在同一按钮上松开时执行按钮功能；
        /// 在标题栏其它位置按下时拖动窗体
        /// </summary>
        public void ProcessMouseOperate(Point location, MouseOperate operate)
        {
            if (!this.IsControlsBox)
            {
                return;
            }
            FormDefaultFunctionButton clicked = null;
            bool onButton = false;
            foreach (FormDefaultFunctionButton button in this._functionButtons)
            {
                ControlState state = ControlState.Normal;
                if (operate != MouseOperate.Leave && button.LocationRectangle.Contains(location))
                {
                    onButton = true;
                    if (operate == MouseOperate.Down || (operate == MouseOperate.Move && button.State == ControlState.Down))
                    {
                        state = ControlState.Down;
                    }
                    else
                    {
                        state = ControlState.Hover;
                        if (operate == MouseOperate.Up && button.State == ControlState.Down)
                        {
                            clicked = button;
                        }
                    }
                }
                if (button.State != state)
                {
                    button.State = state;
                    this._form.Invalidate(button.LocationRectangle);
                }
            }
            if (clicked != null)
            {
                clicked.OnMouseDown();
            }
            else if (operate == MouseOperate.Down && !onButton && location.Y < this._form.Padding.Top)
            {
                RenderExt.MoveWindow(this._form);
            }
        }

        /// <summary>
        /// 绘制标题栏按钮
        /// </summary>
        public void DrawSystemButtons(Graphics g)
        {
            foreach (FormDefaultFunctionButton button in this._functionButtons)
            {
                Image image = button.State == ControlState.Hover ? button.HighLightImg : button.State == ControlState.Down ? button.DownImg : button.NormalImg;
                if (image != null && !button.LocationRectangle.IsEmpty)
                {
                    g.DrawImage(image, button.LocationRectangle);
                }
            }
        }

        /// <summary>
        /// 释放关闭、最小化按钮的图片（最大化/还原的图片由 FormBase 释放）
        /// </summary>
        public void Dispose()
        {
            foreach (FormDefaultFunctionButton button in new FormDefaultFunctionButton[] { this._functionButtons[0], this._functionButtons[2] })
            {
                button.NormalImg.Dispose();
                button.HighLightImg.Dispose();
                button.DownImg.Dispose();
            }
        }
    }
}
