/*
 * Obtains courier waybill numbers for outbound orders, either from a remote HTTP service or by
 * generating runs of numbers from a starting number. GetNewExpressNo first resolves a print
 * template path through GetTemplateurl from the cached template tables in Variable. It then posts
 * the order fields as a form-encoded request whose content field is hand-built JSON, logs the
 * request and the raw reply, and deserializes the reply into an ExprInfo, throwing unless the
 * service reports success for the same order. CreateExpressNo hands generation to BilpBLL and
 * joins the start number with the result. Each private per-carrier method takes a start number and
 * a count and returns count-1 numbers, each followed by a comma.
 */
using System;
using System.Linq;
using System.Text;
using Calnoro.WMS.CS.UI.Utils;
using Calnoro.Framework.Utils;
using System.Data;
using System.Net;
using System.Threading;
using System.IO;
using System.Web.Script.Serialization;

namespace Calnoro.WMS.CS.BLL.Sys
{
    /// <summary>
    /// Every method here is static, so callers use the class without creating an instance.
    /// </summary>
    public class ExprBLL
    {
        private static SycoBLL objSycoBLL = new SycoBLL();

        /// <summary>
        /// Carries both the request fields and the parsed reply. At the deserialization step the
        /// whole value is replaced by a new one built from the reply JSON, so any field the reply
        /// omits is null afterwards.
        /// </summary>
        public struct ExprInfo
        {
            /// <summary>
            /// In unpack mode this is the order number with a time suffix, so it can differ from
            /// orderCode.
            /// </summary>
            public string code { get; set; }          //运单订单编码
            public string expressCode { get; set; }    //快递编码
            public string type { get; set; }           //模板类型
            public string orderCode { get; set; }      //订单编码
            public string shortAddress { get; set; }   //短地址
            public string expressNo { get; set; }      //快递单号
            /// <summary>
            /// Read as text and compared with TRUE after upper-casing; an empty value is treated as
            /// a malformed reply.
            /// </summary>
            public string isSuccess { get; set; }      //是否成功
            public string message { get; set; }        //获取成功信息
            public string error { get; set; }          //获取失败信息
            public string PackageCenterName { get; set; }  //集包地名称
            public string PackageCenterCode { get; set; }  //集包地代码
            public string PrintConfig { get; set; }        //打印配置
            public string Destcode { get; set; }           //目的地代码
            /// <summary>
            /// Sent as text; the four-argument overload of GetNewExpressNo sends "0".
            /// </summary>
            public string qty { get; set; }           //包裹数
            /// <summary>
            /// Filled by GetTemplateurl before sending; empty when no template matched.
            /// </summary>
            public string templateURL { get; set; }           //模板
        }

        /// <summary>
        /// 通过快递单号快递模板
        /// </summary>
        /// <param name="expressCode"></param>
        /// <returns></returns>
        public static string GetTemplateurl(string expressCode)
        {
            // Stays empty when nothing matches or any step throws, and callers send it as is.
            string templateurl = string.Empty;
            // The lookup just below finds the carrier's local template row (tpltp '1') by lpco,
            // doubling single quotes so the code stays inside the filter literal. Any exception in
            // this block, such as a missing table or column, is swallowed and an empty path is
            // returned.
            try 
            {
                //获取wcf运单模板
                DataRow[] dr = Variable.LocalTemplate.Select("lpco='" + expressCode.Replace("'", "''") + "' and tpltp='1'", null, DataViewRowState.CurrentRows);

                // Needs both a local match and a non-empty user template table; otherwise the
                // result is empty.
                if (dr.Length > 0 && Variable.UserTemplate != null && Variable.UserTemplate.Rows.Count > 0)
                {
                    // Takes the first type-9 user template whose tplco equals the addr column of
                    // the first local match.
                    DataRow[] drTplFileName = Variable.UserTemplate.Select("tplco='" + Convert.ToString(dr[0]["addr"]).Replace("'", "''") + "' and tpltp='9'", null, DataViewRowState.CurrentRows);
                    if (drTplFileName.Length > 0)
                    {
                        templateurl = Convert.ToString(drTplFileName[0]["tplfna"]);
                    }
                    // Fallback when there is no type-9 row or its tplfna is empty: scan the user
                    // templates whose name contains "标准模板" (standard template).
                    if (string.IsNullOrEmpty(templateurl))
                    {
                        foreach (DataRow row in Variable.UserTemplate.Rows)
                        {
                            if (Convert.ToString(row["tplna"]).Contains("标准模板"))
                            {
                                // Splits tplco on '-' and uses the second segment as a carrier
                                // key. For example, tplco "ABC-YTO" gives "YTO", which is
                                // contained in the expressCode "YTOD" and so matches it.
                                var mmm = Convert.ToString(row["tplco"]).Split('-');
                                // The length check skips tplco values without a '-'. Because the
                                // test is Contains, a short key can match a longer carrier code.
                                if (mmm.Length >= 2 && expressCode.Contains(mmm[1]))
                                {
                                    templateurl = Convert.ToString(row["tplfna"]);
                                    // The first matching row in table order wins.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {}
            return templateurl;
        }

        /// <summary>
        /// 调用接口获取运单号
        /// </summary>
        /// <param name="biid">订单号</param>
        /// <param name="expressCode">物流厂商代码</param>
        /// <param name="exprType">模式</param>
        /// <param name="isUnpack">是否是拆包进行获取运单号</param>
        /// <param name="qty">包裹数</param>
        /// <returns></returns>
        public static ExprInfo GetNewExpressNo(string biid, string expressCode, string exprType, bool isUnpack,string qty)
        {
            // Every failure, whether a missing address, a network timeout or a failure reported by
            // the service, reaches the caller as an exception. A value is returned only when the
            // service reports success for this order.
            try
            {
                ExprInfo expInfo = new ExprInfo();

                // Precondition: the service address must be configured before any request is
                // built.
                if (string.IsNullOrEmpty(Variable.GetExpressInfoServiceAdress))
                {
                    throw new Exception ("获取快递单号接口服务地址为空,请配置后再获取。");
                }

                if (isUnpack)
                {
                    // The values are appended as unpadded decimals. For example, order "SO1" at 12
                    // s 345 ms gives "SO112345", so repeated unpack requests for the same order
                    // send different codes while orderCode stays the plain order number.
                    expInfo.code = biid + DateTime.Now.Second + DateTime.Now.Millisecond;//订单号
                }
                else
                {
                    expInfo.code = biid;
                }
                expInfo.qty = qty;
                expInfo.expressCode = expressCode;//快递编码
                expInfo.orderCode = biid;//订单编码
                // Resolved before the request because the path is sent in the body; an empty
                // string is sent when nothing matched.
                expInfo.templateURL = GetTemplateurl(expressCode);
                // expressCode and exprType must be non-null, because both are upper-cased when the
                // body is built.
                expInfo.type = exprType;

                //添加参数  
                System.Net.ServicePointManager.DefaultConnectionLimit = 512;//当需要大量最高方式并发地连接到同一个的服务器且该服务器响应又较慢时，我们需要对 ServicePoint 设置一个较高的并发连接数量上限。可以按照如下方式实现：
                // The connection limit set just above is process-wide and affects every later
                // HttpWebRequest in the application, not only this one.
                HttpWebRequest roRequest = (HttpWebRequest)WebRequest.Create(Variable.GetExpressInfoServiceAdress);
                // A slow or unreachable service surfaces as a WebException from GetRequestStream
                // or GetResponse and is passed on to the caller.
                roRequest.Timeout = 5000; //设置超时时间5秒 
                roRequest.ReadWriteTimeout = 5000;//这里设置了写入Stream和读取Stream的时间，单位毫秒
                // ASCII encoding turns any non-ASCII character in the order code or template path
                // into '?'.
                ASCIIEncoding encoding = new ASCIIEncoding();
                // The form fields are service, format, content, appkey and secret. content is a
                // JSON object holding code, the upper-cased expressCode, orderCode, the
                // upper-cased type, qty and templateURL.
                string postData = "service=subExpressNo&format=JSON&content={\"code\":\"" + expInfo.code + "\",\"expressCode\":\"" + expInfo.expressCode.ToUpper() + "\",\"orderCode\":\"" + expInfo.orderCode + "\",\"type\":\"" + expInfo.type.ToUpper() + "\",\"qty\":\"" + expInfo.qty + "\",\"templateURL\":\"" + Convert.ToString(expInfo.templateURL) + "\"}&appkey=YOUR_APPKEY&secret=YOUR_SECRET";
                byte[] data = encoding.GetBytes(postData);
                roRequest.Method = "POST";
                roRequest.ContentType = "application/x-www-form-urlencoded";//application/json或x-www-form-urlencoded
                // Using the string length is valid only because ASCII encoding produces one byte
                // per character, so it equals data.Length.
                roRequest.ContentLength = postData.Length;
                // The connection is closed after the response rather than reused.
                roRequest.KeepAlive = false;
                roRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
                // Only the part before the last "&appkey=" is logged, so the appkey and secret
                // fields stay out of the log. Entries are keyed by "OUTORDER" and the order
                // number.
                LogBLL.GetInstance().WriteAutoGetErrLog("OUTORDER", biid, postData.Substring(0, postData.LastIndexOf("&appkey=")));
                // The body must be written completely and the stream closed before GetResponse is
                // called.
                Stream newStream = roRequest.GetRequestStream();
                newStream.Write(data, 0, data.Length);
                newStream.Close();

                //发送请求并获取相应回应数据  
                HttpWebResponse loResponse = (HttpWebResponse)roRequest.GetResponse();
                Stream streamReceive = loResponse.GetResponseStream();
                StreamReader streamReader = new StreamReader(streamReceive);
                string str = streamReader.ReadToEnd();
                streamReader.Close();
                loResponse.Close();
                // The raw reply is logged before parsing, so a reply that fails to deserialize is
                // still recorded.
                LogBLL.GetInstance().WriteAutoGetErrLog("OUTORDER", biid, str);
                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                // After this line the request values are gone; orderCode, message and error all
                // come from the reply.
                expInfo = jsonSerializer.Deserialize<ExprInfo>(str);

                // Upper-casing makes "true" and "True" count as success.
                string strSuccess = expInfo.isSuccess.ToTrimString().ToUpper();
                if (!string.IsNullOrEmpty(strSuccess))
                {
                    if (strSuccess == "TRUE")
                    {
                        // Rejects a successful reply that belongs to another order, comparing
                        // without regard to case or surrounding spaces.
                        if (biid.ToUpper().Trim() != expInfo.orderCode.Trim().ToUpper())
                        {
                            loResponse.Close();
                            throw new Exception("返回单号与请求单号不符。");
                        }
                        return expInfo;
                    }
                    else
                    {
                        // The service's message takes precedence; error is used only when message
                        // is empty.
                        if (!string.IsNullOrEmpty(expInfo.message))
                        {
                            loResponse.Close();
                            throw new Exception("接口：" + expInfo.message);
                        }
                        else
                        {
                            loResponse.Close();
                            throw new Exception("接口：" + expInfo.error);
                        }
                    }
                }
                else
                {
                    loResponse.Close();
                    // A reply with no success flag at all is reported as a parameter error.
                    throw new Exception("接口参数有误。");
                }
            }
            catch (Exception ex)
            {
               throw ex; 
            }
        }

        /// <summary>
        /// Sends a package count of "0".
        /// </summary>
        public static ExprInfo GetNewExpressNo(string biid, string expressCode, string exprType, bool isUnpack)
        {
            return GetNewExpressNo(biid, expressCode, exprType, isUnpack,"0");
        }

        /// <summary>
        /// Defaults to unpack mode, so the sent code gets the time suffix.
        /// </summary>
        public static ExprInfo GetNewExpressNo(string biid, string expressCode, string exprType)
        {
            return GetNewExpressNo(biid, expressCode, exprType, true);
        }

        /// <summary>
        /// Meant as a thread start routine: arg must be an object array holding the HTTP response,
        /// optional extra text and the order code, in that order. It writes the response and any
        /// non-empty extra text to the "OUTORDER" log. Any exception, including a wrong argument
        /// shape, is swallowed.
        /// </summary>
        private static void WriteInfoToDatabaseThread(object arg)
        {
            try
            {
                object[] objArray = (object[])arg;
                string httpResponse = objArray[0].ToTrimString();
                string extraText = objArray[1].ToTrimString();
                string oucd = objArray[2].ToTrimString();

                LogBLL.GetInstance().WriteAutoGetErrLog("OUTORDER", oucd, httpResponse);
                if (!string.IsNullOrEmpty(extraText))
                {
                    LogBLL.GetInstance().WriteAutoGetErrLog("OUTORDER", oucd, extraText);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 获取快递单号(代码模拟)
        /// </summary>
        /// <param name="expressType">快递类型</param>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <param name="errMessage">错误信息</param>
        /// <returns></returns>
        public static string CreateExpressNo(string expressType, string startExpressNo, int count, out string errMessage)
        {
            // Stays empty on success; callers must check it, because failures are not thrown.
            errMessage = string.Empty;
            string count_string = string.Empty;
            try
            {
                BilpBLL objBill = new BilpBLL();
                #region 根据快递单号生成规则生成

                // Generation by carrier rule is delegated to BilpBLL, which receives the start
                // number, carrier type and count.
                count_string = objBill.GetExpressNoByRule(startExpressNo, expressType, count);

                #endregion
            }
            catch (Exception ex)
            {
                // On failure the generated string stays empty, so only the start number is
                // returned, together with the message.
                errMessage = ex.Message.ToString();
            }
            // An empty result, for example from a count of 1 or a failure, yields just the start
            // number.
            if (count_string == "")
            {
                return startExpressNo;
            }
            else
            {
                // Drops the last character, assumed to be a trailing comma. For example, start
                // "100" with "101,102," gives "100,101,102".
                return startExpressNo + "," + count_string.Substring(0, count_string.Length - 1);
            }
        }

        /// <summary>
        /// 获取EMS快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string EMS(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                int solution;//加权
                string YYYYYYYYY;//增值单号
                // The start must have at least ten characters, and all eight serial characters
                // must be digits.
                YYYYYYYYY = startExpressNo.Substring(2, 8);
                for (int i = 0; i < count; i++)
                {
                    int a = Convert.ToInt32(YYYYYYYYY.Substring(0, 1));
                    int b = Convert.ToInt32(YYYYYYYYY.Substring(1, 1));
                    int c = Convert.ToInt32(YYYYYYYYY.Substring(2, 1));
                    int d = Convert.ToInt32(YYYYYYYYY.Substring(3, 1));
                    int e = Convert.ToInt32(YYYYYYYYY.Substring(4, 1));
                    int f = Convert.ToInt32(YYYYYYYYY.Substring(5, 1));
                    int g = Convert.ToInt32(YYYYYYYYY.Substring(6, 1));
                    int h = Convert.ToInt32(YYYYYYYYY.Substring(7, 1));
                    // The check digit uses weights 8,6,4,2,3,5,9,7. For serial 12345678 the sum is
                    // 8+12+12+8+15+30+63+56 = 204, 204 mod 11 = 6, and 11-6 = 5, so the check
                    // digit is 5.
                    solution = 8 * a + 6 * b + 4 * c + 2 * d + 3 * e + 5 * f + 9 * g + 7 * h;
                    solution = 11 - solution % 11;
                    #region
                    // Remaps the two results that are not single digits: 10 becomes 0 and 11
                    // becomes 5.
                    if (solution == 10)
                    {
                        solution = 0;
                    }
                    if (solution == 11)
                    {
                        solution = 5;
                    }
                    #endregion
                    // The first pass covers the start's own serial and is not emitted, so output
                    // begins at serial+1. For serial 12345678 and count 3, the entries are for
                    // 12345679 and 12345680.
                    if (i > 0)
                    {
                        count_string = count_string + startExpressNo.Substring(0, 2) + YYYYYYYYY + solution + startExpressNo.Substring(startExpressNo.Length - 2, 2) + ",";
                    }
                    // The integer increment drops leading zeros.
                    YYYYYYYYY = (Convert.ToInt32(YYYYYYYYY) + 1).ToString();
                    // Only a single lost leading zero is restored: 01234567+1 gives 1234568, which
                    // becomes 01234568.
                    if (YYYYYYYYY.Length == 7)
                    {
                        YYYYYYYYY = "0" + (Convert.ToInt32(YYYYYYYYY)).ToString();
                    }
                }
                return count_string;
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception that keeps only the message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取邮政快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string POST(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                if (startExpressNo.StartsWith("GA"))
                {
                    int solution;
                    string YYYYYYYYY;
                    YYYYYYYYY = startExpressNo.Substring(2, 8);
                    // The loop runs from 1 to count-1, so count-1 entries are produced. Because
                    // the serial is incremented only after emitting, the first entry uses the
                    // start's own serial.
                    for (int i = 1; i < count; i++)
                    {
                        int a = Convert.ToInt32(YYYYYYYYY.Substring(0, 1));
                        int b = Convert.ToInt32(YYYYYYYYY.Substring(1, 1));
                        int c = Convert.ToInt32(YYYYYYYYY.Substring(2, 1));
                        int d = Convert.ToInt32(YYYYYYYYY.Substring(3, 1));
                        int e = Convert.ToInt32(YYYYYYYYY.Substring(4, 1));
                        int f = Convert.ToInt32(YYYYYYYYY.Substring(5, 1));
                        int g = Convert.ToInt32(YYYYYYYYY.Substring(6, 1));
                        int h = Convert.ToInt32(YYYYYYYYY.Substring(7, 1));
                        solution = 8 * a + 6 * b + 4 * c + 2 * d + 3 * e + 5 * f + 9 * g + 7 * h;
                        solution = 11 - solution % 11;
                        #region
                        if (solution == 10)
                        {
                            solution = 0;
                        }
                        if (solution == 11)
                        {
                            solution = 5;
                        }
                        #endregion
                        if (i > 0)
                        {
                            count_string = count_string + startExpressNo.Substring(0, 2) + YYYYYYYYY + solution + startExpressNo.Substring(startExpressNo.Length - 2, 2) + ",";
                        }
                        YYYYYYYYY = (Convert.ToInt32(YYYYYYYYY) + 1).ToString();
                        // Restores up to four lost leading zeros so the serial stays eight digits
                        // wide.
                        if (YYYYYYYYY.Length == 7)
                        {
                            YYYYYYYYY = "0" + YYYYYYYYY;
                        }
                        if (YYYYYYYYY.Length == 6)
                        {
                            YYYYYYYYY = "00" + YYYYYYYYY;
                        }
                        if (YYYYYYYYY.Length == 5)
                        {
                            YYYYYYYYY = "000" + YYYYYYYYY;
                        }
                        if (YYYYYYYYY.Length == 4)
                        {
                            YYYYYYYYY = "0000" + YYYYYYYYY;
                        }
                    }
                }
                else if (startExpressNo.StartsWith("99"))
                {
                    // Plain numeric run with no check digit: start+1 through start+count-1. For
                    // example, 9900 with count 3 gives "9901,9902,".
                    long startNo = Convert.ToInt64(startExpressNo) + 1;
                    for (int i = 0; i < count - 1; i++)
                    {
                        count_string = count_string + startNo + ",";
                        startNo++;
                    }
                }
                else
                {
                    // Any other prefix is rejected with a format error, which the outer catch
                    // rethrows.
                    throw new Exception("邮政快递单号格式不正确");
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取顺丰快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string SF(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                // The base is the first 11 digits; the start's own last digit is used only by the
                // first pass.
                string newAWB1 = startExpressNo.Substring(0, 11);
                string newAWB = startExpressNo;
                string newAWB2 = null;
                for (int i = 0; i < count - 1; i++)
                {
                    // The increment goes through Int64, so a base with a leading zero loses a
                    // digit, and the digit reads below then shift.
                    newAWB1 = (Convert.ToInt64(newAWB1) + 1).ToString();
                    newAWB2 = (Convert.ToInt64(newAWB1)).ToString();
                    int num1 = Convert.ToInt32(newAWB.Substring(0, 1));
                    int num2 = Convert.ToInt32(newAWB.Substring(1, 1));
                    int num3 = Convert.ToInt32(newAWB.Substring(2, 1));
                    int num4 = Convert.ToInt32(newAWB.Substring(3, 1));
                    int num5 = Convert.ToInt32(newAWB.Substring(4, 1));
                    int num6 = Convert.ToInt32(newAWB.Substring(5, 1));
                    int num7 = Convert.ToInt32(newAWB.Substring(6, 1));
                    int num8 = Convert.ToInt32(newAWB.Substring(7, 1));
                    int num9 = Convert.ToInt32(newAWB.Substring(8, 1));
                    int num10 = Convert.ToInt32(newAWB.Substring(9, 1));
                    int num11 = Convert.ToInt32(newAWB.Substring(10, 1));
                    int num12 = Convert.ToInt32(newAWB.Substring(11, 1));

                    int num1_ = Convert.ToInt32(newAWB2.Substring(0, 1));
                    int num2_ = Convert.ToInt32(newAWB2.Substring(1, 1));
                    int num3_ = Convert.ToInt32(newAWB2.Substring(2, 1));
                    int num4_ = Convert.ToInt32(newAWB2.Substring(3, 1));
                    int num5_ = Convert.ToInt32(newAWB2.Substring(4, 1));
                    int num6_ = Convert.ToInt32(newAWB2.Substring(5, 1));
                    int num7_ = Convert.ToInt32(newAWB2.Substring(6, 1));
                    int num8_ = Convert.ToInt32(newAWB2.Substring(7, 1));
                    int num9_ = Convert.ToInt32(newAWB2.Substring(8, 1));
                    int num10_ = Convert.ToInt32(newAWB2.Substring(9, 1));
                    int num11_ = Convert.ToInt32(newAWB2.Substring(10, 1));
                    int ps;
                    #region

                    // A carry into the 9th digit sets the offset from the previous 9th digit: 8
                    // when it was odd, 7 when it was even. Otherwise the offset is 5 when the 11th
                    // digit is 9 and the 10th is 3 or 6, 4 when only the 11th is 9, and 1
                    // otherwise. Each offset is subtracted from the previous last digit modulo 10.
                    if ((num9_ - num9 == 1) && num9 % 2 == 1)
                    {
                        if (num12 - 8 >= 0)
                        {
                            ps = num12 - 8;
                        }
                        else
                        {
                            ps = num12 - 8 + 10;
                        }
                    }
                    else
                        if ((num9_ - num9 == 1) && num9 % 2 == 0)
                        {
                            if (num12 - 7 >= 0)
                            {
                                ps = num12 - 7;
                            }
                            else
                            {
                                ps = num12 - 7 + 10;
                            }
                        }
                        else
                        {
                            if ((num10 == 3 || num10 == 6) && num11 == 9)
                            {
                                if (num12 - 5 >= 0)
                                {
                                    ps = num12 - 5;
                                }
                                else
                                {
                                    ps = num12 - 5 + 10;
                                }
                            }
                            else
                                if (num11 == 9)
                                {
                                    if (num12 - 4 >= 0)
                                    {
                                        ps = num12 - 4;
                                    }
                                    else
                                    {
                                        ps = num12 - 4 + 10;
                                    }
                                }
                                else
                                {
                                    if (num12 - 1 >= 0)
                                    {
                                        ps = num12 - 1;
                                    }
                                    else
                                    {
                                        ps = num12 - 1 + 10;
                                    }
                                }
                        }

                    #endregion

                    // For example, start 123456780015 gives base 12345678002. There is no carry
                    // and the previous 11th digit is 1, so the last digit is 5-1 = 4 and the entry
                    // is 123456780024.
                    count_string = count_string + newAWB1 + Convert.ToInt32(ps) + ",";
                    // Chained so the next number's digit rule reads this result rather than the
                    // start.
                    newAWB = newAWB1 + Convert.ToInt32(ps);
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取韵达快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string YUNDA(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取圆通速递快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string YTO(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                string newAWB2 = startExpressNo.Substring(0, 1);
                long num = 0;
                long num1 = 0;
                if (newAWB2 == "0" || newAWB2 == "1" || newAWB2 == "2" || newAWB2 == "3" || newAWB2 == "5" || newAWB2 == "6" || newAWB2 == "7" || newAWB2 == "8")
                {
                    num = Convert.ToInt64(startExpressNo) + 1;
                }
                else
                {
                    string newAWB = startExpressNo.Substring(1);
                    num1 = Convert.ToInt64(newAWB) + 1;
                }
                for (int i = 0; i < count - 1; i++)
                {
                    if (newAWB2 == "0" || newAWB2 == "1" || newAWB2 == "2" || newAWB2 == "3" || newAWB2 == "5" || newAWB2 == "6" || newAWB2 == "7" || newAWB2 == "8")
                    {
                        count_string = count_string + num + ",";
                        num++;
                    }
                    else
                    {
                        // Counts the digits so the padding loop adds enough zeros to reach nine.
                        // For example, "V000000123" gives "V000000124".
                        int rand = num1.ToString().Length;
                        string add = "";
                        for (int j = rand; j < 9; j++)
                        {
                            add = add + 0;
                        }
                        count_string = count_string + newAWB2 + add + num1 + ",";
                        num1++;
                    }

                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取中通速递快递单号(实际未用)
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string ZTO(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取天天速递快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string TTKDEX(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    int rand = newAWB.ToString().Length;
                    string add = "";
                    for (int j = rand; j < 14; j++)
                    {
                        add = add + 0;
                    }
                    count_string = count_string + add + newAWB + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取申通速递快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string STO(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取宅急送快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string NEDA(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取优速物流快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string UC(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取如风达速递快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string RFD(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 10;
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    newAWB += 10;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取中集吉运快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string ZJS(string startExpressNo, int count)
        {
            try
            {
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo);
                if (newAWB.ToString().EndsWith("6"))
                {
                    newAWB = newAWB + 4;
                }
                else
                {
                    newAWB = newAWB + 11;
                }
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    if (newAWB.ToString().EndsWith("6"))
                    {
                        newAWB = newAWB + 4;
                    }
                    else
                    {
                        newAWB = newAWB + 11;
                    }
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取快捷快递快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string KJ(string startExpressNo, int count)
        {
            try
            {
                if (startExpressNo.Length != 12)
                {
                    throw new Exception("快递单号不足12位，请检查。");
                }
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取德邦物流快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string DB(string startExpressNo, int count)
        {
            try
            {
                if (startExpressNo.Length != 9)
                {
                    throw new Exception("快递单号不足9位，请检查。");
                }
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    count_string = count_string + newAWB + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取圆通直递速递快递单号
        /// </summary>
        /// <param name="startExpressNo">起始单号</param>
        /// <param name="count">包裹数</param>
        /// <returns></returns>
        private static string YTOD(string startExpressNo, int count)
        {
            try
            {
                if (startExpressNo.Length != 12)
                {
                    throw new Exception("快递单号不足12位，请检查。");
                }
                string count_string = "";
                long newAWB = Convert.ToInt64(startExpressNo.Substring(1)) + 1;
                for (int i = 0; i < count - 1; i++)
                {
                    string newAWBStr = newAWB.ToString();
                    if (newAWBStr.Length < 11)
                    {
                        newAWBStr = newAWBStr.PadLeft(11, '0');
                    }
                    count_string = count_string + "D" + newAWBStr + ",";
                    newAWB++;
                }
                return count_string;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
