/*
 * Checks framework helpers: building a JSON request from parallel arrays, carrying a DataSet
 * through gzip and Base64, writing and reading appSettings with optional encryption, and
 * ConvertExt's conversions with their fallback values. The AppConfig test writes to the running
 * test host's own configuration file, and every other test uses only local values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Calnoro.Framework.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Calnoro.WMS.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void MothedParameterBuildsOneObjectReadBackFieldByField()
        {
            // Values pair with names by position. The third value holds a quote, an apostrophe and
            // a backslash, so escaping must survive parsing.
            string json = MothedParameter.Build(new[] { "CS", "00-11", "张三\"'\\" }, new[] { "clientCategory", "terminalMark", "usid" });
            JObject request = JObject.Parse(json);
            // A count of three proves that no extra fields were added.
            Assert.Equal(3, request.Count);
            Assert.Equal("CS", (string)request["clientCategory"]);
            Assert.Equal("00-11", (string)request["terminalMark"]);
            Assert.Equal("张三\"'\\", (string)request["usid"]);
        }

        [Fact]
        public void DataCompressCarriesATableThereAndBack()
        {
            var table = new DataTable("rows");
            table.Columns.Add("biid", typeof(string));
            table.Columns.Add("qty", typeof(decimal));
            table.Columns.Add("chdt", typeof(DateTime));
            table.Rows.Add("P001", 2.5m, new DateTime(2024, 5, 6, 7, 8, 9));
            table.Rows.Add("P002", DBNull.Value, DBNull.Value);
            var ds = new DataSet();
            ds.Tables.Add(table);

            // Goes through the full path, from gzip bytes to Base64 to a table. The second row's
            // DBNulls check that null values survive.
            DataTable back = DataCompress.DeserializeCompressString(Convert.ToBase64String(DataCompress.DataSetToGZipBytes(ds)));

            // The decimal column type must survive the trip rather than coming back as text.
            Assert.Equal(typeof(decimal), back.Columns["qty"].DataType);
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal(2.5m, back.Rows[0]["qty"]);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), back.Rows[0]["chdt"]);
            Assert.Equal(DBNull.Value, back.Rows[1]["qty"]);
            // An empty string yields null instead of throwing.
            Assert.Null(DataCompress.DeserializeCompressString(""));
        }

        [Fact]
        public void AppConfigWritesThenReadsPlainAndEncryptedSettings()
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            AppConfig.UpdateAppSettingsConfig("testplain", "60", false);
            // The true argument stores the value encrypted.
            AppConfig.UpdateAppSettingsConfig("testwcf", "http://127.0.0.1:8733/", true);

            Assert.Equal("60", AppConfig.GetAppSettingsConfig("testplain"));
            Assert.Equal("http://127.0.0.1:8733/", AppConfig.GetAppSettingsConfig("testwcf", true));
            // The raw stored value must differ from the plain URL, and Decrypt must restore the
            // URL from it.
            string stored = XmlAssistant.Reading(file, "appSettings/add", "testwcf");
            Assert.NotEqual("http://127.0.0.1:8733/", stored);
            Assert.Equal("http://127.0.0.1:8733/", stored.Decrypt());
            // A missing key read with the decrypt flag yields "".
            Assert.Equal("", AppConfig.GetAppSettingsConfig("testmissing", true));
        }

        [Fact]
        public void ConvertExtGivesDefaultsForNullDbNullAndEmpty()
        {
            Assert.Equal("", ConvertExt.ToTrimString(null));
            Assert.Equal("", DBNull.Value.ToTrimString());
            Assert.Equal("a b", " a b ".ToTrimString());
            // The fallback argument covers empty text, DBNull and non-numbers, and "3.0" still
            // converts to 3.
            Assert.Equal(0, "".ToInt32());
            Assert.Equal(60, DBNull.Value.ToInt32(60));
            Assert.Equal(60, "abc".ToInt32(60));
            Assert.Equal(3, "3.0".ToInt32(0));
            Assert.Equal(0d, ConvertExt.ToDouble(null, 0d));
            Assert.Equal(7m, "".ToDecimal(7));
            Assert.Equal(DateTime.MinValue, DBNull.Value.ToDateTime());
        }

        [Fact]
        public void ConvertExtReadsBooleansWrittenAsDigitsOrWords()
        {
            // Booleans are read from digits or words, and DBNull and null count as false.
            Assert.True("1".ToBoolean());
            Assert.False("0".ToBoolean());
            Assert.True("True".ToBoolean());
            Assert.False("False".ToBoolean());
            Assert.False(DBNull.Value.ToBoolean());
            Assert.False(ConvertExt.ToBoolean(null));
            Assert.True(((object)true).ToBoolean());
            Assert.Equal(1, true.ToInt32(0));
            // true becomes 1, whose text "1" reads back as true.
            Assert.True(true.ToInt32(0).ToString().ToBoolean());
        }

        [Fact]
        public void ConvertExtCleansScannedAndQuotedText()
        {
            // The apostrophe is doubled and the outer spaces are trimmed.
            Assert.Equal("O''Brien", " O'Brien ".ToReplaceString());
            Assert.Equal("6901234", "6901234\r\n".ToReplaceSpecial());
            // A trailing line break is dropped, an inner one becomes a space, and whitespace alone
            // becomes "".
            Assert.Equal("select a from b", "select a\r\nfrom b".ToReplaceSpecial());
            Assert.Equal("", "\t\r\n".ToReplaceSpecial());
            // Items are joined with commas and no spaces.
            Assert.Equal("A1,A2", new List<string> { "A1", "A2" }.ToStringByList());
        }
    }
}
