#region Using Directives
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Bentley.SXPlatform.Core;
#endregion  Using Directives

namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// Reads and writes a member through InvokerMethod delegates; when a call fails with an inner
    /// exception, that inner exception is thrown instead so callers see the member's own error.
    /// </summary>
    class DynamicPropertyLinker<T> : IDynamicPropertyLinker<T>
    {
        private object m_source;
        private readonly InvokerMethod m_getter;
        private readonly InvokerMethod m_setter;

        private T GetValue(object source)
        {
            try
            {
                return m_getter.Get<T>(source);
            }
            catch (Exception e)
            {
                // Rethrowing with throw e resets the stack trace to this method.
                if (e.InnerException == null)
                    throw e;
                else
                    throw e.InnerException;
            }
        }

        private void SetValue(object source, object value)
        {
            // A null setter makes the link read-only: writes are dropped without an error.
            if (m_setter == null)
                return;

            try
            {
                m_setter.Set(source, value);
            }
            catch (Exception e)
            {
                if (e.InnerException == null)
                    throw e;
                else
                    throw e.InnerException;
            }
        }

        public DynamicPropertyLinker(InvokerMethod getter, InvokerMethod setter)
        {
            m_getter = getter;
            m_setter = setter;
        }

        #region IDynamicPropertyLinker<T> Members

        object IDynamicPropertyLinker<T>.Source
        {
            get { return m_source; }
            set { m_source = value; }
        }

        T IDynamicPropertyLinker<T>.Value
        {
            get { return GetValue(m_source); }
            set { SetValue(m_source, value); }
        }

        T IDynamicPropertyLinker<T>.GetValue(object source)
        {
            return GetValue(source);
        }


        /// <summary>
        /// Unlike GetValue this returns the raw object with no cast to T, so callers can take
        /// values whose type differs from T.
        /// </summary>
        object IDynamicPropertyLinker<T>.GetObjectValue(object source)
        {
            try
            {
                // Unlike SetValue, a null getter is not guarded and fails on read.
                return m_getter.Get(source, null);
            }
            catch (Exception e)
            {
                if (e.InnerException == null)
                    throw e;
                else
                    throw e.InnerException;
            }
        }

        void IDynamicPropertyLinker<T>.SetValue(object source, object value)
        {
            SetValue(source, value);
        }

        #endregion
    }

    /// <summary>
    /// Provides support for direct access to properties.
    /// </summary>
    public class EventPropertyLinker<T> : IPropertyLinker<T>
    {
        /// <summary>
        /// With no setter, assigning Value does nothing.
        /// </summary>
        private readonly Func<T> m_getter;

        private readonly Action<T> m_setter;

        /// <summary>
        /// Constructs a property linker from the specified property getter.
        /// </summary>
        /// <param name="Getter">A property getter method.</param>
        public EventPropertyLinker(Func<T> Getter)
        {
            m_getter = Getter;
            m_setter = null;
        }

        /// <summary>
        /// Constructs a property linker from the specified property getter and setter.
        /// </summary>
        /// <param name="Getter">A property getter method.</param>
        /// <param name="Setter">A property setter method.</param>
        public EventPropertyLinker(Func<T> Getter, Action<T> Setter)
        {
            m_getter = Getter;
            m_setter = Setter;
        }

        /// <summary>
        /// Gets or sets the object value to which this property is linked.
        /// </summary>
        public T Value
        {
            get
            {
                return m_getter();
            }
            set
            {
                if (m_setter != null)
                    m_setter(value);
            }
        }
    }

    /// <summary>
    /// Provides support for direct access to methods.
    /// </summary>
    public class FunctionLinker<TResult>
    {
        private readonly InvokerMethod m_invoker;

        /// <summary>
        /// Constructs a function linker from the specified function method.
        /// </summary>
        /// <param name="method">The function method.</param>
        public FunctionLinker(InvokerMethod method)
        {
            m_invoker = method;
        }

        /// <summary>
        /// Gets the result of invoking the linked method with the specified parameter from the specified source object.
        /// </summary>
        /// <param name="source">The source for the invocation.</param>
        /// <param name="parameter">The parameter for the invocation.</param>
        /// <returns>The result of the method invocation.</returns>
        public TResult Invoke(object source, object parameter)
        {
            // With no invoker every call returns default(TResult), for example null or 0, and
            // nothing is run.
            if (m_invoker != null)
                return m_invoker.Get<TResult>(source, parameter);
            return default(TResult);
        }

        /// <summary>
        /// Gets the result of invoking the linked method from the specified source object.
        /// </summary>
        /// <param name="source">The source for the invocation.</param>
        /// <returns>The result of the method invocation.</returns>
        public TResult Invoke(object source)
        {
            return Invoke(source, null);
        }

        /// <summary>
        /// Gets the result of invoking the linked method.
        /// </summary>
        /// <returns>The result of the method invocation.</returns>
        public TResult Invoke()
        {
            // Passes a null source, which suits only static or source-free methods.
            return Invoke(null);
        }
    }

    /// <summary>
    /// Provides support for direct access to methods.
    /// </summary>
    public class FunctionLinker : FunctionLinker<object>
    {
        /// <summary>
        /// Constructs a function linker from the specified function method.
        /// </summary>
        /// <param name="method">The function method.</param>
        public FunctionLinker(InvokerMethod method)
            : base(method)
        { }
    }

    /// <summary>
    /// Binds one fixed source object to a getter and setter pair; unlike DynamicPropertyLinker it
    /// has no null setter guard and does not unwrap inner exceptions.
    /// </summary>
    class PropertyLinker<T> : IPropertyLinker<T>
    {
        private readonly object m_source;
        private readonly InvokerMethod m_getter;
        private readonly InvokerMethod m_setter;

        public PropertyLinker(object source, InvokerMethod getter, InvokerMethod setter)
        {
            m_source = source;
            m_getter = getter;
            m_setter = setter;
        }
        /// <summary>
        /// A null propertyData throws before any field is set.
        /// </summary>
        public PropertyLinker(object source, PropertyData propertyData)
            : this(source, propertyData.Getter, propertyData.Setter)
        { }

        private T Getter()
        {
            return m_getter.Get<T>(m_source);
        }
        private void Setter(T value)
        {
            m_setter.Set(m_source, value);
        }
        #region IPropertyLinker<T> Members
        T IPropertyLinker<T>.Value
        {
            get { return Getter(); }
            set { Setter(value); }
        }
        #endregion
    }
}
