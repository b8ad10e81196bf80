namespace CheckRunningApplications
{
    /// <summary>
    /// Class holding ProductId and ProcessId from LicenseService.db/Usage table.
    /// </summary>
    internal class RunningProductInfo
    {
        /// <summary>
        /// Read from the Usage table with an int cast, so other column types make the read fail.
        /// </summary>
        public int ProductId { get; set; }

        public int ProcessId { get; set; }
    }
}
