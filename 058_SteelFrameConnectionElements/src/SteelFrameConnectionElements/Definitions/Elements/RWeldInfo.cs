using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{


    public struct RWeldData
    {
        /// <summary>
        /// WeldD has no storage of its own. Reading it converts WeldSize with WeldTools, and
        /// writing it converts back and replaces WeldSize, so the two can never get out of step.
        /// </summary>
        public int WeldD
        {
            get { return WeldTools.WeldSizeToWeldD(this.WeldSize); }
            set { this.WeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public ConnectionDesignFramework.Database.Weld Weld
        {
            get;
            set;
        }
        
        public double WeldSize
        { 
            get; 
            set; 
        }


        public WeldTypeDraw WeldType 
        {
            get; 
            set; 
        }

        
    }

    /// <summary>
    /// The weld record and the weld type are fixed when the struct is built. Only the size can
    /// change, and it is read and written through the Value of the held TValueAlertDbl.
    /// </summary>
    public struct RWeldInfoAlert
    {
        private readonly ConnectionDesignFramework.Database.Weld FWeld;
        private readonly WeldTypeDraw FWeldType;
        private readonly TValueAlertDbl FWeldSize;

        public RWeldInfoAlert(ConnectionDesignFramework.Database.Weld Weld, WeldTypeDraw WeldType, TValueAlertDbl WeldSize)
        {
            FWeld = Weld;
            FWeldSize = WeldSize;
            FWeldType = WeldType;
        }

        public ConnectionDesignFramework.Database.Weld Weld { get { return FWeld; } }

        public double WeldSize 
        { 
            get{ return FWeldSize.Value; }
            set { FWeldSize.Value = value; }
        }

        /// <summary>
        /// Works the same way as RWeldData.WeldD, but the setter stores the converted size into the
        /// TValueAlertDbl's Value.
        /// </summary>
        public int WeldD
        {
            get { return WeldTools.WeldSizeToWeldD(this.WeldSize); }
            set { this.FWeldSize.Value = WeldTools.WeldDToWeldSize(value); }
        }



        public WeldTypeDraw WeldType { get { return FWeldType; } }

        public double Fexx { get { return this.Weld.Fexx; } }
    }

    /// <summary>
    /// Immutable weld description. WeldD is converted again from the stored size on every read, and
    /// Fexx is taken from the weld record.
    /// </summary>
    public struct RWeldInfo
    {
        private readonly ConnectionDesignFramework.Database.Weld FWeld;
        private readonly WeldTypeDraw FWeldType;
        private readonly double FWeldSize;

        public RWeldInfo(ConnectionDesignFramework.Database.Weld Weld, WeldTypeDraw WeldType, double WeldSize)
        {
            FWeld = Weld;
            FWeldSize = WeldSize;
            FWeldType = WeldType;
        }

        // For Full Penetration welds the weld size must equal the plate thickness
        public RWeldInfo(ConnectionDesignFramework.Database.Weld Weld, WeldTypeDraw WeldType, double WeldSize, double PlateThickness) 
            :this(Weld, WeldType, WeldType == WeldTypeDraw.FullPenetration ? PlateThickness : WeldSize) { }

        public ConnectionDesignFramework.Database.Weld Weld { get { return FWeld; } }

        public int WeldD
        {
            get { return WeldTools.WeldSizeToWeldD(this.FWeldSize); }
        }



        public WeldTypeDraw WeldType { get { return FWeldType; } }

        public double WeldSize { get { return FWeldSize; } }

        public double Fexx { get { return this.FWeld.Fexx; } }


    }

    public struct RWeldsIInfo<R>
    {
        private readonly Drawing._3D.RSectionIDimensions FBeamSection; 
        private R FTopFlange;
        private R FBottomFlange;
        private R FWeb;

        public RWeldsIInfo(Drawing._3D.RSectionIDimensions BeamSection, R TopFlange, R BottomFlange, R Web)
        {
            this.FBeamSection = BeamSection;
            this.FTopFlange = TopFlange;
            this.FBottomFlange = BottomFlange;
            this.FWeb = Web;
        }

        public Drawing._3D.RSectionIDimensions BeamSection { get { return FBeamSection; } }

        public R TopFlange
        { 
            get { return FTopFlange; } 
            set { FTopFlange = value; }
        }

        public R BottomFlange
        {
            get { return FBottomFlange; }
            set { FBottomFlange = value; }
        }

        public R Web
        {
            get { return FWeb; }
            set { FWeb = value; }
        }

    }


    /// <summary>
    /// Holds one value of type R for each of the two haunch weld locations, flange and web-to-beam.
    /// Both can be replaced after construction.
    /// </summary>
    public struct RWeldsHaunchInfo<R>
    {
            
        private R FFlange;
        private R FWebToBeam;

        public RWeldsHaunchInfo( R Flange, R WebToBeam)
        {  
            this.FFlange = Flange;
            this.FWebToBeam = WebToBeam;
        }

        public R Flange
        {
            get { return FFlange; }
            set {FFlange = value; }  
        }


        public R WebToBeam
        {
            get { return FWebToBeam; }
            set { FWebToBeam = value; }  
        }

    }



    /// <summary>
    /// Read-only record of one weld group element for reporting, set entirely through the
    /// constructor.
    /// </summary>
    public struct RWeldGroupElementReportInfo
    {
        private readonly string FWeldName;
        private readonly WeldTypeDraw FWeldType;
        private readonly double FWeldFexx;
        private readonly double FLength;
        private readonly double FWeldSize;
        private readonly string mConnectorLocation;
        private readonly string mElementLocation;

        public RWeldGroupElementReportInfo(string WeldName, WeldTypeDraw WeldType, double WeldFexx, double Length, double WeldSize, string ConnectorLocation, string ElementLocation)
        {
            this.FWeldName = WeldName;
            this.FWeldType = WeldType;
            this.FWeldFexx = WeldFexx;
            this.FLength = Length;
            this.FWeldSize = WeldSize;
            this.mConnectorLocation = ConnectorLocation;
            this.mElementLocation = ElementLocation;

        }

       

        public string WeldName { get { return FWeldName; } }

        public WeldTypeDraw WeldType { get { return FWeldType; } }

        public double WeldFexx { get { return FWeldFexx; } }

        public double Length { get { return FLength; } }

        public double WeldSize { get { return FWeldSize; } }

        public string ConnectorLocation
        { get { return this.mConnectorLocation; } }

        public string ElemnetLocation { get { return this.mElementLocation; } }
    }



    /// <summary>
    /// Works out the lengths of the weld lines on a beam end. The two-argument constructor marks
    /// the beam as not haunched, and the haunch constructor chains with IsHaunched true and then
    /// replaces the default haunch.
    /// </summary>
    public struct RWeldsSectionILengthsInfo
    {
        readonly RBeamIInfo FBeam;
        readonly Drawing.RDrawingHaunchData FHaunch;
        readonly double FSlopeAngle;
        readonly bool FIsHaunched; 

        public RWeldsSectionILengthsInfo(RBeamIInfo Beam, double SlopeAngle, bool IsHaunched)
        {
            FBeam = Beam;
            FSlopeAngle = SlopeAngle;
            FIsHaunched = IsHaunched;
            // Gives FHaunch a default value so that every field is assigned. The haunch
            // constructor overwrites it after the chained call.
            FHaunch = new Drawing.RDrawingHaunchData();
        }

        public RWeldsSectionILengthsInfo(RBeamIInfo Beam, double SlopeAngle):this(Beam, SlopeAngle, false) { }

        public RWeldsSectionILengthsInfo(RBeamIInfo Beam, Drawing.RDrawingHaunchData Haunch, double SlopeAngle)
            : this(Beam, SlopeAngle, true)
        {
            FHaunch = Haunch;
        }

        public double TopFlangeWeldLength
        {
            // Counts both sides of the flange, each cut back by k1. For example, bftop 8 and k1 1
            // give 2 × (8 − 1) = 14.
            get { return 2 * (FBeam.bftop - FBeam.k1); }
        }

        public double BottomFlangeWeldLength
        {
            get 
            {
                double Length = 2 * (FBeam.bfbot -FBeam.k1);
                // With a haunch, the haunch section's web thickness is taken off the bottom flange
                // length. For example, bfbot 8, k1 1 and Sectiontw 0.5 give 14 − 0.5 = 13.5.
                if (FIsHaunched)
                {
                    return Length - FHaunch.Sectiontw;
                }
                else
                {
                    return Length;
                }
            }
        }

        public double WebWeldLength
         {
             // Divides the web dimension T by CosDeg of the slope angle, then doubles it for both
             // sides. At a slope of 0 the cosine is 1, so T = 20 gives 40.
             get { return 2 * (FBeam.T / MathExtensions.MathEx.CosDeg(FSlopeAngle)); }
         }


        public double HaunchFlangeWeldLength
        {
            // Both sides of the haunch flange, each cut back by Sectionk1. For example, SectionBf
            // 6 and Sectionk1 0.75 give 10.5.
            get { return 2 * (FHaunch.SectionBf - FHaunch.Sectionk1); }
        }


        public double HaunchWebWeldLength
        {
            get { 
                    // Division binds tighter than subtraction, so only Sectionk is divided by the
                    // cosine before it is taken from TaperInitialDepth. For example, depth 12,
                    // Sectionk 1 and angle 0 give 2 × (12 − 1) = 22.
                    double Length = 2 * (FHaunch.TaperInitialDepth - FHaunch.Sectionk/ MathExtensions.MathEx.CosDeg(FHaunch.TaperBotFlangeSlopeAngle));  
                    return Length;
                }  
        }


      

    }

}
