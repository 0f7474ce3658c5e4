/*
 * Turns rows of a DataTable into JSON print commands, sends them over a WebSocket to a print
 * component, and separately queries waybill print data through the Top.Api client. CNWebPrintExt
 * connects in its constructor. Print then calls PrintOrderDataContent, which builds one document
 * per row, joins them into a single print task and sends the result. Each piece of a command is
 * serialized with DataContractJsonSerializer and then patched as text: empty arrays are rewritten
 * as objects, or filled by inserting hand-built JSON at fixed offsets after a key name.
 * BuildPrintRequest builds the same kind of command for a single row, with a smaller set of custom
 * fields, and replies from the component are parsed into PrintResult inside the message handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Calnoro.Framework.Utils;
using Top.Api.Request;
using Top.Api.Util;
using Top.Api;
using Top.Api.Response;
using System.Threading;
using System.Data;
using WebSocketSharp;
namespace Calnoro.Framework.CaiNiao
{
    #region 调用cloudprint   3
    /// <summary>
    /// xp系统调用cainiao打印组件
    /// </summary>
    public class CNWebPrintExt
    {
        /// <summary>
        /// Opened in the constructor and reused by every Print call on this instance.
        /// </summary>
        internal WebSocket ws;
        static EventHandler on_Opened;
        static EventHandler<ErrorEventArgs> on_Error;
        static EventHandler<CloseEventArgs> on_Closed;
        /// <summary>
        /// Holds the raw text of the most recent reply received by the message handler; each new
        /// message overwrites it.
        /// </summary>
        string printResult = string.Empty;

        /// <summary>
        /// Creates the socket for the given URL and optional subprotocols, attaches the handlers
        /// and then connects. Any exception raised here is rethrown as a plain Exception that
        /// carries only the original message.
        /// </summary>
        public CNWebPrintExt(string url, params string[] protocols)
        {
            try
            {
                ws = new WebSocket(url, protocols);
                ws.OnOpen += (sender, e) =>
                {
                };
                // Each reply is first stored raw and then parsed as a PrintResult. Only the first
                // entry of printStatus is checked, and a status of "failed" raises an Exception
                // carrying that entry's msg.
                ws.OnMessage += (sender, e) =>
                {
                    printResult = e.Data;
                    PrintResult _Result = SerializerTo<PrintResult>(e.Data);
                    if (_Result.printStatus != null && _Result.printStatus[0].status == "failed")
                    {
                        throw new Exception(_Result.printStatus[0].msg);
                    }
                };
                // Socket errors are turned into an Exception carrying the error's message.
                ws.OnError += (sender, e) =>
                {
                    throw new Exception(e.Message);
                };
                // Every close of the connection, whatever its cause, raises an Exception with a
                // fixed message.
                ws.OnClose += (sender, e) =>
                {
                    throw new Exception("客户端通知套接字已关闭,请检查CaiNiao打印组件是否运行.");
                };
                // Connect is called last, so every handler above is already attached when the
                // connection opens.
                ws.Connect();
            }
            catch (Exception Ex)
            {
                // Only the message is kept; the original exception type and stack trace are not.
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Sends one print task to the named printer, with a document for every row of printTable.
        /// The command is built by PrintOrderDataContent and sent as one text message. The method
        /// returns true once Send returns and has no path that returns false: an empty table or a
        /// missing column ends in an Exception instead.
        /// </summary>
        public bool Print(DataTable printTable, string printername, string standardtemplateurl, string customareatemplateurl)
        {
            try
            {
                // Null and zero-row tables are rejected here, so on this path
                // PrintOrderDataContent is only reached with at least one row.
                if (printTable != null && printTable.Rows.Count > 0)
                {
                    String printContent = PrintOrderDataContent(printTable, printername, standardtemplateurl, customareatemplateurl);
                    ws.Send(printContent);
                    Thread.Sleep(60);  //发送的读写约有100毫秒的延迟，只能是执行后延一定的时间，才能在屏幕上看到效果(相比其它C/S架构的打印，CaiNiao的打印可以异步发送)
                    return true;
                }
                else
                    throw new Exception("打印数据为空，无法打印。");
            }
            catch (Exception Ex)
            {
                // Also catches the empty-table exception thrown just above and rethrows it with
                // the same message.
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// 根据批量打印数据生成打印命令
        /// </summary>
        /// <param name="tempTable">打印数据</param>
        /// <param name="printername">打印机名</param>
        /// <param name="standardtemplateurl">菜鸟标准模板</param>
        /// <param name="customareatemplateurl">菜鸟自定义模板</param>
        /// <returns></returns>
        internal String PrintOrderDataContent(DataTable tempTable, string printername,
            string standardtemplateurl, string customareatemplateurl)
        {
            // Each row becomes a document JSON that holds its standard content object and, when a
            // custom template URL is given, a custom area object. The documents are joined with
            // commas and inserted into the documents array of a serialized PrintRequest. Rows are
            // read by column name, so a row lacking any required column makes the DataRow indexer
            // throw ArgumentException, which is rethrown at the end with only its message.
            try
            {
                // Accumulates the comma-separated document objects of all rows processed so far.
                String _PrintContent = String.Empty;
                // Overwritten on every row, so after the loop it holds the last row's order
                // number. That value becomes requetid and the prefix of taskID.
                String _taskId = string.Empty;
                #region 迭代单据行创建json表单
                // With zero rows the loop is skipped, _PrintContent stays empty and the documents
                // array is left as [].
                for (int i = 0; i < tempTable.Rows.Count; i++)
                {
                    DataRow drItem = tempTable.Rows[i];
                    _taskId = drItem["订单号"].ToTrimString();
                    #region  热敏纸json内容
                    // Sender district and town are always empty strings. On each side, mobile and
                    // phone are both filled from the same column, and the sender city column also
                    // fills the sortation name.
                    Contents contentmodel = new Contents()
                    {
                        signature = "仓云",
                        templateURL = standardtemplateurl,
                        data = new DataContent()
                        {
                            recipient = new Recipient()
                            {
                                address = new Address()
                                {
                                    city = drItem["城市"].ToString(),
                                    detail = drItem["收件人地址"].ToString(),
                                    district = drItem["地区"].ToString(),
                                    province = drItem["省份"].ToString(),
                                    town = drItem["街道"].ToString()
                                },
                                mobile = drItem["收件人电话"].ToString(),
                                name = drItem["收件人"].ToString(),
                                phone = drItem["收件人电话"].ToString(),

                            },
                            routingInfo = new RoutingInfo()
                            {
                                consolidation = new Consolidation()
                                {
                                    name = drItem["集散地名"].ToString(),
                                    code = drItem["集散地条码"].ToString()
                                },
                                origin = new Origin()
                                {
                                    code = drItem["快递公司"].ToString(),
                                },
                                sortation = new Sortation()
                                {
                                    name = drItem["发件城市"].ToString()
                                },
                                routeCode = drItem["大头笔"].ToString()
                            },
                            sender = new Sender()
                            {
                                address = new Address()
                                {
                                    city = drItem["发件城市"].ToString(),
                                    detail = drItem["寄件人地址"].ToString(),
                                    district = "",
                                    province = drItem["始发"].ToString(),
                                    town = ""
                                },
                                mobile = drItem["寄件人电话"].ToString(),
                                name = drItem["寄件人"].ToString(),
                                phone = drItem["寄件人电话"].ToString(),
                            },
                            shippingOption = new ShippingOption()
                            {
                                code = drItem["业务标识"].ToString(),
                                services = new string[] { },
                                title = drItem["付款方式"].ToString()
                            },
                            waybillCode = drItem["快递单号"].ToString(),
                        }
                    };
                    //服务
                    String _ContentJson = SerializerJson(typeof(Contents), contentmodel);

                    // DataContractJsonSerializer writes the empty services array as [] with no
                    // spaces. Rewriting it as {} lets the SVC-COD entry below be added as a
                    // property of an object.
                    _ContentJson = _ContentJson.Replace(@"""services"":[]", @"""services"":{}");
                    // The offset relies on compact output: IndexOf finds the s of services, and 8
                    // letters plus the closing quote, colon and brace give 11. If the key's
                    // opening quote is at 100, s is at 101 and the insert goes in at 112, just
                    // before the closing brace, giving "services":{"SVC-COD": {"value": "…"}}.
                    // This assumes no earlier value in the JSON contains the word services; the
                    // amount is inserted as the cell's default string form, without StringToJson.
                    _ContentJson = _ContentJson.Insert(_ContentJson.IndexOf("services") + 11,
                       @"""SVC-COD"": {""value"": """ + drItem["代收金额"].ToString() + @"""}");

                    #endregion

                    #region 非标准区域模板内容

                    // The custom area is built only when the custom template URL is non-blank
                    // after trimming. A null URL makes Trim throw NullReferenceException, which
                    // the outer catch rethrows.
                    if (!String.IsNullOrEmpty(customareatemplateurl.Trim()))
                    {
                        // data starts as an empty array, so it serializes to [] and can be
                        // rewritten to {} below.
                        customArea customareamodel = new customArea()
                        {
                            templateURL = customareatemplateurl,
                            data = new string[] { }
                        };

                        String _customareaJson = SerializerJson(typeof(customArea), customareamodel);

                        // Same compact-output rewrite as for services: the empty data array
                        // becomes {} so that pairs can be inserted as object properties.
                        _customareaJson = _customareaJson.Replace(@"""data"":[]", @"""data"":{}");

                        // Collects "key": "value" pairs separated by commas. Each block adds a
                        // leading comma only when the list already holds something, so the result
                        // never starts with a comma. Keys follow the order of the checks below,
                        // and columns absent from the table are skipped.
                        String _detaillist = String.Empty;
                        //商品明细
                        if (drItem.Table.Columns.Contains("商品明细"))
                        {
                            // Set directly rather than appended, because this is the first check
                            // and the list is still empty.
                            _detaillist = @"""商品明细"": """ + Convert.ToString(drItem["商品明细"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("商品明细(全部)"))
                        {
                            // Item separators made of a space, a full-width semicolon and a space
                            // become CRLF line breaks before conversion. The key is written
                            // without the parentheses of the column name.
                            string _tmpDetail = Convert.ToString(drItem["商品明细(全部)"]).Replace(@" ； ", "\r\n");
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""商品明细全部"": """ + _tmpDetail.StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""商品明细全部"": """ + _tmpDetail.StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("商品明细1(全部)"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""商品明细1(全部)"": """ + Convert.ToString(drItem["商品明细1(全部)"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""商品明细1(全部)"": """ + Convert.ToString(drItem["商品明细1(全部)"]).StringToJson() + @"""";
                        }
                        // Checks columns 商品1 through 商品20 (j runs from 1 to 20). A column is
                        // included only if it exists and its trimmed value is not empty, so a
                        // table with only 商品1 to 商品3 adds at most three keys.
                        for (int j = 1; j < 21; j++)
                        {
                            if (drItem.Table.Columns.Contains("商品" + j.ToString()) && !string.IsNullOrEmpty(drItem["商品" + j.ToString()].ToTrimString().Trim()))
                            {
                                if (string.IsNullOrEmpty(_detaillist))
                                    _detaillist = @"""商品" + j.ToString() + @""": """ + Convert.ToString(drItem["商品" + j.ToString()]).StringToJson() + @"""";
                                else
                                    _detaillist = _detaillist + @",""商品" + j.ToString() + @""": """ + Convert.ToString(drItem["商品" + j.ToString()]).StringToJson() + @"""";
                            }
                        }

                        //序号
                        if (drItem.Table.Columns.Contains("序号"))
                        {
                            // The values from 序号 through 任务栏 are concatenated using the cell's
                            // default string form and do not pass through StringToJson, unlike the
                            // blocks that use Convert.ToString with StringToJson.
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""序号"": """ + drItem["序号"] + @"""";
                            else
                                _detaillist = _detaillist + @",""序号"": """ + drItem["序号"] + @"""";
                        }

                        //拆包标记
                        if (drItem.Table.Columns.Contains("拆包标记"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""拆包标记"": """ + drItem["拆包标记"] + @"""";
                            else
                                _detaillist = _detaillist + @",""拆包标记"": """ + drItem["拆包标记"] + @"""";
                        }

                        //备货任务单号
                        if (drItem.Table.Columns.Contains("备货任务单号"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""备货任务单号"": """ + drItem["备货任务单号"] + @"""";
                            else
                                _detaillist = _detaillist + @",""备货任务单号"": """ + drItem["备货任务单号"] + @"""";
                        }
                        //备货计划单号
                        if (drItem.Table.Columns.Contains("备货计划单号"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""备货计划单号"": """ + drItem["备货计划单号"] + @"""";
                            else
                                _detaillist = _detaillist + @",""备货计划单号"": """ + drItem["备货计划单号"] + @"""";
                        }
                        //货主
                        if (drItem.Table.Columns.Contains("货主"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""货主"": """ + drItem["货主"] + @"""";
                            else
                                _detaillist = _detaillist + @",""货主"": """ + drItem["货主"] + @"""";
                        }
                        //订单是否紧急
                        if (drItem.Table.Columns.Contains("订单是否紧急"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""订单是否紧急"": """ + drItem["订单是否紧急"] + @"""";
                            else
                                _detaillist = _detaillist + @",""订单是否紧急"": """ + drItem["订单是否紧急"] + @"""";
                        }
                        //打印日期
                        if (drItem.Table.Columns.Contains("打印日期"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""打印日期"": """ + drItem["打印日期"] + @"""";
                            else
                                _detaillist = _detaillist + @",""打印日期"": """ + drItem["打印日期"] + @"""";
                        }
                        if (drItem.Table.Columns.Contains("数量"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""数量"": """ + drItem["数量"] + @"""";
                            else
                                _detaillist = _detaillist + @",""数量"": """ + drItem["数量"] + @"""";
                        }
                        if (drItem.Table.Columns.Contains("订单金额"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""订单金额"": """ + drItem["订单金额"] + @"""";
                            else
                                _detaillist = _detaillist + @",""订单金额"": """ + drItem["订单金额"] + @"""";
                        }
                        if (drItem.Table.Columns.Contains("任务栏"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""任务栏"": """ + drItem["任务栏"] + @"""";
                            else
                                _detaillist = _detaillist + @",""任务栏"": """ + drItem["任务栏"] + @"""";
                        }
                        // The key drops the parentheses of the column name: the 总体积(立方厘米) column
                        // is written as 总体积立方厘米.
                        if (drItem.Table.Columns.Contains("总体积(立方厘米)"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""总体积立方厘米"": """ + Convert.ToString(drItem["总体积(立方厘米)"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""总体积立方厘米"": """ + Convert.ToString(drItem["总体积(立方厘米)"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("理论重量"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""理论重量"": """ + Convert.ToString(drItem["理论重量"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""理论重量"": """ + Convert.ToString(drItem["理论重量"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("实际重量"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""实际重量"": """ + Convert.ToString(drItem["实际重量"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""实际重量"": """ + Convert.ToString(drItem["实际重量"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("波次总订单数"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""波次总订单数"": """ + Convert.ToString(drItem["波次总订单数"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""波次总订单数"": """ + Convert.ToString(drItem["波次总订单数"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("店铺地址"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""店铺地址"": """ + Convert.ToString(drItem["店铺地址"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""店铺地址"": """ + Convert.ToString(drItem["店铺地址"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("店铺联系人"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""店铺联系人"": """ + Convert.ToString(drItem["店铺联系人"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""店铺联系人"": """ + Convert.ToString(drItem["店铺联系人"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("店铺电话"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""店铺电话"": """ + Convert.ToString(drItem["店铺电话"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""店铺电话"": """ + Convert.ToString(drItem["店铺电话"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("库位组"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""库位组"": """ + Convert.ToString(drItem["库位组"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""库位组"": """ + Convert.ToString(drItem["库位组"]).StringToJson() + @"""";
                        }
                        if (drItem.Table.Columns.Contains("库位组"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""库位组"": """ + Convert.ToString(drItem["库位组"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""库位组"": """ + Convert.ToString(drItem["库位组"]).StringToJson() + @"""";
                        }
                        // The 手机 column is written under the key 收件人手机, not under its own column
                        // name.
                        if (drItem.Table.Columns.Contains("手机"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""收件人手机"": """ + Convert.ToString(drItem["手机"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""收件人手机"": """ + Convert.ToString(drItem["手机"]).StringToJson() + @"""";
                        }
                        // 收件人电话 already fills the recipient mobile and phone in the standard
                        // content; here it is repeated as a custom area key.
                        if (drItem.Table.Columns.Contains("收件人电话"))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""收件人电话"": """ + Convert.ToString(drItem["收件人电话"]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""收件人电话"": """ + Convert.ToString(drItem["收件人电话"]).StringToJson() + @"""";
                        }
                        // As with services, +7 covers the four letters of data plus the closing
                        // quote, colon and opening brace, so the pairs land just before the
                        // closing brace. With d at 20 the insert goes at 27, and {} becomes
                        // {"商品1": "…"}. If no custom column is present, _detaillist is empty and
                        // data stays {}.
                        _customareaJson = _customareaJson.Insert(_customareaJson.IndexOf("data") + 7, _detaillist);
                        // The custom area object follows the standard content after a comma, so
                        // both become elements of the contents array once inserted below.
                        _ContentJson = _ContentJson + @"," + _customareaJson;
                    }
                    #endregion
                    // contents starts empty, so it serializes to [] and receives the content JSON
                    // by text insertion.
                    DocumentsContent Documents = new DocumentsContent()
                    {
                        documentID = drItem["快递单号"].ToTrimString(),
                        contents = new string[] { }
                    };

                    // Serializing the document yields "contents":[], which is the anchor for the
                    // next insert.
                    String _reque_t = SerializerJson(typeof(DocumentsContent), Documents);
                    // The 8 letters of contents plus quote, colon and opening bracket give 11, so
                    // the content lands just inside the brackets. When a custom area exists,
                    // "contents":[] becomes "contents":[{standard},{custom}].
                    _reque_t = _reque_t.Insert(_reque_t.IndexOf("contents") + 11, _ContentJson);
                    // Documents are joined with commas in row order, producing the element list of
                    // the documents array.
                    if (String.IsNullOrEmpty(_PrintContent))
                        _PrintContent = _reque_t;
                    else
                        _PrintContent = _PrintContent + "," + _reque_t;
                }
                #endregion
                // The task is serialized with an empty documents array, and the joined document
                // text is inserted into it afterwards.
                PrintRequest taskObj = new PrintRequest()
                {
                    cmd = "print",
                    requetid = _taskId,
                    verson = "1.0",
                    task = new TaskContent()
                    {
                        taskID = _taskId + DateTime.Now.Ticks.ToString(),//保证任务id唯一性
                        preview = false,
                        printer = printername,
                        documents = new DocumentsContent[] { }
                    }
                };
                // Serializing with the placeholder array yields "documents":[], which is the
                // anchor for the insertion below.
                String _PrintJson = SerializerJson(typeof(PrintRequest), taskObj);
                // The 9 letters of documents plus quote, colon and bracket give 12, putting the
                // joined documents inside the brackets. For two rows the array becomes
                // [docA,docB].
                _PrintJson = _PrintJson.Insert(_PrintJson.IndexOf("documents") + 12, _PrintContent);
                return _PrintJson;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// 根据单条打印日常生成打印命令
        /// </summary>
        /// <param name="drItem">打印数据</param>
        /// <param name="printername">打印机名</param>
        /// <param name="standardtemplateurl">菜鸟标准模板</param>
        /// <param name="customareatemplateurl">菜鸟自定义模板</param>
        /// <returns></returns>
        internal String BuildPrintRequest(DataRow drItem, string printername, string standardtemplateurl, string customareatemplateurl)
        {
            // Builds the command for one row. The standard content is the same as in
            // PrintOrderDataContent, but the custom area list is shorter: 商品明细, 商品明细(全部),
            // 商品明细1(全部), 理论重量, 实际重量, then 商品1 to 商品20, in that order. The document is placed in
            // the PrintRequest model itself, so after serialization only one text insertion, at
            // contents, is needed.
            try
            {
                // Read with ToString here, while the batch builder uses ToTrimString for the same
                // column.
                String _taskId = drItem["订单号"].ToString();
                #region  热敏纸json内容
                Contents contentmodel = new Contents()
                {
                    templateURL = standardtemplateurl,
                    signature = "仓云",
                    data = new DataContent()
                    {
                        recipient = new Recipient()
                        {
                            address = new Address()
                            {
                                city = drItem["城市"].ToString(),
                                detail = drItem["收件人地址"].ToString(),
                                district = drItem["地区"].ToString(),
                                province = drItem["省份"].ToString(),
                                town = drItem["街道"].ToString()
                            },
                            mobile = drItem["收件人电话"].ToString(),
                            name = drItem["收件人"].ToString(),
                            phone = drItem["收件人电话"].ToString(),

                        },
                        routingInfo = new RoutingInfo()
                        {
                            consolidation = new Consolidation()
                            {
                                name = drItem["集散地名"].ToString(),
                                code = drItem["集散地条码"].ToString()
                            },
                            origin = new Origin()
                            {
                                code = drItem["快递公司"].ToString(),
                            },
                            sortation = new Sortation()
                            {
                                name = drItem["发件城市"].ToString()
                            },
                            routeCode = drItem["大头笔"].ToString()
                        },
                        sender = new Sender()
                        {
                            address = new Address()
                            {
                                city = drItem["发件城市"].ToString(),
                                detail = drItem["寄件人地址"].ToString(),
                                district = "",
                                province = drItem["始发"].ToString(),
                                town = ""
                            },
                            mobile = drItem["寄件人电话"].ToString(),
                            name = drItem["寄件人"].ToString(),
                            phone = drItem["寄件人电话"].ToString(),
                        },
                        shippingOption = new ShippingOption()
                        {
                            code = drItem["业务标识"].ToString(),
                            services = new string[] { },
                            title = drItem["付款方式"].ToString()
                        },
                        waybillCode = drItem["快递单号"].ToString(),
                    }
                };
                //服务
                String _ContentJson = SerializerJson(typeof(Contents), contentmodel);

                // Same [] to {} rewrite and offset-11 insert of the SVC-COD entry as in the batch
                // builder, with the same reliance on compact output.
                _ContentJson = _ContentJson.Replace(@"""services"":[]", @"""services"":{}");
                _ContentJson = _ContentJson.Insert(_ContentJson.IndexOf("services") + 11,
                   @"""SVC-COD"": {""value"": """ + drItem["代收金额"].ToString() + @"""}");
                #endregion
                #region 非标准区域模板内容

                // A null custom template URL throws here too. A blank one skips the custom area
                // entirely, leaving a single content object in the document.
                if (!String.IsNullOrEmpty(customareatemplateurl.Trim()))
                {
                    customArea customareamodel = new customArea()
                    {
                        templateURL = customareatemplateurl,
                        data = new string[] { }
                    };

                    String _customareaJson = SerializerJson(typeof(customArea), customareamodel);

                    _customareaJson = _customareaJson.Replace(@"""data"":[]", @"""data"":{}");

                    String _detaillist = String.Empty;
                    //商品明细
                    if (drItem.Table.Columns.Contains("商品明细"))
                    {
                        _detaillist = @"""商品明细"": """ + Convert.ToString(drItem["商品明细"]).StringToJson() + @"""";
                    }
                    if (drItem.Table.Columns.Contains("商品明细(全部)"))
                    {
                        string _tmpDetail = Convert.ToString(drItem["商品明细(全部)"]).Replace(@" ； ", "\r\n");
                        if (string.IsNullOrEmpty(_detaillist))
                            _detaillist = @"""商品明细全部"": """ + _tmpDetail.StringToJson() + @"""";
                        else
                            _detaillist = _detaillist + @",""商品明细全部"": """ + _tmpDetail.StringToJson() + @"""";
                    }
                    if (drItem.Table.Columns.Contains("商品明细1(全部)"))
                    {
                        if (string.IsNullOrEmpty(_detaillist))
                            _detaillist = @"""商品明细1(全部)"": """ + Convert.ToString(drItem["商品明细1(全部)"]).StringToJson() + @"""";
                        else
                            _detaillist = _detaillist + @",""商品明细1(全部)"": """ + Convert.ToString(drItem["商品明细1(全部)"]).StringToJson() + @"""";
                    }
                    if (drItem.Table.Columns.Contains("理论重量"))
                    {
                        if (string.IsNullOrEmpty(_detaillist))
                            _detaillist = @"""理论重量"": """ + Convert.ToString(drItem["理论重量"]).StringToJson() + @"""";
                        else
                            _detaillist = _detaillist + @",""理论重量"": """ + Convert.ToString(drItem["理论重量"]).StringToJson() + @"""";
                    }
                    if (drItem.Table.Columns.Contains("实际重量"))
                    {
                        if (string.IsNullOrEmpty(_detaillist))
                            _detaillist = @"""实际重量"": """ + Convert.ToString(drItem["实际重量"]).StringToJson() + @"""";
                        else
                            _detaillist = _detaillist + @",""实际重量"": """ + Convert.ToString(drItem["实际重量"]).StringToJson() + @"""";
                    }
                    // Same 商品1 to 商品20 scan as in the batch builder, skipping absent and blank
                    // columns.
                    for (int j = 1; j < 21; j++)
                    {
                        if (drItem.Table.Columns.Contains("商品" + j.ToString()) && !string.IsNullOrEmpty(drItem["商品" + j.ToString()].ToTrimString().Trim()))
                        {
                            if (string.IsNullOrEmpty(_detaillist))
                                _detaillist = @"""商品" + j.ToString() + @""": """ + Convert.ToString(drItem["商品" + j.ToString()]).StringToJson() + @"""";
                            else
                                _detaillist = _detaillist + @",""商品" + j.ToString() + @""": """ + Convert.ToString(drItem["商品" + j.ToString()]).StringToJson() + @"""";
                        }
                    }
                    // +7 places the pairs inside the data braces; with no matching columns data
                    // stays {}.
                    _customareaJson = _customareaJson.Insert(_customareaJson.IndexOf("data") + 7, _detaillist);
                    _ContentJson = _ContentJson + @"," + _customareaJson;
                }
                #endregion

                // The document goes straight into the documents array below, so the serializer
                // writes it with an empty contents array that is filled afterwards.
                DocumentsContent Documents = new DocumentsContent()
                {
                    documentID = drItem["快递单号"].ToString(),
                    contents = new string[] { }
                };

                // requetid comes from this row's own order number, whereas in the batch command it
                // is the last row's.
                PrintRequest taskObj = new PrintRequest()
                {
                    cmd = "print",
                    requetid = _taskId,
                    verson = "1.0",
                    task = new TaskContent()
                    {
                        taskID = _taskId + DateTime.Now.Ticks.ToString(),//保证任务id唯一性
                        preview = false,
                        printer = printername,
                        documents = new DocumentsContent[] { Documents }
                    }
                };

                // The serialized task contains the one document with "contents":[] as the
                // insertion anchor.
                String _PrintJson = SerializerJson(typeof(PrintRequest), taskObj);
                // The first occurrence of contents is taken to be the key inside the single
                // document, provided no earlier value contains that word. +11 lands just inside
                // its brackets, as in the batch builder.
                _PrintJson = _PrintJson.Insert(_PrintJson.IndexOf("contents") + 11, _ContentJson);
                return _PrintJson;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Serializes content as the given data contract type into a MemoryStream, copies the whole
        /// stream into a byte array and decodes it as UTF-8. The output carries no whitespace, and
        /// the fixed offsets used by both builders depend on that.
        /// </summary>
        public string SerializerJson(Type objContent, Object content)
        {
            try
            {
                System.Runtime.Serialization.Json.DataContractJsonSerializer deContent = new System.Runtime.Serialization.Json.DataContractJsonSerializer(objContent);
                System.IO.MemoryStream msContent = new System.IO.MemoryStream();
                deContent.WriteObject(msContent, content);
                // The buffer is sized from the stream length, and the position is reset to 0
                // before reading because WriteObject leaves it at the end.
                byte[] dataBytes = new byte[msContent.Length];
                msContent.Position = 0;
                msContent.Read(dataBytes, 0, (int)msContent.Length);
                return Encoding.UTF8.GetString(dataBytes);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Deserializes jsonString into T by wrapping its UTF-8 bytes in a MemoryStream; the
        /// message handler uses it to read PrintResult replies. A null string or malformed JSON
        /// throws out of this method, since it has no catch.
        /// </summary>
        public T SerializerTo<T>(string jsonString)
        {
            System.Runtime.Serialization.Json.DataContractJsonSerializer deTry = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(T));
            System.IO.MemoryStream msTry = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(jsonString));
            T jsonObject = (T)deTry.ReadObject(msTry);
            msTry.Close();
            return jsonObject;
        }

    }

    /// <summary>
    /// 通过API获取菜鸟打印内容
    /// </summary>
    public class CaiNiaoWaybillcode
    {
        /// <summary>
        /// 通过API获取菜鸟打印内容(非实时，涉及临时账号问题，拿不到返回content可能为空)
        /// </summary>
        /// <param name="objWaybillcode"></param>
        /// <param name="objCpcode"></param>
        /// <param name="url"></param>
        /// <param name="appkey"></param>
        /// <param name="appsecret"></param>
        /// <param name="sessionkey"></param>
        /// <returns></returns>
        public string GetWaybillcode(string objWaybillcode, string objCpcode, string url, string appkey, string appsecret, string sessionkey)
        {
            // Queries print data for one waybill code under one cp code. It returns the PrintData
            // of the first module when that module reports Success, and otherwise an empty string.
            // Failures of the client call are rethrown with only their message.
            try
            {
                // The URL, app key and secret are bound to the client here, while the session key
                // is supplied per call to Execute.
                ITopClient client = new DefaultTopClient(url, appkey, appsecret);
                CainiaoWaybillIiQueryByWaybillcodeRequest req1 = new CainiaoWaybillIiQueryByWaybillcodeRequest();
                List<CainiaoWaybillIiQueryByWaybillcodeRequest.WaybillDetailQueryByWaybillCodeRequestDomain> list1 = new List<CainiaoWaybillIiQueryByWaybillcodeRequest.WaybillDetailQueryByWaybillCodeRequestDomain>();
                CainiaoWaybillIiQueryByWaybillcodeRequest.WaybillDetailQueryByWaybillCodeRequestDomain obj2 = new CainiaoWaybillIiQueryByWaybillcodeRequest.WaybillDetailQueryByWaybillCodeRequestDomain();
                // The domain object is added before its fields are set. The list holds the same
                // reference, so the values assigned next are the ones the request sends.
                list1.Add(obj2);
                obj2.CpCode = objCpcode;
                // Only one query is sent, tagged with the fixed object id "1".
                obj2.ObjectId = "1";
                obj2.WaybillCode = objWaybillcode;
                req1.ParamList_ = list1;
                CainiaoWaybillIiQueryByWaybillcodeResponse response1 = client.Execute<CainiaoWaybillIiQueryByWaybillcodeResponse>(req1, sessionkey);
                //判断成功
                if (response1.Modules != null && response1.Modules.Count > 0 && response1.Modules[0].Success)
                {
                    // Only the first module is read, matching the single query in the list.
                    return response1.Modules[0].WaybillCloudPrintResponse.PrintData;
                }

                // A null Modules value, an empty module list or a first module without Success all
                // end here with an empty string, not an exception.
                return string.Empty;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
    }
    
    #endregion
}
