using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
  /// <summary>
  /// Handler for conversions between a <see cref="ITable"/>and the <see cref="RawData"/> structure that represents it
  /// </summary>
  public class TableConversor: IConversor
  {
    /// <summary>
    /// Table conversions reuse these conversors; Box and Unbox themselves only go through
    /// RawDataHandler.
    /// </summary>
    private readonly DictionaryOfConverters m_dicConverters;
    private ISet<string> m_skippedColumns;
    private ITable m_table;

    /// <summary>
    /// Create a <see cref="TableConversor"/>
    /// </summary>
    /// <param name="converters">List of <see cref="IConversor"/> that this <see cref="TableConversor"/> can use</param>
    public TableConversor(IEnumerable<IConversor> converters)
    {
      // Box returns null for an empty table rather than an empty RawData.
      this.m_dicConverters = new DictionaryOfConverters(true);
      this.m_dicConverters.Add(converters);
    }

    /// <summary>
    /// Box
    /// </summary>
    /// <param name="value">The source <see cref="ITable"/></param>
    /// <returns>A <see cref="RawData"/> object that represents a given <see cref="ITable"/></returns>    
    public object Box(object value)
    {
      var table = value as ITable;
      if(table == null)
        throw new ArgumentException($"'{value}' is not a Table. TableConversor must not be used for this type");


      if(table.IsEmpty)
        return null;
      // SkippedColumns may be null, in which case every non-empty column is extracted.
      return RawDataHandler.ExtractFrom(table, this.m_skippedColumns);
    }


    /// <summary>
    /// Unbox
    /// </summary>
    /// <param name="obj">The <see cref="RawData"/> object that represents a <see cref="ITable"/></param>
    /// <see cref="RawDataHandler.AssignTo(ITable, RawData)"/>
    /// <returns>The destination <see cref="ITable"/></returns>    
    public object Unbox(object obj)
    {
      // Unbox fills the table set through the Table property in place and returns that same
      // instance, so Table must be set first.
      if(!(obj is RawData))
        throw new ArgumentException($"'{obj}' is not a RawData. TableConversor must not be used with this type");

      RawDataHandler.AssignTo(this.m_table, (RawData)obj);
      return this.m_table;
    }
    /// <summary>
    /// Reference type of the value to convert 
    /// </summary>
    public Type Type { get { return typeof(ITable); } }
    /// <summary>
    /// The source table to be converted
    /// </summary>
    public ITable Table { get { return this.m_table; } set { this.m_table = value; } }
    /// <summary>
    /// A set of columns which will be ignored during the table conversion
    /// 
    /// <para>Every table converted must contain a column named GUID and a column named TIMESTAMP, thus these columns will be ignored if they are in the set of skippedColumns</para>
    /// </summary>
    public ISet<string> SkippedColumns { get { return this.m_skippedColumns; } set { this.m_skippedColumns = value; } }
    /// <summary>
    /// The resulting type of the unbox operation
    /// </summary>
    public ColumnDataType UnboxType { get { return ColumnDataType.RawDataColumn; } }
    /// <summary>
    /// <see cref="IConversor"/> handlebles by this TableConversor
    /// </summary>
    public IEnumerable<IConversor> Converters { get { return this.m_dicConverters.ListOfConverters; } }
  }
}
