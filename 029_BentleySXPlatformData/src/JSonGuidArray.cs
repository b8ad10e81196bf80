/*
 * Converts Guid lists to and from bracketed array strings by forwarding every IConversor member to
 * an inner JSonArrayConversor, which converts each element with a GuidConversor.
 */
using System;

namespace Bentley.SXPlatform.Data
{
  class JSonGuidArray: IConversor
  {
    private JSonArrayConversor<Guid> m_conversor = new JSonArrayConversor<Guid>(new GuidConversor());
    public object Box(object value)
    {
      return m_conversor.Box(value);
    }

    public object Unbox(object obj)
    {
      return m_conversor.Unbox(obj);
    }

    public Type Type => m_conversor.Type;
    public ColumnDataType UnboxType => m_conversor.UnboxType;
  }
}
