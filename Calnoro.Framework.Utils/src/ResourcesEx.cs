/*
 * Finds a text resource embedded in any assembly loaded into the current domain, looking it up by
 * the manifest name assemblyName + "." + resourceName.
 */
using System;
using System.IO;
using System.Reflection;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// 嵌入资源读取
    /// </summary>
    public static class ResourcesEx
    {
        /// <summary>
        /// 读取已加载程序集中名为 "assemblyName.resourceName" 的文本资源，找不到为 null
        /// </summary>
        public static string GetString(string assemblyName, string resourceName)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Dynamic assemblies are skipped because the resource lookup is not supported on
                // them.
                if (asm.IsDynamic) continue;
                using (Stream stream = asm.GetManifestResourceStream(assemblyName + "." + resourceName))
                {
                    // The first assembly in load order that has the name wins. The reader decodes
                    // as UTF-8 unless a byte-order mark says otherwise.
                    if (stream != null) return new StreamReader(stream).ReadToEnd();
                }
            }
            return null;
        }
    }
}
