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
    /// NONE is last, so adding a kind before it shifts its numeric value.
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
        NONE
        }


  
    }
