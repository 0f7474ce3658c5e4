/*
 * Loads License.dll from the program directory and calls its methods by reflection. Because the
 * class derives from MarshalByRefObject, an instance created in another application domain runs
 * both steps inside that domain. LoadAssembly must run before Invoke.
 */
using System;
using System.Reflection;

namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 在独立应用程序域中载入授权程序集并调用其方法
    /// </summary>
    public class ProxyObject : MarshalByRefObject
    {
        private Assembly assembly;

        /// <summary>
        /// 载入程序目录下的 License.dll
        /// </summary>
        public void LoadAssembly()
        {
            assembly = Assembly.LoadFile(AppDomain.CurrentDomain.BaseDirectory + "\\License.dll");
        }

        /// <summary>
        /// 创建类的实例并调用其方法
        /// </summary>
        public object Invoke(string fullClassName, string methodName, object[] args)
        {
            Type type = assembly.GetType(fullClassName, true);
            // Each call creates a fresh instance through the parameterless constructor, so no
            // state carries over between calls.
            return type.GetMethod(methodName).Invoke(Activator.CreateInstance(type), args);
        }
    }
}
