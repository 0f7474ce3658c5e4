/*
 * Sends print jobs to a print client on a local WebSocket and builds the JSON request text from
 * DataTable rows. CreateInstance creates the single shared object, which holds the connection and
 * an optional business assembly loaded by name. That assembly supplies template rows and print
 * data through reflection. The template-driven Print overload finds the template, runs the data
 * query, then hands the rows to the four-argument Print. That overload chooses between a builder
 * that uses each row's stored 菜鸟云打印数据 and one that assembles every document from single columns.
 * Every Print overload reconnects when the socket is not alive, sends, sleeps briefly and returns
 * without waiting for the reply, which OnMessage stores later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using Calnoro.Framework.Utils;

namespace Calnoro.Framework.CaiNiao
{
    /// <summary>
    /// Process-wide singleton that owns one WebSocket to the local print client and the reflected
    /// business-layer assembly. All instances share the static socket.
    /// </summary>
    public class CNWebPrinter
    {
        /// <summary>
        /// The only object CreateInstance hands out. The static message handler and the
        /// column-built builder call SerializerTo and SerializerJson through this field, not
        /// through this, so it must be set before a reply arrives or a column-built request is
        /// made. volatile makes the write inside the lock visible to threads that do the unlocked
        /// first null check in CreateInstance.
        /// </summary>
        private static volatile CNWebPrinter _instance = null;
        /// <summary>
        /// The business assembly, loaded by simple name when its dll file was present at creation,
        /// and null otherwise. Only the two GetTemplatePrintData overloads read it. Each call
        /// creates a fresh TplinBLL object from it, so nothing else from the assembly is kept
        /// between calls.
        /// </summary>
        private static volatile System.Reflection.Assembly _AssemblyInstance = null;
        /// <summary>
        /// Guards only the creation block in CreateInstance. Sends, reconnects and replacement of
        /// objWebSocket in the Print methods run without taking this lock.
        /// </summary>
        private static readonly object lockHelper = new object();

        /// <summary>
        /// The one connection shared by every Print overload. OpenWebSocket replaces the reference
        /// wholesale, so code that copied the old reference keeps talking to the earlier socket
        /// object. Being internal and static, any code in the assembly can read or reassign it.
        /// </summary>
        internal static WebSocketSharp.WebSocket objWebSocket = null;
        /// <summary>
        /// Raw text of the latest reply, written by OnMessage. Each new message overwrites it
        /// whatever request it answers, and it is never matched against a requestID.
        /// </summary>
        private static string printResult = string.Empty;

        /// <summary>
        /// Private, so the only way to get an instance is CreateInstance. It does no work, and the
        /// assembly load and connection happen in CreateInstance after the object exists.
        /// </summary>
        private CNWebPrinter()
        {

        }

        /// <summary>
        /// Double-checked lock so concurrent first callers create a single instance and a single
        /// connection. On failure the field is reset so a later call retries. Only the message of
        /// the original exception is kept.
        /// </summary>
        public static CNWebPrinter CreateInstance()
        {
            try
            {
                if (_instance == null)
                {
                    lock (lockHelper)
                    {
                        if (_instance == null)
                        {
                            _instance = new CNWebPrinter();
                            // The file test uses the application base directory. Assembly.Load
                            // then resolves the assembly by its simple name through the runtime's
                            // normal probing, so the file checked here only decides whether a load
                            // is attempted at all.
                            string sAssemblyFilePath = AppDomain.CurrentDomain.BaseDirectory + "Calnoro.WMS.CS.BLL.Sys.dll";
                            // The business assembly is loaded only if its file sits in the
                            // application base directory. Otherwise _AssemblyInstance stays null,
                            // and the template lookups fail when called.
                            if (File.Exists(sAssemblyFilePath))
                            {
                                _AssemblyInstance = System.Reflection.Assembly.Load("Calnoro.WMS.CS.BLL.Sys");
                            }
                            // Connects at creation. A refused connection throws here, which clears
                            // _instance.
                            OpenWebSocket("ws://127.0.0.1:13528");
                        }
                    }
                }
                // Every call after the first successful creation returns here without entering the
                // lock. It also does not check the connection, which is left to the Print methods.
                return _instance;
            }
            catch (Exception ex)
            {
                _instance = null;
                // The new Exception carries only the text. A catch outside this class that waits
                // for a WebSocket, IO or reflection exception type will therefore not match, and
                // the stack trace of the original failure is not kept. Most methods in this class
                // rethrow the same way.
                throw new Exception(ex.Message);
            }
        }

        #region ********************内部方法********************
        /// <summary>
        /// JSON转换成对象
        /// </summary>
        internal T SerializerTo<T>(string jsonString)
        {
            // The stream is closed only on success. Failures surface as a plain Exception with
            // only the message.
            try
            {
                //将字符串解码为对象
                DataContractJsonSerializer ds = new DataContractJsonSerializer(typeof(T));
                MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
                // The JSON must match the data contract of T. With the usual
                // DataContractJsonSerializer rules, unknown members are ignored and absent ones
                // keep their default value, so a reply without printStatus leaves that member null
                // and OnMessage skips its check.
                T list = (T)ds.ReadObject(stream);
                stream.Close();
                return list;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 对象转化成JSON
        /// </summary>
        internal string SerializerJson(Type objContent, Object content)
        {
            try
            {
                // The serializer is built for the declared type passed in, not for
                // content.GetType(). Each caller passes typeof of the exact object it serializes,
                // so the two agree.
                DataContractJsonSerializer jsonSerialize = new DataContractJsonSerializer(objContent);

                //创建一个内存流来存放序列化数据
                MemoryStream stream = new MemoryStream();
                jsonSerialize.WriteObject(stream, content);
                // The buffer is sized to all bytes written. WriteObject leaves Position at the end
                // of the stream, so it must go back to 0 before the read, or the read would return
                // no bytes.
                byte[] dataBytes = new byte[stream.Length];
                stream.Position = 0;
                // The whole stream is read back from position 0. The serializer writes UTF-8,
                // which matches the decoding here.
                stream.Read(dataBytes, 0, (int)stream.Length);
                return Encoding.UTF8.GetString(dataBytes);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the shared socket with a new one, attaches all handlers and connects
        /// synchronously. The previous socket object is simply dropped.
        /// </summary>
        internal static void OpenWebSocket(string url, params string[] protocols)
        {
            try
            {
                // Each call creates a new socket object and attaches the four handlers to it.
                // protocols goes straight to the WebSocket constructor, and every caller in this
                // class passes only the fixed local URL.
                objWebSocket = new WebSocketSharp.WebSocket(url, protocols);
                objWebSocket.OnOpen += new EventHandler(objWebSocket_OnOpen);
                objWebSocket.OnMessage += new EventHandler<WebSocketSharp.MessageEventArgs>(objWebSocket_OnMessage);
                objWebSocket.OnError += new EventHandler<WebSocketSharp.ErrorEventArgs>(objWebSocket_OnError);
                objWebSocket.OnClose += new EventHandler<WebSocketSharp.CloseEventArgs>(objWebSocket_OnClose);
                // The handlers are attached before Connect, so events raised during the handshake
                // already reach them. Connect runs synchronously, so the Print overloads send
                // right after this returns.
                objWebSocket.Connect();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Public static so that OpenWebSocket can attach it directly. It does nothing when the
        /// connection opens.
        /// </summary>
        public static void objWebSocket_OnOpen(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the raw reply and checks only the first printStatus entry. Exceptions raised here
        /// stay inside this handler and never reach a Print caller.
        /// </summary>
        public static void objWebSocket_OnMessage(Object sender, WebSocketSharp.MessageEventArgs e)
        {
            try
            {
                // Set before parsing, so even a reply that fails to deserialize is kept.
                printResult = e.Data;
                //识别打印结果
                PrintResult objPrintResult = _instance.SerializerTo<PrintResult>(e.Data);
                if (objPrintResult.printStatus != null)
                {
                    // An empty printStatus array makes this index throw. That exception ends in
                    // the same empty catch as a reported failure, so the caller sees no difference
                    // between the two.
                    if (objPrintResult.printStatus[0].status == "failed")
                    {
                        // The comparison is exact and case-sensitive, so any other status text,
                        // including another casing, is treated as success. The exception built
                        // from msg goes no further than the catch right below.
                        throw new Exception(objPrintResult.printStatus[0].msg);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Any error from Close is ignored. Reconnection happens lazily in the Print methods
        /// through IsAlive.
        /// </summary>
        public static void objWebSocket_OnClose(Object sender, WebSocketSharp.CloseEventArgs e)
        {
            try
            {
                // Acts on whatever objWebSocket holds when the close event runs. Exceptions from
                // Close are dropped by the empty catch.
                objWebSocket.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Takes no action. Errors reported by the socket are not stored or logged anywhere in this
        /// class.
        /// </summary>
        public static void objWebSocket_OnError(Object sender, WebSocketSharp.ErrorEventArgs e)
        {

        }
        #endregion


        /// <summary>
        /// 支持传入大头笔打印
        /// </summary>
        /// <param name="printTable">打印内容</param>
        /// <param name="printername">打印机名称</param>
        /// <returns>true</returns>
        public bool Print(DataTable printTable, string printername)
        {
            try
            {
                // Uses the builder that wraps 加密数据, so the table needs the columns 订单号 and 加密数据.
                // The content is built before the connection check, so a missing column fails
                // before any reconnect or send.
                string content = PrintContent(printTable, printername);
                // Reconnects if the client went away since the last send.
                if (!objWebSocket.IsAlive)
                {
                    // The URL is the same fixed local address used at creation, so a reconnect
                    // always targets the same endpoint. The new socket replaces the static field
                    // for every later caller as well.
                    OpenWebSocket("ws://127.0.0.1:13528");
                }
                objWebSocket.Send(content);
                // Send does not wait for the client's reply, and the reply arrives on OnMessage.
                // true therefore means the message was sent, not that it printed. The 60 ms pause
                // is the only delay between consecutive sends.
                Thread.Sleep(60);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends caller-supplied JSON as is, with no validation. printername is not used.
        /// </summary>
        public bool Printtest(string stringjson, string printername)
        {
            try
            {
                // Reconnects exactly as the other Print overloads do. stringjson must already be a
                // complete request, because no requestID, taskID or printer is added here.
                if (!objWebSocket.IsAlive)
                {
                    OpenWebSocket("ws://127.0.0.1:13528");
                }
                objWebSocket.Send(stringjson);
                Thread.Sleep(60);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Wraps each row's 加密数据 unchanged as the content of one document. The value must already
        /// be a JSON object, because it is inserted without escaping. totalDocumentCount equals the
        /// row count.
        /// </summary>
        internal string PrintContent(DataTable tempTable, string printername)
        {
            try
            {
                // The request is written as text with AppendLine, so a line break follows every
                // part. JSON allows that whitespace between tokens, and the print client receives
                // the text exactly as built.
                StringBuilder content = new StringBuilder();
                content.AppendLine("{");
                content.AppendLine("\"cmd\": \"print\",");
                // requestID and taskID are two separate new GUIDs in the "N" format, 32 hex digits
                // with no hyphens, so every call produces new IDs and is a new task for the
                // client.
                content.AppendLine("\"requestID\": \"" + System.Guid.NewGuid().ToString("N") + "\",");
                content.AppendLine("\"version\": \"1.0\",");

                content.AppendLine("\"task\": {");
                content.AppendLine("\"taskID\": \"" + System.Guid.NewGuid().ToString("N") + "\",");
                content.AppendLine("\"preview\": false,");
                content.AppendLine("\"firstDocumentNumber\":1,");
                // The count comes from the row count before the loop, and the loop writes exactly
                // one document per row, so the two always agree. With zero rows the count is 0 and
                // the documents array stays empty, and this builder does not reject that.
                content.AppendLine("\"totalDocumentCount\": " + tempTable.Rows.Count + ",");
                // The printer name goes through Util.StringToJson before it is put between quotes.
                // The order numbers used as document IDs below are only trimmed.
                content.AppendLine("\"printer\": \"" + Util.StringToJson(printername) + "\",");
                content.AppendLine("\"documents\": [");
                for (int i = 0; i < tempTable.Rows.Count; i++)
                {
                    DataRow drItem = tempTable.Rows[i];
                    // The two branches differ only in the leading comma. For three rows the
                    // documents array holds {...},{...},{...}, with no separator before the first
                    // one or after the last.
                    if (i == 0)
                    {
                        content.AppendLine("{");
                        content.AppendLine("\"documentID\": \"" + ConvertExt.ToTrimString(drItem["订单号"]) + "\",");
                        content.AppendLine("\"contents\": [");
                        content.AppendLine(ConvertExt.ToTrimString(drItem["加密数据"]));
                        content.AppendLine("]}");
                    }
                    else
                    {
                        content.AppendLine(",{");
                        content.AppendLine("\"documentID\": \"" + ConvertExt.ToTrimString(drItem["订单号"]) + "\",");
                        content.AppendLine("\"contents\": [");
                        content.AppendLine(ConvertExt.ToTrimString(drItem["加密数据"]));
                        content.AppendLine("]}");
                    }
                }
                // Closes, in order, the documents array, the task object and the request object
                // opened at the top.
                content.AppendLine("]}}");

                return content.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 支持传入大头笔打印
        /// </summary>
        /// <param name="printTable">打印内容</param>
        /// <param name="printername">打印机名称</param>
        /// <param name="standardtemplateurl">标准模板地址URL</param>
        /// <param name="customareatemplateurl">自定义区URL</param>
        /// <returns>true</returns>
        public bool Print(DataTable printTable, string printername, string standardtemplateurl, string customareatemplateurl)
        {
            try
            {
                // An empty or null table raises the "打印数据为空" exception instead of sending an empty
                // task.
                if (printTable != null && printTable.Rows.Count > 0)
                {
                    string printContent = string.Empty;

                    // The column is checked first because Select with a filter that names a
                    // missing column throws. Without the column the prebuilt path is skipped and
                    // the column-built builder is used.
                    if (printTable.Columns.Contains("菜鸟云打印数据"))
                    {
                        // Finds rows whose 菜鸟云打印数据 is null or empty. The prebuilt-data path is
                        // used only when every row has a value. Otherwise printContent stays empty
                        // and the standard template path below builds the content from the
                        // individual columns.
                        DataRow[] iChecks = printTable.Select("isnull(菜鸟云打印数据,'')='' ", null, DataViewRowState.CurrentRows);
                        if (iChecks.Length == 0)
                        {
                            // Only the custom-area URL is passed on this path. The standard
                            // template URL argument is not given to this builder.
                            printContent = PrintContent(printTable, printername, customareatemplateurl);
                        }
                    }
                    // Reached when the column is missing or at least one row lacks cloud-print
                    // data. The whole table then goes through the standard/custom template
                    // builder.
                    if (string.IsNullOrEmpty(printContent))
                    {
                        printContent = PrintContent(printTable, printername, standardtemplateurl, customareatemplateurl);
                    }
                    if (!objWebSocket.IsAlive)
                    {
                        OpenWebSocket("ws://127.0.0.1:13528");
                    }
                    objWebSocket.Send(printContent);
                    Thread.Sleep(60);
                    // true means only that the text reached Send. The empty-table exception below
                    // is caught by the outer catch and rethrown with the same message.
                    return true;
                }
                else
                {
                    // This message is what callers see, because the catch below passes on only
                    // Message. The template-driven Print throws the same text when its query
                    // returns no rows.
                    throw new Exception("打印数据为空，无法打印。");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 110589	数据库模板打印
        /// </summary>
        /// <param name="isStoreproc">是否需要执行存储过程或者是SQL语句，true：存储过程，false：SQL</param>
        /// <param name="sqlCommandText">sql语句</param>
        /// <param name="sqlParams">参数集合</param>
        /// <returns></returns>
        internal DataTable GetTemplatePrintData(bool isStoreproc, string sqlCommandText, Dictionary<string, string> sqlParams)
        {
            try
            {
                // Creates TplinBLL by name in the reflected assembly and calls its
                // GetTemplatePrintData, public or not. A missing type or method gives a null
                // reference that surfaces as a plain Exception. A non-DataTable result comes back
                // as null.
                object obj = _AssemblyInstance.CreateInstance("Calnoro.WMS.CS.BLL.Sys.TplinBLL");
                Type objType = obj.GetType();
                // The binding flags cover public and non-public instance methods. Lookup is by
                // name alone, so Type.GetMethod would throw AmbiguousMatchException if the type
                // had several methods with that name.
                System.Reflection.MethodInfo objMethod = objType.GetMethod("GetTemplatePrintData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                // Arguments are matched by position, so the target must take a bool, a string and
                // a Dictionary<string,string> in that order. An exception inside the target
                // arrives wrapped in TargetInvocationException, and the catch below passes on that
                // wrapper's message, not the inner one.
                object result = objMethod.Invoke(obj, new object[] { isStoreproc, sqlCommandText, sqlParams });

                DataTable drResult = result as DataTable;
                return drResult;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 110589 根据模板类型及模板编号查询打印模板信息
        /// </summary>
        /// <param name="tpltp">数据维护中定义的模板类型，区分大小写,参见枚举值：CommonValue.TM.TplType[模板类型]</param>
        /// <param name="tplco">模板编号</param>
        /// <returns></returns>
        internal DataTable GetTemplatePrintData(string tpltp, string tplco)
        {
            try
            {
                // Same reflection pattern as above, calling GetTemplateData with the type and
                // code. Type comparison is case-sensitive per the parameter doc.
                object obj = _AssemblyInstance.CreateInstance("Calnoro.WMS.CS.BLL.Sys.TplinBLL");
                Type objType = obj.GetType();
                // Looked up again on every call, as in the other overload, so one template print
                // makes two reflective calls into the business layer: this template lookup and
                // then the data query.
                System.Reflection.MethodInfo objMethod = objType.GetMethod("GetTemplateData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                // tpltp and tplco are passed unchanged, with no trimming or case change, so a type
                // value that differs only in case finds no template.
                object result = objMethod.Invoke(obj, new object[] { tpltp, tplco });
                DataTable drResult = result as DataTable;
                return drResult;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Splits a template sqlstm value into the command to run and whether it is a stored
        /// procedure. Everything after the first separator is not returned here.
        /// </summary>
        internal string SQLCommandText(string sqlstm, out bool isStore)
        {
            // A null sqlstm throws at the first IndexOf and becomes a plain Exception. The out
            // value then never reaches the caller, because the exception propagates first.
            try
            {
                // A "||" after position 0 marks plain SQL text; anything else is a stored
                // procedure name. Both return the part before the separator. With the default
                // "sp_GetExpressBillData|@param#..." this returns "sp_GetExpressBillData" with
                // isStore true. Text with no "|" at all is returned whole as a procedure name.
                // Text starting with "|" yields an empty name.
                if (sqlstm.IndexOf("||") > 0)
                {
                    isStore = false;
                    // Worked case: for "select * from t||x" IndexOf("||") is 15, so the result is
                    // "select * from t" and isStore is false.
                    return sqlstm.Substring(0, sqlstm.IndexOf("||"));
                }
                else
                {
                    isStore = true;
                    // Worked case: for "sp_A|@p#x", sep is 4, so the result is "sp_A" and isStore
                    // is true. This branch also handles text where "||" sits at position 0,
                    // because the test above needs a position greater than 0.
                    int sep = sqlstm.IndexOf("|");
                    return sep >= 0 ? sqlstm.Substring(0, sep) : sqlstm;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 支持三方打印
        /// 只支持菜鸟打印
        /// </summary>
        /// <param name="printername">打印机名称</param>
        /// <param name="tpltp">数据维护中定义的模板类型，区分大小写,参见枚举值：CommonValue.TM.TplType[模板类型]</param>
        /// <param name="prlt">打印方式1:【21113-印前模板导出XMl，打印软件调用】，2:【21115-菜鸟云打印】</param>
        /// <param name="tplco">模板编号</param>
        /// <param name="sqlstm">单据SQl语句格式为：sp_GetTemplatePrintData/sp_GetExpressBillData</param>
        /// <param name="param">动态参数</param>
        /// <returns>返回打印总数</returns>
        public int Print(string printername, string tpltp, int prlt, string tplco, string sqlstm, Dictionary<string, string> param)
        {
            try
            {
                // The result is used without a null check. If the reflected call returns something
                // other than a DataTable, the Rows access below throws and the caller gets only
                // that message.
                DataTable dtTemplateData = GetTemplatePrintData(tpltp, tplco); //根据模板类型及模板编号查询打印模板信息110589

                string standardaddress = string.Empty, customaddress = string.Empty;
                // Only the first template row is read. With no rows standardaddress stays empty
                // and the check below throws before any data query runs.
                if (dtTemplateData.Rows.Count > 0)
                {
                    DataRow drTemplate = dtTemplateData.Rows[0];
                    // A caller-supplied sqlstm takes priority over the one stored on the template.
                    if (string.IsNullOrEmpty(sqlstm))
                    {
                        sqlstm = ConvertExt.ToReplaceSpecial(drTemplate["sqlstm"]);
                    }

                    // The template row supplies the standard template URL in tplfna and the
                    // custom-area URL in curl. Both, like sqlstm, pass through
                    // ConvertExt.ToReplaceSpecial before use.
                    standardaddress = ConvertExt.ToReplaceSpecial(drTemplate["tplfna"]);
                    customaddress = ConvertExt.ToReplaceSpecial(drTemplate["curl"]);
                }
                // The standard template URL is required for this entry point. The custom-area URL
                // (curl) may be empty.
                if (string.IsNullOrEmpty(standardaddress))
                {
                    throw new Exception("菜鸟模板URL地址为空，无法打印。");
                }

                if (string.IsNullOrEmpty(sqlstm))
                {
                    // Used when neither the caller nor the template row supplies a statement.
                    // SQLCommandText reduces it to the procedure name, and the parameters come
                    // from param.
                    sqlstm = "sp_GetExpressBillData|@param#备货计划单号/@biids#订单号/@usid#用户编码/@usna#用户名称/@source#来源";
                }
                DataTable templateTable = new DataTable();
                bool isStore = false;
                sqlstm = SQLCommandText(sqlstm, out isStore);
                // param goes to the business layer unchanged, and a null dictionary is not
                // replaced by an empty one here. The bool from SQLCommandText tells the target
                // whether to run a stored procedure or SQL text.
                templateTable = GetTemplatePrintData(isStore, sqlstm, param);

                // The return value is the number of data rows sent, not a count confirmed by the
                // print client.
                if (templateTable.Rows.Count > 0)
                {
                    // The four-argument Print again chooses between the prebuilt and the
                    // column-built builders. Its bool result is ignored, so success here means
                    // only that it did not throw.
                    Print(templateTable, printername, standardaddress, customaddress);
                    return templateTable.Rows.Count;
                }
                else
                {
                    throw new Exception("打印数据为空，无法打印。");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the print request from individual columns, one document per row. It always needs
        /// 订单号, 快递单号, the recipient, routing and sender columns. A missing one throws and is
        /// rethrown as a plain Exception.
        /// </summary>
        internal string PrintContent(DataTable tempTable, string printername, string standardtemplateurl, string customareatemplateurl)
        {
            try
            {
                // Collects the serialized documents, joined with commas. Because it starts empty,
                // an empty value also marks the first document when joining at the end of each
                // iteration.
                string taskDocumentItem = string.Empty;
                string taskid = string.Empty;
                // With zero rows the loop does nothing: taskid stays empty, the task ID becomes
                // only the tick count and the documents array is empty. The callers in this class
                // never reach this builder with an empty table.
                for (int i = 0; i < tempTable.Rows.Count; i++)
                {
                    DataRow drItem = tempTable.Rows[i];
                    // taskid keeps the order number of the last row processed. It later becomes
                    // the request ID and the prefix of the task ID.
                    taskid = ConvertExt.ToTrimString(drItem["订单号"]);

                    string senderName = Util.StringToJson(Convert.ToString(drItem["寄件人"]));
                    string senderAddress = Util.StringToJson(Convert.ToString(drItem["寄件人地址"]));
                    string senderPhone = ConvertExt.ToTrimString(drItem["寄件人电话"]);
                    // The parameter is overwritten from the first row that has a value and then
                    // kept for all later rows, so per-row template addresses after that are
                    // ignored. An explicit argument always wins over the column.
                    if (standardtemplateurl.Length == 0 && tempTable.Columns.Contains("模板地址"))
                    {
                        standardtemplateurl = ConvertExt.ToTrimString(drItem["模板地址"]);
                    }
                    // Same first-non-empty rule for the custom-area template URL.
                    if (customareatemplateurl.Length == 0 && tempTable.Columns.Contains("菜鸟自定义模板地址"))
                    {
                        customareatemplateurl = ConvertExt.ToTrimString(drItem["菜鸟自定义模板地址"]);
                    }

                    // With option value "1" the sender name, address detail and phone come from
                    // the shop columns instead of the 寄件人 columns. The columns 店铺地址, 店铺联系人 and
                    // 店铺电话 must then exist, or the indexer throws.
                    if (tempTable.Columns.Contains("菜鸟寄件信息选项") && ConvertExt.ToTrimString(drItem["菜鸟寄件信息选项"]) == "1")
                    {
                        senderAddress = Util.StringToJson(Convert.ToString(drItem["店铺地址"]));
                        senderName = Util.StringToJson(Convert.ToString(drItem["店铺联系人"]));
                        senderPhone = Util.StringToJson(Convert.ToString(drItem["店铺电话"]));
                    }

                    // Convert.ToString turns a DBNull cell into an empty string, so null columns
                    // are written as empty values rather than failing. routeCode uses ToString on
                    // the 大头笔 cell directly, which likewise gives an empty string for DBNull, and
                    // it does not go through StringToJson.
                    Contents _item = new Contents()
                    {
                        signature = "Contoso WMS",
                        templateURL = standardtemplateurl,
                        data = new DataContent()
                        {
                            recipient = new Recipient()
                            {
                                address = new Address()
                                {
                                    city = Util.StringToJson(Convert.ToString(drItem["城市"])),
                                    detail = Util.StringToJson(Convert.ToString(drItem["街道"])),
                                    district = Util.StringToJson(Convert.ToString(drItem["地区"])),
                                    province = Util.StringToJson(Convert.ToString(drItem["省份"])),
                                    town = string.Empty
                                },
                                mobile = Util.StringToJson(Convert.ToString(drItem["手机"])),
                                name = Util.StringToJson(Convert.ToString(drItem["收件人"])),
                                phone = Util.StringToJson(Convert.ToString(drItem["座机"]))
                            },
                            routingInfo = new RoutingInfo()
                            {
                                consolidation = new Consolidation()
                                {
                                    name = Util.StringToJson(Convert.ToString(drItem["集散地名"])),
                                    code = Util.StringToJson(Convert.ToString(drItem["集散地条码"]))
                                },
                                origin = new Origin()
                                {
                                    code = Util.StringToJson(Convert.ToString(drItem["快递公司"]))
                                },
                                sortation = new Sortation()
                                {
                                    name = ""
                                },
                                routeCode = drItem["大头笔"].ToString()
                            },
                            sender = new Sender()
                            {
                                address = new Address()
                                {
                                    city = string.Empty,
                                    detail = senderAddress,
                                    district = string.Empty,
                                    province = string.Empty,
                                    town = string.Empty
                                },
                                mobile = string.Empty,
                                name = senderName,
                                phone = senderPhone
                            },
                            shippingOption = new ShippingOption()
                            {
                                code = Util.StringToJson(Convert.ToString(drItem["业务标识"])),
                                services = new string[] { },
                                title = Util.StringToJson(Convert.ToString(drItem["付款方式"]))
                            },
                            waybillCode = Util.StringToJson(Convert.ToString(drItem["快递单号"]))
                        }
                    };
                    // Serializes the per-row waybill content. The text is then patched by string
                    // insertion, so the serializer's compact output format is relied on.
                    string strJson = _instance.SerializerJson(typeof(Contents), _item);
                    // An empty string array serializes as "[]". It is turned into an empty object
                    // so a keyed service entry can be inserted.
                    strJson = strJson.Replace("\"services\":[]", "\"services\":{}");
                    // The offset 12 is the length of "\"services\":{", so the SVC-COD entry lands
                    // just inside the opening brace. This only works because the line above turned
                    // the empty array into "{}" with no whitespace between key, colon and brace.
                    // With 代收金额 = "0" the result is "services":{"SVC-COD": {"value": "0"}}.
                    strJson = strJson.Insert(strJson.IndexOf("\"services\"") + 12, "\"SVC-COD\": {\"value\": \"" + Util.StringToJson(Convert.ToString(drItem["代收金额"])) + "\"}");
                    // A custom area is appended only when a custom template URL is known after the
                    // column fallback. Whitespace-only URLs count as absent.
                    if (!string.IsNullOrEmpty(customareatemplateurl.Trim()))
                    {
                        // Serialized only to get a compact object with templateURL and an empty
                        // data array. The data member is then filled by string insertion, not
                        // through the contract.
                        customArea _CustomAreaItem = new customArea()
                        {
                            templateURL = customareatemplateurl,
                            data = new string[] { }
                        };
                        string CustomArea = _instance.SerializerJson(typeof(customArea), _CustomAreaItem);
                        // As with services, the empty data array becomes an object so named fields
                        // can be inserted into it.
                        CustomArea = CustomArea.Replace("\"data\":[]", "\"data\":{}");

                        // Each field below is added only when its column exists. The first one
                        // found is written without a leading comma and the rest with one, so the
                        // fragment is always a valid list of object members, possibly empty.
                        string sCustomArea = string.Empty;
                        // The order of these checks is the order of the members in the output.
                        // Keys are the column names as they stand, except where noted, so a custom
                        // template must use exactly those names.
                        if (drItem.Table.Columns.Contains("商品明细"))
                        {
                            sCustomArea = "\"商品明细\": \"" + Util.StringToJson(Convert.ToString(drItem["商品明细"])) + "\"";
                        }

                        if (drItem.Table.Columns.Contains("商品明细(全部)"))
                        {
                            // Entries separated by " ； " are put on separate lines in the printed
                            // area.
                            string remark7 = Convert.ToString(drItem["商品明细(全部)"]).Replace(" ； ", "\r\n");
                            // Worked case: with 商品明细 "a" already present, this pair is appended
                            // with a leading comma, giving "商品明细": "a","商品明细全部": "b".
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"商品明细全部\": \"" + Util.StringToJson(remark7) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"商品明细全部\": \"" + Util.StringToJson(remark7) + "\"";
                            }
                        }

                        // Covers 商品1 through 商品20. Missing or blank columns are skipped, so the
                        // keys need not be contiguous.
                        for (int l = 1; l < 21; l++)
                        {
                            // The emptiness test uses the trimmed cell, but the value written is
                            // the untrimmed Convert.ToString text, so surrounding spaces reach the
                            // printed area.
                            if (drItem.Table.Columns.Contains("商品" + l.ToString()) && !string.IsNullOrEmpty(ConvertExt.ToTrimString(drItem["商品" + l.ToString()]).Trim()))
                            {
                                if (string.IsNullOrEmpty(sCustomArea))
                                {
                                    sCustomArea = "\"商品" + l.ToString() + "\": \"" + Util.StringToJson(Convert.ToString(drItem["商品" + l.ToString()])) + "\"";
                                }
                                else
                                {
                                    sCustomArea += ",\"商品" + l.ToString() + "\": \"" + Util.StringToJson(Convert.ToString(drItem["商品" + l.ToString()])) + "\"";
                                }
                            }
                        }
                        if (drItem.Table.Columns.Contains("序号"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                // This value is concatenated without StringToJson, unlike most
                                // fields. A quote in the data would end up in the JSON unchanged.
                                sCustomArea = "\"序号\": \"" + drItem["序号"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"序号\": \"" + drItem["序号"] + "\"";
                            }
                        }
                        // 拆包标记, 备货任务单号, 备货计划单号, 货主, 货主编码 and 订单是否紧急 follow the pattern of 序号: the
                        // cell is concatenated directly, and a DBNull value becomes an empty
                        // string through its ToString.
                        if (drItem.Table.Columns.Contains("拆包标记"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"拆包标记\": \"" + drItem["拆包标记"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"拆包标记\": \"" + drItem["拆包标记"] + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("备货任务单号"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"备货任务单号\": \"" + drItem["备货任务单号"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"备货任务单号\": \"" + drItem["备货任务单号"] + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("备货计划单号"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"备货计划单号\": \"" + drItem["备货计划单号"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"备货计划单号\": \"" + drItem["备货计划单号"] + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("货主"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"货主\": \"" + drItem["货主"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"货主\": \"" + drItem["货主"] + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("货主编码"))

                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"货主编码\": \"" + drItem["货主编码"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"货主编码\": \"" + drItem["货主编码"] + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("订单是否紧急"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"订单是否紧急\": \"" + drItem["订单是否紧急"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"订单是否紧急\": \"" + drItem["订单是否紧急"] + "\"";
                            }
                        }
                        // Convert.ToString formats a DateTime cell with the current culture, so
                        // the printed date text depends on the culture settings of the machine.
                        if (drItem.Table.Columns.Contains("打印日期"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"打印日期\": \"" + Util.StringToJson(Convert.ToString(drItem["打印日期"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"打印日期\": \"" + Util.StringToJson(Convert.ToString(drItem["打印日期"])) + "\"";
                            }
                        }
                        // 数量 and 订单金额 are concatenated from the raw cell. A numeric value is
                        // written in its default string form inside quotes, so the template
                        // receives text rather than a JSON number.
                        if (drItem.Table.Columns.Contains("数量"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"数量\": \"" + drItem["数量"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"数量\": \"" + drItem["数量"] + "\"";
                            }
                        }

                        if (drItem.Table.Columns.Contains("订单金额"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"订单金额\": \"" + drItem["订单金额"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"订单金额\": \"" + drItem["订单金额"] + "\"";
                            }
                        }

                        if (drItem.Table.Columns.Contains("任务栏"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"任务栏\": \"" + Util.StringToJson(Convert.ToString(drItem["任务栏"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"任务栏\": \"" + Util.StringToJson(Convert.ToString(drItem["任务栏"])) + "\"";
                            }
                        }

                        if (drItem.Table.Columns.Contains("店铺名称"))
                        {
                            // The characters 内 and 衣 are removed from the shop name before
                            // printing.
                            string LogisticTotleCode = Convert.ToString(drItem["店铺名称"]).Replace("内", "").Replace("衣", "");
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"店铺名称\": \"" + Util.StringToJson(LogisticTotleCode) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"店铺名称\": \"" + Util.StringToJson(LogisticTotleCode) + "\"";
                            }
                        }
                        // The order number is written from the raw cell without trimming. The
                        // taskid taken from the same column at the top of the loop uses the
                        // trimmed value.
                        if (drItem.Table.Columns.Contains("订单号"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"订单号\": \"" + drItem["订单号"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"订单号\": \"" + drItem["订单号"] + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("订单总数量"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"订单总数量\": \"" + drItem["订单总数量"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"订单总数量\": \"" + drItem["订单总数量"] + "\"";
                            }
                        }

                        // Like 打印日期, a DateTime cell here is formatted with the current culture
                        // through Convert.ToString.
                        if (drItem.Table.Columns.Contains("付款日期"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"付款日期\": \"" + Util.StringToJson(Convert.ToString(drItem["付款日期"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"付款日期\": \"" + Util.StringToJson(Convert.ToString(drItem["付款日期"])) + "\"";
                            }
                        }
                        // 打印次数 is also concatenated from the raw cell, so a numeric count arrives
                        // as a quoted string.
                        if (drItem.Table.Columns.Contains("打印次数"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"打印次数\": \"" + drItem["打印次数"] + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"打印次数\": \"" + drItem["打印次数"] + "\"";
                            }
                        }

                        if (drItem.Table.Columns.Contains("客户昵称"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"客户昵称\": \"" + Util.StringToJson(Convert.ToString(drItem["客户昵称"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"客户昵称\": \"" + Util.StringToJson(Convert.ToString(drItem["客户昵称"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("客户名称"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"客户名称\": \"" + Util.StringToJson(Convert.ToString(drItem["客户名称"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"客户名称\": \"" + Util.StringToJson(Convert.ToString(drItem["客户名称"])) + "\"";
                            }
                        }

                        if (drItem.Table.Columns.Contains("买家备注"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"买家备注\": \"" + Util.StringToJson(Convert.ToString(drItem["买家备注"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"买家备注\": \"" + Util.StringToJson(Convert.ToString(drItem["买家备注"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("卖家备注"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"卖家备注\": \"" + Util.StringToJson(Convert.ToString(drItem["卖家备注"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"卖家备注\": \"" + Util.StringToJson(Convert.ToString(drItem["卖家备注"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("店铺代码"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"店铺代码\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺代码"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"店铺代码\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺代码"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("发票抬头"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"发票抬头\": \"" + Util.StringToJson(Convert.ToString(drItem["发票抬头"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"发票抬头\": \"" + Util.StringToJson(Convert.ToString(drItem["发票抬头"])) + "\"";
                            }
                        }

                        if (drItem.Table.Columns.Contains("格口栏位号"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"格口栏位号\": \"" + Util.StringToJson(Convert.ToString(drItem["格口栏位号"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"格口栏位号\": \"" + Util.StringToJson(Convert.ToString(drItem["格口栏位号"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("快递名称"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"快递名称\": \"" + Util.StringToJson(Convert.ToString(drItem["快递名称"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"快递名称\": \"" + Util.StringToJson(Convert.ToString(drItem["快递名称"])) + "\"";
                            }
                        }
                        // The 快递名称11 column is written under the key 快递名称. If both columns exist,
                        // the data object carries that key twice.
                        if (drItem.Table.Columns.Contains("快递名称11"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"快递名称\": \"" + Util.StringToJson(Convert.ToString(drItem["快递名称11"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"快递名称\": \"" + Util.StringToJson(Convert.ToString(drItem["快递名称11"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("EMS格口"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"EMS格口\": \"" + Util.StringToJson(Convert.ToString(drItem["EMS格口"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"EMS格口\": \"" + Util.StringToJson(Convert.ToString(drItem["EMS格口"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("订单总数量(赠品)"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                // The key drops the parentheses of the column name. The custom
                                // template must use 订单总数量含赠品.
                                sCustomArea = "\"订单总数量含赠品\": \"" + Util.StringToJson(Convert.ToString(drItem["订单总数量(赠品)"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"订单总数量含赠品\": \"" + Util.StringToJson(Convert.ToString(drItem["订单总数量(赠品)"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("推荐箱码"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"推荐箱码\": \"" + Util.StringToJson(Convert.ToString(drItem["推荐箱码"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"推荐箱码\": \"" + Util.StringToJson(Convert.ToString(drItem["推荐箱码"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("包装箱提示"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"包装箱提示\": \"" + Util.StringToJson(Convert.ToString(drItem["包装箱提示"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"包装箱提示\": \"" + Util.StringToJson(Convert.ToString(drItem["包装箱提示"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("总体积(立方厘米)"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                // The key drops the parentheses of the column name. The custom
                                // template must use 总体积立方厘米.
                                sCustomArea = "\"总体积立方厘米\": \"" + Util.StringToJson(Convert.ToString(drItem["总体积(立方厘米)"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"总体积立方厘米\": \"" + Util.StringToJson(Convert.ToString(drItem["总体积(立方厘米)"])) + "\"";
                            }
                        }

                        // The same 快递单号 value is already the waybillCode of the main content and
                        // becomes the documentID below. Here it is also copied into the custom
                        // data under its own key.
                        if (drItem.Table.Columns.Contains("快递单号"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"快递单号\": \"" + Util.StringToJson(Convert.ToString(drItem["快递单号"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"快递单号\": \"" + Util.StringToJson(Convert.ToString(drItem["快递单号"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("总包裹"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"总包裹\": \"" + Util.StringToJson(Convert.ToString(drItem["总包裹"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"总包裹\": \"" + Util.StringToJson(Convert.ToString(drItem["总包裹"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("包裹号"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"包裹号\": \"" + Util.StringToJson(Convert.ToString(drItem["包裹号"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"包裹号\": \"" + Util.StringToJson(Convert.ToString(drItem["包裹号"])) + "\"";
                            }
                        }
                        // 理论重量 and 实际重量 are passed as text. No unit conversion or rounding happens
                        // here, so the printed values are exactly what the query returned.
                        if (drItem.Table.Columns.Contains("理论重量"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"理论重量\": \"" + Util.StringToJson(Convert.ToString(drItem["理论重量"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"理论重量\": \"" + Util.StringToJson(Convert.ToString(drItem["理论重量"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("实际重量"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"实际重量\": \"" + Util.StringToJson(Convert.ToString(drItem["实际重量"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"实际重量\": \"" + Util.StringToJson(Convert.ToString(drItem["实际重量"])) + "\"";
                            }
                        }

                        if (drItem.Table.Columns.Contains("波次总订单数"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"波次总订单数\": \"" + Util.StringToJson(Convert.ToString(drItem["波次总订单数"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"波次总订单数\": \"" + Util.StringToJson(Convert.ToString(drItem["波次总订单数"])) + "\"";
                            }
                        }

                        // 店铺地址, 店铺联系人 and 店铺电话 are added whenever the columns exist, independent
                        // of the 菜鸟寄件信息选项 choice that may also use them as the sender above.
                        if (drItem.Table.Columns.Contains("店铺地址"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"店铺地址\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺地址"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"店铺地址\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺地址"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("店铺联系人"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"店铺联系人\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺联系人"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"店铺联系人\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺联系人"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("店铺电话"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"店铺电话\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺电话"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"店铺电话\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺电话"])) + "\"";
                            }
                        }

                        if (drItem.Table.Columns.Contains("库位组"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"库位组\": \"" + Util.StringToJson(Convert.ToString(drItem["库位组"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"库位组\": \"" + Util.StringToJson(Convert.ToString(drItem["库位组"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("活动计划备注"))

                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"活动计划备注\": \"" + Util.StringToJson(Convert.ToString(drItem["活动计划备注"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"活动计划备注\": \"" + Util.StringToJson(Convert.ToString(drItem["活动计划备注"])) + "\"";
                            }
                        }
                        // The recipient mobile column is exposed to the custom area under the key
                        // 收件人手机.
                        if (drItem.Table.Columns.Contains("手机"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"收件人手机\": \"" + Util.StringToJson(Convert.ToString(drItem["手机"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"收件人手机\": \"" + Util.StringToJson(Convert.ToString(drItem["手机"])) + "\"";
                            }
                        }
                        // 收件人电话 is a separate column from 座机, which fills recipient.phone in the
                        // main content. Both can be present in the same document.
                        if (drItem.Table.Columns.Contains("收件人电话"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"收件人电话\": \"" + Util.StringToJson(Convert.ToString(drItem["收件人电话"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"收件人电话\": \"" + Util.StringToJson(Convert.ToString(drItem["收件人电话"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("店铺备注"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"店铺备注\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺备注"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"店铺备注\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺备注"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("备货任务备注"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"备货任务备注\": \"" + Util.StringToJson(Convert.ToString(drItem["备货任务备注"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"备货任务备注\": \"" + Util.StringToJson(Convert.ToString(drItem["备货任务备注"])) + "\"";
                            }
                        }
                        if (drItem.Table.Columns.Contains("是否单品"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"是否单品\": \"" + Util.StringToJson(Convert.ToString(drItem["是否单品"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"是否单品\": \"" + Util.StringToJson(Convert.ToString(drItem["是否单品"])) + "\"";
                            }
                        }
                        // The last field of the column-built list. CustomerAreaInfo checks the
                        // same columns in the same order and then adds 物流商辅助编码.
                        if (drItem.Table.Columns.Contains("来源单号"))
                        {
                            if (string.IsNullOrEmpty(sCustomArea))
                            {
                                sCustomArea = "\"来源单号\": \"" + Util.StringToJson(Convert.ToString(drItem["来源单号"])) + "\"";
                            }
                            else
                            {
                                sCustomArea += ",\"来源单号\": \"" + Util.StringToJson(Convert.ToString(drItem["来源单号"])) + "\"";
                            }
                        }
                        
                        // The offset 7 covers data, the closing quote, the colon and the opening
                        // brace ("data\":{"). That places the collected fields inside the data
                        // object produced by the Replace above. It depends on "data" first
                        // appearing as that key in the serialized customArea text.
                        CustomArea = CustomArea.Insert(CustomArea.IndexOf("data") + 7, sCustomArea);
                        // The custom area becomes a second element of the same contents array,
                        // after the waybill object.
                        strJson = strJson + "," + CustomArea;
                    }
                    // The document ID here is the waybill number. The prebuilt-data builders use
                    // the order number instead.
                    DocumentsContent _directDocument = new DocumentsContent()
                    {
                        documentID = ConvertExt.ToTrimString(drItem["快递单号"]),
                        contents = new string[] { }
                    };

                    string directDocument = _instance.SerializerJson(typeof(DocumentsContent), _directDocument);
                    // The offset 11 is the length of contents plus quote, colon and "[". The
                    // waybill JSON, followed by the custom area when present, therefore becomes
                    // the body of the contents array.
                    directDocument = directDocument.Insert(directDocument.IndexOf("contents") + 11, strJson);
                    // Documents are joined with commas, and the first one has no leading comma.
                    if (string.IsNullOrEmpty(taskDocumentItem))
                    {
                        taskDocumentItem = directDocument;
                    }
                    else
                    {
                        // Worked case: after three rows the string is doc1,doc2,doc3, ready to sit
                        // between the brackets of the request's documents array.
                        taskDocumentItem = taskDocumentItem + "," + directDocument;
                    }
                }

                // This initializer sets no document count. Worked case: for last order number SO1
                // and tick count 638000000000000000, taskID is SO1638000000000000000 and requetid
                // is SO1.
                PrintRequest _item1 = new PrintRequest()
                {
                    cmd = "print",
                    requetid = taskid,
                    verson = "1.0",
                    task = new TaskContent()
                    {
                        taskID = taskid + DateTime.Now.Ticks.ToString(),
                        preview = false,
                        printer = printername,
                        documents = new DocumentsContent[] { }
                    }
                };

                // Here the printer name goes in as the raw argument, and the serializer applies
                // its own string escaping when it writes it.
                string printStr = _instance.SerializerJson(typeof(PrintRequest), _item1);
                // The offset 12 is the length of documents plus quote, colon and "[". All per-row
                // documents, already joined with commas, go into the empty documents array of the
                // request.
                printStr = printStr.Insert(printStr.IndexOf("documents") + 12, taskDocumentItem);

                // One request holds the documents of every row. The four-argument Print sends it
                // with a single Send call.
                return printStr;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Always returns a non-empty object with data and templateURL. Callers therefore decide on
        /// inclusion by the URL, not by this result. The URL is inserted without escaping.
        /// </summary>
        internal string PrintCustomerContent(DataRow drItem, string customareatemplateurl)
        {
            try
            {
                // Produces {"data": { pairs }, "templateURL": "url"} over several lines. With no
                // matching columns the data object is empty but still valid JSON.
                StringBuilder sCustomArea = new StringBuilder();
                sCustomArea.AppendLine("{");
                sCustomArea.AppendLine("\"data\": {");
                // CustomerAreaInfo catches its own errors, so a failure there gives a shorter
                // field list here instead of an exception.
                sCustomArea.AppendLine(CustomerAreaInfo(drItem));
                sCustomArea.AppendLine("},");
                sCustomArea.AppendLine("\"templateURL\": \"" + customareatemplateurl + "\"");
                sCustomArea.AppendLine("}");
                return Convert.ToString(sCustomArea);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the addData sender block only when option 菜鸟寄件信息选项 is "1", and an empty string
        /// otherwise. Callers use emptiness to choose how to splice the cloud-print data.
        /// </summary>
        internal string CustomerSendAddress(DataRow drItem)
        {
            try
            {
                StringBuilder sCustomArea = new StringBuilder();
                // Repeats the option test the prebuilt builder already makes. Called for a row
                // without option "1", the method returns an empty string.
                if (drItem.Table.Columns.Contains("菜鸟寄件信息选项") && ConvertExt.ToTrimString(drItem["菜鸟寄件信息选项"]) == "1")
                {
                    string senderAddress = Util.StringToJson(Convert.ToString(drItem["店铺地址"]));
                    string senderName = Util.StringToJson(Convert.ToString(drItem["店铺联系人"]));
                    string senderPhone = Util.StringToJson(Convert.ToString(drItem["店铺电话"]));

                    // The block starts with the key "addData" and has no enclosing braces. It is
                    // valid only as a member inside an existing object, which is how the prebuilt
                    // builder splices it in after removing the stored data's closing brace.
                    sCustomArea.AppendLine("\"addData\":{");
                    sCustomArea.AppendLine("\"sender\":{");
                    sCustomArea.AppendLine("\"address\":{");
                    sCustomArea.AppendLine("\"province\":\"" + string.Empty + "\",");
                    sCustomArea.AppendLine("\"city\":\"" + string.Empty + "\",");
                    sCustomArea.AppendLine("\"district\":\"" + string.Empty + "\",");
                    sCustomArea.AppendLine("\"town\":\"" + string.Empty + "\",");
                    sCustomArea.AppendLine("\"detail\":\"" + Util.StringToJson(senderAddress) + "\"");
                    sCustomArea.AppendLine("},");
                    sCustomArea.AppendLine("\"name\":\"" + Util.StringToJson(senderName) + "\",");
                    sCustomArea.AppendLine("\"mobile\":\"" + string.Empty + "\",");
                    sCustomArea.AppendLine("\"phone\":\"" + Util.StringToJson(senderPhone) + "\"");
                    sCustomArea.AppendLine("}");
                    // Closes sender and then addData. The caller writes the brace that closes the
                    // surrounding cloud-print object.
                    sCustomArea.AppendLine("}");
                }
                return sCustomArea.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the comma-separated member list for the custom data object from whichever columns
        /// exist. Any exception is swallowed, and the fields gathered so far are returned.
        /// </summary>
        internal string CustomerAreaInfo(DataRow drItem)
        {
            // Worked case: if reading 商品5 throws, the pairs for 商品明细 through 商品4 are returned and
            // every later column is skipped.
            string sCustomArea = string.Empty;
            try
            {
                if (drItem.Table.Columns.Contains("商品明细"))
                {
                    sCustomArea = "\"商品明细\": \"" + Util.StringToJson(Convert.ToString(drItem["商品明细"])) + "\"";
                }

                if (drItem.Table.Columns.Contains("商品明细(全部)"))
                {
                    string remark7 = Convert.ToString(drItem["商品明细(全部)"]).Replace(" ； ", "\r\n");
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"商品明细全部\": \"" + Util.StringToJson(remark7) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"商品明细全部\": \"" + Util.StringToJson(remark7) + "\"";
                    }
                }

                for (int l = 1; l < 21; l++)
                {
                    if (drItem.Table.Columns.Contains("商品" + l.ToString()) && !string.IsNullOrEmpty(ConvertExt.ToTrimString(drItem["商品" + l.ToString()]).Trim()))
                    {
                        if (string.IsNullOrEmpty(sCustomArea))
                        {
                            sCustomArea = "\"商品" + l.ToString() + "\": \"" + Util.StringToJson(Convert.ToString(drItem["商品" + l.ToString()])) + "\"";
                        }
                        else
                        {
                            sCustomArea += ",\"商品" + l.ToString() + "\": \"" + Util.StringToJson(Convert.ToString(drItem["商品" + l.ToString()])) + "\"";
                        }
                    }
                }

                if (drItem.Table.Columns.Contains("序号"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        // In this list 序号 and the fields through 订单金额 go through Util.StringToJson
                        // before quoting. 订单号, 订单总数量 and 打印次数 are concatenated from the raw cell.
                        sCustomArea = "\"序号\": \"" + Util.StringToJson(Convert.ToString(drItem["序号"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"序号\": \"" + Util.StringToJson(Convert.ToString(drItem["序号"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("拆包标记"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"拆包标记\": \"" + Util.StringToJson(Convert.ToString(drItem["拆包标记"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"拆包标记\": \"" + Util.StringToJson(Convert.ToString(drItem["拆包标记"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("备货任务单号"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"备货任务单号\": \"" + Util.StringToJson(Convert.ToString(drItem["备货任务单号"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"备货任务单号\": \"" + Util.StringToJson(Convert.ToString(drItem["备货任务单号"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("备货计划单号"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"备货计划单号\": \"" + Util.StringToJson(Convert.ToString(drItem["备货计划单号"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"备货计划单号\": \"" + Util.StringToJson(Convert.ToString(drItem["备货计划单号"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("货主"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"货主\": \"" + Util.StringToJson(Convert.ToString(drItem["货主"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"货主\": \"" + Util.StringToJson(Convert.ToString(drItem["货主"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("货主编码"))

                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"货主编码\": \"" + Util.StringToJson(Convert.ToString(drItem["货主编码"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"货主编码\": \"" + Util.StringToJson(Convert.ToString(drItem["货主编码"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("订单是否紧急"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"订单是否紧急\": \"" + Util.StringToJson(Convert.ToString(drItem["订单是否紧急"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"订单是否紧急\": \"" + Util.StringToJson(Convert.ToString(drItem["订单是否紧急"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("打印日期"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"打印日期\": \"" + Util.StringToJson(Convert.ToString(drItem["打印日期"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"打印日期\": \"" + Util.StringToJson(Convert.ToString(drItem["打印日期"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("数量"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"数量\": \"" + Util.StringToJson(Convert.ToString(drItem["数量"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"数量\": \"" + Util.StringToJson(Convert.ToString(drItem["数量"])) + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("订单金额"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"订单金额\": \"" + Util.StringToJson(Convert.ToString(drItem["订单金额"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"订单金额\": \"" + Util.StringToJson(Convert.ToString(drItem["订单金额"])) + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("任务栏"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"任务栏\": \"" + Util.StringToJson(Convert.ToString(drItem["任务栏"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"任务栏\": \"" + Util.StringToJson(Convert.ToString(drItem["任务栏"])) + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("店铺名称"))
                {
                    // Every occurrence of each of the two characters is removed. Worked case:
                    // "A内衣店" becomes "A店".
                    string LogisticTotleCode = Convert.ToString(drItem["店铺名称"]).Replace("内", "").Replace("衣", "");
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"店铺名称\": \"" + Util.StringToJson(LogisticTotleCode) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"店铺名称\": \"" + Util.StringToJson(LogisticTotleCode) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("订单号"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        // Order number and the next two fields are concatenated without
                        // StringToJson.
                        sCustomArea = "\"订单号\": \"" + drItem["订单号"] + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"订单号\": \"" + drItem["订单号"] + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("订单总数量"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"订单总数量\": \"" + drItem["订单总数量"] + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"订单总数量\": \"" + drItem["订单总数量"] + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("付款日期"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"付款日期\": \"" + Util.StringToJson(Convert.ToString(drItem["付款日期"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"付款日期\": \"" + Util.StringToJson(Convert.ToString(drItem["付款日期"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("打印次数"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        // 打印次数 is written from the raw cell here too, so a numeric count appears
                        // as a quoted string.
                        sCustomArea = "\"打印次数\": \"" + drItem["打印次数"] + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"打印次数\": \"" + drItem["打印次数"] + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("客户昵称"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"客户昵称\": \"" + Util.StringToJson(Convert.ToString(drItem["客户昵称"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"客户昵称\": \"" + Util.StringToJson(Convert.ToString(drItem["客户昵称"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("客户名称"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"客户名称\": \"" + Util.StringToJson(Convert.ToString(drItem["客户名称"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"客户名称\": \"" + Util.StringToJson(Convert.ToString(drItem["客户名称"])) + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("买家备注"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"买家备注\": \"" + Util.StringToJson(Convert.ToString(drItem["买家备注"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"买家备注\": \"" + Util.StringToJson(Convert.ToString(drItem["买家备注"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("卖家备注"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"卖家备注\": \"" + Util.StringToJson(Convert.ToString(drItem["卖家备注"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"卖家备注\": \"" + Util.StringToJson(Convert.ToString(drItem["卖家备注"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("店铺代码"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"店铺代码\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺代码"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"店铺代码\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺代码"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("发票抬头"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"发票抬头\": \"" + Util.StringToJson(Convert.ToString(drItem["发票抬头"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"发票抬头\": \"" + Util.StringToJson(Convert.ToString(drItem["发票抬头"])) + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("格口栏位号"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"格口栏位号\": \"" + Util.StringToJson(Convert.ToString(drItem["格口栏位号"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"格口栏位号\": \"" + Util.StringToJson(Convert.ToString(drItem["格口栏位号"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("快递名称"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"快递名称\": \"" + Util.StringToJson(Convert.ToString(drItem["快递名称"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"快递名称\": \"" + Util.StringToJson(Convert.ToString(drItem["快递名称"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("快递名称11"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"快递名称\": \"" + Util.StringToJson(Convert.ToString(drItem["快递名称11"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"快递名称\": \"" + Util.StringToJson(Convert.ToString(drItem["快递名称11"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("EMS格口"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"EMS格口\": \"" + Util.StringToJson(Convert.ToString(drItem["EMS格口"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"EMS格口\": \"" + Util.StringToJson(Convert.ToString(drItem["EMS格口"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("订单总数量(赠品)"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"订单总数量含赠品\": \"" + Util.StringToJson(Convert.ToString(drItem["订单总数量(赠品)"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"订单总数量含赠品\": \"" + Util.StringToJson(Convert.ToString(drItem["订单总数量(赠品)"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("推荐箱码"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"推荐箱码\": \"" + Util.StringToJson(Convert.ToString(drItem["推荐箱码"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"推荐箱码\": \"" + Util.StringToJson(Convert.ToString(drItem["推荐箱码"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("包装箱提示"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"包装箱提示\": \"" + Util.StringToJson(Convert.ToString(drItem["包装箱提示"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"包装箱提示\": \"" + Util.StringToJson(Convert.ToString(drItem["包装箱提示"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("总体积(立方厘米)"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"总体积立方厘米\": \"" + Util.StringToJson(Convert.ToString(drItem["总体积(立方厘米)"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"总体积立方厘米\": \"" + Util.StringToJson(Convert.ToString(drItem["总体积(立方厘米)"])) + "\"";
                    }
                }

                // In this path the documentID is 订单号, and this key carries the row's 快递单号 into the
                // custom data.
                if (drItem.Table.Columns.Contains("快递单号"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"快递单号\": \"" + Util.StringToJson(Convert.ToString(drItem["快递单号"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"快递单号\": \"" + Util.StringToJson(Convert.ToString(drItem["快递单号"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("总包裹"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"总包裹\": \"" + Util.StringToJson(Convert.ToString(drItem["总包裹"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"总包裹\": \"" + Util.StringToJson(Convert.ToString(drItem["总包裹"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("包裹号"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"包裹号\": \"" + Util.StringToJson(Convert.ToString(drItem["包裹号"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"包裹号\": \"" + Util.StringToJson(Convert.ToString(drItem["包裹号"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("理论重量"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"理论重量\": \"" + Util.StringToJson(Convert.ToString(drItem["理论重量"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"理论重量\": \"" + Util.StringToJson(Convert.ToString(drItem["理论重量"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("实际重量"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"实际重量\": \"" + Util.StringToJson(Convert.ToString(drItem["实际重量"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"实际重量\": \"" + Util.StringToJson(Convert.ToString(drItem["实际重量"])) + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("波次总订单数"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"波次总订单数\": \"" + Util.StringToJson(Convert.ToString(drItem["波次总订单数"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"波次总订单数\": \"" + Util.StringToJson(Convert.ToString(drItem["波次总订单数"])) + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("店铺地址"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"店铺地址\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺地址"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"店铺地址\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺地址"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("店铺联系人"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"店铺联系人\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺联系人"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"店铺联系人\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺联系人"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("店铺电话"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"店铺电话\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺电话"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"店铺电话\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺电话"])) + "\"";
                    }
                }

                if (drItem.Table.Columns.Contains("库位组"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"库位组\": \"" + Util.StringToJson(Convert.ToString(drItem["库位组"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"库位组\": \"" + Util.StringToJson(Convert.ToString(drItem["库位组"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("活动计划备注"))

                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"活动计划备注\": \"" + Util.StringToJson(Convert.ToString(drItem["活动计划备注"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"活动计划备注\": \"" + Util.StringToJson(Convert.ToString(drItem["活动计划备注"])) + "\"";
                    }
                }
                // The recipient mobile goes out under the key 收件人手机, the same key the column-built
                // list uses.
                if (drItem.Table.Columns.Contains("手机"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"收件人手机\": \"" + Util.StringToJson(Convert.ToString(drItem["手机"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"收件人手机\": \"" + Util.StringToJson(Convert.ToString(drItem["手机"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("收件人电话"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"收件人电话\": \"" + Util.StringToJson(Convert.ToString(drItem["收件人电话"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"收件人电话\": \"" + Util.StringToJson(Convert.ToString(drItem["收件人电话"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("店铺备注"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"店铺备注\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺备注"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"店铺备注\": \"" + Util.StringToJson(Convert.ToString(drItem["店铺备注"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("备货任务备注"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"备货任务备注\": \"" + Util.StringToJson(Convert.ToString(drItem["备货任务备注"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"备货任务备注\": \"" + Util.StringToJson(Convert.ToString(drItem["备货任务备注"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("是否单品"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"是否单品\": \"" + Util.StringToJson(Convert.ToString(drItem["是否单品"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"是否单品\": \"" + Util.StringToJson(Convert.ToString(drItem["是否单品"])) + "\"";
                    }
                }
                if (drItem.Table.Columns.Contains("来源单号"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"来源单号\": \"" + Util.StringToJson(Convert.ToString(drItem["来源单号"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"来源单号\": \"" + Util.StringToJson(Convert.ToString(drItem["来源单号"])) + "\"";
                    }
                }
                // This field exists only in the prebuilt-data path, not in the column-built custom
                // area.
                if (drItem.Table.Columns.Contains("物流商辅助编码"))
                {
                    if (string.IsNullOrEmpty(sCustomArea))
                    {
                        sCustomArea = "\"物流商辅助编码\": \"" + Util.StringToJson(Convert.ToString(drItem["物流商辅助编码"])) + "\"";
                    }
                    else
                    {
                        sCustomArea += ",\"物流商辅助编码\": \"" + Util.StringToJson(Convert.ToString(drItem["物流商辅助编码"])) + "\"";
                    }
                }

            }
            catch
            { }
            // With no matching column this is an empty string, which PrintCustomerContent wraps
            // into an empty data object.
            return sCustomArea;

        }

        /// <summary>
        /// Builds the request from the stored 菜鸟云打印数据 of each row, optionally adding a sender block
        /// and a custom area. Request and task IDs are fresh GUIDs, so each call is a new task.
        /// </summary>
        internal string PrintContent(DataTable tempTable, string printername, string customareatemplateurl)
        {
            try
            {
                // The envelope here is written by hand and includes firstDocumentNumber and
                // totalDocumentCount, like the 加密数据 builder.
                StringBuilder content = new StringBuilder();
                content.AppendLine("{");
                content.AppendLine("\"cmd\": \"print\",");
                content.AppendLine("\"requestID\": \"" + System.Guid.NewGuid().ToString("N") + "\",");
                content.AppendLine("\"version\": \"1.0\",");

                content.AppendLine("\"task\": {");
                content.AppendLine("\"taskID\": \"" + System.Guid.NewGuid().ToString("N") + "\",");
                content.AppendLine("\"preview\": false,");
                content.AppendLine("\"firstDocumentNumber\":1,");
                // The count written here must match the number of documents appended below.
                content.AppendLine("\"totalDocumentCount\": " + tempTable.Rows.Count + ",");
                // The printer name goes through StringToJson before it is put between quotes.
                content.AppendLine("\"printer\": \"" + Util.StringToJson(printername) + "\",");
                content.AppendLine("\"documents\": [");

                // One document per row, with the trimmed order number as documentID. The row's
                // 菜鸟云打印数据 becomes the first element of the contents array.
                for (int i = 0; i < tempTable.Rows.Count; i++)
                {
                    DataRow drItem = tempTable.Rows[i];

                    // The first non-empty 菜鸟自定义模板地址 is kept for all later rows unless a URL was
                    // passed in.
                    if (customareatemplateurl.Length == 0 && tempTable.Columns.Contains("菜鸟自定义模板地址"))
                    {
                        customareatemplateurl = ConvertExt.ToTrimString(drItem["菜鸟自定义模板地址"]);
                    }

                    //自定义区相关部分
                    string sCustomArea = PrintCustomerContent(drItem, customareatemplateurl);
                    //寄件人信息
                    string sSendData = string.Empty;

                    // CustomerSendAddress repeats this test, so sSendData is non-empty exactly
                    // when this condition holds.
                    if (tempTable.Columns.Contains("菜鸟寄件信息选项") && ConvertExt.ToTrimString(drItem["菜鸟寄件信息选项"]) == "1")
                    {
                        sSendData = CustomerSendAddress(drItem);
                    }

                    // The first document has no leading comma and later ones start with ",{"; the
                    // body of each is otherwise the same.
                    if (i == 0)
                    {
                        content.AppendLine("{");
                        content.AppendLine("\"documentID\": \"" + ConvertExt.ToTrimString(drItem["订单号"]) + "\",");
                        content.AppendLine("\"contents\": [");
                        // Worked case: stored data {"a":1} with the option set becomes {"a":1 ,
                        // "addData":{...} }, with addData a member of the same object.
                        if (!string.IsNullOrEmpty(sSendData))
                        {
                            string cainiaodata = ConvertExt.ToTrimString(drItem["菜鸟云打印数据"]);
                            // Drops the final character of the stored cloud-print JSON, expected
                            // to be its closing "}". The addData block can then be appended inside
                            // the same object, and the "}" a few lines down closes it again. This
                            // needs the stored value to be a trimmed JSON object ending in "}". An
                            // empty value makes Remove throw.
                            cainiaodata = cainiaodata.Remove(cainiaodata.Length - 1);
                            content.AppendLine(cainiaodata);
                            content.AppendLine(",");
                            content.AppendLine(sSendData);
                            content.AppendLine("}");
                        }
                        else
                        {
                            // Without the sender option, the stored JSON is copied unchanged after
                            // trimming.
                            content.AppendLine(ConvertExt.ToTrimString(drItem["菜鸟云打印数据"]));
                        }
                        // sCustomArea is never empty, so only the URL decides whether the custom
                        // area is added.
                        if (!string.IsNullOrEmpty(sCustomArea) && !string.IsNullOrEmpty(customareatemplateurl))
                        {
                            // The comma separates the cloud-print element from the custom-area
                            // object in the contents array.
                            content.AppendLine(",");
                            content.AppendLine(sCustomArea);
                        }
                        // Closes the contents array and then the document object.
                        content.AppendLine("]}");
                    }
                    else
                    {
                        content.AppendLine(",{");
                        content.AppendLine("\"documentID\": \"" + ConvertExt.ToTrimString(drItem["订单号"]) + "\",");
                        content.AppendLine("\"contents\": [");
                        if (!string.IsNullOrEmpty(sSendData))
                        {
                            string cainiaodata = ConvertExt.ToTrimString(drItem["菜鸟云打印数据"]);
                            // Same handling as the first row: strip the closing brace, append
                            // addData, then close the object again.
                            cainiaodata = cainiaodata.Remove(cainiaodata.Length - 1);
                            content.AppendLine(cainiaodata);
                            content.AppendLine(",");
                            content.AppendLine(sSendData);
                            content.AppendLine("}");
                        }
                        else
                        {
                            content.AppendLine(ConvertExt.ToTrimString(drItem["菜鸟云打印数据"]));
                        }
                        if (!string.IsNullOrEmpty(sCustomArea) && !string.IsNullOrEmpty(customareatemplateurl))
                        {
                            content.AppendLine(",");
                            content.AppendLine(sCustomArea);
                        }
                        content.AppendLine("]}");
                    }
                }
                // Closes documents, then task, then the request object, as the 加密数据 builder does.
                content.AppendLine("]}}");

                // Convert.ToString on the StringBuilder returns its full text, the same as calling
                // ToString.
                return Convert.ToString(content);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
