/*
 * Packs a DataSet as schema-bearing XML into GZip bytes and back. DeserializeCompressString takes
 * the Base64 form of such bytes and returns the first table. Because the schema travels with the
 * data, column types survive the round trip.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// 数据压缩：DataSet 的 XML（含架构）经 GZip 压缩，字符串形式为其 Base64
    /// </summary>
    public static class DataCompress
    {
        /// <summary>
        /// Base64 压缩串还原为 DataSet 的第一个表；空串为 null
        /// </summary>
        public static DataTable DeserializeCompressString(string compressString)
        {
            if (string.IsNullOrEmpty(compressString)) return null;
            DataSet ds = GZipBytesToDataSet(Convert.FromBase64String(compressString));
            // A DataSet with no tables also gives null, so callers get null both for empty input
            // and for empty data.
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// DataSet 压缩为 GZip 字节
        /// </summary>
        public static byte[] DataSetToGZipBytes(DataSet ds)
        {
            using (var ms = new MemoryStream())
            {
                // The GZip stream must be closed before ToArray, because closing writes the final
                // block and footer. The MemoryStream's bytes remain readable after it is closed.
                using (var zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    ds.WriteXml(zip, XmlWriteMode.WriteSchema);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// GZip 字节还原为 DataSet
        /// </summary>
        public static DataSet GZipBytesToDataSet(byte[] bytes)
        {
            var ds = new DataSet();
            using (var zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            {
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
            }
            return ds;
        }
    }
}
