using System.Collections.Generic;
using Newtonsoft.Json;

namespace Calnoro.Framework.Utils
{
    /// <summary>
    /// 服务方法参数
    /// </summary>
    public static class MothedParameter
    {
        /// <summary>
        /// 按位置把参数值与参数名配对，组成 JSON 对象 {"名":"值",...}
        /// </summary>
        /// <param name="values">参数值</param>
        /// <param name="keys">参数名</param>
        public static string Build(string[] values, string[] keys)
        {
            var parameters = new Dictionary<string, string>();
            for (int i = 0; i < keys.Length; i++)
            {
                parameters[keys[i]] = values[i];
            }
            return JsonConvert.SerializeObject(parameters);
        }
    }
}
