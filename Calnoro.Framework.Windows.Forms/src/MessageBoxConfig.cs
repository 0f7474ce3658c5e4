/*
 * Shows modal MessageBoxForm dialogs for success, information, warning, error and question prompts
 * through static methods of MessageBoxExt. Each method copies shared static settings (show time,
 * shake count, rate and range, location follow) into a new form. Error also reads
 * ShowTimeConfig.xml and MessageBoxConfig.xml from the application folder into static dictionaries
 * on first use. It then picks colours by the text of the message and a show time by the name of
 * the calling class. MessageBoxConfig and ShowTimeConfig are the entries of those two
 * dictionaries.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System;

namespace Calnoro.Framework.Windows.Forms
{
    //messgebox配置信息
    public class MessageBoxConfig
    {
        //错误消息
        public string Content { get; set; }
        //字体颜色
        public Color FontColor { get; set; }
        //背景色
        public Color BackColor { get; set; }
    }
    //窗口执行时间配置信息
    public class ShowTimeConfig
    {
        //窗体名称
        public string Formname { get; set; }
        //报错后显示时间-单位：毫秒（0表示手动关闭）
        public int ErrorTimes { get; set; }
        //成功后显示时间-单位：毫秒（0表示手动关闭）
        public int SuccessTimes { get; set; }
    }
    /// <summary>
    /// Every field is static and shared by the whole process, so changing one affects every later
    /// dialog. The dictionaries persist until the process ends, so edits to the XML files after the
    /// first load are not read.
    /// </summary>
    public class MessageBoxExt
    {
        //震动频率
        public static int Times = 12;
        //震动幅度
        public static int Rate = 30;
        //震动范围
        public static int Range = 15;
        //成功后显示时间-单位：毫秒（0表示手动关闭）
        public static int SuccessTimes = 500;
        //报错后显示时间-单位：毫秒（0表示手动关闭）
        public static int ErrorTimes = 0;
        //提示窗体位置随父窗体位置而变
        public static bool IsLocationFocus = true;
        //错误配置信息
        public static Dictionary<string , MessageBoxConfig> objErrorConfig = new Dictionary<string, MessageBoxConfig>();

        //窗口执行时间配置信息
        public static Dictionary<string, ShowTimeConfig> objShowTimeConfig = new Dictionary<string, ShowTimeConfig>();
        
        #region 提示框以模式窗体的形式打开

        #region 提示信息提示框【显示0.5S自动关闭】【成功】

        public static void Success(string strMessage)
        {
            // With ShowTimes set to SuccessTimes, 500 ms unless changed, the dialog closes itself.
            // This overload does not set IsLocationFocus.
            using (MessageBoxForm fm = new MessageBoxForm(strMessage , MessageBoxIcon.None, MessageBoxButtons.OK))
            {
                fm.ShowTimes = SuccessTimes;
                fm.FontColor = Color.Black;
                fm.IsShake = false;
                fm.ShowDialog();
            }
        }

        #endregion

        #region 提示信息提示框【需手动关闭】【信息】
        public static void Information(string strMessage)
        {
            using (MessageBoxForm fm = new MessageBoxForm(strMessage , MessageBoxIcon.Asterisk, MessageBoxButtons.OK))
            {
                fm.IsShake = false;
                fm.FontColor = Color.Black;
                fm.IsLocationFocus = IsLocationFocus;
                fm.ShowDialog();
            }
        }
        /// <summary>
        /// Unlike the one-argument overload, this copies the shared vibration settings along with
        /// isShake.
        /// </summary>
        public static void Information(string strMessage, bool isShake)
        {
            using (MessageBoxForm fm = new MessageBoxForm(strMessage, MessageBoxIcon.Asterisk, MessageBoxButtons.OK))
            {
                fm.IsShake = isShake;
                fm.FontColor = Color.Black;
                fm.IsLocationFocus = IsLocationFocus;
                fm.VibrationTimes = Times;
                fm.VibrationRate = Rate;
                fm.VibrationRange = Range;
                fm.ShowDialog();
            }
        }
        #endregion

        #region 提示信息提示框【需手动关闭】【警告】
        //需手动关闭
        public static void Warning(string strMessage)
        {
            using (MessageBoxForm fm = new MessageBoxForm(strMessage , MessageBoxIcon.Exclamation, MessageBoxButtons.OK))
            {
                fm.IsShake = false;
                fm.FontColor = Color.Black;
                fm.IsLocationFocus = IsLocationFocus;
                fm.ShowDialog();
            }
        }
        /// <summary>
        /// Same as the Information overload with isShake, but with the warning icon.
        /// </summary>
        public static void Warning(string strMessage, bool isShake)
        {
            using (MessageBoxForm fm = new MessageBoxForm(strMessage, MessageBoxIcon.Exclamation, MessageBoxButtons.OK))
            {
                fm.IsShake = isShake;
                fm.FontColor = Color.Black;
                fm.IsLocationFocus = IsLocationFocus;
                fm.VibrationTimes = Times;
                fm.VibrationRate = Rate;
                fm.VibrationRange = Range;
                fm.ShowDialog();
            }
        }

        #endregion

        #region 提示信息提示框【需手动关闭】【错误】

        /// <summary>
        /// 提示错误消息
        /// </summary>
        /// <param name="strMessage">错误消息内容</param>
        public static void Error(string strMessage)
        {
            // FontColor is applied only by the fallback dialog in the catch block. The normal path
            // uses configured colours or the form's own.
            Error(strMessage, Color.Black);
        }

        /// <summary>
        /// 提示错误消息
        /// </summary>
        /// <param name="strMessage">错误消息内容</param>
        /// <param name="FontColor">字体颜色</param>
        public static void Error(string strMessage, Color FontColor)
        {
            // A failure before the dialog opens, including bad XML or a missing attribute, still
            // shows the error dialog, only without the configured colours and show time.
            bool blnShown = false;
            try
            {
                string strCaller = string.Empty;
                try
                {
                    // Frame 0 is this method and frame 1 its caller, so frame 2 is the code that
                    // called Error(string) or Error(Exception). Its class name is later matched
                    // against Formname. When this overload is called directly, frame 2 is one
                    // level further up, and a failure leaves strCaller empty.
                    strCaller = new System.Diagnostics.StackTrace().GetFrame(2).GetMethod().ReflectedType.Name;
                }
                catch { }
                #region 窗口执行时间配置信息
                // The file is loaded only while the dictionary is empty. A file with no entries,
                // or one that failed before its first entry, is read again on every call. A file
                // that failed midway leaves a partial dictionary that is kept.
                if (objShowTimeConfig.Count == 0)
                {
                    string strXMLPath = AppDomain.CurrentDomain.BaseDirectory + "ShowTimeConfig.xml";
                    if (File.Exists(strXMLPath))
                    {
                        string SupportAreaPath = "configure/ErrorShowTime";
                        XmlDocument xmldoci = new XmlDocument();
                        // With no resolver, external DTDs and entities are not fetched.
                        xmldoci.XmlResolver = null;
                        xmldoci.Load(strXMLPath);
                        // SelectSingleNode returns null when configure/ErrorShowTime is absent,
                        // which throws to the outer catch and its plain error dialog.
                        XmlNodeList NodeList = xmldoci.SelectSingleNode(SupportAreaPath).ChildNodes;
                        for (int i = 0; i < NodeList.Count; i++)
                        {
                            //窗体名称
                            ShowTimeConfig objTimeConfig = new ShowTimeConfig();
                            // Every child node must carry both Formname and ErrorTimes; a comment
                            // node or missing attribute throws and the configured settings are skipped.
                            // ErrorTimes is in milliseconds, with 0 meaning manual close.
                            objTimeConfig.Formname = Convert.ToString(NodeList.Item(i).Attributes["Formname"].Value);
                            objTimeConfig.ErrorTimes = Convert.ToInt32(NodeList.Item(i).Attributes["ErrorTimes"].Value);
                            // On duplicate Formname values, the first one in the file wins.
                            if (!objShowTimeConfig.ContainsKey(objTimeConfig.Formname))
                            {
                                objShowTimeConfig.Add(objTimeConfig.Formname, objTimeConfig);
                            }
                        }
                    }
                }
                #endregion
                #region 错误消息配置文件
                if (objErrorConfig.Count == 0)
                {
                    string strXMLPath = AppDomain.CurrentDomain.BaseDirectory + "MessageBoxConfig.xml";
                    if (File.Exists(strXMLPath))
                    {
                        string SupportAreaPath = "configure/Error";
                        XmlDocument xmldoci = new XmlDocument();
                        xmldoci.XmlResolver = null;
                        xmldoci.Load(strXMLPath);
                        // As with the show-time file, a missing configure/Error node or a child
                        // lacking Content, FontColor or BackColor throws to the outer catch. Any
                        // entries added before the failure are kept.
                        XmlNodeList NodeList = xmldoci.SelectSingleNode(SupportAreaPath).ChildNodes;
                        for (int i = 0; i < NodeList.Count; i++)
                        {
                            //错误消息
                            string Content = Convert.ToString(NodeList.Item(i).Attributes["Content"].Value);
                            MessageBoxConfig objConfig = new MessageBoxConfig();
                            objConfig.Content = Content;
                            objConfig.FontColor = RenderExt.colorHx16toRGB(Convert.ToString(NodeList.Item(i).Attributes["FontColor"].Value));
                            objConfig.BackColor = RenderExt.colorHx16toRGB(Convert.ToString(NodeList.Item(i).Attributes["BackColor"].Value));
                            // Entries are keyed by Content, so a repeated Content keeps its first
                            // colours.
                            if (!objErrorConfig.ContainsKey(Content))
                            {
                                objErrorConfig.Add(Content, objConfig);
                            }
                        }
                    }
                }
                #endregion
                using (MessageBoxForm fm = new MessageBoxForm(strMessage, MessageBoxIcon.Error, MessageBoxButtons.OK))
                {
                    foreach (string strKey in objErrorConfig.Keys)
                    {
                        // Content is matched as a substring of the message, for example Content
                        // timeout matches Connection timeout. The first match in dictionary order
                        // sets both colours and ends the search.
                        if (strMessage.Contains(objErrorConfig[strKey].Content))
                        {
                            fm.BackColor = objErrorConfig[strKey].BackColor;
                            fm.FontColor = objErrorConfig[strKey].FontColor;
                            break;
                        }
                    }
                    // Starts from the global ErrorTimes, where 0 means manual close. The first
                    // Formname equal to the calling class name, ignoring case, overrides it.
                    fm.ShowTimes = ErrorTimes;
                    foreach (string strKey in objShowTimeConfig.Keys)
                    {
                        if ((strCaller.Equals(objShowTimeConfig[strKey].Formname, StringComparison.OrdinalIgnoreCase)))
                        {
                            fm.ShowTimes = objShowTimeConfig[strKey].ErrorTimes;
                            break;
                        }
                    }
                    fm.IsLocationFocus = IsLocationFocus;
                    fm.VibrationTimes = Times;
                    fm.VibrationRate = Rate;
                    fm.VibrationRange = Range;
                    // Set just before showing, so an exception thrown from or after ShowDialog
                    // does not open a second dialog in the catch block.
                    blnShown = true;
                    fm.ShowDialog();
                }
            }
            catch
            {
                if (!blnShown)
                {
                    // Fallback dialog with no configured colours or per-caller show time; a null
                    // message becomes empty text.
                    using (MessageBoxForm fm = new MessageBoxForm(strMessage ?? string.Empty, MessageBoxIcon.Error, MessageBoxButtons.OK))
                    {
                        fm.FontColor = FontColor;
                        fm.ShowTimes = ErrorTimes;
                        fm.IsLocationFocus = IsLocationFocus;
                        fm.VibrationTimes = Times;
                        fm.VibrationRate = Rate;
                        fm.VibrationRange = Range;
                        fm.ShowDialog();
                    }
                }
            }
        }
        //需手动关闭
        public static void Error(Exception objException)
        {
            // Only one level of inner message is shown: for an exception that wraps another, the
            // inner message replaces the outer one. Logs.Writting still receives the whole
            // exception. Any exception reaching this catch, for example from logging, is
            // swallowed, and no dialog appears.
            try
            {
                string strMessage = objException.Message;
                if (objException.InnerException != null)
                {
                    strMessage = objException.InnerException.Message;
                }
                Logs.Writting("", objException);
                Error(strMessage, Color.Black);
            }
            catch
            {

            }
        }

        #endregion

        #region 确认对话框【需手动选择确认结果】

        #region QuestionOKCancel
        public static DialogResult QuestionOKCancel(string msg)
        {
            // Returns the DialogResult of the button chosen. This overload sets no
            // IsLocationFocus, colours or vibration settings.
            using (MessageBoxForm fm = new MessageBoxForm(msg, MessageBoxIcon.Question, MessageBoxButtons.OKCancel))
            {
                fm.IsShake = false;
                return fm.ShowDialog();
            }
        }
        //需手动关闭
        public static DialogResult QuestionOKCancel(string msg, bool isShake)
        {
            // Copies the shared vibration settings along with isShake, but not IsLocationFocus.
            using (MessageBoxForm fm = new MessageBoxForm(msg, MessageBoxIcon.Question, MessageBoxButtons.OKCancel))
            {
                fm.IsShake = isShake;
                fm.VibrationTimes = Times;
                fm.VibrationRate = Rate;
                fm.VibrationRange = Range;
                return fm.ShowDialog();
            }
        }
        #endregion

        #region QuestionYesNo
        public static DialogResult QuestionYesNo(string msg)
        {
            // Same as QuestionOKCancel but with Yes and No buttons, returning the form's
            // DialogResult.
            using (MessageBoxForm fm = new MessageBoxForm(msg, MessageBoxIcon.Question, MessageBoxButtons.YesNo))
            {
                fm.IsShake = false;
                return fm.ShowDialog();
            }
        }
        public static DialogResult QuestionYesNo(string msg, bool isShake)
        {
            using (MessageBoxForm fm = new MessageBoxForm(msg, MessageBoxIcon.Question, MessageBoxButtons.YesNo))
            {
                fm.IsShake = isShake;
                fm.VibrationTimes = Times;
                fm.VibrationRate = Rate;
                fm.VibrationRange = Range;
                return fm.ShowDialog();
            }
        }
        #endregion

        #region QuestionYesNoCancel
        public static DialogResult QuestionYesNoCancel(string msg)
        {
            // Adds a Cancel button to the Yes/No prompt, so three button results are possible.
            using (MessageBoxForm fm = new MessageBoxForm(msg, MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel))
            {
                fm.IsShake = false;
                return fm.ShowDialog();
            }
        }

        //需手动关闭
        public static DialogResult QuestionYesNoCancel(string msg, bool isShake)
        {
            // Copies vibration settings in the same way as the other isShake overloads.
            using (MessageBoxForm fm = new MessageBoxForm(msg, MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel))
            {
                fm.IsShake = isShake;
                fm.VibrationTimes = Times;
                fm.VibrationRate = Rate;
                fm.VibrationRange = Range;
                return fm.ShowDialog();
            }
        }
        #endregion
        #endregion

        #endregion     
    }
}
