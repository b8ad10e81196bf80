// A plain stand-in for the program's web update check (UpdateWebCheckNamespace), which is not here: the module hands
// it the application, customer and machine details so that it asks the maker's site for a newer version. This
// stand-in asks no site and finds no update.
using System;

namespace UpdateWebCheckNamespace
{
    internal class WebUpdateControl
    {
        public static void CheckWebUpdates(bool ForceChecking, string ApplicationName, string ApplicationVersion, string AppDisplayTitle, string Url_XML, string RegKeyName, IntPtr AppIcon, string CustomerName, string CustomerAddress, string CustomerCity, string CustomerState, string CustomerZip, string CustomerCountry, string CustomerPhone, string CustomerFax, string CustomerEmail, string CpuVendor, string CpuIndentifier, string CpuSpeed, string TMem, string AMem, string Drive, string FreeDisk, string OS, string SP)
        {
        }
    }
}
