/*
 * Describes a bridge through its identifying text, such as district, county, route and owner, and
 * a length. It also holds the alignment, roadway, ground, superstructure list, connection list and
 * load combination group list below it. Most values are read by a no-argument overload and
 * replaced by a one-argument overload. Boolean options such as integral abutment and pinned pier
 * columns are marshaled as single bytes, so native code sees one-byte booleans.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBridge : ILeapComp
    {
        /// <summary>
        /// Descriptive fields, including YearBuilt, are plain strings, so these signatures enforce
        /// no format or range.
        /// </summary>
        string District();
        void District(string district);
        string County();
        void County(string county);
        string FacilityCarried();
        void FacilityCarried(string facilityCarried);
        string Location();
        void Location(string location);
        string RouteNumber();
        void RouteNumber(string routeNumber);
        string FeatureIntersected();
        void FeatureIntersected(string featureIntersected);
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must match Object Model")]
        string MilePost();
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must match Object Model")]
        void MilePost(string milePost);
        string Owner();
        void Owner(string owner);
        string Maintainer();
        void Maintainer(string maintainer);
        string AdministrativeArea();
        void AdministrativeArea(string administrativeArea);
        double Length();
        void Length(double length);
        string YearBuilt();
        void YearBuilt(string yearBuilt);
        /// <summary>
        /// Alignment, roadway and ground are set as whole component objects, and each has a Real
        /// getter further down.
        /// </summary>
        IAlignment Alignment();
        void Alignment(IAlignment pAlignment);
        IRoadway Roadway();
        void Roadway(IRoadway pRoadway);
        IGround Ground();
        void Ground(IGround pGround);
        double AlignOffsetToBridgeCL();
        void AlignOffsetToBridgeCL(double offset);
        /// <summary>
        /// The superstructure, connection and load combination group lists are replaced as whole
        /// list objects, not edited item by item through this interface.
        /// </summary>
        ISuperstructureList SuperstructureList();
        void SuperstructureList(ISuperstructureList pSuperstructureList);
        ISSConnectionList PhyConnectionList();
        void PhyConnectionList(ISSConnectionList pSSConnList);
        ILoadCombGroupList LoadCombGroupList();
        void LoadCombGroupList(ILoadCombGroupList pLoadCombGroupList);
        [return: MarshalAs(UnmanagedType.U1)]
        bool UseIntegralAbutment();
        void UseIntegralAbutment([MarshalAs(UnmanagedType.U1)] bool val);
        [return: MarshalAs(UnmanagedType.U1)]
        bool UsePierColPinned();
        void UsePierColPinned([MarshalAs(UnmanagedType.U1)] bool val);
        /// <summary>
        /// BridgeSpanType is an int rather than an enum, so the interface puts no limit on its
        /// values.
        /// </summary>
        int BridgeSpanType();
        void BridgeSpanType(int val);
        [return: MarshalAs(UnmanagedType.U1)]
        bool SkewBeamsEnd();
        void SkewBeamsEnd([MarshalAs(UnmanagedType.U1)] bool val);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ThreePtBrgSystem();
        void ThreePtBrgSystem([MarshalAs(UnmanagedType.U1)] bool val);
        /// <summary>
        /// ThreePtBrgSystemOffset is a separate double beside the ThreePtBrgSystem flag, and the
        /// signatures do not tie one to the other.
        /// </summary>
        double ThreePtBrgSystemOffset();
        void ThreePtBrgSystemOffset(double offset);
        [return: MarshalAs(UnmanagedType.U1)]
        bool UseFixedAbutmentRSA();
        void UseFixedAbutmentRSA([MarshalAs(UnmanagedType.U1)] bool val);
        IAlignment RealAlignment();
        IRoadway RealRoadway();
        IGround RealGround();
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

    #endregion
}
