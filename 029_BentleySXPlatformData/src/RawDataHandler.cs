using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
  public static class RawDataHandler
  {
    /// <summary>
    /// Returns the columns themselves, not a count; skipped and empty columns are left out.
    /// </summary>
    private static IReadOnlyList<Column> NumOfNonEmptyColumnsInTable(ITable table, ICollection<string> skippedColumns)
    {
      var nonEmptyColumns = new List<Column>();
      foreach(var column in table.Columns)
      {
        if(skippedColumns != null && skippedColumns.Contains(column.Name))
          continue;
        if(column.IsEmpty)
          continue;
        
        nonEmptyColumns.Add(column);
      }
      return nonEmptyColumns;
    }


    /// <summary>
    /// The stored column type must match the destination column's element type; nullable and
    /// non-nullable forms count as the same kind.
    /// </summary>
    private static void CheckingTypesOfRawDataColumnAndTableColumn(ColumnDataType columnInfoDataType, Column column)
    {
      var typesAreEqual = true;      
      if(column as IColumnData<bool> != null || column as IColumnData<bool?> != null)
        typesAreEqual = columnInfoDataType == ColumnDataType.BooleanColumn;
      else if(column as IColumnData<double> != null || column as IColumnData<double?> != null)
        typesAreEqual = columnInfoDataType == ColumnDataType.DoubleColumn;
      else if(column as IColumnData<int> != null || column as IColumnData<int?> != null)
        typesAreEqual = columnInfoDataType == ColumnDataType.IntegerColumn;
      else if(column as IColumnData<Guid> != null)
        typesAreEqual = columnInfoDataType == ColumnDataType.GuidColumn;
      else if(column as IColumnData<ITable> != null)
        typesAreEqual = columnInfoDataType == ColumnDataType.RawDataColumn;
      else
        typesAreEqual = columnInfoDataType == ColumnDataType.StringColumn;

      if(!typesAreEqual)
        throw new InvalidOperationException($"RawData contains a Column named '{column.Name}' but type of this column and the table's column to fill are different. It is not possible assigning the data with different types.");
    }

    /// <summary>
    /// Returns a <see cref="RawData"/> structure with all information of a <see cref="ITable"/> object
    /// </summary>
    /// <param name="table"><see cref="ITable"/> from which the data is extracted</param>
    /// <param name="skippedColumns">If not null, the specified columns are ignored</param>
    /// <returns>A <see cref="RawData"/> structure with all information of a <see cref="ITable"/> object</returns>
    public static RawData ExtractFrom(ITable table, ICollection<string> skippedColumns = null)
    {
      // Purged before the empty check so rows removed by purging are not extracted.
      table.Purge();

      if(table.IsEmpty)
        return new RawData(new TableInfo(table.Name, table.Guid), new ColumnInfo[0], new RowInfo[0], null);

      var nonEmptyColumns = NumOfNonEmptyColumnsInTable(table, skippedColumns);
      
      var columnInfo = new ColumnInfo[nonEmptyColumns.Count];

      var rowInfo = new RowInfo[table.Rows];      
      // Data is row by column, e.g. 3 rows and 2 kept columns give a 3x2 array.
      var data = new object[table.Rows, nonEmptyColumns.Count];

      var indexesByRowsGuid = new Dictionary<Guid, int>();
      var index = 0;
      foreach(var row in table.RowSet)
      {
        // Row order follows RowSet; column writers place values by row Guid through this index
        // map.
        indexesByRowsGuid.Add(row, index);
        rowInfo[index] = new RowInfo(row, table[row]);
        index++;
      }

      int c_index = 0;
      ColumnDataType type;
      RawDataColumnWriter writer;
      foreach(var column in nonEmptyColumns)
      {
        writer = new RawDataColumnWriter(data, c_index, indexesByRowsGuid);
        // Each column reports the stored type it wrote, so ColumnInfo describes the actual
        // contents.
        type = column.WriteToRaw(writer);
        columnInfo[c_index] = new ColumnInfo(column.Name, type);
        c_index++;
      }

      return new RawData(new TableInfo(table.Name, table.Guid), columnInfo, rowInfo, data);
    }

    /// <summary>
    /// Assign all data in a <see cref="RawData"/> structure to a <see cref="ITable"/> object
    /// </summary>
    /// <param name="table">Destination <see cref="ITable"/> object</param>
    /// <param name="rawData"><see cref="RawData"/> structure from which the data is gotten</param>    
    public static void AssignTo(ITable table, RawData rawData)
    {
      // Transactions are switched off for the bulk reload and restored in finally even if a check
      // throws.
      var transEnab = table.TransactionsEnabled;
      table.TransactionsEnabled = false;
      try
      {
        table.Reset();

        var indexesByRowsGuid = new Dictionary<Guid, int>();
        var indexesByColumnsName = new Dictionary<string, int>();

        for(int row = 0; row < rawData.RowCount; row++)
        {
          var rowGuid = rawData.RowInfo[row].Guid;
          var rowID = rawData.RowInfo[row].ID;
          // Duplicate row Guids in the data throw here.
          indexesByRowsGuid.Add(rowGuid, row);
          table.Append(rowGuid, rowID);
        }

        for(int col = 0; col < rawData.ColumnCount; col++)
        {
          var columnName = rawData.ColumnInfo[col].Name;
          // If a name appears twice, the first column wins.
          if(!indexesByColumnsName.ContainsKey(columnName))
            indexesByColumnsName.Add(rawData.ColumnInfo[col].Name, col);
        }

        int indexOfColumn;
        RawDataColumnReader reader;
        foreach(var column in table.Columns)
        {
          // Table columns absent from the data are left as reset; data columns absent from the
          // table are ignored.
          if(indexesByColumnsName.TryGetValue(column.Name, out indexOfColumn))
          {
            CheckingTypesOfRawDataColumnAndTableColumn(rawData.ColumnInfo[indexOfColumn].Type, column);
            reader = new RawDataColumnReader(rawData.Data, indexOfColumn, indexesByRowsGuid, indexesByColumnsName);
            column.ReadFromRaw(reader);
            indexOfColumn++;
          }
        }

        // Rows of the parent that the data does not contain are deleted so this table keeps only
        // the loaded rows.
        if(table.Parent != null)
        {
          var rowsSet = table.Parent.RowSet;
          foreach(var rowGuid in rowsSet)
            if(!indexesByRowsGuid.ContainsKey(rowGuid))
              table.Delete(rowGuid);
        }

      }
      finally
      {
        table.TransactionsEnabled = transEnab;
      }
    }
    /// <summary>
    /// Deletes a given prefix in table names and columns names
    /// </summary>
    /// <param name="raw"><see cref="RawData"/> of the table data to be modified</param>
    /// <param name="prefix">Prefix to delete</param>
    /// <returns>A <see cref="RawData"/> with no prefix in table and columns names</returns>

    public static RawData DeletePrefixesToReadOlderOnes(RawData raw, string prefix)
    {
      // Replace removes every occurrence of the prefix, not just a leading one; row info and data
      // are shared with the input.
      var tableInfo = new TableInfo(raw.TableInfo.Title.Replace(prefix, string.Empty), raw.TableInfo.Guid);

      var columns = new ColumnInfo[raw.ColumnCount];
      for(int col = 0; col < raw.ColumnCount; col++)
        columns[col] = new ColumnInfo(raw.ColumnInfo[col].Name.Replace(prefix, string.Empty), raw.ColumnInfo[col].Type);

      return new RawData(tableInfo, columns, raw.RowInfo, raw.Data);
    }

    ///<summary>
    /// Returns a <see cref="RawData"/> structure with all information of a <see cref="ITable"/> object
    ///</summary>
    /// <param name="table"><see cref="ITable"/> from which the data is extracted</param>
    /// <param name="skippedColumns">If not null, the specified columns are ignored</param>
    /// <returns>A <see cref="RawData"/> structure with the data of a <see cref="ITable"/> object</returns>
    public static RawData ExtractWithParentData(ITable table, ISet<string> skippedColumns)
    {
      // Unlike ExtractFrom, empty columns are kept and only skipped names are dropped.
      table.Purge();

      if(table.Rows == 0)
        return new RawData(new TableInfo(table.Name, table.Guid), new ColumnInfo[0], new RowInfo[0], null);

      int numOfNonEmptyColumns = 0;
      foreach(var column in table.Columns)
      {
        if(skippedColumns != null && skippedColumns.Contains(column.Name))
          continue;

        numOfNonEmptyColumns++;
      }

      var columnInfo = new ColumnInfo[numOfNonEmptyColumns];

      var rowInfo = new RowInfo[table.Rows];      
      object[,] data = new object[table.Rows, numOfNonEmptyColumns];

      var indexesForGuidsRows = new Dictionary<Guid, int>();
      var index = 0;
      foreach(var row in table.RowSet)
      {
        indexesForGuidsRows.Add(row, index);
        rowInfo[index] = new RowInfo(row, table[row]);
        index++;
      }

      int c_index = 0;
      ColumnDataType type;
      RawDataColumnWriter writer;
      foreach(var column in table.Columns)
      {
        if(skippedColumns != null && skippedColumns.Contains(column.Name))
          continue;

        writer = new RawDataColumnWriter(data, c_index, indexesForGuidsRows);
        // The parent-data writer is used, so values may include those taken from the parent table.
        type = column.WriteToRawWithParentData(writer);
        columnInfo[c_index] = new ColumnInfo(column.Name, type);
        c_index++;
      }

      return new RawData(new TableInfo(table.Name, table.Guid), columnInfo, rowInfo, data);
    }
  }
}
