using System;
using System.Collections.Generic;

namespace Bentley.Civil.Geopak.Services.Geometry.Local
{
#region GPK File Data Structures

    //
    // Used to store GPK file name and access mode info
    //
    public class GPKFileAccess
    {
        public int fnn ;            // file number
        public string name;         // name of the GPK file  
        public int accessmode ;     // access mode
        public int status ;         // open or not open
    }

    //
    // Data structures to hold the data from the gpk file
    //
    public class GPKElementAccess
    {
        public string name;         // name of the element
        public string feature;      // feature code
        public string description;  // description code
        public double beginStation ;// element begin station

        public bool isLinear ;      // true if element has stationing
    }

    // Needed as subclass for curve point
    public class GPKPointAccess : GPKElementAccess
    {
        public string runName ;     // Survey Event name
        // info for Descriptionlabel
        public string descriptionLabel;
        public string cogoChainMs;
        public string surveyChainMs;
        public string cogoParcelMs;
        public string cogoCurveMs;
        
        public double station ;     // position station
        public double xCoord ;      //  position coordinates
        public double yCoord ;
        public double zCoord ;
        public int zone ;           // to create CellDefId for rsc
        public int fieldAttribute ; // to create Symbology for rsc
        public int geomCode;        // to create Weight for rsc
    }

    public class GPKLineAccess : GPKElementAccess
    {
        public string beginPointName;
        public string endPointName;

        public GPKPointAccess beginPoint;
        public GPKPointAccess endPoint;
    }

    public class GPKCurveAccess : GPKElementAccess
    {
        public double ccXCood;      //  curve center position coordinates
        public double ccYCood;
        public double pcXCood;      //  curve start position coordinates
        public double pcYCood;
        public double ptXCood;      //  curve end position coordinates
        public double ptYCood;

        // curve properties
        public double degree ;      // curve degree in degree
        public double radius ;      // radius in working units
        public double deltang ;     // Delta angle in degree
        /// <summary>
        /// Stored as a double although only the values 0 and 1 are used.
        /// </summary>
        public double sweep ;       // sweep dir 0 = ccw and 1 = cw
        /// <summary>
        /// This field has the same name as the inherited beginStation, so it hides the base field:
        /// code holding a GPKElementAccess reference reads the base value, not this one.
        /// </summary>
        public double beginStation ;//  curve bg station
        public double chordLength ; // cord at station
        public double super_e ;     //  super elevation rates
        public double dsgn_v ;      // design speed

        // info for Descriptionlabel
        public string cogoChainMs;
        public string cogoParcelMs;
    }

    public class GPKSpiralAccess : GPKElementAccess
    {
        public int type ;           // Type of spiral
        public double length ;      // Length of spiral
        public double r1 ;          // Inside spiral radius
        public double r2 ;          // Outside spiral radius
        public double r1YCood ;     //  pc Coordinates So call pc for coord generation
        public double r1XCood ;
        public double r2YCood ;     //  pc Coordinates
        public double r2XCood ;      
        public double piYCood ;     //  intersection(p) coordinates
        public double piXCood ;
        public double c1YCood ;     //  R1 Circle Center Coordinates
        public double c1XCood ;
        public double c2YCood ;     //  R2 Circle Center
        public double c2XCood ;
        public double azb ;         //  In-Tangent Azimuth
        public double azh ;         //  Out-Tangent Azimuth

        public double super_e ;     //  super elevation rates
        public double dsgn_v ;      //  design speed

        /// <summary>
        /// This also hides the inherited beginStation; a value set through a GPKSpiralAccess
        /// variable is not seen through a GPKElementAccess reference, and the reverse.
        /// </summary>
        public double beginStation ;// sp bg station 
        public string cogoChainMs;  // for descriptionlabels, if chain is multispiral, special label must displayed
    }

    public class GPKSurveyChainAccess : GPKElementAccess
    {
        public string runName;      // Survey Event name
        /// <summary>
        /// Left null by default, so a chain with no points may have a null list rather than an
        /// empty one.
        /// </summary>
        public List<GPKPointAccess> pointList;
        public int zone;            // to create cell
        public int fieldAttribute;

        public bool hasUnsupportedComponent; // has survey point with Station and Offset input
    }

    public class GPKChainAccess : GPKElementAccess
    {
        public bool hasUnsupportedComponent;   // has unsupported component

        /// <summary>
        /// Holds mixed element types, such as points, curves and spirals, so callers check the
        /// runtime type of each entry.
        /// </summary>
        public List<GPKElementAccess> listOfElements;
    }

    //
    // Used as error handling
    //
    public class GPKExtraAccess : GPKElementAccess
    {
        /// <summary>
        /// Empty strings instead of null let callers read name, feature and description without
        /// null checks; beginStation stays at zero.
        /// </summary>
        public GPKExtraAccess()
        {
            name = "";
            feature = "";
            description = "";
            isLinear = false;
        }
    }
#endregion

#region GPK datastructures for Profile

    /// <summary>
    /// Empty base type that lets lines and parabolas share one profile element list.
    /// </summary>
    public class GPKProfileElementAccess
    {

    }

    public class GPKProfileLineAccess : GPKProfileElementAccess
    {
        public double xCoord1;
        public double yCoord1;
        public double zCoord1;

        public double xCoord2;
        public double yCoord2;
        public double zCoord2;
    }

    public class GPKProfileParabolaAccess : GPKProfileElementAccess
    {
        public double vpiXCoord;
        public double vpiYCoord;
        public double vpiZCoord;

        public double leftTangXCoord;
        public double leftTangYCoord;
        public double leftTangZCoord;
        
        public double rightTangXCoord;
        public double rightTangYCoord;
        public double rightTangZCoord;
        
        public double length;
    }

    public class GPKProfileVpiStation
    {
        public double beginStation;
        /// <summary>
        /// Unlike beginStation, this is measured along the whole profile, so it keeps increasing
        /// across station regions where the plain stations may restart.
        /// </summary>
        public double beginAbsStation;  // absolute to all in whole profile computed

        public double endStation;
        public double endAbsStation; 
        
        /// <summary>
        /// The beginStation and endStation values are only comparable within the same region; use
        /// the absolute stations to compare across regions.
        /// </summary>
        public int region;
    }

    // for Profile
    public class GPKProfileAccess : GPKElementAccess
    {
          public GPKProfileAccess()
        {
            name = "";
            feature = "";
            description = "";
            // Marked linear so the profile is handled like a stationed chain; the base class
            // default is false.
            isLinear = true; // so it is lined as chain
            // Starts at zero so a profile with no VPI stations reports no length.
            totalAbsLength = 0;
        }

        /// <summary>
        /// Not created here, so it stays null until the reader assigns a list; check before adding
        /// or looping.
        /// </summary>
        public List<GPKProfileElementAccess> listOfElements;
        public List<GPKProfileVpiStation> listOfVpiStations;


        public double totalAbsLength;    // total absolute length in WU
    }

#endregion
}
