namespace Bentley.Civil.Geopak.Services.Geometry
    {
    /// <summary>
    /// Explicit values keep the numeric codes fixed even if entries are reordered.
    /// </summary>
    public enum ExceptionStatus
        {
        UnableToOpenFile = 0,
        OldGPK = 1
        }



    /// <summary>
    /// NONE ends the kinds that are read one by one, so adding a kind before it shifts its numeric value.
    /// The kinds after it are the generic ones of the newer element vocabulary: each reads every element,
    /// and the caller picks the elements by their own type.
    /// </summary>
    public enum GEOPAKElementType
        {
        POINT,
        LINE,
        CURVE,
        SPIRAL,
        CHAIN,
        PROFILE, 
        SURVEYCHAIN, 
        NONE,
        alignment,
        ndpsys,
        chain,
        element,
        string2,
        fsbroad_pts,
        curv,
        block
        }


  
    }
