using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Bentley.SXPlatform.Data
{
  /// <summary>
  /// Handler of conversions between a PropertySet and the string that represents it
  /// </summary>
  public class PropertySetConversor: IConversor
  {
    /// <summary>
    /// Fires when a PropertySet with some specific identifier, is required
    /// </summary>
    private event GetPropertiesForDelegate m_onGetProperties;
    /// <summary>
    /// Fires when the identifier of a PropertySet is needed
    /// </summary>
    private event GetIdentifierInDelegate m_onGetIdentifier;
    private readonly DictionaryOfConverters m_converters;
    private readonly Type m_idType;
    private readonly Dictionary<string, object> m_properties;


    /// <summary>
    /// Writes one "name:value" entry; values whose type has no registered conversor are dropped
    /// silently rather than failing the whole set.
    /// </summary>
    private void WriteInPropertyList(string name, object value, List<string> properties)
    {
      var typeOfValue = value.GetType();

      // Strings always use the JSON string conversor so they come out quoted and escaped, whatever
      // is registered for string.
      var conversor = typeof(string) == typeOfValue ? m_converters.JsonStringConversor : m_converters[typeOfValue];

      if(conversor == null)
        return;

      // Doubles are formatted with the invariant culture so a value like 1.5 is written "1.5" and
      // never "1,5", which would break the comma-separated list.
      properties.Add($"{this.m_converters.JsonStringConversor.Box(name)}:{(typeOfValue == typeof(double) ? ((double)conversor.Box(value)).ToString(CultureInfo.InvariantCulture) : conversor.Box(value))}");
    }

    /// <summary>
    /// Parses the text into the shared m_properties dictionary; keys are unquoted, values stay raw
    /// strings until their target type is known.
    /// </summary>
    private void FillPropertiesFrom(string str)
    {
      // Cleared first because the dictionary is reused across calls and is exposed through
      // UnboxedProperties.
      m_properties.Clear();

      var splitted = SplitterOfJSonString.SplitPropertySet(str) as ArrayList;
      if(splitted == null)
        throw new ArgumentException($"String '{str}' has an invalid format");

      foreach(string[] pair in splitted)
      {
        var key = (string) this.m_converters.JsonStringConversor.Unbox(pair[0]);
        var value = pair[1];
        // Dictionary.Add throws on a duplicate key, so a text with the same property name twice is
        // rejected.
        this.m_properties.Add(key, value);
      }
    }


    /// <summary>
    /// Create a new instance of <see cref="PropertySetConversor"/>
    /// </summary>
    /// <param name="onGetProperties">Method that returns a <see cref="IPropertySet"/> for a given identifier</param>
    /// <param name="onGetIdentifier">Method that returns the identifier for a given list of properties (a <see cref="IPropertySet"/></param>
    /// <param name="idType">Type of the identifier. It must be a basic type</param>
    /// <param name="converters">List of <see cref="IConversor"/> that this <see cref="PropertySetConversor"/> can use</param>
    public PropertySetConversor(GetPropertiesForDelegate onGetProperties, GetIdentifierInDelegate onGetIdentifier, Type idType = null, IEnumerable<IConversor> converters = null)
    {      
      // No null check here; Unbox invokes both delegates, so a null one fails only at unbox time.
      this.m_onGetProperties  = onGetProperties;
      this.m_onGetIdentifier  = onGetIdentifier;      
      this.m_converters = new DictionaryOfConverters(true);
      this.m_converters.Add(converters);      
      // Without an explicit type the identifier is read back as a JSON string.
      this.m_idType = idType==null ? typeof(string) : idType;
      this.m_properties = new Dictionary<string, object>();
    }



    /// <summary>
    /// Box
    /// </summary>
    /// <param name="value">The value to convert</param>
    /// <returns>The corresponding string</returns>    
    public object Box(object value)
    {
      //  Try to do the cast
      if(!(value is IPropertySet))
        throw new ArgumentException($"'{value}' is not a PropertySet");

      // Box output looks like {"IDENTIFIER":"id","a":1}; the identifier is always written first
      // under the reserved key.
      var propertySet = value as IPropertySet;
      
      //  Write properties in a list
      var properties = new List<string>();

      //  Add identifier of the property set
      if(propertySet.Identifier == null)
        throw new InvalidOperationException("Properties need an identifier");

      // A property named IDENTIFIER would produce a second entry under the same key, and Unbox
      // would then fail on the duplicate.
      WriteInPropertyList("IDENTIFIER", propertySet.Identifier, properties);      
      
      //  Write them
      foreach(var property in propertySet)
        WriteInPropertyList(property.Key, property.Value, properties);

      //  Return the string
      return $"{'{'}{string.Join(",", properties.ToArray())}{'}'}";
    }


    /// <summary>
    /// Unbox
    /// </summary>
    /// <param name="obj">The string that represents the PropertySet</param>
    /// <returns>The PropertySet</returns>    
    public object Unbox(object obj)
    {
      // Null, empty or non-string input yields null instead of an exception.
      var str = obj as string;
      if(string.IsNullOrEmpty(str))
        return null;

      //  Fill the dictionary with the properties extracted from the string
      FillPropertiesFrom(str);            

      var properties = new PropertyList();

      //  Try to extract the identifier            
      object identifier = null;
      if(this.m_properties.ContainsKey("IDENTIFIER"))
      {
        // The identifier conversor must be registered for m_idType; otherwise the lookup returns
        // no conversor to call.
        var converterOfIdType = this.m_idType == typeof(string) ? this.m_converters.JsonStringConversor : this.m_converters[this.m_idType];
        identifier = converterOfIdType.Unbox(this.m_properties["IDENTIFIER"]);
      }
      else //  Format type "PropertySet{1,value1,2,value2,...}"
        identifier = this.m_onGetIdentifier(this.m_properties);

      // The callback's set is used only to look up each property's type; the returned object is
      // built fresh from the parsed values.
      var result = this.m_onGetProperties(identifier);      

      //  Assign each property
      foreach(var pair in this.m_properties)
      {
        // The identifier is not copied into the property list.
        if(pair.Key.Equals("IDENTIFIER", StringComparison.InvariantCulture))
          continue;

        var skip = false;

        var conv_type = result.TypeOfValue(pair.Key);

        // Properties whose type has no conversor are left out of the result, mirroring how Box
        // drops them.
        var conversor = conv_type == typeof(string) ? this.m_converters.JsonStringConversor : this.m_converters[conv_type];
        if(conversor == null)
          skip = true;
          
        if(!skip)
          properties.Add(pair.Key, conversor.Unbox(pair.Value));
      }

      return PropertySet.New(properties, identifier);
    }
    /// <summary>
    /// Reference type of the value to convert 
    /// </summary>
    public Type Type { get { return typeof(IPropertySet); } }
    /// <summary>
    /// The resulting type of the unbox operation
    /// </summary>
    public ColumnDataType UnboxType { get { return ColumnDataType.StringColumn; } }
    /// <summary>
    /// The property names and unboxed values gotten during the unbox operation
    /// </summary>
    public Dictionary<string, object> UnboxedProperties { get { return m_properties; } }
  }
}
