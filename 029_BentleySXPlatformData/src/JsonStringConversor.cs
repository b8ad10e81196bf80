using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Bentley.SXPlatform.Data
{
  class JsonStringConversor: IConversor
  {
    internal const string STRING_NULL = "null";
    /// <summary>
    /// Only backslash and double quote are escaped; other control characters pass through
    /// unchanged.
    /// </summary>
    readonly HashSet<char> m_specialCharacters = new HashSet<char>() { '\\', '"' };
    public object Box(object value)
    {
      // Both null and the empty string box to null, so an empty string comes back from Unbox as
      // null.
      if(String.IsNullOrEmpty(value as string))
        return STRING_NULL;

      // Capacity assumes at worst every character is escaped, plus the two quotes.
      var stringBuilder = new StringBuilder(((string)value).Length * 2 + 2);
      stringBuilder.Append("\"");
      char ch;
      string strValue = (string)value;
      for(int i = 0; i < strValue.Length; i++)
      {
        ch = strValue[i];
        if(this.m_specialCharacters.Contains(ch))
          stringBuilder.Append('\\');
        stringBuilder.Append(ch);
      }
      stringBuilder.Append("\"");
      return stringBuilder.ToString();
    }

    public object Unbox(object obj)
    {
      var strValue = obj as string;
      // The quoted empty string also unboxes to null, matching the Box rule for empty values.
      if(String.IsNullOrEmpty(strValue) || strValue.Equals("\"\""))
        return null;

      // Case is ignored, so "NULL" and "Null" also mean null; the quoted text "\"null\"" is still
      // a real string.
      if(strValue.Equals(STRING_NULL, StringComparison.InvariantCultureIgnoreCase))
        return null;

      if(strValue.Length < 2)
        throw new ArgumentException($"{strValue} is not a valid JSon string");
      if(strValue[0] != '"' || strValue[strValue.Length - 1] != '"')
        throw new ArgumentException($"{strValue} is not a valid JSon string. Must be enclosded in double quotes");
      
      // Works on the text inside the quotes; a backslash before anything but a backslash or quote
      // is rejected.
      StringBuilder stringBuilder = new StringBuilder(strValue.Length - 2);
      bool isAnEscape = false;
      char ch;
      var subStrValue = strValue.Substring(1, strValue.Length - 2);
      for(int i = 0; i < subStrValue.Length; i++)
      {
        ch = subStrValue[i];
        if(!isAnEscape && ch == '\\')
        {
          isAnEscape = true;
          continue;
        }
        
        // The escaped character is appended literally, so "a\\\"b" unboxes to a\"b.
        if(isAnEscape)
        {
          if(!m_specialCharacters.Contains(ch))
            throw new ArgumentException($"{strValue} is not a valid JSon string. Invalid character {ch} after \"\\\"");
          isAnEscape = false;
        }

        stringBuilder.Append(ch);
      }
      return stringBuilder.ToString();
    }

    public Type Type { get { return typeof(string); } }
    public ColumnDataType UnboxType => ColumnDataType.StringColumn;
  }

  /// <summary>
  /// Handler of conversions between a list of some type and the string that represents it
  /// <para>The list of values in the string contain a JSon format for strings types</para>
  /// </summary>
  public class JSonArrayConversor<T>: IConversor
  {
    private readonly IConversor m_conversorForTtype;

    /// <summary>
    /// Create a <see cref="JSonArrayConversor{T}"/>
    /// </summary>
    /// <param name="conversorForTtype">The conversor for the inner types of the <see cref="JSonArrayConversor{T}"/>
    /// <para>If T is string, it is use the <see cref="BasicConversorFor.JSonString"/> instead of <paramref name="conversorForTtype"/></para></param>
    public JSonArrayConversor(IConversor conversorForTtype)
    {
      // For string elements the given conversor is ignored so elements are quoted and escaped.
      this.m_conversorForTtype = typeof(T) == typeof(string) ? new JsonStringConversor() : conversorForTtype;
    }

    /// <summary>
    /// Box
    /// </summary>
    /// <param name="value">An <see cref="IReadOnlyList{T}"/> to convert</param>
    /// <returns>A string that represents the source <see cref="IReadOnlyList{T}"/></returns>    
    public object Box(object value)
    {
      var array = value as IReadOnlyList<T>;

      if(array == null)
        return null;
      
      var converted = new ArrayList();
      // Invariant formatting keeps doubles like 2.5 from using a decimal comma, which would split
      // into two elements.
      if(typeof(T) == typeof(double))
        foreach(var el in array)
          converted.Add(((double)this.m_conversorForTtype.Box(el)).ToString(CultureInfo.InvariantCulture));
      else
        foreach(var el in array)
          converted.Add(this.m_conversorForTtype.Box(el));

      return $"{'['}{string.Join(",", converted.ToArray())}{']'}";
    }

    /// <summary>
    /// Unbox
    /// </summary>
    /// <param name="obj">A string that represents an <see cref="IReadOnlyList{T}"/></param>
    /// <returns>The corresponding <see cref="IReadOnlyList{T}"/></returns>    
    public object Unbox(object obj)
    {
      if(String.IsNullOrEmpty(obj as string))
        return null;

      // The second flag tells the splitter the elements are property-set objects in braces.
      var splittedElements = SplitterOfJSonString.SplitArray(obj as string, typeof(T) == typeof(IPropertySet));
      if(splittedElements == null)
        throw new ArgumentException($"The string '{obj as string}' has an invalid format");

      var convertedElements = new List<T>((splittedElements as ArrayList).Count);

      object unBoxed;
      foreach(string el in splittedElements as ArrayList)
      {
        unBoxed = this.m_conversorForTtype.Unbox(el);
        // Property sets are cast directly; other values go through Convert.ChangeType, which turns
        // a null element into default(T) for value types.
        if(unBoxed != null && unBoxed.GetType() == typeof(PropertySet))
          convertedElements.Add((T)unBoxed);
        else
          convertedElements.Add((T)Convert.ChangeType(unBoxed, typeof(T)));
      }
      return convertedElements;
    }

    /// <summary>
    /// Reference type of the value to convert 
    /// </summary>
    public Type Type { get { return typeof(IReadOnlyList<T>); } }
    /// <summary>
    /// The resulting type of the unbox operation
    /// </summary>
    public ColumnDataType UnboxType { get { return ColumnDataType.StringColumn; } }
  }

  /// <summary>
  /// Handler of conversions between a nullable basic type (int?, double? or bool?) and the basic type that it contains
  /// </summary>
  public class BasicNullableTypesGenericConversor<T>: IConversor
  {
    /// <summary>
    /// Stays at its default value when T is not a Nullable type, since the constructor only sets it
    /// for nullable types.
    /// </summary>
    private readonly ColumnDataType m_unboxType;

    /// <summary>
    /// Create a new instance of <see cref="BasicNullableTypesGenericConversor{T}"/>
    /// </summary>
    /// <exception cref="ArgumentException">If <typeparamref name="T"/> is a <see cref="Nullable{T}"/> of a type that is not basic</exception>
    public BasicNullableTypesGenericConversor()
    {
      var type = typeof(T);
      // Non-nullable T passes without error; only unsupported nullable types throw.
      if(type.Name.Contains("Nullable") && type.IsGenericType)
      {
        if(type == typeof(double?))
        {
          this.m_unboxType = ColumnDataType.DoubleColumn;
          return;
        }
        if(type == typeof(bool?))
        {
          this.m_unboxType = ColumnDataType.BooleanColumn;
          return;
        }
        if(type == typeof(int?))
        {
          this.m_unboxType = ColumnDataType.IntegerColumn;
          return;
        }
        throw new ArgumentException($"Type '{typeof(T)}' is not a basic nullable type. BasicNullableTypesGenericConversor must not be used for this type");
      }
    }


    /// <summary>
    /// Box
    /// </summary>
    /// <param name="value">The <see cref="Nullable{T}"/></param>
    /// <returns>The <typeparamref name="T"/></returns>    
    public object Box(object value)
    {
      if(value == null)
        return null;
      var type = typeof(T);
      // Doubles are normalised to double in an invariant way, so an int boxed as a double? becomes
      // e.g. 3.0.
      if(type == typeof(double?))
        return Convert.ToDouble(value, CultureInfo.InvariantCulture);

      return value;
    }


    /// <summary>
    /// Unbox
    /// </summary>
    /// <param name="obj">The <typeparamref name="T"/></param>
    /// <returns>The <see cref="Nullable{T}"/></returns>    
    public object Unbox(object obj)
    {
      if(obj == null)
        return null;
      // An empty string is treated as a missing value, not a conversion error.
      if(obj is string && String.IsNullOrEmpty(obj as string))
        return null;
      if(typeof(T) == typeof(double?))
        return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
      // Converts to the underlying type (e.g. int for int?), so the string "7" becomes 7.
      return (T)Convert.ChangeType(obj, typeof(T).GenericTypeArguments[0]);
    }
    /// <summary>
    /// Reference type of the value to convert 
    /// </summary>
    public Type Type => typeof(T);
    /// <summary>
    /// The resulting type of the unbox operation
    /// </summary>
    public ColumnDataType UnboxType => this.m_unboxType;
  }
}
