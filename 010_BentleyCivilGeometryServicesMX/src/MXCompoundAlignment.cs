/*
 * Wraps a single MX string as a compound alignment, meaning horizontal geometry plus an optional
 * vertical profile. Horizontal geometry is converted from the string on first read and then
 * cached. The profile is converted fresh on every DefaultVertical read. Setting the geometry,
 * start station or stationing writes the whole alignment back through UpdateGeometry, which
 * rebuilds the string and a related master string and then swaps the wrapped string for the
 * result. Feature dereferences the geometry model, so SetGeometryModel must run before it is read.
 * The nested vertical class forwards names, feature, stationing and native object to its owning
 * alignment.
 */
using System;
using System.Collections.Generic;
using Bentley.Civil.MX.ModelFile;
using Bentley.Civil.Geometry.Linear;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Services.MX
{
    public class MXCompoundAlignment : CompoundAlignment, IMXEntity
    {
        public MXCompoundAlignment(MXString mxString)
        {
            this.m_mxString = mxString;
        }

        /// <summary>
        /// Each of these four tuning fields starts at -1 and is passed unchanged to
        /// GeometryConverter.CreateFromGeometry on every write-back. Nothing here checks their
        /// range.
        /// </summary>
        private double m_strokeIntervalLine = -1;
        public double StrokeIntervalLine
        {
            get { return m_strokeIntervalLine; }
            set
            {
                m_strokeIntervalLine = value;
            }
        }

        private double m_strokeIntervalArc = -1;
        public double StrokeIntervalArc
        {
            get { return m_strokeIntervalArc; }
            set
            {
                m_strokeIntervalArc = value;
            }
        }

        private double m_strokeIntervalTransition = -1;
        public double StrokeIntervalTransition
        {
            get { return m_strokeIntervalTransition; }
            set
            {
                m_strokeIntervalTransition = value;
            }
        }

        private double m_chordToArc = -1;
        public double ChordToArc
        {
            get { return m_chordToArc; }
            set
            {
                m_chordToArc = value;
            }
        }

        /// <summary>
        /// Stays null until set, and is passed to the converter as is.
        /// </summary>
        private Dictionary<double, double> m_designSpeeds;
        public Dictionary<double, double> DesignSpeeds
        {
            get { return m_designSpeeds; }
            set
            {
                m_designSpeeds = value;
            }
        }

        /// <summary>
        /// Builds a new profile wrapper on each read, from whatever the wrapped string holds now.
        /// Returns null when no vertical element is found or the wrapper constructor throws.
        /// Exceptions from GetVerticalGeometry itself are not caught here.
        /// </summary>
        public override VerticalAlignment DefaultVertical
        {
            get
            {
                ProfileElement element = GeometryConverter.GetVerticalGeometry(this.m_mxString as GeometryString);

                try
                {
                    if (element != null)
                        return new MXCompoundAlignmentVertical(this, element);
                }
                catch (Exception) { }

                return null;
            }
        }

        /// <summary>
        /// Caches the horizontal geometry. Once this field is non-null, the converter is never
        /// called again, so m_station is no longer refreshed from the string.
        /// </summary>
        private LinearElement m_geometry;
        public override LinearElement Geometry
        {
            get
            {
                if (m_geometry != null)
                    return m_geometry;

                // The converter also fills m_station through its out parameter. That is why the
                // setters and Stationing read Geometry first.
                return m_geometry = GeometryConverter.GetGeometry(this.m_mxString as GeometryString, out m_station);
            }
        }

        public override void SetGeometry(LinearElement value)
        {
            // Reading Geometry first loads m_station from the string. After m_geometry is
            // overwritten, GetGeometry would never run, and the station would stay at its default.
            LinearElement previous = this.Geometry;
            m_geometry = value;
            UpdateGeometry();
        }

        private double m_station;
        public double StartStation
        {
            get { return m_station; }
            set
            {
                // Forces the first conversion before the new station is stored. Otherwise a later
                // first Geometry read would overwrite the new value with the station held in the
                // string.
                LinearElement geometry = this.Geometry;
                m_station = value;
                UpdateGeometry();
            }
        }

        /// <summary>
        /// Writes the current geometry, station, tuning values and design speeds back into MX
        /// strings. The wrapped string must be a GeometryString, or this throws.
        /// </summary>
        internal void UpdateGeometry()
        {
            MasterString ms = null;

            GeometryString gs = this.m_mxString as GeometryString;
            if (gs == null)
                throw new Exception("Invalid Geometry Type");
            // The profile is read before the write-back, because DefaultVertical converts from the
            // string that is about to be replaced.
            VerticalAlignment vGeom = this.DefaultVertical;
            // Builds the master string's name as "M" plus characters 1–3 of this name. For
            // example, "GA01" gives "MA01". The name needs at least four characters, but && skips
            // the Substring when Model is null.
            if(m_mxString.Model != null && m_mxString.Model.Contains("M" + m_mxString.StringName.Substring(1, 3)))
                ms = m_mxString.Model["M" + m_mxString.StringName.Substring(1, 3)] as MasterString;

            // When a profile exists, the cached horizontal geometry and the profile are combined
            // into one CompoundElement. Otherwise only the horizontal geometry is sent.
            GeometryConverter.CreateFromGeometry(""
                                                 , m_mxString.StringName
                                                 , m_mxString.StringName
                                                 , m_station
                                                 , m_strokeIntervalLine
                                                 , m_strokeIntervalArc
                                                 , m_strokeIntervalTransition
                                                 , m_chordToArc
                                                 , m_designSpeeds
                                                 , vGeom == null ? this.m_geometry : new CompoundElement(this.m_geometry, vGeom.Geometry)
                                                 , ref gs
                                                 , ref ms
                                                 );

            // The string the converter returns replaces the wrapped one, which is gs if non-null
            // and ms otherwise. Name, Feature and NativeObject then report the new string.
            if (gs != null)
                m_mxString = gs;
            else
                m_mxString = ms;
        }

        /// <summary>
        /// Holds zero or one profile, the default vertical.
        /// </summary>
        public override List<VerticalAlignment> Verticals
        {
            get
            {
                List<VerticalAlignment> v = new List<VerticalAlignment>();
                VerticalAlignment vert = this.DefaultVertical;
                if (vert != null)
                    v.Add(vert);
                return v;
            }
        }

        /// <summary>
        /// Uses a single region that starts at m_station and spans the full geometry length.
        /// Reading Geometry first makes sure m_station has been loaded.
        /// </summary>
        public override Stationing Stationing
        {
            get
            {
                LinearElement geometry = this.Geometry;
                return new MXStationing(m_station, geometry.Length);
            }
            // The new start station is the station at absolute distance 0. Only StationingByIndex
            // and StationingByName values are read.
            set
            {
                LinearElement geometry = this.Geometry;
                StationingByIndex sti = value as StationingByIndex;

                if (sti != null)
                    m_station = sti.GetStationRegionFromAbsStation(0).Station;
                else
                {
                    StationingByName stn = value as StationingByName;
                    m_station = stn.GetStationRegionFromAbsStation(0).Station;
                }

                UpdateGeometry();
            }
        }

        public override string Description
        {
            get
            {
                return Name;
            }

            set
            {
                throw new Exception("Not Implemented");
            }
        }

        /// <summary>
        /// A four-character subreference starting with "M" swaps the lookup arguments. For example,
        /// SubReference "MA01" on string "GA01" calls GetFeature("MA01", "GA01").
        /// </summary>
        public override string Feature
        {
            get
            {
                if (!String.IsNullOrEmpty(m_mxString.SubReference) && m_mxString.SubReference.Length == 4 && m_mxString.SubReference.StartsWith("M"))
                    return m_model.GetFeature(m_mxString.SubReference, m_mxString.StringName);
                return m_model.GetFeature(m_mxString.StringName, m_mxString.SubReference);
            }
            set
            {
                throw new Exception("Not Implemented");
            }
        }

        public override GeometricEntityType GeometricType
        {
            get { return GeometricEntityType.CompoundAlignment; }
        }

        public override string Name
        {
            get
            {
                return m_mxString.StringName;
            }
            set
            {
                throw new Exception("Not Implemented");
            }
        }

        /// <summary>
        /// Returns the current wrapped string, which UpdateGeometry may have replaced.
        /// </summary>
        public override object NativeObject
        {
            get { return m_mxString; }
        }
        
        private MXString m_mxString;
        public Bentley.Civil.MX.ModelFile.MXString MXString
        {
            get { return m_mxString; }
        }

        private MXGeometryModel m_model;
        public void SetGeometryModel(MXGeometryModel model)
        {
            this.m_model = model;
        }

        /// <summary>
        /// Profile view of an alignment. It keeps the ProfileElement it was built with and does not
        /// refresh when the alignment changes.
        /// </summary>
        internal class MXCompoundAlignmentVertical : VerticalAlignment
        {
            private MXCompoundAlignment m_alignment;
            private ProfileElement m_geometry;

            public MXCompoundAlignmentVertical(MXCompoundAlignment alignment, ProfileElement geometry)
            {
                m_alignment = alignment;
                m_geometry = geometry;
            }

            public override GeometricEntity AssociatedEntity
            {
                get { return m_alignment; }
            }

            public override ProfileElement Geometry
            {
                get { return m_geometry; }
            }

            public override string Description
            {
                get
                {
                    return m_alignment.Description;
                }
                set
                {
                    throw new Exception("Not Implemented");
                }
            }

            public override string Feature
            {
                get
                {
                    return m_alignment.Feature;
                }
                set
                {
                    throw new Exception("Not Implemented");
                }
            }

            public override GeometricEntityType GeometricType
            {
                get { return GeometricEntityType.Profile; }
            }

            public override string Name
            {
                get
                {
                    return m_alignment.Name;
                }
                set
                {
                    throw new Exception("Not Implemented");
                }
            }

            public override Stationing Stationing
            {
                get
                {
                    return m_alignment.Stationing;
                }
                set
                {
                    // Setting stationing on the profile sets it on the alignment, which writes the
                    // alignment back through UpdateGeometry.
                    m_alignment.Stationing = value;
                }
            }

            public override object NativeObject
            {
                get { return m_alignment.NativeObject; }
            }
        }
    }
}
