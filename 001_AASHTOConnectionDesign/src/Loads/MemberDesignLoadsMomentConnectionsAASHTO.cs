/*
 * Holds per-combination member loads for moment connections (axial force, in-plane and
 * out-of-plane moment, a load type and a composite flag) and answers IDesignLoads queries for the
 * entry the shared load cursor currently selects. The array is sized from the cursor's Count at
 * construction, filled slot by slot through Assign, read at m_loadsCursor.Current and exposed
 * whole through DataTable.
 */
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.Loads
{
    public class MemberDesignLoadsMomentConnectionsAASHTO : IDesignLoads
    {
        private ILoadsCursor m_loadsCursor;
        private Load[] m_loads;

        public MemberDesignLoadsMomentConnectionsAASHTO(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Slots never passed to Assign keep the struct default: a null description, 0.0 forces
            // and moments, the default LoadType and false for IsComposite.
            m_loads = new Load[loadsCursor.Count];
        }

        /// <summary>
        /// Overwrites the slot at index; an index outside the Count sampled at construction throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void Assign(int index, string description, double axial, double inPlaneMoment, double outOfPlaneMoment,
                           DesignLoadType LoadType , bool isComposite)
        {
            m_loads[index] = new Load(description, axial, inPlaneMoment, outOfPlaneMoment, LoadType , isComposite);
        }

        /// <summary>
        /// The report columns are Description; Pu for Axial, typed as a force; and Mu33 for
        /// InPlaneMoment and Mu22 for OutOfPlaneMoment, typed as moments. LoadType and IsComposite
        /// carry no column attribute.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_axial;
            private readonly double m_inPlaneMoment;
            private readonly double m_outOfPlaneMoment;
            private readonly DesignLoadType m_LoadType;
            private readonly bool m_IsComposite;

            public Load(string description, double axial, double inPlaneMoment, double outOfPlaneMoment,
                        DesignLoadType LoadType , bool isComposite)
            {
                m_description = description;
                m_axial = axial;
                m_inPlaneMoment = inPlaneMoment;
                m_outOfPlaneMoment = outOfPlaneMoment;
                m_LoadType = LoadType;
                m_IsComposite = isComposite;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(global::AASHTOConnectionDesign.LanguageStrings.AASHTOStrings))]
            public string Description
            {
                get { return m_description; }
            }

            [DataTableColumn(1, "Pu", DataType.Force)]
            public double Axial
            {
                get { return m_axial; }
            }

            [DataTableColumn(2, "Mu33", DataType.Moment)]
            public double InPlaneMoment
            {
                get { return m_inPlaneMoment; }
            }

            [DataTableColumn(3, "Mu22", DataType.Moment)]
            public double OutOfPlaneMoment
            {
                get { return m_outOfPlaneMoment; }
            }

            public DesignLoadType LoadType    
            {
                get { return m_LoadType; }
            }

            public bool IsComposite
            {
                get { return m_IsComposite; }
            }
        }

        public int Count
        {
            get { return m_loadsCursor.Count; }
        }

        public string Description
        {
            get { return m_loads[m_loadsCursor.Current].Description; }
        }

        /// <summary>
        /// Comes straight from the cursor, so it is available even for a slot that Assign never
        /// filled.
        /// </summary>
        public int ID
        {
            get { return m_loadsCursor.CurrentID; }
        }

        public DesignLoadType LoadType()
        {
            return m_loads[m_loadsCursor.Current].LoadType;
        }

        public bool isComposite()
        {
            return m_loads[m_loadsCursor.Current].IsComposite;
        }

        /// <summary>
        /// Each of these getters reads the slot at the cursor's Current index, so it returns the
        /// values for whatever position the caller last moved the cursor to.
        /// </summary>
        public double Axial()
        {
            return m_loads[m_loadsCursor.Current].Axial;
        }

        public double InPlaneMoment()
        {
            return m_loads[m_loadsCursor.Current].InPlaneMoment;
        }

        public double OutOfPlaneMoment()
        {
            return m_loads[m_loadsCursor.Current].OutOfPlaneMoment;
        }

        public double MaxAxialCompression()
        {
            return 0.0;
        }

        public double MaxAxialTension()
        {
            return 0.0;
        }

        public IDataTable DataTable
        {
            // A new wrapper over the whole m_loads array is built on each read.
            get { return new StructArrayDataTable<Load>(m_loads); }
        }
    }
}
