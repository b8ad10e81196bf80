// Stand-in for the spreadsheet program's COM interop assembly, with the members the report viewer (054) calls to
// turn its HTML report into a workbook file. There is no spreadsheet program here: a workbook is the file it was
// opened from, and SaveAs writes it under the new name in the format it was opened in (as the program does when
// no file format is given). The program has no window here, so Hwnd is 0.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange,
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        bool DisplayAlerts { get; set; }
        int Hwnd { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook => Workbooks.Count == 0 ? null : Workbooks.Opened[Workbooks.Count - 1];
        public bool DisplayAlerts { get; set; } = true;
        public int Hwnd => 0;

        public void Quit()
        {
            Workbooks.Opened.Clear();
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Opened = new List<Workbook>();

        public int Count => Opened.Count;

        /// <summary>Opens the file as the active workbook; the other arguments keep their defaults.</summary>
        public Workbook Open(string Filename, params object[] options)
        {
            var workbook = new Workbook(this, File.ReadAllBytes(Filename));
            Opened.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        private readonly byte[] content;

        internal Workbook(Workbooks owner, byte[] content)
        {
            this.owner = owner;
            this.content = content;
        }

        /// <summary>Writes the workbook to Filename; the other arguments keep their defaults.</summary>
        public void SaveAs(object Filename, params object[] options)
        {
            File.WriteAllBytes((string)Filename, content);
        }

        public void Close(params object[] options)
        {
            owner.Opened.Remove(this);
        }
    }
}
