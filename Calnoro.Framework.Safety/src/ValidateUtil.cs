/*
 * Checks that a type carries the authority context attribute whose Name is AuthorityContext,
 * inherited attributes included, returning true on the first such attribute; otherwise it throws,
 * so it never returns false.
 */
using System;
using System.Reflection;

namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 创建此类的目的到时候去掉[AuthorityMethod]属性时，
    /// 程序会报错，在程序启动时，先检测此类。若有问题，则提示
    /// 程序被人修改，然后将程序随机中止实例化，使程序不能运行下去，保护该程序！
    /// </summary>
    public class ValidateUtil
    {
        /// <summary>
        /// 校验 配置文件认证
        /// </summary>
        /// <param name="objType"></param>
        /// <returns></returns>
        public static bool ProvingAttribute(Type objType)
        {
            // The catch also wraps this method's own exception, so a missing attribute surfaces
            // with the verification-failed prefix in front of the damage message.
            try
            {
                //获得当前类的自定义属性
                object[] attrs = objType.GetCustomAttributes(typeof(AuthorityContextAttribute), true);
                if (attrs.Length > 0)
                {
                    foreach (object obj in attrs)
                    {
                        AuthorityContextAttribute attr = obj as AuthorityContextAttribute;
                        if (attr != null && attr.Name == "AuthorityContext")
                        {
                            return true;
                        }
                    }
                }
                throw new Exception("系统文件损坏");
            }
            catch (Exception ex)
            {
                throw new Exception("验证失败：" + ex.Message);
            }
        }
    }
}
