/*
 * Presents an InRoads SDK horizontal alignment as a CompoundAlignment and reads and writes that
 * SDK object through GeometryConverter. Horizontal geometry is converted lazily and cached, and
 * SetGeometry stores new geometry and then rebuilds the SDK alignment from it. Vertical alignments
 * are converted on each read and wrapped in InRoadsCompoundAlignmentVertical, or in
 * InRoadsUnsupportedVerticalEntity when conversion gives null. Stationing is read as a fresh
 * InRoadsStationing and written by replacing all SDK station equations, while name, description
 * and feature map to SDK properties.
 */
namespace Bentley.Civil.Geometry.Services.InRoads
{
    using Bentley.Civil.Geometry.Linear;
    using System.Collections.Generic;

    using Cogo = Bentley.InRoads.Sdk.Cogo;
    using Civil = Bentley.Civil.Geometry;
    using IRCommon = Bentley.InRoads.Sdk.Common;
    using SdkManager = Bentley.InRoads.Sdk.SdkManager;

    public class InRoadsCompoundAlignment : CompoundAlignment
    {
        /// <summary>
        /// The wrapped SDK alignment; UpdateGeometry sets it to null when the rebuilt alignment is
        /// invalid.
        /// </summary>
        private Cogo.HorizontalAlignment m_inroadsAlg = null;
        /// <summary>
        /// Cached horizontal geometry in meters, filled on the first Geometry read or by
        /// SetGeometry.
        /// </summary>
        private LinearElement m_geometry = null;
        /// <summary>
        /// Start station in meters; only the Stationing setter assigns it, so it stays 0 until
        /// then.
        /// </summary>
        private double m_startStation;

        public InRoadsCompoundAlignment(Cogo.HorizontalAlignment inroadsAlg)
        {
            m_inroadsAlg = inroadsAlg;
        }

        public override VerticalAlignment DefaultVertical
        {
            get
            {
                // Only the active vertical alignment is converted. Exceptions from
                // GetVerticalGeometry propagate, while those thrown while constructing either
                // wrapper are swallowed and give null.
                Bentley.InRoads.Sdk.Cogo.HorizontalAlignment hAlignment = m_inroadsAlg;
                Bentley.InRoads.Sdk.Cogo.VerticalAlignment v = hAlignment.VerticalAlignments.Active;
                Bentley.Civil.Geometry.Linear.ProfileElement peThis = GeometryConverter.GetVerticalGeometry(v);

                try
                {
                    if (peThis != null)
                    {
                        return new InRoadsCompoundAlignmentVertical(this, peThis, v);
                    }
                    else
                    {
                        return new InRoadsUnsupportedVerticalEntity(this, peThis, v);
                    }

                }
                catch (System.Exception)
                {
                }
                return null;
            }
        }

        public override LinearElement Geometry
        {
            get
            {
                // When GetGeometry returns null the cache stays empty, so each read retries the
                // conversion.
                if (m_geometry != null) return m_geometry;
                return m_geometry =  Bentley.Civil.Geometry.Services.InRoads.GeometryConverter.GetGeometry(m_inroadsAlg);
                
            }
        }

        public override void SetGeometry(LinearElement value)
        {
            // m_geometry must be set first, because UpdateGeometry converts the field rather than
            // a parameter.
            m_geometry = value;
            UpdateGeometry();
        }

        internal double StartStation
        {
            get
            {
                return this.m_startStation;
            }
        }

        internal void UpdateGeometry()
        {
            // Emptying matters because CreateFromGeometry only appends; without it the new
            // elements would follow the old ones. If the result is invalid, the alignment is
            // deleted from the active project and m_inroadsAlg becomes null, which
            // SdkHorizontalAlignment then also returns.
            if (m_inroadsAlg.IsValid)
            {
                m_inroadsAlg.EmptyAlignment();
            }
            m_inroadsAlg = Bentley.Civil.Geometry.Services.InRoads.GeometryConverter.CreateFromGeometry(m_geometry, m_inroadsAlg);
            if (!m_inroadsAlg.IsValid)
            {
                // delete the alignment from the project store
                SdkManager.Projects.Active.HorizontalAlignments.Delete(m_inroadsAlg);
                m_inroadsAlg = null;
            }
        }

        public override List<VerticalAlignment> Verticals
        {
            get
            {
                List<VerticalAlignment> vertList = new List<VerticalAlignment>();

                // Every vertical alignment gets an entry, except one whose wrapper constructor
                // throws; that one is skipped silently.
                System.Collections.IEnumerator aen = m_inroadsAlg.VerticalAlignments.GetEnumerator();
                while (aen.MoveNext())
                {
                    Bentley.InRoads.Sdk.Cogo.VerticalAlignment v = aen.Current as Bentley.InRoads.Sdk.Cogo.VerticalAlignment;
                    Bentley.Civil.Geometry.Linear.ProfileElement peThis = Bentley.Civil.Geometry.Services.InRoads.GeometryConverter.GetVerticalGeometry(v);

                    try
                    {
                        if (peThis != null)
                        {
                            vertList.Add(new InRoadsCompoundAlignmentVertical(this, peThis, v));
                        }
                        else
                        {
                            vertList.Add(new InRoadsUnsupportedVerticalEntity(this, peThis, v));
                        }

                    }
                    catch (System.Exception)
                    {
                    }
                }
                return vertList;
            }
        }

        public override Civil.Linear.Stationing Stationing
        {
            get
            {
                // A new InRoadsStationing is built from the current equations on each read;
                // nothing is cached.
                return new InRoadsStationing(m_inroadsAlg);
            }
            set
            {
                string regionName = "";
                double startStation = 0;
                double endStation = 0;
                string equationName = "";
                double equationOob = 0;

                // value must be a StationingByName or StationingByIndex; any other type, or null,
                // falls to the second branch, whose cast then yields null before its first use.
                StationingByName stationingName = value as StationingByName;
                if (stationingName != null)
                {
                    // The station at absolute distance 0 becomes the start station, and existing
                    // equations are dropped before the initial station is set, so only the
                    // equations built below remain.
                    this.m_startStation = stationingName.GetStationRegionFromAbsStation(0.0).Station;
                    m_inroadsAlg.StationEquations.DeleteAll();
                    m_inroadsAlg.SetInitialStationing(m_startStation * GeometryConverter.MeterToMasterConversion);
                    // just remove all the station equations and then define new ones.

                    System.Collections.IEnumerator aen = stationingName.GetEnumerator();
                    // Each region after the first becomes an equation at its absolute distance
                    // plus the start station, passing the previous region's name and end station
                    // with this region's name and start station, all scaled to master units. The
                    // region at 0 creates nothing and only seeds equationName and equationOob.
                    // Example: start 1000, region "A" at 0 ending at 1500, region "B" at 500
                    // starting at 2000 give one equation at 1500 with "A", 1500, "B", 2000 before
                    // scaling.
                    while (aen.MoveNext())
                    {
                        Region region = aen.Current as Region;
                        if (region != null)
                        {
                            endStation = region.AbsoluteStation;
                            StationRegionByName region2 = stationingName.GetStationRegionFromAbsStation(endStation);
                            regionName = region2.RegionName;
                            startStation = region.StartStation;

                            if (endStation > 0)
                            {
                                // create the station equation
                                m_inroadsAlg.StationEquations.Create(equationName,
                                                 regionName,
                                                 (endStation + this.m_startStation) * GeometryConverter.MeterToMasterConversion,
                                                 equationOob * GeometryConverter.MeterToMasterConversion,
                                                 startStation * GeometryConverter.MeterToMasterConversion, 0, 0);
                            }

                            equationName = regionName;
                            equationOob = region.EndStation;
                        }
                    }
                }
                else
                {
                    Bentley.Civil.Geometry.Linear.StationingByIndex stationingIdx = value as Bentley.Civil.Geometry.Linear.StationingByIndex;
                    this.m_startStation = stationingIdx.GetStationRegionFromAbsStation(0.0).Station;
                    m_inroadsAlg.StationEquations.DeleteAll();
                    m_inroadsAlg.SetInitialStationing(m_startStation * GeometryConverter.MeterToMasterConversion);
                    // just remove all the station equations and then define new ones.

                    System.Collections.IEnumerator aen = stationingIdx.GetEnumerator();
                    while (aen.MoveNext())
                    {
                        Region region = aen.Current as Region;
                        if (region != null)
                        {
                            endStation = region.AbsoluteStation;
                            Bentley.Civil.Geometry.Linear.StationRegionByIndex region2 = stationingIdx.GetStationRegionFromAbsStation(endStation);
                            // Index regions carry no name, so one is built from the index, for
                            // example "INDEX2".
                            regionName = "INDEX" + region2.RegionIndex.ToString();
                            startStation = region.StartStation;

                            if (endStation > 0)
                            {
                                // create the station equation
                                m_inroadsAlg.StationEquations.Create(equationName,
                                                 regionName,
                                                 (endStation + this.m_startStation) * GeometryConverter.MeterToMasterConversion,
                                                 equationOob * GeometryConverter.MeterToMasterConversion,
                                                 startStation * GeometryConverter.MeterToMasterConversion, 0, 0);
                            }

                            equationName = regionName;
                            equationOob = region.EndStation;
                        }
                    }
                }
            }
        }

        public override string Description
        {
            get
            {
                return m_inroadsAlg.Description;
            }
            set
            {
                m_inroadsAlg.Description = value;
            }
        }

        public override string Feature
        {
            get
            {
                // Feature reads and writes the SDK Style.
                return m_inroadsAlg.Style;
            }
            set
            {
                m_inroadsAlg.Style = value;
            }
        }

        public override GeometricEntityType GeometricType
        {
            get
            {
                return GeometricEntityType.EixsCompoundAlignment;
            }
        }

        public override string Name
        {
            get
            {
                return m_inroadsAlg.Name;
            }
            // This setter ignores the value, so the SDK name is left unchanged.
            set
            {
            }
        }

        public override object NativeObject
        {
            get
            {
                // Returns the SDK alignment's unmanaged pointer, while the vertical wrapper's
                // NativeObject returns its managed SDK object.
                return m_inroadsAlg.GetUnmanagedPointer();
            }
        }

        public Cogo.HorizontalAlignment SdkHorizontalAlignment
        {
            get
            {
                return m_inroadsAlg;
            }
        }

        /// <summary>
        /// Wraps one SDK vertical alignment together with the profile converted when the wrapper
        /// was created; later SDK changes do not show in Geometry. The Description, Feature and
        /// Name setters ignore their values.
        /// </summary>
        internal class InRoadsCompoundAlignmentVertical : VerticalAlignment
        {
            private InRoadsCompoundAlignment m_alignment;
            private Bentley.InRoads.Sdk.Cogo.VerticalAlignment m_inroadsVerticalAlg;
            private Bentley.Civil.Geometry.Linear.ProfileElement m_geometry;

            public InRoadsCompoundAlignmentVertical(InRoadsCompoundAlignment alignment, Bentley.Civil.Geometry.Linear.ProfileElement geometry, Bentley.InRoads.Sdk.Cogo.VerticalAlignment inroadsVerticalAlg)
            {
                m_alignment = alignment;
                m_geometry = geometry;
                m_inroadsVerticalAlg = inroadsVerticalAlg;
            }

            public override GeometricEntity AssociatedEntity
            {
                get
                {
                    return m_alignment;
                }
            }

            public override Bentley.Civil.Geometry.Linear.ProfileElement Geometry
            {
                get
                {
                    return m_geometry;
                }
                
            }

            public override string Description
            {
                get
                {
                    return m_inroadsVerticalAlg.Description;
                }
                set
                {
                }
            }

            public override string Feature
            {
                get
                {
                    return m_inroadsVerticalAlg.Style;
                }
                set
                {
                }
            }

            public override GeometricEntityType GeometricType
            {
                get
                {
                    return GeometricEntityType.EixsNativeAlignmentVertical;
                }
            }

            public override string Name
            {
                get
                {
                    return m_inroadsVerticalAlg.Name;
                }
                set
                {
                }
            }

            public override Civil.Linear.Stationing Stationing
            {
                get
                {
                    return m_alignment.Stationing;
                }
                set
                {
                    // Setting stationing here rewrites the parent alignment's station equations,
                    // which every vertical of that alignment shares.
                    m_alignment.Stationing = value;
                }
            }

            public override object NativeObject
            {
                get { return this.m_inroadsVerticalAlg; }
            }
        }
    }
}
