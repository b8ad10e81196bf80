namespace EvdaDex
{
    /// <summary>
    /// A splice designer as the code factory hands it out (CLRFDAASHTOSpliceDesigner); the caller
    /// casts it to the designer to reach its criteria.
    /// </summary>
    public interface ILRFDDesign
    {
    }
}
