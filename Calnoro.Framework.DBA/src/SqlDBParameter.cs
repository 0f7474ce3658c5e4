/*
 * Builds a SqlParameter array from two dictionaries: sqlParameterDictionary maps each SQL
 * parameter name to a key, and that key is looked up in the first dictionary of parmsDictinary to
 * get the value.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using Calnoro.Framework.Utils;
using System;

namespace Calnoro.Framework.DBA
{
    public class SqlDBParameter
    {
        //构造SqlParameter参数方法
        public static SqlParameter[] BuildExecuteSQLParameter(List<Dictionary<string, object>> parmsDictinary, Dictionary<string, string> sqlParameterDictionary)
        {
            try
            {
                // Only parmsDictinary[0] is read, and every value is converted to a string, so all
                // parameters go out as text. The array follows the key order of
                // sqlParameterDictionary.
                var parameters = new SqlParameter[sqlParameterDictionary.Count];
                int i = 0;
                foreach (string item in sqlParameterDictionary.Keys)
                {
                    SqlParameter parameter;
                    // The name @pwd is matched after trimming and regardless of case; its value
                    // goes through MD5Util.MDString only when it contains "@#@", and otherwise
                    // passes through unchanged.
                    if (item.ToLower().Trim() == "@pwd")
                    {
                        if (parmsDictinary[0][sqlParameterDictionary[item]].ToString().Contains("@#@"))
                        {
                            parameter = new SqlParameter(item, MD5Util.MDString(parmsDictinary[0][sqlParameterDictionary[item]].ToString()));
                        }
                        else
                        {
                            parameter = new SqlParameter(item, parmsDictinary[0][sqlParameterDictionary[item]].ToString());
                        }
                    }
                    else
                    {
                        parameter = new SqlParameter(item, parmsDictinary[0][sqlParameterDictionary[item]].ToString());
                    }
                    parameters[i] = parameter;
                    i++;
                }
                return parameters;
            }
            catch
            {
                // Any failure, such as an empty list, a missing key or a null value, is replaced
                // by one exception with a fixed message, and the original error is not kept.
                throw new Exception("调用方法传参格式不正确");
            }

        }
    }
}
