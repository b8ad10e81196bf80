/*
 * Holds a fixed-size table of factored load combinations, one slot per entry of the load cursor,
 * and answers the IDesignLoadCombinations queries for whichever entry the cursor currently points
 * at. The constructor sizes the array from the cursor's Count, and Assign fills the slots by
 * index. Every per-combination getter reads m_loadCombinations at m_loadsCursor.Current, so all
 * reads follow the shared cursor position and keep no position of their own. Each index should be
 * assigned before it is read, and DataTable exposes the whole array for reporting.
 */
using System;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.Loads
{
    public class MemberDesignLoadCombinationsAASHTO : IDesignLoadCombinations
    {
        /// <summary>
        /// Shared cursor: its Current value is the array index used by every getter, and its
        /// CurrentID is reported as ID without touching the array.
        /// </summary>
        private ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Slots never passed to Assign keep the struct default, so they read as a null
        /// description, 0.0 for every factor and the default DesignLoadType.
        /// </summary>
        private LoadCombination[] m_loadCombinations;

        public MemberDesignLoadCombinationsAASHTO(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Count is sampled only here, so if the cursor later reports a larger Count, indices
            // at or past this length throw IndexOutOfRangeException in Assign and in the getters.
            m_loadCombinations = new LoadCombination[loadsCursor.Count];
        }

        /// <summary>
        /// Replaces whatever was stored at the slot. Arguments come in min/max pairs per load
        /// component, while the struct keeps all minimums before all maximums, so minFactorDC2 and
        /// maxFactorDC2, given fourth and fifth, land in m_minFactorDC2 and m_maxFactorDC2.
        /// </summary>
        public void Assign(int index, string description, double Eta, double minFactorDC1, double maxFactorDC1 ,double minFactorDC2 ,
                            double maxFactorDC2 ,double minFactorDW ,double maxFactorDW ,double minFactorFSW ,double maxFactorFSW ,
                            double minFactorLL ,  double maxFactorLL , DesignLoadType CombinationType)
        {
            m_loadCombinations[index] = new LoadCombination (description , Eta, minFactorDC1, maxFactorDC1, minFactorDC2,
                        maxFactorDC2 , minFactorDW , maxFactorDW , minFactorFSW , maxFactorFSW , minFactorLL, maxFactorLL , CombinationType);
        }

        /// <summary>
        /// Immutable record of one combination. The DataTableColumn attributes set the report
        /// column order: Description at 0, Eta at 1, the five minimum factors at 2 to 6 and the
        /// five maximum factors at 7 to 11.
        /// </summary>
        private struct LoadCombination
        {
            private readonly string m_description;
            private readonly double m_Eta;
            private readonly double m_minFactorDC1;
            private readonly double m_minFactorDC2;
            private readonly double m_minFactorDW;
            private readonly double m_minFactorFSW;
            private readonly double m_minFactorLL;
            private readonly double m_maxFactorDC1;
            private readonly double m_maxFactorDC2;
            private readonly double m_maxFactorDW;
            private readonly double m_maxFactorFSW;
            private readonly double m_maxFactorLL;
            private readonly DesignLoadType m_CombinationType;

            public LoadCombination(
                    string description, double Eta, double minFactorDC1, double maxFactorDC1, double minFactorDC2,
                    double maxFactorDC2, double minFactorDW, double maxFactorDW, double minFactorFSW, double maxFactorFSW,
                    double minFactorLL, double maxFactorLL, DesignLoadType CombinationType)
            {
                m_description = description;
                m_Eta = Eta;
                m_minFactorDC1 = minFactorDC1;
                m_minFactorDC2 = minFactorDC2;
                m_minFactorDW = minFactorDW;
                m_minFactorFSW = minFactorFSW;
                m_minFactorLL = minFactorLL;
                m_maxFactorDC1 = maxFactorDC1;
                m_maxFactorDC2 = maxFactorDC2;
                m_maxFactorDW = maxFactorDW;
                m_maxFactorFSW = maxFactorFSW;
                m_maxFactorLL = maxFactorLL;
                m_CombinationType = CombinationType;
            }

            /// <summary>
            /// Unlike the numeric columns, this heading is given as a key plus the AASHTOStrings
            /// type rather than a literal name with a DataType.
            /// </summary>
            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(global::AASHTOConnectionDesign.LanguageStrings.AASHTOStrings))]
            public string Description
            {
                get { return m_description; }
            }

            [DataTableColumn(1, "Eta", DataType.None)]
            public double Eta
            {
                get { return m_Eta; }
            }

            [DataTableColumn(2, "minfactorDC1", DataType.None)]
            public double MinfactorDC1
            {
                get { return m_minFactorDC1; }
            }

            [DataTableColumn(3, "minfactorDC2", DataType.None)]
            public double MinfactorDC2
            {
                get { return m_minFactorDC2; }
            }

            [DataTableColumn(4, "minfactorDW", DataType.None)]
            public double MinfactorDW
            {
                get { return m_minFactorDW; }
            }

            [DataTableColumn(5, "minfactorFSW", DataType.None)]
            public double MinfactorFSW
            {
                get { return m_minFactorFSW; }
            }

            [DataTableColumn(6, "minfactorLL", DataType.None)]
            public double MinfactorLL
            {
                get { return m_minFactorLL; }
            }

            [DataTableColumn(7, "maxfactorDC1", DataType.None)]
            public double MaxfactorDC1
            {
                get { return m_maxFactorDC1; }
            }

            [DataTableColumn(8, "maxfactorDC2", DataType.None)]
            public double MaxfactorDC2
            {
                get { return m_maxFactorDC2; }
            }

            [DataTableColumn(9, "maxfactorDW", DataType.None)]
            public double MaxfactorDW
            {
                get { return m_maxFactorDW; }
            }

            [DataTableColumn(10, "maxfactorFSW", DataType.None)]
            public double MaxfactorFSW
            {
                get { return m_maxFactorFSW; }
            }

            [DataTableColumn(11, "maxfactorLL", DataType.None)]
            public double MaxfactorLL
            {
                get { return m_maxFactorLL; }
            }

            /// <summary>
            /// The only property in this struct without a DataTableColumn attribute.
            /// </summary>
            public DesignLoadType CombinationType
            {
                get { return m_CombinationType; }
            }
        }

        /// <summary>
        /// Read live from the cursor rather than from the array length, so it can differ from
        /// m_loadCombinations.Length if the cursor's Count changes after construction.
        /// </summary>
        public int Count
        {
            get { return m_loadsCursor.Count; }
        }

        public string Description
        {
            get { return m_loadCombinations[m_loadsCursor.Current].Description; }
        }

        public int ID
        {
            get { return m_loadsCursor.CurrentID; }
        }

        /// <summary>
        /// Returns the same value as CombinationType(); both read the type stored in the current
        /// slot.
        /// </summary>
        public DesignLoadType LoadType
        {
            get { return m_loadCombinations[m_loadsCursor.Current].CombinationType; }
        }

        public DesignLoadType CombinationType()
        {
            return m_loadCombinations[m_loadsCursor.Current].CombinationType;
        }

        /// <summary>
        /// Like the factor getters below, this reads the slot at the cursor's Current index, so the
        /// caller must position the cursor before calling.
        /// </summary>
        public double Eta()
        {
            return m_loadCombinations[m_loadsCursor.Current].Eta;
        }

        public double MinFactorDC1()
        {
            return m_loadCombinations[m_loadsCursor.Current].MinfactorDC1;
        }

        public double MinFactorDC2()
        {
            return m_loadCombinations[m_loadsCursor.Current].MinfactorDC2;
        }

        public double MinFactorDW()
        {
            return m_loadCombinations[m_loadsCursor.Current].MinfactorDW;
        }

        public double MinFactorFSW()
        {
            return m_loadCombinations[m_loadsCursor.Current].MinfactorFSW;
        }

        public double MinFactorLL()
        {
            return m_loadCombinations[m_loadsCursor.Current].MinfactorLL;
        }

        public double MaxFactorDC1()
        {
            return m_loadCombinations[m_loadsCursor.Current].MaxfactorDC1;
        }

        public double MaxFactorDC2()
        {
            return m_loadCombinations[m_loadsCursor.Current].MaxfactorDC2;
        }

        public double MaxFactorDW()
        {
            return m_loadCombinations[m_loadsCursor.Current].MaxfactorDW;
        }

        public double MaxFactorFSW()
        {
            return m_loadCombinations[m_loadsCursor.Current].MaxfactorFSW;
        }

        public double MaxFactorLL()
        {
            return m_loadCombinations[m_loadsCursor.Current].MaxfactorLL;
        }

        public IDataTable DataTable
        {
            // A new StructArrayDataTable is built around m_loadCombinations on every read, and it
            // wraps the whole array, including any slots Assign never filled.
            get { return new StructArrayDataTable<LoadCombination>(m_loadCombinations); }
        }
    }
}
