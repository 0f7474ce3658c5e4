/*
 * Prints or previews e-waybills through the CaiNiaoPrint control, one page per DataTable row.
 * Print and Preview share one flow: create the control, start a job, send the AppKey/Seller_ID
 * identity, then for each row open a page and let the Initi helpers map the row's columns onto
 * named waybill fields. The job is flushed every 40 rows and at the last row. The helpers read
 * columns by their Chinese names; some columns must exist, while others are optional and fall back
 * to empty text. AppKey, SellerID and PreviewOnly are set by the caller beforehand and read on
 * every batch or page.
 */
using System;
using System.Text;
using System.Data;

namespace Calnoro.Framework.CaiNiao
{
    /// <summary>
    /// Keeps no print state beyond the three settings; each Print or Preview call creates its own
    /// control instance and job.
    /// </summary>
    public class CaiNiaoPrintExt
    {
        /// <summary>
        /// Passed unchanged as the PreviewOnly style of the upper and lower carrier-logo items on
        /// every page; 0 by default.
        /// </summary>
        private int _PreviewOnly = 0;
        public int PreviewOnly
        {
            set { _PreviewOnly = value; }
            get { return _PreviewOnly; }
        }

        /// <summary>
        /// Joined with AppKey into the identity string sent after each job start; when empty, the
        /// string still carries the key name with an empty value.
        /// </summary>
        private string _SellerID = string.Empty;
        public string SellerID
        {
            get { return _SellerID; }
            set { _SellerID = value; }
        }

        private string _AppKey = string.Empty;
        public string AppKey
        {
            get { return _AppKey; }
            set { _AppKey = value; }
        }

        /// <summary>
        /// 打印方法
        /// </summary>
        /// <param name="printTable">待打印数据</param>
        public bool Print(DataTable printTable, string printername)
        {
            // Returns true whenever it finishes, so it never returns false. A null or empty table
            // throws, and every exception, that one included, is rethrown as a plain Exception
            // holding only the original message, so callers see no specific exception type.
            try
            {
                if (printTable != null && printTable.Rows.Count > 0)
                {
                    CaiNiaoPrint.CaiNiaoPrintX CNPrint = new CaiNiaoPrint.CaiNiaoPrintXClass();
                    string JobName = "菜鸟电子面单打印任务";
                    // Paper is set up at the start of each batch; each row then opens its own page
                    // and sets its own page size and print mode.
                    CNPrint.PRINT_INITA(0, 0, 400, 800, JobName);
                    Identity(CNPrint);
                    // k counts pages in the current batch. With 95 rows, the job is flushed after
                    // rows 40, 80 and 95, giving three PRINT calls of 40, 40 and 15 pages.
                    int k = 0;
                    for (int i = 0; i < printTable.Rows.Count; i++)
                    {
                        CNPrint.NewPageA();
                        DataRow drItem = printTable.Rows[i];

                        InitiPrintInfo(CNPrint, drItem);  //打印信息
                        
                        InitiExpressInfo(CNPrint, drItem);  //配送信息

                        IniiServiceInfo(CNPrint, drItem);   //增值服务信息

                        InitiSendInfo(CNPrint, drItem);     //发件信息

                        InitiConsignee(CNPrint, drItem);    //到件信息

                        InitiDefineInfo(CNPrint, drItem);   //自定义区

                        k = k + 1;
                        // The second test flushes the last, possibly partial batch; without it,
                        // fewer than 40 trailing rows would never be sent to PRINT.
                        if (k == 40 || i + 1 == printTable.Rows.Count)
                        {
                            // The printer is chosen right before each PRINT, once per batch, by
                            // the name the caller gave.
                            CNPrint.SET_PRINTER_INDEX(printername);
                            CNPrint.PRINT();
                            k = 0;
                            // A new job is started and re-identified only while rows remain, so
                            // the final flush is not followed by an empty job.
                            if (i + 1 < printTable.Rows.Count)
                            {
                                CNPrint.PRINT_INITA(0, 0, 400, 800, JobName);
                                Identity(CNPrint);
                            }
                        }
                    }

                    return true;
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
        /// 认证
        /// </summary>
        private void Identity(CaiNiaoPrint.CaiNiaoPrintX CNPrint)
        {
            // Builds a query-style string, e.g. AppKey k1 and SellerID s1 give
            // AppKey=k1&Seller_ID=s1; it is reapplied after every PRINT_INITA so that each batch
            // carries it.
            CNPrint.SET_PRINT_IDENTITY("AppKey=" + AppKey + "&Seller_ID=" + SellerID);
        }

        /// <summary>
        /// 预览方法
        /// </summary>
        /// <param name="previewTable">待打印数据</param>
        public bool Preview(DataTable previewTable)
        {
            // Mirrors Print step for step, but flushes each batch of up to 40 pages with PREVIEW
            // instead of PRINT and selects no printer; empty-input and exception behaviour are the
            // same.
            try
            {
                if (previewTable != null && previewTable.Rows.Count > 0)
                {
                    CaiNiaoPrint.CaiNiaoPrintX CNPrint = new CaiNiaoPrint.CaiNiaoPrintXClass();
                    string JobName = "菜鸟电子面单打印任务";
                    CNPrint.PRINT_INITA(0, 0, 400, 800, JobName);
                    Identity(CNPrint);
                    int k = 0;
                    for (int i = 0; i < previewTable.Rows.Count; i++)
                    {
                        CNPrint.NewPageA();
                        DataRow drItem = previewTable.Rows[i];

                        InitiPrintInfo(CNPrint, drItem);  //打印信息

                        InitiExpressInfo(CNPrint, drItem);  //配送信息

                        IniiServiceInfo(CNPrint, drItem);   //增值服务信息

                        InitiSendInfo(CNPrint, drItem);     //发件信息

                        InitiConsignee(CNPrint, drItem);    //到件信息

                        InitiDefineInfo(CNPrint, drItem);   //自定义区

                        k = k + 1;
                        if (k == 40 || i + 1 == previewTable.Rows.Count)
                        {
                            CNPrint.PREVIEW();
                            k = 0;
                            if (i + 1 < previewTable.Rows.Count)
                            {
                                CNPrint.PRINT_INITA(0, 0, 400, 800, JobName);
                                Identity(CNPrint);
                            }
                        }
                    }

                    return true;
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
        /// 打印信息
        /// </summary>
        private void InitiPrintInfo(CaiNiaoPrint.CaiNiaoPrintX CNPrint, DataRow drItem)
        {
            // Carrier code and template config come from optional columns and become empty strings
            // when a column is missing, null or blank. Both are joined into the mode string, e.g.
            // values X and Y give CP_CODE=X&CONFIG=Y.
            string CP_CODE = string.Empty;
            if (drItem.Table.Columns.Contains("快递公司") && drItem["快递公司"] != DBNull.Value && drItem["快递公司"].ToString() != "")
            {
                CP_CODE = drItem["快递公司"].ToString();
            }
            string CONFIG = string.Empty;
            if (drItem.Table.Columns.Contains("面单打印") && drItem["面单打印"] != DBNull.Value && drItem["面单打印"].ToString() != "")
            {
                CONFIG = drItem["面单打印"].ToString();
            }

            string JobName = "菜鸟电子面单打印任务";
            // Mode, page size and logo styles are set per row because this helper runs after each
            // NewPageA, before any field content is written.
            CNPrint.SET_PRINT_MODE("CAINIAOPRINT_MODE", "CP_CODE=" + CP_CODE + "&CONFIG=" + CONFIG);

            // The page is 100mm wide by 180mm high; the job name is passed again as the size-name
            // argument.
            CNPrint.SET_PRINT_PAGESIZE(1, "100mm", "180mm", JobName);
            CNPrint.SET_PRINT_STYLEA("ali_waybill_cp_logo_up", "PreviewOnly", PreviewOnly);
            CNPrint.SET_PRINT_STYLEA("ali_waybill_cp_logo_down", "PreviewOnly", PreviewOnly);
        }

        /// <summary>
        /// Recipient name, phone and address columns must exist. Indexing a missing column throws,
        /// and Print or Preview rethrow that as a plain Exception that ends the run, after any
        /// earlier batches have already been flushed. DBNull values are passed through as they are.
        /// </summary>
        private void InitiConsignee(CaiNiaoPrint.CaiNiaoPrintX CNPrint, DataRow drItem)
        {
            CNPrint.SET_PRINT_CONTENT("ali_waybill_consignee_name", drItem["收件人"]);
            CNPrint.SET_PRINT_CONTENT("ali_waybill_consignee_phone", drItem["收件人电话"]);
            CNPrint.SET_PRINT_CONTENT("ali_waybill_consignee_address", drItem["收件人地址"]);
        }

        /// <summary>
        /// Same contract as InitiConsignee, for the sender columns: all three must exist, and there
        /// is no empty-string fallback.
        /// </summary>
        private void InitiSendInfo(CaiNiaoPrint.CaiNiaoPrintX CNPrint, DataRow drItem)
        {
            CNPrint.SET_PRINT_CONTENT("ali_waybill_send_name", drItem["寄件人"]);
            CNPrint.SET_PRINT_CONTENT("ali_waybill_send_phone", drItem["寄件人电话"]);
            CNPrint.SET_PRINT_CONTENT("ali_waybill_shipping_address", drItem["寄件人地址"]);

        }

        /// <summary>
        /// Mixes required columns (付款方式, 快递单号, 业务类型), read directly and throwing if absent, with
        /// optional ones that are written as empty text when missing, null or blank, so every page
        /// sets the same set of fields.
        /// </summary>
        private void InitiExpressInfo(CaiNiaoPrint.CaiNiaoPrintX CNPrint, DataRow drItem)
        {
            CNPrint.SET_PRINT_CONTENT("ali_waybill_product_type", drItem["付款方式"]);
            if (drItem.Table.Columns.Contains("大头笔") && drItem["大头笔"] != DBNull.Value && drItem["大头笔"].ToString() != "")
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_short_address", drItem["大头笔"]);
            }
            else
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_short_address", "");
            }
            if (drItem.Table.Columns.Contains("集散地名") && drItem["集散地名"] != DBNull.Value && drItem["集散地名"].ToString() != "")
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_package_center_name", drItem["集散地名"]);
            }
            else
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_package_center_name", "");
            }
            if (drItem.Table.Columns.Contains("集散地条码") && drItem["集散地条码"] != DBNull.Value && drItem["集散地条码"].ToString() != "")
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_package_center_code", drItem["集散地条码"]);
            }
            else
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_package_center_code", "");
            }
            CNPrint.SET_PRINT_CONTENT("ali_waybill_waybill_code", drItem["快递单号"]);
            if (drItem.Table.Columns.Contains("发件网点名称") && drItem["发件网点名称"] != DBNull.Value && drItem["发件网点名称"].ToString() != "")
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_shipping_branch_name", drItem["发件网点名称"]);
            }
            else
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_shipping_branch_name", "");
            }
            if (drItem.Table.Columns.Contains("发件网点代码") && drItem["发件网点代码"] != DBNull.Value && drItem["发件网点代码"].ToString() != "")
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_shipping_branch_code", drItem["发件网点代码"]);
            }
            else
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_shipping_branch_code", "");
            }
            // The send date defaults to the current time. A non-blank 打印日期 is converted with
            // Convert.ToDateTime, which throws for text it cannot parse and so aborts the run.
            // Only the date part is printed: four-digit year, month and day joined by hyphens.
            DateTime SendDate = DateTime.Now;
            if (drItem.Table.Columns.Contains("打印日期") && drItem["打印日期"] != DBNull.Value && drItem["打印日期"].ToString() != "")
            {
                SendDate = Convert.ToDateTime(drItem["打印日期"]);
            }
            CNPrint.SET_PRINT_CONTENT("ali_waybill_ext_send_date", SendDate.ToString("yyyy-MM-dd"));
            CNPrint.SET_PRINT_CONTENT("ali_waybill_ext_sf_biz_type", drItem["业务类型"]);
            if (drItem.Table.Columns.Contains("发件城市") && drItem["发件城市"] != DBNull.Value && drItem["发件城市"].ToString() != "")
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_shipping_address_city", drItem["发件城市"]);
            }
            else
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_shipping_address_city", "");
            }
        }

        /// <summary>
        /// Collects optional value-added service columns into one string of key=value pairs ended
        /// by semicolons, in a fixed order; columns that are missing, null or blank are left out.
        /// </summary>
        private void IniiServiceInfo(CaiNiaoPrint.CaiNiaoPrintX CNPrint, DataRow drItem)
        {
            StringBuilder sb = new StringBuilder();
            if (drItem.Table.Columns.Contains("保价金额") && drItem["保价金额"] != DBNull.Value && drItem["保价金额"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_insure_amount=" + drItem["保价金额"] + ";");
            }
            if (drItem.Table.Columns.Contains("保价费用") && drItem["保价费用"] != DBNull.Value && drItem["保价费用"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_insure_fee=" + drItem["保价费用"] + ";");
            }
            if (drItem.Table.Columns.Contains("代收金额") && drItem["代收金额"] != DBNull.Value && drItem["代收金额"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_cod_amount=" + drItem["代收金额"] + ";");
            }
            if (drItem.Table.Columns.Contains("到付金额") && drItem["到付金额"] != DBNull.Value && drItem["到付金额"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_dest_amount=" + drItem["到付金额"] + ";");
            }
            if (drItem.Table.Columns.Contains("返款周期") && drItem["返款周期"] != DBNull.Value && drItem["返款周期"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_cod_arrival_days=" + drItem["返款周期"] + ";");
            }
            if (drItem.Table.Columns.Contains("签单返回") && drItem["签单返回"] != DBNull.Value && drItem["签单返回"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_receipt_return_type=" + drItem["签单返回"] + ";");
            }
            if (drItem.Table.Columns.Contains("送货进仓") && drItem["送货进仓"] != DBNull.Value && drItem["送货进仓"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_door_delivery=" + drItem["送货进仓"] + ";");
            }
            if (drItem.Table.Columns.Contains("夜间服务") && drItem["夜间服务"] != DBNull.Value && drItem["夜间服务"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_night_delivery=" + drItem["夜间服务"] + ";");
            }
            if (drItem.Table.Columns.Contains("限时达") && drItem["限时达"] != DBNull.Value && drItem["限时达"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_delivery_time_limit=" + drItem["限时达"] + ";");
            }
            if (drItem.Table.Columns.Contains("配送环境") && drItem["配送环境"] != DBNull.Value && drItem["配送环境"].ToString() != "")
            {
                sb.Append("ali_waybill_serv_delivery_enc=" + drItem["配送环境"] + ";");
            }
            if (drItem.Table.Columns.Contains("计费重量") && drItem["计费重量"] != DBNull.Value && drItem["计费重量"].ToString() != "")
            {
                sb.Append("ali_waybill_ext_weight=" + drItem["计费重量"] + ";");
            }
            if (drItem.Table.Columns.Contains("投递费用") && drItem["投递费用"] != DBNull.Value && drItem["投递费用"].ToString() != "")
            {
                sb.Append("ali_waybill_ext_delivery_fee=" + drItem["投递费用"] + ";");
            }
            if (drItem.Table.Columns.Contains("第三方地") && drItem["第三方地"] != DBNull.Value && drItem["第三方地"].ToString() != "")
            {
                sb.Append("ali_waybill_ext_sf_third_area=" + drItem["第三方地"] + ";");
            }
            if (drItem.Table.Columns.Contains("月结账号") && drItem["月结账号"] != DBNull.Value && drItem["月结账号"].ToString() != "")
            {
                sb.Append("ali_waybill_ext_custom_code=" + drItem["月结账号"] + ";");
            }
            // The trailing semicolon is stripped, e.g. 保价金额 500 and 代收金额 100 give
            // ali_waybill_serv_insure_amount=500;ali_waybill_serv_cod_amount=100. When no service
            // column has a value, ali_waybill_service is not set at all, unlike the express
            // fields, which are set to empty text.
            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                CNPrint.SET_PRINT_CONTENT("ali_waybill_service", sb.ToString().Remove(sb.ToString().Length - 1));
            }
        }

        /// <summary>
        /// Goods text comes from the first non-blank of 商品1, 商品明细(全部) and 商品明细, in that order, and
        /// stays empty if none has text.
        /// </summary>
        private void InitiDefineInfo(CaiNiaoPrint.CaiNiaoPrintX CNPrint, DataRow drItem)
        {
            string goods = string.Empty;
            if (drItem.Table.Columns.Contains("商品1") && drItem["商品1"] != DBNull.Value && drItem["商品1"].ToString() != "")
            {
                goods = drItem["商品1"].ToString();
            }
            else if (drItem.Table.Columns.Contains("商品明细(全部)") && drItem["商品明细(全部)"] != DBNull.Value && drItem["商品明细(全部)"].ToString() != "")
            {
                goods = drItem["商品明细(全部)"].ToString();
            }
            else if (drItem.Table.Columns.Contains("商品明细") && drItem["商品明细"] != DBNull.Value && drItem["商品明细"].ToString() != "")
            {
                goods = drItem["商品明细"].ToString();
            }
            // Adds a custom text item named sp_name at top 566, left 4, width 300 and height 20.
            // It is then styled with font size 10 and colour #0F0F0F through selector 0, right
            // after it is added.
            CNPrint.ADD_PRINT_TEXTA("sp_name", 566, 4, 300, 20, "商品明细");
            CNPrint.SET_PRINT_STYLEA(0, "FontSize", 10);
            CNPrint.SET_PRINT_STYLEA(0, "FontColor", "#0F0F0F");
            CNPrint.ADD_PRINT_DATA("ProgramData", "sp_name");
            // The goods text is set on sp_name last, once the item and its style exist.
            CNPrint.SET_PRINT_CONTENT("sp_name", goods);
        }
    }
}
