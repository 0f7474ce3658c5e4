/*
 * Attaches a per-object message sink to classes marked with this attribute. When the remoting
 * runtime builds the sink chain for such an object, GetObjectSink places an AuthorityHandler in
 * front of nextSink, so every call reaches the handler first.
 */
using System;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;

namespace Calnoro.Framework.Safety
{
    /// <summary>
    /// 授权上下文：标记的类（ContextBoundObject）的每次调用先经 AuthorityHandler 校验授权
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AuthorityContextAttribute : ContextAttribute, IContributeObjectSink
    {
        public AuthorityContextAttribute() : base("AuthorityContext")
        {
        }

        public IMessageSink GetObjectSink(MarshalByRefObject obj, IMessageSink nextSink)
        {
            return new AuthorityHandler(nextSink);
        }
    }
}
