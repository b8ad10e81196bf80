/*
 * Wraps a delegate so it can be called through the IFunctionLinker interfaces, in three shapes:
 * typed result, object result, and one parameter with a typed result. Execute is implemented
 * explicitly, so it can be reached only through the interface. A null delegate is accepted at
 * construction but throws ArgumentNullException when executed.
 */
using System;

namespace Bentley.SXPlatform.Constructs
{
    public class FunctionEventLinker<TResult> : IFunctionLinker<TResult>
    {

        private readonly Func<TResult> m_func;

        public FunctionEventLinker(Func<TResult> function)
        {
            m_func = function;
        }

        /// <summary>
        /// The delegate's own exceptions pass straight through to the caller.
        /// </summary>
        TResult IFunctionLinker<TResult>.Execute()
        {
            if (m_func != null)
            {
                return m_func();
            }

            throw new ArgumentNullException();
        }
    }

    public class FunctionEventLinker : IFunctionLinker
    {
        private readonly Func<object> m_func;

        public FunctionEventLinker(Func<object> function)
        {
            m_func = function;
        }
        object IFunctionLinker.Execute()
        {
            if (m_func != null)
            {
                return m_func();
            }

            throw new ArgumentNullException();
        }
    }

    public class FunctionEventLinker<P, TResult> : IFunctionLinker<P, TResult>
    {
        private readonly Func<P, TResult> m_func;

        public FunctionEventLinker(Func<P, TResult> function)
        {
            m_func = function;
        }

        TResult IFunctionLinker<P, TResult>.Execute(P parameter)
        {
            if (m_func != null)
            {
                return m_func(parameter);
            }

            throw new ArgumentNullException();
        }
    }
}
