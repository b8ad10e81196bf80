using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
  /// <summary>
  /// Makes reference to the BasicConversor; having abbreviations to obtain instances or properties of Conversor types
  /// </summary>
  public static class BasicConversorFor
  {
    /// <summary>
    /// To obtain instances of <see cref="BasicTypesGenericConversor{int}"/>
    /// </summary>
    public static IConversor Integer { get { return new BasicTypesGenericConversor<int>(); } }
    /// <summary>
    /// To obtain instances of <see cref="BasicTypesGenericConversor{double}"/>    
    /// </summary>
    public static IConversor Double { get { return new BasicTypesGenericConversor<double>(); } }
    /// <summary>
    /// To obtain instances of <see cref="BasicTypesGenericConversor{bool}"/>    
    /// </summary>
    public static IConversor Boolean { get { return new BasicTypesGenericConversor<bool>(); } }
    /// <summary>
    /// To obtain instances of <see cref="BasicTypesGenericConversor{String}"/>    
    /// </summary>
    public static IConversor String { get { return new BasicTypesGenericConversor<string>(); } }
    /// <summary>
    /// To obtain instances of <see cref="JsonStringConversor"/>    
    /// </summary>
    public static IConversor JSonString { get { return new JsonStringConversor(); } }
    /// <summary>
    /// An instance of <see cref="GuidConversor"/>
    /// </summary>
    public static IConversor Guid { get { return new GuidConversor(); } }
    /// <summary>
    /// To obtain instances of <see cref="TableConversor"/>
    /// </summary>
    /// <param name="converters">List of <see cref="IConversor"/> that the <see cref="TableConversor"/> to obtain can use</param>
    /// <returns>Instance of <see cref="TableConversor"/></returns>
    public static TableConversor Table(IEnumerable<IConversor> converters)
    {
      // Every call creates a new TableConversor with its own Table and SkippedColumns.
      return new TableConversor(converters);
    }
    /// <summary>
    /// To obtain instances of <see cref="BasicNullableTypesGenericConversor{Nullable{int}}"/>        
    /// </summary>
    public static IConversor NullableInteger { get { return new BasicNullableTypesGenericConversor<int?>(); } }
    /// <summary>
    /// To obtain instances of <see cref="BasicNullableTypesGenericConversor{Nullable{double}}"/>        
    /// </summary>
    public static IConversor NullableDouble { get { return new BasicNullableTypesGenericConversor<double?>(); } }
    /// <summary>
    /// To obtain instances of <see cref="BasicNullableTypesGenericConversor{Nullable{bool}}"/>        
    /// </summary>
    public static IConversor NullableBoolean { get { return new BasicNullableTypesGenericConversor<bool?>(); } }
    /// <summary>
    /// An instance of <see cref="JSonArrayConversor{T}"/> where <typeparamref name="T"/> is a <see cref="Guid"/>
    /// </summary>
    public static IConversor ArrayOfGuid { get { return new JSonGuidArray(); } }
  }
}
