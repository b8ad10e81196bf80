namespace JalnoVio.DAL_Imp
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Linq;

#pragma warning disable 0108 // Inherited member hides base member.

    /// <summary>
    /// Summary description for DALDataAccessBase.   
    /// </summary>
    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {
        #region Copy Functions

        /// <summary>
        /// Copy a RailingType object
        /// </summary>
        /// <param name="pDst">Destination RailingType. This cannot be null.</param>
        /// <param name="pSrc">Source RailingType. This cannot be null.</param>
        public virtual void RailingTypeCopy(RailingType pDst, RailingType pSrc)
        {
            // The copy is skipped when either argument is null, and when both are the same
            // instance, since a copy onto itself would change nothing. The parent's fields are
            // copied first, then this type's own fields.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Copy the immediate parent
                CompWithDimTypeCopy(pDst, pSrc);
                // Every value is copied together with its Specified flag. A value without its flag
                // could be left out or wrongly included when the object is written to XML.
                pDst.AutoCalcFlag = pSrc.AutoCalcFlag;
                pDst.AutoCalcFlagSpecified = pSrc.AutoCalcFlagSpecified;
                pDst.LeftFlag = pSrc.LeftFlag;
                pDst.LeftFlagSpecified = pSrc.LeftFlagSpecified;
                pDst.d2 = pSrc.d2;
                pDst.d2Specified = pSrc.d2Specified;
                pDst.dp = pSrc.dp;
                pDst.dpSpecified = pSrc.dpSpecified;
                pDst.N = pSrc.N;
                pDst.NSpecified = pSrc.NSpecified;
                pDst.H2 = pSrc.H2;
                pDst.H2Specified = pSrc.H2Specified;
                pDst.Weight = pSrc.Weight;
                pDst.WeightSpecified = pSrc.WeightSpecified;
                // Tag has no Specified flag and is copied as it is.
                pDst.Tag = pSrc.Tag;
                pDst.dr = pSrc.dr;
                pDst.drSpecified = pSrc.drSpecified;
                pDst.Spac = pSrc.Spac;
                pDst.SpacSpecified = pSrc.SpacSpecified;
                pDst.plateTh = pSrc.plateTh;
                pDst.plateThSpecified = pSrc.plateThSpecified;
                pDst.plateDh = pSrc.plateDh;
                pDst.plateDhSpecified = pSrc.plateDhSpecified;
            } // If all not NULL.
        } // RailingTypeCopy()


        /// <summary>
        /// Copy a XSectionCrashBarrierType object
        /// </summary>
        /// <param name="pDst">Destination XSectionCrashBarrierType. This cannot be null.</param>
        /// <param name="pSrc">Source XSectionCrashBarrierType. This cannot be null.</param>
        public virtual void XSectionCrashBarrierTypeCopy(XSectionCrashBarrierType pDst, XSectionCrashBarrierType pSrc)
        {
            // Null and same-instance arguments are ignored. The XSectionType fields are copied
            // before this type's own fields.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Copy the immediate parent
                XSectionTypeCopy(pDst, pSrc);
                pDst.LeftFlag = pSrc.LeftFlag;
                pDst.LeftFlagSpecified = pSrc.LeftFlagSpecified;
                pDst.W1 = pSrc.W1;
                pDst.W1Specified = pSrc.W1Specified;
                pDst.W2 = pSrc.W2;
                pDst.W2Specified = pSrc.W2Specified;
                pDst.W3 = pSrc.W3;
                pDst.W3Specified = pSrc.W3Specified;
                pDst.W4 = pSrc.W4;
                pDst.W4Specified = pSrc.W4Specified;
                pDst.H1 = pSrc.H1;
                pDst.H1Specified = pSrc.H1Specified;
                pDst.H2 = pSrc.H2;
                pDst.H2Specified = pSrc.H2Specified;
                pDst.H3 = pSrc.H3;
                pDst.H3Specified = pSrc.H3Specified;
                pDst.d1 = pSrc.d1;
                pDst.d1Specified = pSrc.d1Specified;
            } // If all not NULL.
        } // XSectionCrashBarrierTypeCopy()


        /// <summary>
        /// Copy a XSectionRailingType object
        /// </summary>
        /// <param name="pDst">Destination XSectionRailingType. This cannot be null.</param>
        /// <param name="pSrc">Source XSectionRailingType. This cannot be null.</param>
        public virtual void XSectionRailingTypeCopy(XSectionRailingType pDst, XSectionRailingType pSrc)
        {
            // Null and same-instance arguments are ignored. The XSectionType fields are copied
            // before this type's own fields.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Copy the immediate parent
                XSectionTypeCopy(pDst, pSrc);
                pDst.LeftFlag = pSrc.LeftFlag;
                pDst.LeftFlagSpecified = pSrc.LeftFlagSpecified;
                pDst.d2 = pSrc.d2;
                pDst.d2Specified = pSrc.d2Specified;
                pDst.dp = pSrc.dp;
                pDst.dpSpecified = pSrc.dpSpecified;
                pDst.N = pSrc.N;
                pDst.NSpecified = pSrc.NSpecified;
                pDst.H2 = pSrc.H2;
                pDst.H2Specified = pSrc.H2Specified;
                pDst.dr = pSrc.dr;
                pDst.drSpecified = pSrc.drSpecified;
                pDst.Spac = pSrc.Spac;
                pDst.SpacSpecified = pSrc.SpacSpecified;
                pDst.plateTh = pSrc.plateTh;
                pDst.plateThSpecified = pSrc.plateThSpecified;
                pDst.plateDh = pSrc.plateDh;
                pDst.plateDhSpecified = pSrc.plateDhSpecified;
            } // If all not NULL.
        } // XSectionRailingTypeCopy()


        /// <summary>
        /// Copy a XSectionMiscType object
        /// </summary>
        /// <param name="pDst">Destination XSectionMiscType. This cannot be null.</param>
        /// <param name="pSrc">Source XSectionMiscType. This cannot be null.</param>
        public virtual void XSectionMiscTypeCopy(XSectionMiscType pDst, XSectionMiscType pSrc)
        {
            // Null and same-instance arguments are ignored. The XSectionType fields are copied
            // before this type's own fields.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Copy the immediate parent
                XSectionTypeCopy(pDst, pSrc);
                pDst.PartCode = pSrc.PartCode;
                pDst.PartCodeSpecified = pSrc.PartCodeSpecified;
                pDst.Quad = pSrc.Quad;
                pDst.QuadSpecified = pSrc.QuadSpecified;
                pDst.PartType = pSrc.PartType;
                pDst.PartTypeSpecified = pSrc.PartTypeSpecified;
                // Gir has no Specified flag and is copied as it is.
                pDst.Gir = pSrc.Gir;
                pDst.V = pSrc.V;
                pDst.VSpecified = pSrc.VSpecified;
                pDst.H = pSrc.H;
                pDst.HSpecified = pSrc.HSpecified;
                pDst.Area = pSrc.Area;
                pDst.AreaSpecified = pSrc.AreaSpecified;
                pDst.Inertia = pSrc.Inertia;
                pDst.InertiaSpecified = pSrc.InertiaSpecified;
            } // If all not NULL.
        } // XSectionMiscTypeCopy()


        /// <summary>
        /// Copy a WingWallType object
        /// </summary>
        /// <param name="pDst">Destination WingWallType. This cannot be null.</param>
        /// <param name="pSrc">Source WingWallType. This cannot be null.</param>
        public virtual void WingWallTypeCopy(WingWallType pDst, WingWallType pSrc)
        {
            // Null and same-instance arguments are ignored. The CompWithDimType fields are copied
            // before this type's own fields.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Copy the immediate parent
                CompWithDimTypeCopy(pDst, pSrc);
                pDst.Length = pSrc.Length;
                pDst.LengthSpecified = pSrc.LengthSpecified;
                pDst.Width = pSrc.Width;
                pDst.WidthSpecified = pSrc.WidthSpecified;
                pDst.Thickness = pSrc.Thickness;
                pDst.ThicknessSpecified = pSrc.ThicknessSpecified;
                pDst.Radius = pSrc.Radius;
                pDst.RadiusSpecified = pSrc.RadiusSpecified;
                pDst.HWell1 = pSrc.HWell1;
                pDst.HWell1Specified = pSrc.HWell1Specified;
                pDst.HWell2 = pSrc.HWell2;
                pDst.HWell2Specified = pSrc.HWell2Specified;
                pDst.HCurb = pSrc.HCurb;
                pDst.HCurbSpecified = pSrc.HCurbSpecified;
                pDst.TInplug = pSrc.TInplug;
                pDst.TInplugSpecified = pSrc.TInplugSpecified;
                pDst.TSteining = pSrc.TSteining;
                pDst.TSteiningSpecified = pSrc.TSteiningSpecified;
                pDst.DInplug = pSrc.DInplug;
                pDst.DInplugSpecified = pSrc.DInplugSpecified;
                pDst.OffCurb = pSrc.OffCurb;
                pDst.OffCurbSpecified = pSrc.OffCurbSpecified;
                pDst.OffsetX = pSrc.OffsetX;
                pDst.OffsetXSpecified = pSrc.OffsetXSpecified;
                pDst.DPlug = pSrc.DPlug;
                pDst.DPlugSpecified = pSrc.DPlugSpecified;
            } // If all not NULL.
        } // WingWallTypeCopy()


        /// <summary>
        /// Copy a WingWallItemType object
        /// </summary>
        /// <param name="pDst">Destination WingWallItemType. This cannot be null.</param>
        /// <param name="pSrc">Source WingWallItemType. This cannot be null.</param>
        public virtual void WingWallItemTypeCopy(WingWallItemType pDst, WingWallItemType pSrc)
        {
            // Item types have no parent copy and copy only their own fields.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                pDst.WingWallRefID = pSrc.WingWallRefID;
                pDst.ElevTop = pSrc.ElevTop;
                pDst.RotationAngle = pSrc.RotationAngle;
                pDst.AttachmentPoint = pSrc.AttachmentPoint;
                pDst.Cantilevered = pSrc.Cantilevered;
                pDst.PileID = pSrc.PileID;
                pDst.AdjustSkew = pSrc.AdjustSkew;
                // A new FndInfo is only made when the source has one. When the source FndInfo is
                // null, the destination's existing FndInfo is left as it was, not cleared.
                if (pSrc.FndInfo != null)
                {
                    // A fresh instance is created so the destination does not share the source's
                    // FndInfo. Later edits to one then do not show in the other.
                    WingWallItemTypeFndInfo lWingWallItemTypeFndInfo = new WingWallItemTypeFndInfo();
                    pDst.FndInfo = lWingWallItemTypeFndInfo;
                    lWingWallItemTypeFndInfo.FtgRefID = pSrc.FndInfo.FtgRefID;
                    pDst.FndInfo.ElevTop = pSrc.FndInfo.ElevTop;
                    pDst.FndInfo.RotationAngle = pSrc.FndInfo.RotationAngle;
                    pDst.FndInfo.RotationAngleSpecified = pSrc.FndInfo.RotationAngleSpecified;
                    pDst.FndInfo.AttachmentPoint = pSrc.FndInfo.AttachmentPoint;
                    pDst.FndInfo.MatConcType = pSrc.FndInfo.MatConcType;
                    pDst.FndInfo.MatConcTypeSpecified = pSrc.FndInfo.MatConcTypeSpecified;
                    pDst.FndInfo.ComputeForcesAtBottom = pSrc.FndInfo.ComputeForcesAtBottom;
                    pDst.FndInfo.ComputeForcesAtBottomSpecified = pSrc.FndInfo.ComputeForcesAtBottomSpecified;
                    pDst.FndInfo.MaxPileCapacityService = pSrc.FndInfo.MaxPileCapacityService;
                    pDst.FndInfo.MaxPileCapacityServiceSpecified = pSrc.FndInfo.MaxPileCapacityServiceSpecified;
                    pDst.FndInfo.MaxPileCapacityFactored = pSrc.FndInfo.MaxPileCapacityFactored;
                    pDst.FndInfo.MaxPileCapacityFactoredSpecified = pSrc.FndInfo.MaxPileCapacityFactoredSpecified;
                    pDst.FndInfo.MaxPileCapacityLateral = pSrc.FndInfo.MaxPileCapacityLateral;
                    pDst.FndInfo.MaxPileCapacityLateralSpecified = pSrc.FndInfo.MaxPileCapacityLateralSpecified;
                    pDst.FndInfo.MaxPileInFooting = pSrc.FndInfo.MaxPileInFooting;
                    pDst.FndInfo.MaxPileInFootingSpecified = pSrc.FndInfo.MaxPileInFootingSpecified;
                    pDst.FndInfo.MaxPileScourLevel = pSrc.FndInfo.MaxPileScourLevel;
                    pDst.FndInfo.MaxPileScourLevelSpecified = pSrc.FndInfo.MaxPileScourLevelSpecified;
                    pDst.FndInfo.RebarPattern = pSrc.FndInfo.RebarPattern;
                    pDst.FndInfo.RebarPatternSpecified = pSrc.FndInfo.RebarPatternSpecified;
                } // If pSrc.FndInfo is not null
            } // If all not null.
        } // WingWallItemTypeCopy()


        /// <summary>
        /// Copy a CrashWallType object
        /// </summary>
        /// <param name="pDst">Destination CrashWallType. This cannot be null.</param>
        /// <param name="pSrc">Source CrashWallType. This cannot be null.</param>
        public virtual void CrashWallTypeCopy(CrashWallType pDst, CrashWallType pSrc)
        {
            // Null and same-instance arguments are ignored. The CompWithDimType fields are copied
            // before this type's own fields.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Copy the immediate parent
                CompWithDimTypeCopy(pDst, pSrc);
                pDst.Length = pSrc.Length;
                pDst.LengthSpecified = pSrc.LengthSpecified;
                pDst.Width = pSrc.Width;
                pDst.WidthSpecified = pSrc.WidthSpecified;
                pDst.Thickness = pSrc.Thickness;
                pDst.ThicknessSpecified = pSrc.ThicknessSpecified;
                pDst.Radius = pSrc.Radius;
                pDst.RadiusSpecified = pSrc.RadiusSpecified;
            } // If all not NULL.
        } // CrashWallTypeCopy()


        /// <summary>
        /// Copy a CrashWallItemType object
        /// </summary>
        /// <param name="pDst">Destination CrashWallItemType. This cannot be null.</param>
        /// <param name="pSrc">Source CrashWallItemType. This cannot be null.</param>
        public virtual void CrashWallItemTypeCopy(CrashWallItemType pDst, CrashWallItemType pSrc)
        {
            // Null and same-instance arguments are ignored. Only the reference ID and placement
            // fields are copied.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                pDst.CrashWallRefID = pSrc.CrashWallRefID;
                pDst.ElevTop = pSrc.ElevTop;
                pDst.RotationAngle = pSrc.RotationAngle;
                pDst.AttachmentPoint = pSrc.AttachmentPoint;
            } // If all not null.
        } // CrashWallItemTypeCopy()

        #endregion Copy Functions

        #region Compare Functions


        /// <summary>
        /// Compare two BaseType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool BaseType_op_Equality(BaseType pLeft, BaseType pRite)
        {
            bool ret = true;
            // Null handling: two nulls are equal, and exactly one null is unequal. The derived
            // comparers rely on this to reject a null record after their own reference check.
            if (pLeft != null && pRite != null)
            {
                // Reference equality is tested first, so the same instance compares equal without
                // reading any fields.
                if (pLeft == pRite)
                {
                    ret = true;
                } // If really equal
                else
                {
                    // The checks run in a fixed order and stop at the first difference. Only the
                    // shared header fields are compared here; each derived comparer adds its own
                    // fields after calling this.
                    if (StringCompare(pLeft.Name, pRite.Name) == false)
                    {
                        ret = false;
                    } // If not equal
                    else if (BoolCompare(pLeft.PgmGen, pRite.PgmGen) == false)
                    {
                        ret = false;
                    } // If not equal
                    else if (pLeft.Health != pRite.Health)
                    {
                        ret = false;
                    } // If not equal
                    else if (IntCompare(pLeft.UsageCount, pRite.UsageCount) == false)
                    {
                        ret = false;
                    } // If not equal
                    else if (StringCompare(pLeft.OBMSyncID, pRite.OBMSyncID) == false)
                    {
                        ret = false;
                    } // If not equal
                } // If really not equal
            } // If both are not null
            else if (pLeft != pRite)
            {
                ret = false;
            }
            return (ret);
        } // BaseType_op_Equality()


        /// <summary>
        /// compare any infos
        /// </summary>
        /// <param name="pLeft">Left value</param>
        /// <param name="pRite">Right value</param>
        /// <returns>True if pLeft equals pRite; otherwise false</returns>
        public virtual bool AnyInfo_op_Equality(XmlElement[] pLeft, XmlElement[] pRite)
        {
            bool ret = true;
            // Two null arrays compare equal. A null array against a non-null one, even an empty
            // one, is unequal and is caught by the else-if below.
            if (pLeft != null && pRite != null)
            {
                if (pLeft == pRite)
                {
                    ret = true;
                } // If really equal
                else
                {
                    int lCount1;
                    int lCount2;
                    int i;
                    int j;
                    int lArrayLen;
                    int lMatchIdx;
                    int lMatchCount;
                    lMatchCount = 0;
                    lMatchIdx = 0;
                    ret = true;
                    lCount1 = pLeft.Length;
                    lCount2 = pRite.Length;
                    // Arrays of different length are never equal, even if the extra slots are
                    // null.
                    if (lCount1 == lCount2)
                    {
                        lArrayLen = lCount1;
                        // The first pass counts the non-null entries on each side. Two arrays of
                        // equal length with a different number of nulls are unequal before any
                        // content is read, for example [a, null] against [a, b] gives 1 against 2.
                        for (i = 0; i < lArrayLen; i++)
                        {
                            if (pLeft[i] != null)
                            {
                                lMatchCount = lMatchCount + (1);
                            } // If not null
                            if (pRite[i] != null)
                            {
                                lMatchIdx = lMatchIdx + (1);
                            } // If not null
                        } // For i
                        // lMatchCount and lMatchIdx hold the non-null counts of the left and right
                        // arrays, whatever their names suggest.
                        if (lMatchCount != lMatchIdx)
                        {
                            ret = false;
                        } // If count not match
                        else 
                        {
                            bool[] lUsed = new bool[lArrayLen];
                            for (i = 0; i < lArrayLen; i++)
                            {
                                if (pLeft[i] != null)
                                {
                                    // lCount2 is reused here as a 1-based position into pRite. It
                                    // starts at 1 and grows by one for each element passed over,
                                    // so after a break at index j it holds j + 1. For example, a
                                    // match at j = 2 leaves lCount2 = 3 and pRite[2] is read.
                                    lCount2 = 1;
                                    // The lengths were already found equal, so setting lArrayLen
                                    // to pRite.Length leaves the outer bound unchanged.
                                    lArrayLen = pRite.Length;
                                    for (j = 0; j < lArrayLen; j++)
                                    {
                                        XmlElement lBaseT = pRite[j];
                                        if (lBaseT != null && !lUsed[j])
                                        {
                                            // Elements are paired by local name and text, not by
                                            // position, so the same elements in a different order
                                            // still compare equal. Each element on the right is
                                            // paired at most once.
                                            if (string.Compare(pLeft[i].LocalName, lBaseT.LocalName, false) == 0 &&
                                                StringCompare(pLeft[i].InnerText, lBaseT.InnerText))
                                            {
                                                lUsed[j] = true;
                                                break;
                                            }
                                        }
                                        lCount2++;
                                    } // For j
                                    // When no unpaired element on the right has the same local
                                    // name and text, lCount2 ends at length + 1 and the arrays
                                    // are unequal.
                                    if (lCount2 > lArrayLen)
                                    {
                                        ret = false;
                                        break;
                                    } // If not equal
                                } // If not null
                            } // For i
                        } // If count match
                    } // If count match
                    else
                    {
                        ret = false;
                    }
                } // If really not equal
            } // If both not null
            else if (pLeft != pRite)
            {
                ret = false;
            }
            return (ret);
        } // AnyInfo_op_Equality()


        /// <summary>
        /// Compare two ProjectInfoType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool ProjectInfoType_op_Equality(ProjectInfoType pLeft, ProjectInfoType pRite)
        {
            bool ret = true;
            // This check also covers both arguments being null. When only one is null,
            // BaseType_op_Equality returns false before any ProjectInfoType field is read, so the
            // chain never dereferences null.
            if (pLeft == pRite)
            {
                ret = true;
            } // If really equal
            else
            {
                // The base fields must match before the project fields are read. Keep this call
                // first so a null argument is rejected.
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.ProjName, pRite.ProjName) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.ProjDescription, pRite.ProjDescription) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.ProjNumber, pRite.ProjNumber) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.State, pRite.State) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.Date, pRite.Date) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.Designer, pRite.Designer) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.JobNumber, pRite.JobNumber) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.Checker, pRite.Checker) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.CKDate, pRite.CKDate) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.FileVersion, pRite.FileVersion) == false)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.Units != pRite.Units)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.Specs != pRite.Specs)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.StateSpecs != pRite.StateSpecs)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.DesignCodeGroup != pRite.DesignCodeGroup ||
                    pLeft.DesignCodeGroupSpecified != pRite.DesignCodeGroupSpecified)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.SuffixPage, pRite.SuffixPage) == false)
                {
                    ret = false;
                } // If not equal
                else if (IntCompare(pLeft.StartPageNr, pRite.StartPageNr) == false)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.StartPageNrSpecified != pRite.StartPageNrSpecified)
                {
                    ret = false;
                } // If not equal
                else if (IntCompare(pLeft.MatPayCurrency, pRite.MatPayCurrency) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.MatConcSuperstr, pRite.MatConcSuperstr) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.MatConcSubstr, pRite.MatConcSubstr) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.MatSteelTendon, pRite.MatSteelTendon) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.MatSteelRebar, pRite.MatSteelRebar) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.MatSteelStirrup, pRite.MatSteelStirrup) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.MatBearing, pRite.MatBearing) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.ProjectID, pRite.ProjectID) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.ProjConName, pRite.ProjConName) == false)
                {
                    ret = false;
                } // If not equal
                else if (AnyInfo_op_Equality(pLeft.Any, pRite.Any) == false)
                {
                    ret = false;
                } // If not equal
            } // If really not equal
            return (ret);
        } // ProjectInfoType_op_Equality()


        /// <summary>
        /// Compare two BridgeType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool BridgeType_op_Equality(BridgeType pLeft, BridgeType pRite)
        {
            bool ret = true;
            // Same instance or both null gives true. A single null is rejected by the base
            // comparison below.
            if (pLeft == pRite)
            {
                ret = true;
            } // If really equal
            else
            {
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.District, pRite.District) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.County, pRite.County) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.FacilityCarried, pRite.FacilityCarried) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.Location, pRite.Location) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.RouteNumber, pRite.RouteNumber) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.FeatureIntersected, pRite.FeatureIntersected) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.MilePost, pRite.MilePost) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.Owner, pRite.Owner) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.Maintainer, pRite.Maintainer) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.AdministrativeArea, pRite.AdministrativeArea) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.Length, pRite.Length) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.YearBuilt, pRite.YearBuilt) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.PhysicalAlignmentRefID, pRite.PhysicalAlignmentRefID) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.PhysicalRoadwayRefID, pRite.PhysicalRoadwayRefID) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.PhysicalGroundRefID, pRite.PhysicalGroundRefID) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.AlignOffsetToBridgeCL, pRite.AlignOffsetToBridgeCL) == false)
                {
                    ret = false;
                } // If not equal
                else if (SuperstructureListType_op_Equality(pLeft.SuperstructureItemList, pRite.SuperstructureItemList) == false)
                {
                    ret = false;
                } // If not equal
                else if (SSConnectionListType_op_Equality(pLeft.PhysicalConnectionList, pRite.PhysicalConnectionList) == false)
                {
                    ret = false;
                } // If not equal
                else if (LoadCombGroupListType_op_Equality(pLeft.LoadCombGroupList, pRite.LoadCombGroupList) == false)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.UseIntegralAbutment != pRite.UseIntegralAbutment)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.UsePierColPinned != pRite.UsePierColPinned)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.BridgeSpanType, pRite.BridgeSpanType) == false)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.SkewBeamsEnd != pRite.SkewBeamsEnd)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.ThreePtBrgSystem != pRite.ThreePtBrgSystem)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.ThreePtBrgSystemOffset, pRite.ThreePtBrgSystemOffset) == false)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.UseFixedAbutmentRSA != pRite.UseFixedAbutmentRSA)
                {
                    ret = false;
                } // If not equal
            } // If really not equal
            return (ret);
        } // BridgeType_op_Equality()


        /// <summary>
        /// Compare two BoxgirderBridgeType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool BoxgirderBridgeType_op_Equality(BoxgirderBridgeType pLeft, BoxgirderBridgeType pRite)
        {
            bool ret = true;
            if (pLeft == pRite)
            {
                ret = true;
            } // If really equal
            else
            {
                // A box girder bridge first has to pass the full BridgeType comparison. Only then
                // are its own fields compared.
                if (BridgeType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.BoxGirder_Var_A, pRite.BoxGirder_Var_A) == false)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.AnalysisType != pRite.AnalysisType)
                {
                    ret = false;
                } // If not equal
                else if (StringCompare(pLeft.GirdersNumber, pRite.GirdersNumber) == false)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.UseGirShrFac != pRite.UseGirShrFac)
                {
                    ret = false;
                } // If not equal
            } // If really not equal
            return (ret);
        } // BoxgirderBridgeType_op_Equality()


        /// <summary>
        /// Compare two OpenGirderBridgeType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool OpenGirderBridgeType_op_Equality(OpenGirderBridgeType pLeft, OpenGirderBridgeType pRite)
        {
            bool ret = true;
            if (pLeft == pRite)
            {
                ret = true;
            } // If really equal
            else
            {
                // An open girder bridge adds no fields of its own, so equality is exactly
                // BridgeType equality.
                if (BridgeType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
            } // if really not equal
            return (ret);
        } // OpenGirderBridgeType_op_Equality()


        /// <summary>
        /// Compare two AlignmentType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool AlignmentType_op_Equality(AlignmentType pLeft, AlignmentType pRite)
        {
            bool ret = true;
            // Different references, or one null, go through the full comparison. A single null
            // fails in BaseType_op_Equality before NodeList is read.
            if (pLeft != pRite)
            {
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.StaPOB, pRite.StaPOB) == false)
                {
                    ret = false;
                } // If not equal
                else
                {
                    Int32 ii;                   
                    CurveNodeType lCurveNodeType;
                    CurveNodeType lCurveNodeType2;
                    BCtoECSegmentType lSegmentType;
                    BCtoECSegmentType lSegmentType2;
                    Int32 lIndex;
                    // The do/while(false) block runs once. Each break leaves it at the first
                    // difference, with ret already false.
                    do
                    {
                        // NodeList rules: both null counts as a match, exactly one null is a
                        // mismatch, and different lengths are a mismatch.
                        if (pLeft.NodeList != null && pRite.NodeList != null)
                        {
                            lIndex = pLeft.NodeList.Length;
                            if (lIndex == pRite.NodeList.Length)
                            {
                                int lEqual;
                                lEqual = 1;
                                if (1 <= lIndex)
                                {
                                    for (ii = 0; ii < lIndex; ii++)
                                    {
                                        // Nodes are paired by index, so order matters. A slot that
                                        // is null on either side is skipped and does not count as
                                        // a difference.
                                        if (pLeft.NodeList[ii] != null)
                                        {
                                            lCurveNodeType = pLeft.NodeList[ii];
                                            if (lCurveNodeType != null)
                                            {
                                                lCurveNodeType2 = pRite.NodeList[ii];
                                                if (lCurveNodeType2 != null)
                                                {
                                                    // lEqual records a mismatch but the loop keeps
                                                    // going, so every node pair is compared before ret
                                                    // is set.
                                                    if (CurveNodeType_op_Equality(lCurveNodeType, lCurveNodeType2) == false)
                                                    {
                                                        lEqual = 0;
                                                    } // If not equal
                                                } // If OK
                                            } // If OK
                                        } // If not null
                                    } // For ii
                                } // If OK   
                                if (lEqual == 0)
                                {
                                    ret = false;
                                    break;
                                }                             
                            } // If count match
                            else
                            {
                                ret = false;
                                break;
                            } // If count not match
                        } // If both not null
                        else if ((pLeft.NodeList == null && pRite.NodeList != null) ||
                           (pLeft.NodeList != null && pRite.NodeList == null))
                        {
                            ret = false;
                            break;
                        } // If not match
                        // The segment list is only reached once the node lists have matched. It
                        // follows the same null, length and by-index rules.
                        if (pLeft.SegmentList != null && pRite.SegmentList != null)
                        {
                            lIndex = pLeft.SegmentList.Length;
                            if (lIndex == pRite.SegmentList.Length)
                            {
                                int lEqual;
                                lEqual = 1;
                                if (1 <= lIndex)
                                {
                                    for (ii = 0; ii < lIndex; ii++)
                                    {
                                        if (pLeft.SegmentList[ii] != null)
                                        {
                                            lSegmentType = pLeft.SegmentList[ii];
                                            if (lSegmentType != null)
                                            {
                                                lSegmentType2 = pRite.SegmentList[ii];
                                                if (lSegmentType2 != null)
                                                {
                                                    // Segment pairs with a null on either side are
                                                    // skipped, the same as for nodes.
                                                    if (BCtoECSegmentType_op_Equality(lSegmentType, lSegmentType2) == false)
                                                    {
                                                        lEqual = 0;
                                                    } // If not equal
                                                } // If OK
                                            } // If OK
                                        } // If not null
                                    } // For ii
                                } // If OK
                                if (lEqual == 0)
                                {
                                    ret = false;
                                    break;
                                }                                    
                            } // If count match
                            else
                            {
                                ret = false;
                                break;
                            } // If count not match
                        } // If both not null
                        else if ((pLeft.SegmentList == null && pRite.SegmentList != null) ||
                           (pLeft.SegmentList != null && pRite.SegmentList == null))
                        {
                            ret = false;
                            break;
                        } // If not match
                    }
                    while (false); // For code logic.
                } // If not equal
            } // If really not equal
            return (ret);
        } // AlignmentType_op_Equality()


        /// <summary>
        /// Compare two CurveNodeType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool CurveNodeType_op_Equality(CurveNodeType pLeft, CurveNodeType pRite)
        {
            bool ret = true;
            // One null argument is rejected by the base comparison. The point and arc comparers
            // receive their values as they are, null included.
            if (pLeft != pRite)
            {
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.bcAlg, pRite.bcAlg) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.ecAlg, pRite.ecAlg) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.reqRad, pRite.reqRad) == false)
                {
                    ret = false;
                } // If not equal
                else if (CoordType_op_Equality(pLeft.pi, pRite.pi) == false)
                {
                    ret = false;
                } // If not equal
                else if (CoordType_op_Equality(pLeft.bc, pRite.bc) == false)
                {
                    ret = false;
                } // If not equal
                else if (CoordType_op_Equality(pLeft.ec, pRite.ec) == false)
                {
                    ret = false;
                } // If not equal
                else if (ArcType_op_Equality(pLeft.arc, pRite.arc) == false)
                {
                    ret = false;
                } // If not equal
            } // If really not equal
            return (ret);
        } // CurveNodeType_op_Equality()


        /// <summary>
        /// Compare two BCtoECSegmentType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool BCtoECSegmentType_op_Equality(BCtoECSegmentType pLeft, BCtoECSegmentType pRite)
        {
            bool ret = true;
            if (pLeft != pRite)
            {
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
                else if (pLeft.shape != pRite.shape)
                {
                    ret = false;
                } // If not equal
                else if (CoordType_op_Equality(pLeft.start, pRite.start) == false)
                {
                    ret = false;
                } // If not equal
                else if (CoordType_op_Equality(pLeft.end, pRite.end) == false)
                {
                    ret = false;
                } // If not equal
                else if (CoordType_op_Equality(pLeft.pi, pRite.pi) == false)
                {
                    ret = false;
                } // If not equal
                else if (CoordType_op_Equality(pLeft.center, pRite.center) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.length, pRite.length) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.radStart, pRite.radStart) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.radEnd, pRite.radEnd) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.dirStart, pRite.dirStart) == false)
                {
                    ret = false;
                } // If not equal
                else if (DoubleCompare(pLeft.dirEnd, pRite.dirEnd) == false)
                {
                    ret = false;
                } // If not equal
                else if (BoolCompare(pLeft.clockwise, pRite.clockwise) == false)
                {
                    ret = false;
                } // If not equal
            } // If really not equal
            return (ret);
        } // BCtoECSegmentType_op_Equality()


        /// <summary>
        /// Compare two GroundType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool GroundType_op_Equality(GroundType pLeft, GroundType pRite)
        {
            bool ret = true;
            if (pLeft != pRite)
            {
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
                else
                {
                    // The do/while(false) block runs once so that break can leave at the first
                    // difference. The coordinate list is checked before the face list.
                    do
                    {
                        CoordListType leftCoordList = pLeft.CoordList;
                        CoordListType rightCoordList = pRite.CoordList;
                        // For each list, both null counts as a match and exactly one null is a
                        // mismatch. When both are present, the list comparer decides.
                        if (leftCoordList != null && rightCoordList != null)
                        {
                            if (CoordListType_op_Equality(leftCoordList, rightCoordList) == false)
                            {
                                ret = false;
                                break;
                            } // If not equal
                        } // If both not null
                        else if (leftCoordList == null && rightCoordList != null ||
                            leftCoordList != null && rightCoordList == null)
                        {
                            ret = false;
                            break;
                        } // If not match

                        FaceListType leftFaceList = pLeft.FaceList;
                        FaceListType rightFaceList = pRite.FaceList;
                        if (leftFaceList != null && rightFaceList != null)
                        {
                            if (FaceListType_op_Equality(leftFaceList, rightFaceList) == false)
                            {
                                ret = false;
                                break;
                            } // If not equal
                        } // If both not null
                        else if (leftFaceList == null && rightFaceList != null ||
                            leftFaceList != null && rightFaceList == null)
                        {
                            ret = false;
                            break;
                        } // If not match
                    }
                    while (false); // For code logic.
                } // If not equal
            } // If really not equal
            return (ret);
        } // GroundType_op_Equality()


        /// <summary>
        /// Compare two CoordListType objects
        /// If pLeft and pRite should not be null
        /// </summary>
        /// <param name="pLeft">Left object</param>
        /// <param name="pRite">Right object</param>
        /// <returns>True if pLeft equals pRite; false otherwise</returns>
        public virtual bool CoordListType_op_Equality(CoordListType pLeft, CoordListType pRite)
        {
            bool ret = true;
            // Same instance, or both null, is equal. A single null is rejected in
            // BaseType_op_Equality before Coord is read.
            if (pLeft != pRite)
            {
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    ret = false;
                } // If not equal
                else
                {
                    CoordType[] lLeftCoordinates = pLeft.Coord;
                    // Coord rules: both null is equal, exactly one null is unequal, and arrays of
                    // different length are unequal. Two empty arrays are equal.
                    if (lLeftCoordinates != null)
                    {
                        CoordType[] lRightCoordinates = pRite.Coord;
                        if (lRightCoordinates != null)
                        {
                            Int32 lCount1 = lLeftCoordinates.Length;
                            int lCount2 = lRightCoordinates.Length;
                            if (lCount1 == lCount2)
                            {
                                Int32 ii;                                
                                int lEqual = 1;
                                if (1 <= lCount1)
                                {                                
                                    for (ii = 0; ii < lCount1; ii++)
                                    {
                                        // Coordinates are paired by index. A slot that is null on
                                        // either side is skipped and not counted as a difference.
                                        if (pLeft.Coord[ii] != null)
                                        {
                                            CoordType lCoordT = pLeft.Coord[ii];
                                            if (lCoordT != null)
                                            {
                                                CoordType lCoordT2 = pRite.Coord[ii];
                                                if (lCoordT2 != null)
                                                {
                                                    if (CoordType_op_Equality(lCoordT, lCoordT2) == false)
                                                    {
                                                        // A mismatch is only recorded here. The loop still
                                                        // compares every remaining pair.
                                                        lEqual = 0;
                                                    } // If not equal
                                                } // If OK
                                            } // If OK
                                        } // If not null
                                    } // For ii
                                } // If number is OK  
                                if (lEqual == 0)
                                {
                                    ret = false;
                                }                                    
                            } // If count match
                            else
                            {
                                ret = false;
                            } // If count not match
                        } // If both not null
                        else
                        {
                            ret = false;
                        } // If not match
                    } // If lLeftCoordinates not null
                    else if (pRite.Coord != null)
                    {
                        ret = false;
                    } // If not match
                } // If not equal
            } // If really not equal
            return (ret);
        } // CoordListType_op_Equality()


        #endregion
    } // End of Class DAL_Base
}
