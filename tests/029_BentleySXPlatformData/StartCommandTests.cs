/*
 * Writes a small text table, runs Part029 with it, a Section query and a snapshot path, and checks
 * the printed steps: reading, querying, deleting, undoing and reloading. Console.Out is swapped in
 * try/finally because the command prints to it.
 */
using System;
using System.IO;
using Start.Commands;
using Xunit;

namespace Tests.PlatformDataTests
{
    [Collection("Start console")]
    public class StartCommandTests
    {
        [Fact]
        public void RowsAreQueriedDeletedUndoneAndReloaded()
        {
            string input = Path.GetTempFileName(), snapshot = Path.GetTempFileName();
            // The text holds a line starting with #, a table line listing Name:type columns, and
            // one space-separated row per line; only the three data lines become rows.
            File.WriteAllLines(input, new[]
            {
                "# members", "table Members Name:string Section:string Length:double Braced:bool",
                "M1 W12X26 12.5 true", "M2 W14X30 20 false", "M3 W12X26 8.25 true"
            });
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part029.Run(new[] { input, "Section=W12X26", snapshot })); }
            finally { Console.SetOut(old); }
            string text = output.ToString().Replace("\r", "");

            Assert.Contains("read 3 rows into table Members", text);
            Assert.Contains("  2: Name=M2 Section=W14X30 Length=20 Braced=False\n", text);
            // The query selects M1 and M3 and hides M2, the only row with another section.
            Assert.Contains("query Section=W12X26: 2 selected, 1 hidden; active:\n  1: Name=M1 Section=W12X26 Length=12.5 Braced=True\n  3: Name=M3", text);
            Assert.Contains("the selected rows deleted, 1 left:\n  2: Name=M2", text);
            Assert.Contains("undone, 3 rows:\n  1: Name=M1 Section=W12X26 Length=12.5 Braced=True\n  2: Name=M2", text);
            Assert.Contains("loaded into a new table: 3 rows, the same values:\n  1: Name=M1 Section=W12X26 Length=12.5 Braced=True\n  2:", text);
        }
    }
}
