using System;

namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 授权认证标记
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class AuthorityMethodAttribute : Attribute
    { 
       
    }
}
