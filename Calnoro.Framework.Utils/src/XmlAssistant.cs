/*
 * Reads and writes the value attribute of elements found by their key attribute in an XML file.
 * Both methods load the whole file on every call and use Find to select elements by an XPath
 * relative to the root element. Writting then saves the whole document back.
 */
using System.Xml;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// XML 文件中 key/value 节点的读写（如配置文件的 appSettings/add）
    /// </summary>
    public static class XmlAssistant
    {
        /// <summary>
        /// 读取 nodePath 下 key 属性为 key 的节点的 value 属性，不存在为空串
        /// </summary>
        public static string Reading(string xmlPath, string nodePath, string key)
        {
            var doc = new XmlDocument();
            doc.Load(xmlPath);
            XmlElement node = Find(doc, nodePath, key);
            return node == null ? string.Empty : node.GetAttribute("value");
        }

        /// <summary>
        /// 写入 nodePath 下 key 属性为 key 的节点的 value 属性，不存在则添加节点
        /// </summary>
        public static void Writting(string xmlPath, string nodePath, string key, string value)
        {
            var doc = new XmlDocument();
            doc.Load(xmlPath);
            XmlElement node = Find(doc, nodePath, key);
            if (node == null)
            {
                int split = nodePath.LastIndexOf('/');
                // For nodePath "appSettings/add", split is 11, so the parent is appSettings under
                // the root and the new element is named add. A path without '/' appends directly
                // to the root element.
                XmlNode parent = split < 0 ? doc.DocumentElement : doc.DocumentElement.SelectSingleNode(nodePath.Substring(0, split));
                node = doc.CreateElement(nodePath.Substring(split + 1));
                node.SetAttribute("key", key);
                parent.AppendChild(node);
            }
            node.SetAttribute("value", value);
            doc.Save(xmlPath);
        }

        private static XmlElement Find(XmlDocument doc, string nodePath, string key)
        {
            foreach (XmlElement node in doc.DocumentElement.SelectNodes(nodePath))
            {
                // When several elements share a key, the first one in document order wins.
                if (node.GetAttribute("key") == key) return node;
            }
            return null;
        }
    }
}
