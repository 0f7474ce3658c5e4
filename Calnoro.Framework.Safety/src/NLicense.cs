/*
 * Produces the deregistration marker assembly that Licensing.CheckLogout reads.
 * NAuthorization.Generate compiles generated source into a DLL in the system folder, only once,
 * embedding a license key and the generation date. GetDay in that assembly returns that date as
 * days since the Unix epoch, which CheckLogout accepts for up to seven days afterwards. AuthResult
 * is a small JSON-mapped result with type, msg and data fields.
 */
using System;
using System.Text;
using System.IO;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using Newtonsoft.Json;
using Calnoro.Framework.Utils;

namespace Calnoro.Framework.Safety
{
    public class AuthResult
    {
        [JsonPropertyAttribute(PropertyName = "type")]
        public string type { get; set; }
        [JsonPropertyAttribute(PropertyName = "msg")]
        public string msg { get; set; }
        [JsonPropertyAttribute(PropertyName = "data")]
        public string data { get; set; }
    }

   public class NAuthorization
    {
        /// <summary>
        /// Does nothing when the marker assembly already exists, so the first generation date stays
        /// fixed. With isEncrypt, the key is encrypted through DESUtil using a key from the
        /// hardware identification, and an empty licens leaves it empty; otherwise the text is
        /// embedded as given. Compile errors and any other failure surface as one generic failure
        /// exception.
        /// </summary>
        public static void Generate(string licens,bool isEncrypt)
        {
            try
            {
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\gflic.dll") == false)
                {                   
                    CSharpCodeProvider codeProvider = new CSharpCodeProvider();

                    CompilerParameters cp = new CompilerParameters();
                    cp.ReferencedAssemblies.Add("System.dll");//添加引用
                    cp.GenerateExecutable = false;//不生成.exe文件
                    // With GenerateInMemory false, the compiler writes the assembly to the
                    // OutputAssembly path.
                    cp.GenerateInMemory = false;//写磁盘
                    cp.OutputAssembly = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\gflic.dll";
                    string key = string.Empty;
                    if (isEncrypt)
                    {
                        if (!string.IsNullOrEmpty(licens))
                        {
                            key = DESUtil.Encrypt(licens, DESUtil.GetKeys(HardwareInfo.Identification()));
                        }
                    }
                    else
                    {
                        key = licens;
                    }
                    // Only the date part is embedded, so GetDay returns whole days.
                    string optdate = DateTime.Now.ToString("yyyy-MM-dd");
                    CompilerResults cr = codeProvider.CompileAssemblyFromSource(cp, SourceCode(key, optdate));//获取源代码编译结果
                    if (cr.Errors.HasErrors)
                    {
                        throw new Exception("注销授权失败");
                    }
                }
            }
            catch
            {
                throw new Exception("注销授权失败");
            }
        }

        /// <summary>
        /// Builds C# source for a class whose GetNLicense returns the key and whose GetDay returns
        /// the day count of optdate. Backslashes are doubled before quotes are escaped; otherwise
        /// the backslash added before each quote would be doubled as well. A null key becomes an
        /// empty string, and optdate is inserted unescaped, so it must be yyyy-MM-dd text.
        /// </summary>
        internal static string SourceCode(string Licensekey, string optdate)
        {            
            string escapedKey = (Licensekey ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("using System;");
            sb.AppendLine("using System.Globalization;");
            sb.AppendLine("namespace Calnoro.Framework.NLicense");
            sb.AppendLine("{");
            sb.AppendLine("    public class NLicense");
            sb.AppendLine("    {");
            sb.AppendLine("        public string GetNLicense()");
            sb.AppendLine("        {");
            sb.AppendLine("string content=\"" + escapedKey + "\";");
            sb.AppendLine("return content;");
            sb.AppendLine("        }");
            sb.AppendLine("        public int GetDay()");
            sb.AppendLine("        {");
            sb.AppendLine("            DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();");	
            sb.AppendLine("            dtFormat.ShortDatePattern = \"yyyy-MM-dd\";");
	        sb.AppendLine("            System.DateTime startTime = Convert.ToDateTime(\"1970-01-01\", dtFormat);");
            sb.AppendLine("            DateTime comduedate = Convert.ToDateTime(\"" + optdate + "\", dtFormat);");
            sb.AppendLine("            TimeSpan comspan = comduedate - startTime;");
            sb.AppendLine("            return comspan.Days;");
            sb.AppendLine("        }");
            sb.AppendLine("    }");
            sb.AppendLine("}");
            return sb.ToString();
        }

    }
}
