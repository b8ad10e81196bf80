/*
 * Implements the data reporter callback with empty method bodies, so each title, value, data table
 * and bitmap passed to it is discarded and no output results.
 */
using ConnectionDesignFramework.Reports;

namespace EvdaDex
{
    class DataReporterCallback : IDataReporterCallback
    {
        public void Bitmap(string Description, string FileName)
        {
        }

        public void Data(string Data)
        {
        }

        public void DataTable(string Name, IDataTable Data)
        {
        }

        public void TitleBegin(string Title)
        {
        }

        public void TitleEnd()
        {
        }

        public void Value(string Name, string Value)
        {
        }
    }
}
