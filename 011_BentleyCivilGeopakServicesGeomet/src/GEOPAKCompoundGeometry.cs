using System.Collections.Generic;

namespace Bentley.Civil.Geopak.Services.Geometry
    {
    /// <summary>
    /// Describes a chain, which is a sequence of lines, curves or spiral geometry elements.
    /// A GEOPAK chain can start at any station and include discontinuous or reversing portions and lines that do not intersect. 
    /// </summary>
    public class GEOPAKChain : GEOPAKElement
      {
      /// <summary>
      /// Created in the constructor and never replaced, so ElementsList is never null.
      /// </summary>
      List<GEOPAKElement> m_elementList;
      bool m_hasUnsupportedComponent;

        public GEOPAKChain ()
            {
            this.m_elementList = new List<GEOPAKElement> ();
            }

        /// <summary>
        /// Returns a list of geometry elements in this chain.
        /// </summary>
        public List<GEOPAKElement> ElementsList
            {
            get
                {
                return m_elementList;
                }
            }

        /// <summary>
        /// Returns a boolean of whether or not this GEOPAK Chain contains a component which is unsupported by this implementation of the GEOPAK Alignment reader
        /// </summary>
        public bool HasUnsupportedComponent
          {
          get { return m_hasUnsupportedComponent; }
          internal set { m_hasUnsupportedComponent = value; }
          }
        }

    /// <summary>
    /// Describes a profile, which is a sequence of lines and parabolic vertical curves.
    /// </summary>
    public class GEOPAKProfile : GEOPAKElement
        {

        /// <summary>
        /// Both lists are created in the constructor and never replaced, so neither property
        /// returns null.
        /// </summary>
        List<GEOPAKElement> m_elementList;
        List<GEOPAKStationRegion> m_stationList;
        double m_totalAbsLength;

        public GEOPAKProfile ()
            {
            this.m_elementList = new List<GEOPAKElement> ();
            this.m_stationList = new List<GEOPAKStationRegion> ();
            }

        /// <summary>
        /// Returns a list of geometry elements in this profile.
        /// </summary>
        public List<GEOPAKElement> ElementsList
            {
            get
                {
                return m_elementList;
                }
            }

        /// <summary>
        /// Returns a list of station regions for the profile.
        /// </summary>
        public List<GEOPAKStationRegion> StationRegionsList
            {
            get
                {
                return m_stationList;
                }
            }

        /// <summary>
        /// Returns the total absolute length of all the elements in this profile.
        /// </summary>
        public double TotalAbsLength
            {
            get
                {
                return m_totalAbsLength;
                }
             internal set
                {
                m_totalAbsLength = value;
                }
            }
        }
    }
