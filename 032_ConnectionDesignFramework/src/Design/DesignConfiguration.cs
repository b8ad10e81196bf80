using ConnectionDesignFramework.Reports;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Represents a design configuration.
    /// </summary>
    public class DesignConfiguration : IDisposable
    {
        /// <summary>
        /// A null DesignReporter is allowed; Dispose skips it.
        /// </summary>
        public DesignConfiguration(bool Optimization, bool References, IDesignReporterCallback DesignReporter, IDesignResultsCollector ResultsCollector)
        {
            this.Optimization = Optimization;
            this.References = References;
            this.DesignReporter = DesignReporter;
            this.ResultsCollector = ResultsCollector;
        }

        /// <summary>
        /// Gets a bool indicating if this optimization is enabled.
        /// </summary>
        public bool Optimization { get; private set; }

        /// <summary>
        /// Gets a bool indicating if this connection's design reference is also included in the report.
        /// </summary>
        public bool References { get; private set; }

        /// <summary>
        /// Gets the design reporter callback.
        /// </summary>
        public IDesignReporterCallback DesignReporter { get; private set; }

        /// <summary>
        /// Gets the results collector callback.
        /// </summary>
        public IDesignResultsCollector ResultsCollector { get; private set; }

        /// <summary>
        /// Performs the garbage collection.
        /// </summary>
        public void Dispose()
        {
            if (DesignReporter != null)
            {
                // Only COM wrappers are released; a managed reporter is just dropped.
                if (Marshal.IsComObject(DesignReporter))
                {
                    Marshal.ReleaseComObject(DesignReporter);
                }
                // Cleared so that a second Dispose does nothing; ResultsCollector is never
                // released here.
                DesignReporter = null;
            }
        }
    }
}
