// Stand-in of the express-number service that ExprBLL.GetNewExpressNo posts to (setting unpackingip):
// http://127.0.0.1:<port>/Express/, form body "service=subExpressNo&format=JSON&content={json}&appkey=..".
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace WmsServer
{
    /// <summary>
    /// 快递单号接口替身：单号 = 快递编码 + 请求 code 中的数字（补足10位）
    /// </summary>
    public static class Express
    {
        static HttpListener listener;

        /// <summary>
        /// 在根地址的 Express/ 上开始应答
        /// </summary>
        public static void Start(Uri root)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + root.Port + "/Express/"); // 与服务主机同一通配监听（Mono 下写 127.0.0.1 会再占端口）
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 停止应答
        /// </summary>
        public static void Stop()
        {
            listener.Close();
        }

        /// <summary>
        /// 取号规则：快递编码 + 单号中的数字（补足 10 位）
        /// </summary>
        public static string No(string expressCode, string code) => expressCode + new string(code.Where(char.IsDigit).ToArray()).PadLeft(10, '0');

        static void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.ASCII).ReadToEnd();
                int start = body.IndexOf("content=") + 8, end = body.IndexOf("&appkey=");
                string reply = Store.Change("Express", "subExpressNo", "Express", body.Substring(start, (end >= 0 ? end : body.Length) - start), (f, t) =>
                    JsonConvert.SerializeObject(string.IsNullOrEmpty(f["expressCode"])
                        ? (object)new { isSuccess = "false", message = "快递编码为空" }
                        : new { isSuccess = "true", code = f["code"], orderCode = f["orderCode"], expressCode = f["expressCode"], type = f["type"], qty = f["qty"], expressNo = No(f["expressCode"], f["code"]) }));
                byte[] data = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }
    }
}
