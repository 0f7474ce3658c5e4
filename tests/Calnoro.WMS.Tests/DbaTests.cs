/*
 * Checks the SQL text helpers and the parameter builder. ParseSql doubles single quotes and turns
 * null into an empty string. ToInElement joins numbers bare and strings in quotes, with an N
 * prefix for NText. BuildExecuteSQLParameter maps request fields to named parameters and hashes
 * only the pwd field.
 */
using System;
using System.Collections.Generic;
using Calnoro.Framework.DBA;
using Calnoro.Framework.Utils;
using Xunit;

namespace Calnoro.WMS.Tests
{
    public class DbaTests
    {
        [Fact]
        public void SqlStatementUtilityQuotesAndBuildsInLists()
        {
            Assert.Equal("O''Brien", SqlStatementUtility.ParseSql("O'Brien"));
            Assert.Equal("", SqlStatementUtility.ParseSql(null));
            Assert.Equal("1, 2", SqlStatementUtility.ToInElement(new List<int> { 1, 2 }, FieldType.Number));
            Assert.Equal("'a', 'b''c'", SqlStatementUtility.ToInElement(new List<string> { "a", "b'c" }, FieldType.Text));
            Assert.Equal("N'仓'", SqlStatementUtility.ToInElement(new List<string> { "仓" }, FieldType.NText));
        }

        [Fact]
        public void SqlDBParameterHashesTheLoginPasswordOnly()
        {
            var request = new List<Dictionary<string, object>> { new Dictionary<string, object> { { "usid", "admin" }, { "pwd", "admin@#@123" } } };
            var map = new Dictionary<string, string> { { "@usid", "usid" }, { "@pwd", "pwd" } };

            var parms = SqlDBParameter.BuildExecuteSQLParameter(request, map);

            Assert.Equal("admin", parms[0].Value);
            // The password parameter holds the MD5Util hash of the raw value, while usid passes
            // through unchanged.
            Assert.Equal(MD5Util.MDString("admin@#@123"), parms[1].Value);
            map.Add("@whid", "whid");
            // Once the map names a field that the request row does not carry, the builder throws
            // with this exact message.
            Assert.Equal("调用方法传参格式不正确", Assert.Throws<Exception>(() => SqlDBParameter.BuildExecuteSQLParameter(request, map)).Message);
        }
    }
}
