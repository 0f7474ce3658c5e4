/*
 * Builds small in-memory DataTables for the UI's drop-down lists and grids, plus one plain data
 * class, OrderRepeatResult, that holds a receipt QR-code result with extra settings and a grid of
 * strings. Most BuiltInDataTable methods return a fixed set of choices, each row pairing a stored
 * code with a Chinese display label. The rest return empty tables that only declare column names,
 * for the caller to fill. Every method builds a new table on each call, so callers can edit the
 * rows freely and no state is shared between methods. Column names vary from list to list
 * (name/value, code/name, id/name, typeName/typeValue and others), so a consumer must use the
 * names of the table it asked for.
 */
using System.Data;
using System.Windows.Forms;

namespace Calnoro.WMS.CS.UI.Utils
{
    /// <summary>
    /// 小票二维码获取的数据
    /// </summary>
    public class OrderRepeatResult
    {
        /// <summary>
        /// 二维码值
        /// </summary>
        public string result { get; set; }
        /// <summary>
        /// These lowercase string properties carry the settings returned with the QR value. Nothing
        /// in this class sets defaults, so any property left unassigned stays null.
        /// </summary>
        public string extend2Set { get; set; }
        public string extend1Set { get; set; }
        /// <summary>
        /// Each outer element is one row of strings. The inner arrays are separate objects and may
        /// differ in length, so code that reads this must check each row's length before indexing.
        /// </summary>
        public string[][] data { get; set; }
        public string printSet { get; set; }
    }
    /// <summary>
    /// 内建数据元
    /// </summary>
    public class BuiltInDataTable
    {
        /// <summary>
        /// 获取快递标签参数来源类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSourceType()
        {
            // Both columns are added by name only, which makes them string columns. Row order is
            // display order: three rows, with the sales order entry first.
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("value");
            DataRow dr = dt.NewRow();
            dr["name"] = "销售订单";
            dr["value"] = "OUTORDER";
            dt.Rows.Add(dr);
            DataRow dr2 = dt.NewRow();
            dr2["name"] = "调拨计划";
            dr2["value"] = "TRANPLAN";
            dt.Rows.Add(dr2);
            DataRow dr3 = dt.NewRow();
            // This row reuses the value TRANPLAN from the row above, so the two entries differ
            // only in their display text. Anything that maps a value back to a row cannot tell
            // them apart.
            dr3["name"] = "调拨计划-获取快递";
            dr3["value"] = "TRANPLAN";
            dt.Rows.Add(dr3);
            return dt;
        }

        /// <summary>
        /// 获取快递标签参数来源类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBocoSourceType()
        {
            // Builds the same first two rows as GetSourceType, without the third TRANPLAN entry,
            // so it yields two rows.
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("value");
            DataRow dr = dt.NewRow();
            dr["name"] = "销售订单";
            dr["value"] = "OUTORDER";
            dt.Rows.Add(dr);
            DataRow dr2 = dt.NewRow();
            dr2["name"] = "调拨计划";
            dr2["value"] = "TRANPLAN";
            dt.Rows.Add(dr2);
            return dt;
        }
        /// <summary>
        /// 获取商品条码参数来源类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetInveBarcodeSource()
        {
            // Values here are lowercase (inve, pubm, otherin, outorder), unlike the uppercase
            // OUTORDER in the label source lists above. Any code comparing them must match the
            // case used in this table.
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("value");
            DataRow dr = dt.NewRow();
            dr["name"] = "商品档案";
            dr["value"] = "inve";
            dt.Rows.Add(dr);
            DataRow dr2 = dt.NewRow();
            dr2["name"] = "入库订单";
            dr2["value"] = "pubm";
            dt.Rows.Add(dr2);

            // The row built in dr4 is added before the one in dr3. Only the Rows.Add order counts,
            // so the list reads: product file, inbound order, other inbound, then sales order.
            DataRow dr4 = dt.NewRow();
            dr4["name"] = "其他入库";
            dr4["value"] = "otherin";
            dt.Rows.Add(dr4);

            DataRow dr3 = dt.NewRow();
            dr3["name"] = "销售订单";
            dr3["value"] = "outorder";
            dt.Rows.Add(dr3);
            return dt;
        }

        /// <summary>
        /// 获取库位条码参数来源类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWHBarcodeSource()
        {
            // Holds a single choice, so a list bound to it offers only the warehouse file source.
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("value");
            DataRow dr = dt.NewRow();
            dr["name"] = "仓库档案";
            dr["value"] = "whco";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// 获取串口设置中串口下拉选择数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSerialPortType()
        {
            // Keeping the column names in constants ties the Columns.Add calls to the row
            // indexers. Renaming a column means changing only the constant.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);
            // The non-serial-port entry comes first, so it precedes every port in the list.
            DataRow row = dt.NewRow();
            row[code] = "NOCOM";
            row[name] = "非串口";
            dt.Rows.Add(row);
            // The loop runs for i = 1 through 6 and adds COM1 to COM6. With the NOCOM row that
            // makes seven rows; raising the bound of 7 adds more ports.
            for (int i = 1; i < 7; i++)
            {
                DataRow tempRow = dt.NewRow();
                // Code and display name are the same string, so either column can be shown or
                // stored.
                tempRow[code] = "COM" + i;
                tempRow[name] = "COM" + i;
                dt.Rows.Add(tempRow);
            }
            return dt;
        }

        /// <summary>
        /// 称重校验串口数据格式
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWeightFormat()
        {
            // Yields three rows: a blank entry, then TY and TF.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);
            // The first row has empty strings in both columns, giving the list an entry that
            // displays nothing.
            DataRow row = dt.NewRow();
            row[code] = "";
            row[name] = "";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2[code] = "TY";
            row2[name] = "通用";
            dt.Rows.Add(row2);
            DataRow tempRow = dt.NewRow();
            tempRow[code] = "TF";
            tempRow[name] = "通用（反向读取）";
            dt.Rows.Add(tempRow);
            return dt;
        }


        /// <summary>
        /// 称重串口读取模型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWeightReadFormat()
        {
            // Two read modes, LINE and BYTE. There is no blank row, so a bound list has no empty
            // choice.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);
            DataRow row = dt.NewRow();
            row[code] = "LINE";
            row[name] = "行";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2[code] = "BYTE";
            row2[name] = "字节";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 称重提示跳过贴纸
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWeightPromptSkipSticker()
        {
            // The code is the text "0" or "1", not a number or bool. Code that reads the selection
            // must compare strings.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);
            DataRow row = dt.NewRow();
            row[code] = "0";
            row[name] = "不提示";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2[code] = "1";
            row2[name] = "提示";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 启用称重规则
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWeightNeedUsid()
        {
            // Same 0/1 text pattern as the neighbouring weighing options: "0" turns the rule off
            // and "1" turns it on.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);
            DataRow row = dt.NewRow();
            row[code] = "0";
            row[name] = "不启用";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2[code] = "1";
            row2[name] = "启用";
            dt.Rows.Add(row2);
            return dt;
        }
	    /// <summary>
        /// 允许重复称重投拣位
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWeightRepeatedWeighing()
        {
            // "0" means not allowed and "1" means allowed, both stored as text.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);
            DataRow row = dt.NewRow();
            row[code] = "0";
            row[name] = "不允许";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2[code] = "1";
            row2[name] = "允许";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 贴纸包裹个数验证
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWeightCheckPack()
        {
            // Only two levels exist: "0" does not check, and "1" checks a single parcel only.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);
            DataRow row = dt.NewRow();
            row[code] = "0";
            row[name] = "不验证";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2[code] = "1";
            row2[name] = "只验证单个包裹";
            dt.Rows.Add(row2);
            return dt;
        }
        /// <summary>
        /// 称重下复核是否手工选择
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWeightRecheckManual()
        {
            // "0" is no and "1" is yes, in that order.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);
            DataRow row = dt.NewRow();
            row[code] = "0";
            row[name] = "否";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2[code] = "1";
            row2[name] = "是";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 获取串口设置中波特率下拉选择数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBaudRateData()
        {
            // Rows stay in insertion order, 9600, 14400, 1200, not in numeric order, so the first
            // entry is 9600. Values are strings, so a caller must parse them before using them as
            // a numeric rate.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);

            DataRow row = dt.NewRow();
            row[code] = "9600";
            row[name] = "9600";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[code] = "14400";
            row2[name] = "14400";
            dt.Rows.Add(row2);

            DataRow row3 = dt.NewRow();
            row3[code] = "1200";
            row3[name] = "1200";
            dt.Rows.Add(row3);
            return dt;
        }

        /// <summary>
        /// 获取报表模板类型下拉选择数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetReportTemplateType()
        {
            // Passes 1, which includes the store shipping-note row, so this overload always
            // returns six rows.
            return GetReportTemplateType(1);
        }


        /// <summary>
        /// 获取报表模板类型下拉选择数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetReportTemplateType(int type)
        {
            // The display column is typeName and the stored column is typeValue. These names
            // differ from the name/value pairs used elsewhere, so bindings must use these two.
            const string typename = "typeName";
            const string typevalue = "typeValue";
            DataTable dt = new DataTable();
            dt.Columns.Add(typename);
            dt.Columns.Add(typevalue);

            DataRow row = dt.NewRow();
            row[typename] = "快递单";
            row[typevalue] = "0";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[typename] = "热敏单";
            row2[typevalue] = "1";
            dt.Rows.Add(row2);

            DataRow row3 = dt.NewRow();
            row3[typename] = "其他";
            row3[typevalue] = "2";
            dt.Rows.Add(row3);

            // Only type == 1 adds the "3" row. For example, a call with 0 returns five rows with
            // values 0, 1, 2, 4, 5, skipping 3.
            if (type ==1)
            {
                DataRow row4 = dt.NewRow();
                row4[typename] = "店铺发货单";
                row4[typevalue] = "3";
                dt.Rows.Add(row4); 
            }

            // The barcode rows keep values 4 and 5 whatever type is, so a stored value means the
            // same thing in either variant of the list.
            DataRow row5 = dt.NewRow();
            row5[typename] = "商品条码";
            row5[typevalue] = "4";
            dt.Rows.Add(row5);

            DataRow row6 = dt.NewRow();
            row6[typename] = "库位条码";
            row6[typevalue] = "5";
            dt.Rows.Add(row6);

            return dt;
        }

        /// <summary>
        /// 获取打印状态数据源
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBillType()
        {
            // The stored column is named id and is added before name, so by index, column 0 is id
            // and column 1 is name.
            const string name = "name";
            const string value1 = "id";
            DataTable dt = new DataTable();
            dt.Columns.Add(value1);
            dt.Columns.Add(name);
            DataRow row = dt.NewRow();
            // The first row carries an empty id, unlike the numeric and letter ids below it.
            // Consumers must treat the empty string as its own choice.
            row[value1] = "";
            row[name] = "未完成";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[value1] = "0";
            row2[name] = "未打印";
            dt.Rows.Add(row2);

            // Rows are added in the order 0, 21, 31, 51, A. The variable names (row6 before row3)
            // do not affect order; only the Rows.Add sequence does.
            DataRow row6 = dt.NewRow();
            row6[value1] = "21";
            row6[name] = "待打发货单";
            dt.Rows.Add(row6);

            DataRow row3 = dt.NewRow();
            row3[value1] = "31";
            row3[name] = "待确认";
            dt.Rows.Add(row3);

            DataRow row4 = dt.NewRow();
            row4[value1] = "51";
            row4[name] = "已完成打印";
            dt.Rows.Add(row4);         

            DataRow row5 = dt.NewRow();
            // "A" is the only non-numeric id here, so code that parses these ids as integers must
            // handle this row separately.
            row5[value1] = "A";
            row5[name] = "全部";
            dt.Rows.Add(row5);

            return dt;
        }
        /// <summary>
        /// 获取来源数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSourceData()
        {
            // Sales order is added before transfer order, so OUTORDER is the first entry despite
            // being built in row2.
            const string name = "name";
            const string value1 = "id";
            DataTable dt = new DataTable();
            dt.Columns.Add(value1);
            dt.Columns.Add(name);

            DataRow row2 = dt.NewRow();
            row2[value1] = "OUTORDER";
            row2[name] = "销售订单";
            dt.Rows.Add(row2);

            DataRow row = dt.NewRow();
            row[value1] = "TRANPLAN";
            row[name] = "调拨订单";
            dt.Rows.Add(row);

            return dt;
        }

        /// <summary>
        /// 获取快递类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetExpressType()
        {
            // The rows below are filled by column index, not by name. That depends on id being
            // added before name; reordering the Columns.Add calls would swap code and label.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row[0] = "zy";
            row[1] = "直营";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[0] = "wlb";
            row2[1] = "物流宝";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 获取货主类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetOwinType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("value");
            DataRow row0 = dt.NewRow();
            // The blank first row gives the list an empty choice ahead of S and X.
            row0["name"] = "";
            row0["value"] = "";
            dt.Rows.Add(row0);
            DataRow row = dt.NewRow();
            row["name"] = "实际货主";
            row["value"] = "S";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2["name"] = "虚拟货主";
            row2["value"] = "X";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 获取出库单类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetInty()
        {
            // Four rows: a blank entry, then single codes S, M and O.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["id"] = "";
            row["name"] = "";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["id"] = "S";
            row2["name"] = "一单一货";
            dt.Rows.Add(row2);

            DataRow row3 = dt.NewRow();
            row3["id"] = "M";
            row3["name"] = "一单多货";
            dt.Rows.Add(row3);

            DataRow row4 = dt.NewRow();
            row4["id"] = "O";
            row4["name"] = "大单";
            dt.Rows.Add(row4);
            return dt;
        }

        /// <summary>
        /// 获取销售业务类型（线上、线下、特殊订单）
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBiidType()
        {
            // Begins with a blank row, then EBUS, OFFLINE and SPECIAL as the three business types
            // named in the summary.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["id"] = "";
            row["name"] = "";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["id"] = "EBUS";
            row2["name"] = "线上";
            dt.Rows.Add(row2);

            DataRow row3 = dt.NewRow();
            row3["id"] = "OFFLINE";
            row3["name"] = "线下";
            dt.Rows.Add(row3);

            DataRow row4 = dt.NewRow();
            row4["id"] = "SPECIAL";
            row4["name"] = "特殊订单";
            dt.Rows.Add(row4);
            return dt;
        }

        /// <summary>
        /// 生成快递记录数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetExpressTable()
        {
            // The collection initializer calls Columns.Add for each name, giving four string
            // columns and no rows. Callers fill the rows themselves.
            DataTable dt = new DataTable() { Columns = { "biid", "loco", "lpco", "numb" } };
            return dt;
        }

        /// <summary>
        /// 生成快递记录数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetExpressTempTable()
        {
            // Shares biid and loco with GetExpressTable but has a single fieldvalue column in
            // place of lpco and numb.
            DataTable dt = new DataTable() { Columns = { "biid", "loco", "fieldvalue" } };
            return dt;
        }


        /// <summary>
        /// 备货明细表（备货批次详细）
        /// </summary>
        /// <returns></returns>
        public static DataTable GetStockPlanDetailStruct()
        {
            // Checked is created as a string column like the others. Code reading it must treat
            // the value as text, not cast it to bool.
            DataTable table = new DataTable()
            {
                Columns = { "Checked", "soid", "oubi", 
									"lpcocode", "loco",
                                    "sPropertity", "prfl", "stat", "rnty", 
									"paty", "fpay" }
            };
            return table;
        }

        /// <summary>
        /// 称重明细表（备货批次详细）
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWemaDetailStruct()
        {
            // Six string columns and no rows. The trailing comma after data adds no column.
            DataTable table = new DataTable()
            {
                Columns = { "Checked", "soco", "boco", "weig", "usid", "data", }
            };
            return table;
        }
        /// <summary>
        /// Returns an empty three-column table with string columns OrderNo, ExpressCode and
        /// Printer, for the caller to fill one row per order.
        /// </summary>
        public static DataTable GetOrderExpressPrinterTempDataStruct()
        {
            DataTable table = new DataTable()
            {
                Columns = { "OrderNo", "ExpressCode", "Printer" }
            };
            return table;
        }

        /// <summary>
        /// 生成订单数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GenerateOrderData()
        {
            // Sixteen string columns and no rows. It holds both loco and oldloco, so a row can
            // carry two loco values side by side.
            DataTable dt = new DataTable()
            {
                Columns = { "biid", "soid", "oubi", 
								"lpco", "sPropertity", 
								"loco", "oldloco", 
								"cuna", "rena",
                                "reca", "rsad", 
								"soco", "rnty", 
								"paty", "fpay",
                                "numb" }
            };
            return dt;
        }

        /// <summary>
        /// 本地打印机结构
        /// </summary>
        /// <returns></returns>
        public static DataTable LocalPrinterStruct()
        {
            // Setting TableName gives the table the name that DataTable XML reading and writing
            // need, and that name becomes the row element name. Changing printerset changes that
            // element name.
            DataTable dt = new DataTable()
            {
                Columns = { "lpco", "tplco", "tpltp", "printer" },
                TableName = "printerset"
            };
            return dt;
        }

        /// <summary>
        /// 云端模板结构
        /// </summary>
        /// <returns></returns>
        public static DataTable UserTemplateStruct()
        {
            // Nine string columns under the table name tplin. The tplco and tpltp columns share
            // their names with LocalPrinterStruct, so rows from the two tables can be matched on
            // those columns.
            DataTable dt = new DataTable()
            {
                Columns = { "tplco", "tplna", "tplfna", "sqlstm", "tpltp", "curl", "orde", "stat", "orid" },
                TableName = "tplin"
            };
            return dt;
        }


        /// <summary>
        /// Returns an empty table named template with string columns lpco, tpltp, addr and prlt.
        /// The lpco and tpltp columns share their names with LocalPrinterStruct.
        /// </summary>
        public static DataTable LocalTemplateStruct()
        {
            DataTable dt = new DataTable()
            {
                Columns = { "lpco", "tpltp", "addr", "prlt" },
                TableName = "template"
            };
            return dt;
        }

		#region
        /// <summary>
        /// 获取销售退货通知单重出计划
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSaleReturnSocoType()
        {
            // Holds a single choice, RETURNPLAN, so a bound list has nothing else to select.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["id"] = "RETURNPLAN";
            row["name"] = "退货计划";
            dt.Rows.Add(row);
            return dt;
        }
        /// <summary>
        /// 获取转入方式重出计划
        /// </summary>
        /// <returns></returns>
        public static DataTable GetTranInSocoType()
        {
            // Two transfer choices in order: TRANOUT, then TRANPLAN.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["id"] = "TRANOUT";
            row["name"] = "调拨出库";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["id"] = "TRANPLAN";
            row2["name"] = "调拨计划";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 获取箱规单单据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBacoMoid()
        { 
            // Six document kinds are listed, with value added before name, so column 0 is the
            // stored code.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["value"] = "SALERETURN";
            row["name"] = "销售退货入库";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["value"] = "PURCHASRETURN";
            row2["name"] = "采购退货出库";
            dt.Rows.Add(row2);
            DataRow row3 = dt.NewRow();
            row3["value"] = "TRANOUT";
            row3["name"] = "调拨出库";
            dt.Rows.Add(row3);
            DataRow row4 = dt.NewRow();
            row4["value"] = "TRANIN";
            row4["name"] = "调拨入库";
            dt.Rows.Add(row4);
            DataRow row5 = dt.NewRow();
            row5["value"] = "POIN";
            row5["name"] = "入库计划";
            dt.Rows.Add(row5);
            DataRow row6 = dt.NewRow();
            row6["value"] = "STOCKOPT";
            row6["name"] = "盘点";
            dt.Rows.Add(row6);

            return dt;
        }
        /// <summary>
        /// 入库确认方式
        /// </summary>
        /// <returns></returns>
        public static DataTable GetConfirmationMethod()
        {
            // Codes are the text "0", "1" and "2", in that order, for paper, paperless and
            // container confirmation.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["value"] = "0";
            row["name"] = "有纸确认";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["value"] = "1";
            row2["name"] = "无纸确认";
            dt.Rows.Add(row2);
            DataRow row3 = dt.NewRow();
            row3["value"] = "2";
            row3["name"] = "容器确认";
            dt.Rows.Add(row3);
            return dt;
        }

        /// <summary>
        /// 取消冻结方式
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCancelFrozenType()
        {
            // Single-letter codes C, F and R, stored as text in the value column.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["value"] = "C";
            row["name"] = "取消";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["value"] = "F";
            row2["name"] = "冻结";
            dt.Rows.Add(row2);
            DataRow row3 = dt.NewRow();
            row3["value"] = "R";
            row3["name"] = "已拒";
            dt.Rows.Add(row3);
            return dt;
        }

        /// <summary>
        /// 发票方式
        /// </summary>
        /// <returns></returns>
        public static DataTable GetInvoiceMethod()
        {
            // The two values differ only by the offline suffix. An exact comparison tells them
            // apart; a starts-with test on Invoice would match both.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["value"] = "Invoice";
            row["name"] = "线上发货单";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["value"] = "Invoiceoffline";
            row2["name"] = "线下发货单";
            dt.Rows.Add(row2);
            return dt;
        }


        /// <summary>
        /// 添加发件人信息方式
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPostReportType()
        {
            // Starts at "1" and has no blank row, so a bound list has no empty choice.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["value"] = "1";
            row["name"] = "热敏单";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["value"] = "2";
            row2["name"] = "发货单";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 发货状态
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDeliveryStat()
        {
            // The blank first row is followed by "1" and "2", so an unselected state maps to the
            // empty string.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["value"] = "";
            row["name"] = "";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["value"] = "1";
            row2["name"] = "未发货";
            dt.Rows.Add(row2);
            DataRow row3 = dt.NewRow();
            row3["value"] = "2";
            row3["name"] = "已发货";
            dt.Rows.Add(row3);
            return dt;
        }


        /// <summary>
        /// 启用状态
        /// </summary>
        /// <returns></returns>
        public static DataTable GetStatType()
        {
            // After the blank row, "1" (enabled) comes before "0" (disabled), so row order is not
            // value order.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("name");
            DataRow row0 = dt.NewRow();
            row0["value"] = "";
            row0["name"] = "";
            dt.Rows.Add(row0);
            DataRow row2 = dt.NewRow();
            row2["value"] = "1";
            row2["name"] = "启用";
            dt.Rows.Add(row2);
            DataRow row3 = dt.NewRow();
            row3["value"] = "0";
            row3["name"] = "不启用";
            dt.Rows.Add(row3);
            return dt;
        }

        /// <summary>
        /// 获取复核条码进出库类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetRecheckBiidType()
        {
            // Three scan modes coded "1" to "3" as text.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);

            DataRow row = dt.NewRow();
            row[code] = "1";
            row[name] = "订单(快递)号";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[code] = "2";
            row2[name] = "拣货框";
            dt.Rows.Add(row2);

            DataRow row3 = dt.NewRow();
            row3[code] = "3";
            row3[name] = "订单/快递/序号";
            dt.Rows.Add(row3);
            return dt;
        }
        
        /// <summary>
        /// 获取复核条码进出库类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetRecheckSingleType()
        {
            // Two modes, "1" and "2". This list uses the same code/name column names as
            // GetRecheckBiidType, so either table can be bound the same way.
            const string code = "code";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(code);
            dt.Columns.Add(name);

            DataRow row = dt.NewRow();
            row[code] = "1";
            row[name] = "备货任务单号";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[code] = "2";
            row2[name] = "移动车";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 获取编号分类类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBxflType()
        {
            // The columns are tmlx (code) and tmmc (label). The table holds only the "04" entry.
            const string tmlx = "tmlx";
            const string tmmc = "tmmc";
            DataTable dt = new DataTable();
            dt.Columns.Add(tmlx);
            dt.Columns.Add(tmmc);

            DataRow row = dt.NewRow();
            row[tmlx] = "04";
            row[tmmc] = "商品编码";
            dt.Rows.Add(row);
            return dt;
        }

        /// <summary>
        /// 获取贴纸打印物料表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetTmszDetail()
        {
            // Repeats the "04" row from GetBxflType and adds "05", so it yields two rows under the
            // same column names.
            const string tmlx = "tmlx";
            const string tmmc = "tmmc";
            DataTable dt = new DataTable();
            dt.Columns.Add(tmlx);
            dt.Columns.Add(tmmc);

            DataRow row = dt.NewRow();
            row[tmlx] = "04";
            row[tmmc] = "商品编码";
            dt.Rows.Add(row);
            
            DataRow row2 = dt.NewRow();
            row2[tmlx] = "05";
            row2[tmmc] = "批次码";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 获取条码替换数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetThmaDetail()
        {
            // The constant is named type1 but the column it names is type. Rows are 1, 2, 3 in
            // insertion order.
            const string type1 = "type";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(type1);
            dt.Columns.Add(name);

            DataRow row = dt.NewRow();
            row[type1] = "1";
            row[name] = "分款";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[type1] = "2";
            row2[name] = "分色";
            dt.Rows.Add(row2);

            DataRow row3 = dt.NewRow();
            row3[type1] = "3";
            row3[name] = "分码";
            dt.Rows.Add(row3);

            return dt;
        }

        /// <summary>
        /// 获取商品重出单数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetGDCSDetail()
        {
            // Codes are added as 04, 02, 03, 05, so display order is not sorted by code. Values
            // are text with leading zeros, so they must be compared as strings.
            const string bxfl = "bxfl";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(bxfl);
            dt.Columns.Add(name);

            DataRow row = dt.NewRow();
            row[bxfl] = "04";
            row[name] = "商品编码";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[bxfl] = "02";
            row2[name] = "唯一码";
            dt.Rows.Add(row2);

            DataRow row3 = dt.NewRow();
            row3[bxfl] = "03";
            row3[name] = "物料码";
            dt.Rows.Add(row3);

            DataRow row4 = dt.NewRow();
            row4[bxfl] = "05";
            row4[name] = "批次码";
            dt.Rows.Add(row4);

            return dt;
        }

        /// <summary>
        /// 获取箱规重量
        /// </summary>
        /// <returns></returns>
        public static DataTable GetInveWeight()
        {
            // Two codes: "01" for net weight and "02" for gross weight.
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["value"] = "01";
            row["name"] = "净重";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["value"] = "02";
            row2["name"] = "毛重";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 货主分拣状态
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSecondStatus()
        {
            // The ids are assigned as integers, but Columns.Add(string) made id a string column,
            // so they are stored as the text "0" and "1".
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            DataRow row = dt.NewRow();
            row["id"] = 0;
            row["name"] = "未分拣完成";
            dt.Rows.Add(row);
            DataRow row2 = dt.NewRow();
            row2["id"] = 1;
            row2["name"] = "已分拣完成";
            dt.Rows.Add(row2);
            return dt;
        }

        /// <summary>
        /// 商品类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetInpr()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            // The blank row comes first, then P and G.
            DataRow row0 = dt.NewRow();
            row0["id"] = "";
            row0["name"] = "";
            dt.Rows.Add(row0);
            DataRow row = dt.NewRow();
            row["id"] = "P";
            row["name"] = "正常商品";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2["id"] = "G";
            row2["name"] = "赠品";
            dt.Rows.Add(row2);
            return dt;
        }
        /// <summary>
        /// 装车类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetLoadType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");

            // Two codes, "02" and "03". Neither list carries a "01" entry.
            DataRow row = dt.NewRow();
            row["id"] = "02";
            row["name"] = "快递单号";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2["id"] = "03";
            row2["name"] = "调拨计划";
            dt.Rows.Add(row2);
            return dt;
        }
        /// <summary>
        /// 获取收货条码列表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetRECSDetail()
        {
            // Three of the four codes in GetGDCSDetail appear here, but "03" carries a different
            // label here than it does there. The two lists cannot share code lookups.
            const string bxfl = "bxfl";
            const string name = "name";
            DataTable dt = new DataTable();
            dt.Columns.Add(bxfl);
            dt.Columns.Add(name);

            DataRow row = dt.NewRow();
            row[bxfl] = "04";
            row[name] = "商品编码";
            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();
            row2[bxfl] = "03";
            row2[name] = "唯一码";
            dt.Rows.Add(row2);

            DataRow row4 = dt.NewRow();
            row4[bxfl] = "05";
            row4[name] = "批次码";
            dt.Rows.Add(row4);

            return dt;
        }

        /// <summary>
        /// 获取快递信息类型
        /// </summary>
        /// <returns></returns>
        public static DataTable GetExInfoType()
        {
            // The "2" (all) row is added first, ahead of "0" and "1", so it is the first entry a
            // bound list shows.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            DataRow row2 = dt.NewRow();
            row2["id"] = "2";
            row2["name"] = "全部";
            dt.Rows.Add(row2);
            DataRow row = dt.NewRow();
            row["id"] = "0";
            row["name"] = "未打印";
            dt.Rows.Add(row);

            DataRow row3 = dt.NewRow();
            row3["id"] = "1";
            row3["name"] = "已打印";
            dt.Rows.Add(row3);
            return dt;
        }
        #endregion
    }
}
