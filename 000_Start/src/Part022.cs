/*
 * Builds a fresh section database from a text file, finds one record by a filter, changes one
 * field, and prints the record before and after the edit. Lines beginning "table " create a table
 * and reopen the record set on it. Every other line becomes a new row whose space- or
 * tab-separated values fill the columns in order. Blank lines and lines starting with '#' are
 * skipped.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.Staad.SectionDbInterface.Data;

namespace Start.Commands
{
    /// <summary>022 section database: a database made from an input file through a record set, a record found, edited and read back.</summary>
    public static class Part022
    {
        public const string Usage = "INPUT.txt DATABASE.db FILTER FIELD VALUE   (lines: table NAME (COLUMN TYPE, ...) | VALUE VALUE ...)   e.g. 022 000_Start/examples/sections.txt /tmp/sections.db \"Name = 'W12X26'\" D 12.5";

        public static int Run(string[] args)
        {
            // File.Delete does nothing when the file is absent, so every run starts from an empty
            // database.
            File.Delete(args[1]);
            var dataset = new SectionDataset();
            dataset.Open(args[1]);
            var records = new SectionRecordset(dataset, "", "");
            foreach (string line in File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                if (line.StartsWith("table "))
                {
                    dataset.Execute("CREATE TABLE " + line.Substring(6), 0);
                    // Reopens the record set on the table just declared, so the rows that follow
                    // go into the most recently declared table.
                    records.Open(2, "SELECT * FROM " + SectionDataset.ExtractTableNameFromSql("FROM " + line.Substring(6)), 0);
                    continue;
                }
                records.AddNew();
                string[] values = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // Values fill fields by position, the first value into field 0.
                for (int i = 0; i < values.Length; i++)
                    records.SetFieldValue(i, values[i]);
                records.Update();
            }
            Console.WriteLine(records.GetRecordCount() + " records; columns: " + string.Join(", ", Enumerable.Range(0, (int)records.GetFieldCount()).Select(i => records.GetFieldInfo(records.GetFieldName(i)).GetSqlColumnDef())));

            // Reads the current record each time it is called, so it shows whichever row the
            // record set is positioned on.
            Func<string> record = () => "record " + records.GetAbsolutePosition() + ": " + string.Join(", ", Enumerable.Range(0, (int)records.GetFieldCount()).Select(i => records.GetFieldName(i) + " = " + records.GetFieldValue(i)));
            if (!records.FindFirst(args[2]))
            {
                Console.WriteLine("no record where " + args[2]);
                return 1;
            }
            Console.WriteLine("found " + record());
            records.Edit();
            // The field is looked up by name, and First throws when no field is named args[3].
            records.SetFieldValue(Enumerable.Range(0, (int)records.GetFieldCount()).First(i => records.GetFieldName(i) == args[3]), args[4]);
            records.Update();
            // After Update the set is requeried and the filter searched again, so the second
            // printout is read back after the requery.
            records.Requery("", "");
            records.FindFirst(args[2]);
            Console.WriteLine("edited " + record());
            records.Dispose();
            return 0;
        }
    }
}
