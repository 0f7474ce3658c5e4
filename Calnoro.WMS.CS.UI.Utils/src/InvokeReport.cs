/*
 * Forwards template design and printing to a TemplateReport object from the
 * Calnoro.WMS.CS.UI.Report assembly through reflection. Whichever method runs first loads the
 * assembly and creates the single instance. The assembly, instance and type are cached in static
 * fields that every method then reuses. Each method looks up one target method by name and passes
 * its arguments positionally in the target's parameter order. The Print overloads convert the
 * returned object to int. Load, lookup and invoke errors are not caught here and reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Calnoro.WMS.CS.UI.Utils
{
    /// <summary>
    /// 动态调用报表
    /// </summary>
    public class InvokeReport
    {
        /// <summary>
        /// These are set together in the null check of each method; once assDll is non-null, obj
        /// and t are taken as ready and are never reloaded.
        /// </summary>
        private static Assembly assDll;
        private static object obj;
        private static Type t;

        /// <summary>
        /// 设计报表模板
        /// </summary>
        /// <param name="isdefault">是否默认模板</param>
        /// <param name="tpltp">模板类型</param>
        /// <param name="tplco">模板编码</param>
        /// <param name="tplfna">模板存放路径地址</param>
        /// <param name="sqlstm">查询语句</param>
        /// <param name="dParams">输入参数</param>
        /// <param name="tplna">模板名称</param>
        public static void Design(bool isdefault, string tpltp, string tplco, string tplfna,
            string sqlstm, Dictionary<string, string> dParams, string tplna)
        {
            if (assDll == null)
            {
                //加载报表自定义的DLL
                assDll = Assembly.Load("Calnoro.WMS.CS.UI.Report");
                // Assembly.CreateInstance returns null when the type name is not found, and the
                // following GetType call then throws.
                obj = assDll.CreateInstance("Calnoro.WMS.CS.UI.Report.TemplateReport");
                t = obj.GetType();
            }
            //反射报表Design方法
            MethodInfo mi = t.GetMethod("Design", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Exceptions thrown inside the target arrive wrapped in TargetInvocationException; the
            // argument array must match the target's parameter order and types exactly.
            mi.Invoke(obj, new object[] { isdefault, tpltp, tplco, tplfna, sqlstm, dParams ,tplna });
        }

        /// <summary>
        /// 打印方法
        /// </summary>
        public static int Print(string tpltp, string tplco, int prlt, string printername, Dictionary<string, string> param)
        {
            if (assDll == null)
            {
                //加载报表自定义的DLL
                assDll = Assembly.Load("Calnoro.WMS.CS.UI.Report");
                obj = assDll.CreateInstance("Calnoro.WMS.CS.UI.Report.TemplateReport");
                t = obj.GetType();
            }
            //反射报表Print方法
            MethodInfo mi = t.GetMethod("Print", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Convert.ToInt32 turns a null result into 0 and throws if the returned object cannot
            // be converted.
            return Convert.ToInt32(mi.Invoke(obj, new object[] { tpltp, tplco, prlt, printername, param }));
        }
        /// <summary>
        /// 打印方法
        /// </summary>
        public static int Print(string tplfna, int prlt, string printername, DataTable tempTable)
        {
            if (assDll == null)
            {
                //加载报表自定义的DLL
                assDll = Assembly.Load("Calnoro.WMS.CS.UI.Report");
                obj = assDll.CreateInstance("Calnoro.WMS.CS.UI.Report.TemplateReport");
                t = obj.GetType();
            }
            //反射报表PrintTable方法
            MethodInfo mi = t.GetMethod("PrintTable", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A literal false is appended as the fifth PrintTable argument; callers of this
            // overload cannot change it.
            return Convert.ToInt32(mi.Invoke(obj, new object[] { tplfna, prlt, printername, tempTable, false }));
        }

        /// <summary>
        /// 打印方法
        /// </summary>
        public static int Print(string tpltp, string tplco, int prlt, string printername, string sqlstm, Dictionary<string, string> param)
        {
            if (assDll == null)
            {
                //加载报表自定义的DLL
                assDll = Assembly.Load("Calnoro.WMS.CS.UI.Report");
                obj = assDll.CreateInstance("Calnoro.WMS.CS.UI.Report.TemplateReport");
                t = obj.GetType();
            }
            //反射报表PrintPointOther方法
            MethodInfo mi = t.GetMethod("PrintPointOther", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return Convert.ToInt32(mi.Invoke(obj, new object[] { tpltp, tplco, prlt, printername, sqlstm, param }));
        }

        /// <summary>
        /// 打印机打印详细表
        /// </summary>
        /// <param name="appkey"></param>
        /// <param name="printername"></param>
        /// <param name="sqlstm"></param>
        /// <param name="param"></param>
        public static int Print(string appkey,string sellerid, string printername, string sqlstm, Dictionary<string, string> param)
        {
            if (assDll == null)
            {
                //加载报表自定义的DLL
                assDll = Assembly.Load("Calnoro.WMS.CS.UI.Report");
                obj = assDll.CreateInstance("Calnoro.WMS.CS.UI.Report.TemplateReport");
                t = obj.GetType();
            }
            //反射报表CNPrintOther方法
            MethodInfo mi = t.GetMethod("CNPrintOther", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // This overload is chosen over the other five-argument Print only when the third
            // argument is a string rather than an int; for example, Print(appkey, sellerid, name,
            // sql, param) lands here, while Print(tpltp, tplco, 1, name, param) goes to Print.
            return Convert.ToInt32(mi.Invoke(obj, new object[] { appkey, sellerid, printername, sqlstm, param }));
        }

        /// <summary>
        /// 打印机打印入库单单据、入库单条码、出库单单据、出库单条码
        /// </summary>
        /// <param name="appkey"></param>
        /// <param name="printername"></param>
        /// <param name="tpltp"></param>
        /// <param name="tplco"></param>
        /// <param name="param"></param>
        public static int Print(string appkey, string sellerid, string printername, string tpltp, string tplco, Dictionary<string, string> param)
        {
            if (assDll == null)
            {
                //加载报表自定义的DLL
                assDll = Assembly.Load("Calnoro.WMS.CS.UI.Report");
                obj = assDll.CreateInstance("Calnoro.WMS.CS.UI.Report.TemplateReport");
                t = obj.GetType();
            }
            //反射报表CNPrint方法
            MethodInfo mi = t.GetMethod("CNPrint", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Likewise, this overload is distinguished from the six-argument PrintPointOther
            // overload only by a string rather than an int in third position.
            return Convert.ToInt32(mi.Invoke(obj, new object[] { appkey, sellerid, printername, tpltp, tplco, param }));
        }

        /// <summary>
        /// 网页打印
        /// </summary>
        /// <param name="tpltp">模板类型</param>
        /// <param name="tplco">模板编码</param>
        /// <param name="prlt">打印数量</param>
        /// <param name="printername">打印机名称</param>
        /// <param name="websocketurl">网页地址</param>
        /// <param name="sqlstm">查询语句</param>
        /// <param name="param">输入参数</param>
        public static int Print(string tpltp, string tplco, int prlt, string printername, string websocketurl, string sqlstm, Dictionary<string, string> param)
        {
            if (assDll == null)
            {
                assDll = Assembly.Load("Calnoro.WMS.CS.UI.Report");
                obj = assDll.CreateInstance("Calnoro.WMS.CS.UI.Report.TemplateReport");
                t = obj.GetType();
            }
            MethodInfo mi = t.GetMethod("CNWebPrint", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // CNWebPrint takes the printer name first and tplco after prlt, so this array reorders
            // the caller's arguments; keep the two orders in step when either signature changes.
            return Convert.ToInt32(mi.Invoke(obj, new object[] { printername, tpltp, prlt, tplco, websocketurl, sqlstm, param }));
        }
    }
}
