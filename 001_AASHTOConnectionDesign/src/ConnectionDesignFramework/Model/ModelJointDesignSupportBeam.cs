using System.Runtime.InteropServices;
using AASHTOConnectionDesign;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The AASHTO load effects of a girder at a splice, one entry a load combination: shears and
    /// moments by load case (DC1, DC2, DW, FSW, positive and negative live load), the combination's
    /// type, composite flag, load modifier, load factors and flange alpha factors.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IForcesAASHTO
    {
        IDoubleArray Eta { get; }
        IIntArray LoadType { get; }
        IIntArray Composite { get; }
        IDoubleArray V2DC1 { get; }
        IDoubleArray M22TopDC1 { get; }
        IDoubleArray M22BottomDC1 { get; }
        IDoubleArray M33DC1 { get; }
        IDoubleArray V2DC2 { get; }
        IDoubleArray M22TopDC2 { get; }
        IDoubleArray M22BottomDC2 { get; }
        IDoubleArray M33DC2 { get; }
        IDoubleArray V2DW { get; }
        IDoubleArray M22TopDW { get; }
        IDoubleArray M22BottomDW { get; }
        IDoubleArray M33DW { get; }
        IDoubleArray V2FSW { get; }
        IDoubleArray M22TopFSW { get; }
        IDoubleArray M22BottomFSW { get; }
        IDoubleArray M33FSW { get; }
        IDoubleArray V2LLPos { get; }
        IDoubleArray M22TopLLPos { get; }
        IDoubleArray M22BottomLLPos { get; }
        IDoubleArray M33LLPos { get; }
        IDoubleArray V2LLNeg { get; }
        IDoubleArray M22TopLLNeg { get; }
        IDoubleArray M22BottomLLNeg { get; }
        IDoubleArray M33LLNeg { get; }
        IDoubleArray MinFactorDC1 { get; }
        IDoubleArray MaxFactorDC1 { get; }
        IDoubleArray MinFactorDC2 { get; }
        IDoubleArray MaxFactorDC2 { get; }
        IDoubleArray MinFactorDW { get; }
        IDoubleArray MaxFactorDW { get; }
        IDoubleArray MinFactorFSW { get; }
        IDoubleArray MaxFactorFSW { get; }
        IDoubleArray MinFactorLL { get; }
        IDoubleArray MaxFactorLL { get; }
        IDoubleArray AlphaTopPos { get; }
        IDoubleArray AlphaBottomPos { get; }
        IDoubleArray AlphaTopNeg { get; }
        IDoubleArray AlphaBottomNeg { get; }
    }

    /// <summary>The girder that supports the splice, with its AASHTO load effects.</summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBeamAASHTO
    {
        IForcesAASHTO Forces { get; }
    }

    /// <summary>
    /// The design parameters of a beam splice model joint designed to AASHTO: the edition and the
    /// supporting girder whose load effects become the splice's loads.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDesignSupportBeam
    {
        AASHTODesignCode DesignCode { get; set; }

        IBeamAASHTO Beam { get; set; }
    }

    public class ModelJointDesignSupportBeam : IModelJointDesignSupportBeam
    {
        public AASHTODesignCode DesignCode { get; set; }

        public IBeamAASHTO Beam { get; set; }
    }
}
