/*
 * Wraps the Sys/Lpin WCF service for the client, turning each call into a parameter string and
 * unpacking compressed table replies into DataTables. Every remote method builds its parameters
 * with MothedParameter.Build from the fixed prefix "CS", the local MAC address and the current
 * user's usid, followed by its own arguments. Results that are tables pass through
 * DataCompress.DeserializeCompressString; the other results come back as plain strings or nothing.
 * SyncTemplate and GetTemplate merge server template rows into the shared Variable.LocalTemplate
 * table. Only SyncTemplate accepts the merged changes and writes that table to an XML file.
 */
using System;
using System.Linq;

using Calnoro.Framework.Utils;
using System.Data;

using Calnoro.WMS.CS.UI.Utils;
using Calnoro.WMS.CS.WCF.Contract;
namespace Calnoro.WMS.CS.BLL.Sys
{
   public class LpinBLL
    {
       /// <summary>
       /// Service proxy created once per instance and reused by every call below.
       /// </summary>
       private Calnoro.WMS.CS.WCF.Contract.Sys.ILpin objClient;
        public LpinBLL(){
            // The endpoint is the shared WcfApiContext.URL with "Sys/Lpin/" appended, so that base
            // URL must be set before this class is constructed.
            objClient = WcfApiContext.CreateService<Calnoro.WMS.CS.WCF.Contract.Sys.ILpin>(WcfApiContext.URL+"Sys/Lpin/");
        }
        /// <summary>
        /// Makes a value safe to place inside a quoted DataTable.Select literal by doubling single
        /// quotes, so O'Neil becomes O''Neil; null becomes an empty literal.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        public System.Data.DataTable GetExpressTemplateDataByPaging(string templateType, string expressCode, string expressName, int pageSize, int showPage)
        {
            try
            {
                // Names and values are matched by position, so both arrays must keep the same
                // order and length, here eight each.
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), templateType, expressCode, expressName, pageSize.ToString(), showPage.ToString() }, new string[] { "clientCategory", "terminalMark", "usid", "templateType", "expressCode", "expressName", "pageSize", "showPage" });
                // The service returns a compressed serialized string, and it is decoded into the
                // DataTable returned here.
                return DataCompress.DeserializeCompressString(objClient.GetExpressTemplateDataByPaging(parms));
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Merges the server's template settings into Variable.LocalTemplate and saves the result
        /// to the XML file xmlfna. updateExist decides whether rows that already exist locally are
        /// overwritten or only have a blank addr filled.
        /// </summary>
        public void SyncTemplate(bool updateExist, string xmlfna)
        {
            try
            {
                // The server column rpty is matched against the local column tpltp; lpco is
                // matched by the same name in both tables.
                DataTable dtTemplateSetting = GetTemplateSetting();
                for (int i = 0; i < dtTemplateSetting.Rows.Count; i++)
                {
                    DataRow dr = dtTemplateSetting.Rows[i];
                   
                    // Only the first match is updated when several local rows share the same tpltp
                    // and lpco.
                    DataRow[] ltemp = Variable.LocalTemplate.Select("tpltp='" + EscapeFilterValue(dr["rpty"].ToTrimString()) + "' and lpco='" + EscapeFilterValue(dr["lpco"].ToTrimString()) + "'");
                    if (ltemp.Length > 0)
                    {
                        // With updateExist, both addr and prlt take the server values. Without it,
                        // prlt is left alone and addr is copied only when the local addr is blank.
                        // For example, a local addr of "" gets the server addr, but a local addr
                        // that is already set keeps its value.
                        if (updateExist)
                        {
                            ltemp[0]["addr"] = dr["addr"].ToTrimString();
                            ltemp[0]["prlt"] = dr["prlt"].ToTrimString();
                        }
                        else
                        {
                            if (ltemp[0]["addr"].ToTrimString() == "")
                            {
                                ltemp[0]["addr"] = dr["addr"].ToTrimString();
                            }
                        }
                    }
                    else
                    {
                        // No local row exists for this type and code, so a new row is added with
                        // all four values from the server.
                        DataRow ldr = Variable.LocalTemplate.NewRow();
                        ldr["lpco"] = dr["lpco"].ToTrimString();
                        ldr["tpltp"] = dr["rpty"].ToTrimString();
                        ldr["prlt"] = dr["prlt"].ToTrimString();
                        ldr["addr"] = dr["addr"].ToTrimString();
                        Variable.LocalTemplate.Rows.Add(ldr);
                    }
                }
                // Accepting the changes first leaves the saved table with every row marked as
                // unchanged.
                Variable.LocalTemplate.AcceptChanges();
                // The schema is written with the data, so the file can be read back with its
                // column definitions.
                Variable.LocalTemplate.WriteXml(xmlfna, XmlWriteMode.WriteSchema);
            }
            catch
            {
               
            }
        }


        /// <summary>
        /// Fetches the template settings table for the current user and terminal. SyncTemplate
        /// relies on its rows having rpty, lpco, addr and prlt columns.
        /// </summary>
        public DataTable GetTemplateSetting()
        {
            try
            {
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString() }, new string[] { "clientCategory", "terminalMark", "usid" });
                return DataCompress.DeserializeCompressString(objClient.GetTemplateSetting(parms));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Does the same merge as SyncTemplate but for a single template type stype, taken from the
        /// paged express template query. It neither accepts the changes nor writes the file, and it
        /// ignores any error.
        /// </summary>
        private void GetTemplate(bool updateExist,string stype)
        {
            try
            {
                // Asks for page 1 with a page size of 10000 and empty code and name filters, so
                // only the first 10000 rows of this type are merged.
                DataTable dtTemplateSetting = GetExpressTemplateDataByPaging(stype,"","", 10000, 1);
                for (int i = 0; i < dtTemplateSetting.Rows.Count; i++)
                {
                    DataRow dr = dtTemplateSetting.Rows[i];
                    DataRow[] ltemp = Variable.LocalTemplate.Select("tpltp='" + EscapeFilterValue(stype) + "' and lpco='" + EscapeFilterValue(dtTemplateSetting.Rows[i]["lpco"].ToTrimString()) + "'");
                    if (ltemp.Length > 0)
                    {
                        if (updateExist)
                        {
                            ltemp[0]["addr"] = dr["addr"].ToTrimString();
                            ltemp[0]["prlt"] = dr["prlt"].ToTrimString();
                        }
                        else
                        {
                            if (ltemp[0]["addr"].ToTrimString() == "")
                            {
                                ltemp[0]["addr"] = dr["addr"].ToTrimString();
                            }
                        }
                    }
                    else
                    {
                        DataRow ldr = Variable.LocalTemplate.NewRow();
                        ldr["lpco"] = dr["lpco"].ToTrimString();
                        // The type comes from the argument rather than a server column, so every
                        // row added here gets tpltp equal to stype.
                        ldr["tpltp"] = stype;
                        ldr["prlt"] = dr["prlt"].ToTrimString();
                        ldr["addr"] = dr["addr"].ToTrimString();
                        Variable.LocalTemplate.Rows.Add(ldr);
                    }
                }
               
            }
            catch
            {
                
            }
        }
        /// <summary>
        /// Sends the lpco, tplco and type values to the server and returns nothing. The int type is
        /// converted with ToReplaceString before it is sent.
        /// </summary>
        public void OnUpdateTemplate(string lpco, string tplco, int type)
        {
            try
            {
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), lpco, tplco, type.ToReplaceString() }, new string[] { "clientCategory", "terminalMark", "usid", "lpco", "tplco", "type" });
                objClient.OnUpdateTemplate(parms);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the service's string reply for the given express code unchanged, with no
        /// decoding.
        /// </summary>
        public string GetExpressName(string expressCode)
        {
            try
            {
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), expressCode }, new string[] { "clientCategory", "terminalMark", "usid", "expressCode" });
                return objClient.GetExpressName(parms);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like the other table queries, it adds type after the shared three values and decodes the
        /// compressed reply.
        /// </summary>
        public System.Data.DataTable GetExpressData(string type)
        {
            try
            {
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), type }, new string[] { "clientCategory", "terminalMark", "usid", "type" });
                return DataCompress.DeserializeCompressString(objClient.GetExpressData(parms));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the service's raw string result for expressCode unchanged.
        /// </summary>
        public string GetExpessNo(string expressCode)
        {
            try
            {
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), expressCode }, new string[] { "clientCategory", "terminalMark", "usid", "expressCode" });
                return objClient.GetExpessNo(parms);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends prlt and type for the given lpco, both converted to strings with ToReplaceString,
        /// and returns nothing.
        /// </summary>
        public void OnUpdatePrintCopies(string lpco, int prlt, int type)
        {
            try
            {
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString(), lpco, prlt.ToReplaceString(), type.ToReplaceString() }, new string[] { "clientCategory", "terminalMark", "usid", "lpco", "prlt", "type" });
                objClient.OnUpdatePrintCopies(parms);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses only the three shared parameters, with no filter of its own.
        /// </summary>
        public System.Data.DataTable GetExpressInfoData()
        {
            try
            {
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString()}, new string[] { "clientCategory", "terminalMark", "usid"});
                return DataCompress.DeserializeCompressString(objClient.GetExpressInfoData(parms));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same three shared parameters as GetExpressInfoData but calls a separate service
        /// method, GetExpressInfoNameData.
        /// </summary>
        public DataTable GetExpressInfoNameData()
        {
            try
            {
                string parms = MothedParameter.Build(new string[] { "CS", Variable.LocalMacAddress, Variable.UserInfo["usid"].ToReplaceString() }, new string[] { "clientCategory", "terminalMark", "usid" });
                return DataCompress.DeserializeCompressString(objClient.GetExpressInfoNameData(parms));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

       
    }
}
