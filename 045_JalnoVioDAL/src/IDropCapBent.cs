/*
 * Describes a drop cap bent as an IBent with cap geometry, a cap girder, elevations, points of
 * interest, reinforcement and ledge sizes. Each value is a getter/setter overload pair. The three
 * child objects also have Real accessors, and the pile and wall variants build on this contract.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IDropCapBent : IBent
    {
    /// <summary>
    /// The two shape switches are booleans marshalled as single bytes (U1) for native interop.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] bool IsLinearStepped();
    void IsLinearStepped([MarshalAs(UnmanagedType.U1)]bool a);
    [return: MarshalAs(UnmanagedType.U1)] bool IsStrightCapBottom();
    void IsStrightCapBottom([MarshalAs(UnmanagedType.U1)]bool a);
    /// <summary>
    /// Vertical distances from soffit to bearing and from bearing to cap, in the same unspecified
    /// units as the other dimensions.
    /// </summary>
    double SoffitToBrg();
    void SoffitToBrg(double a);
    double BrgToCap();
    void BrgToCap(double a);
    double MinDepth();
    void MinDepth(double a);
    /// <summary>
    /// Depths are given at each end separately, alongside a separate MinDepth value.
    /// </summary>
    double DepthEnd1();
    void DepthEnd1(double a);
    double DepthEnd2();
    void DepthEnd2(double a);
    double Width();
    void Width(double a);
    double Length();
    void Length(double a);
    double LeftOvrHang();
    void LeftOvrHang(double a);
    /// <summary>
    /// The cap member is held as an IGirder, so it carries girder data such as section names and
    /// prestress items.
    /// </summary>
    IGirder Cap();
    void Cap(IGirder pGirder);
    /// <summary>
    /// Top elevations at the left and right centre are IElevationSpecification objects, each
    /// recording how the elevation was given as well as its value.
    /// </summary>
    IElevationSpecification ElevTopLeftCenter();
    void ElevTopLeftCenter(IElevationSpecification pElevSpec);
    IElevationSpecification ElevTopRiteCenter();
    void ElevTopRiteCenter(IElevationSpecification pElevSpec);
    ICompPOIList CompPOIList();
    void CompPOIList(ICompPOIList pPOIList);
    IReinforcementItemList ReinforcementItemList();
    void ReinforcementItemList(IReinforcementItemList pReinforcementItemList);
    /// <summary>
    /// Ledge height and width come as a separate pair from the main cap depth and width.
    /// </summary>
    double KapHeightDLedge();
    void KapHeightDLedge(double a);
    double KapWidthBLedge();
    void KapWidthBLedge(double a);
    /// <summary>
    /// CapParam exchanges a whole CapParams value in one call instead of a field at a time.
    /// </summary>
    CapParams CapParam();
    void CapParam(CapParams param);
    /// <summary>
    /// Edge shaping is set through TopOffset, a fillet radius and two chamfer sizes, with separate
    /// X and Z chamfers.
    /// </summary>
    double TopOffset();
    void TopOffset(double val);
    double FilletRadius();
    void FilletRadius(double val);
    double ChamferX();
    void ChamferX(double val);
    double ChamferZ();
    void ChamferZ(double val);

    /// <summary>
    /// Real accessors return the same types as Cap, CompPOIList and ReinforcementItemList.
    /// </summary>
    IGirder RealCap();
    ICompPOIList RealCompPOIList();
    IReinforcementItemList RealReinforcementItemList();
 }

}
