/*
 * Binds a method invoker to a source object so the method can run as a command or be called
 * directly. Command wraps ExecuteAction in a new CustomCommand on every read. Both ExecuteAction
 * overloads pass the source to the invoker, one of them with an argument array passed by
 * reference.
 */
using System.Windows.Input;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Data;

namespace Bentley.SXPlatform.Constructs
{
    public class MethodLinker : IMethodLinker
    {
        private readonly object m_source;
        private readonly InvokerMethod m_method;

        public MethodLinker(object source, InvokerMethod methodInvoker)
        {
            m_source = source;
            m_method = methodInvoker;
        }

        public MethodLinker(object source, MethodData propertyData) : this(source, propertyData.Invoker)
        {
        }

        ICommand  IMethodLinker.Command
        {
            get
            {
                return new CustomCommand(ExecuteAction);
            }
        }

        public void ExecuteAction()
        {
            m_method.Set(m_source);
        }

        public void ExecuteAction(ref object[] values)
        {
            m_method.Set(m_source, ref values);
        }
    }
}
