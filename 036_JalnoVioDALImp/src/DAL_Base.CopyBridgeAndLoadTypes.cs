/*
 * Deep-copies a tree of bridge-model objects, field by field, from a source instance into an
 * existing destination instance. Each copy method first checks that both arguments are non-null
 * and distinct. It then calls the copy method of the type it builds on, a chain that ends in
 * BaseTypeCopy, and then assigns its own fields, each optional value together with its Specified
 * flag. Nested objects and item arrays are rebuilt: a fresh instance is created, attached to the
 * destination, then filled by that child's own copy method. Nothing is cleared, so a member that
 * is null or empty in the source leaves the destination's existing value in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using System.Xml;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL
    {
        #region OpenGbde Data Access Methods

        #region Project Info

        /// <summary>
        /// Copy of all ProjectInfo.
        /// </summary>
        public virtual void ProjectInfoTypeCopy(ProjectInfoType pDst, ProjectInfoType pSrc)
        {
            // Null arguments, or source and destination comparing equal, turn the call into a
            // no-op. The same guard opens every copy method here, so each one can be called
            // directly without checks by the caller.
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Base fields come first through the virtual BaseTypeCopy, so an override of it in
                // a derived DAL class also applies to project info.
                BaseTypeCopy(pDst,pSrc);

                // Plain fields are assigned directly; no new instances are created here, unlike
                // the nested lists handled in BridgeTypeCopy.
                pDst.ProjName = pSrc.ProjName;
                pDst.ProjDescription = pSrc.ProjDescription;
                pDst.ProjNumber = pSrc.ProjNumber;
                pDst.State = pSrc.State;
                pDst.Date = pSrc.Date;
                pDst.Designer = pSrc.Designer;
                pDst.Checker = pSrc.Checker;
                pDst.CKDate = pSrc.CKDate;
                pDst.JobNumber = pSrc.JobNumber;
            
                // Each optional value is copied together with its Specified flag. Copying one
                // without the other would let the destination mark a value as present or absent
                // differently from the source.
                pDst.Units =pSrc.Units;
                pDst.UnitsSpecified =pSrc.UnitsSpecified;

                pDst.Specs =pSrc.Specs;
                pDst.SpecsSpecified =pSrc.SpecsSpecified;

                pDst.StateSpecs =pSrc.StateSpecs;
                pDst.StateSpecsSpecified =pSrc.StateSpecsSpecified;

                pDst.DesignCodeGroup =pSrc.DesignCodeGroup;
                pDst.DesignCodeGroupSpecified =pSrc.DesignCodeGroupSpecified;

                // SuffixPage and FileVersion have no Specified partner and are overwritten
                // unconditionally whenever the guard passes.
                pDst.SuffixPage = pSrc.SuffixPage;

                pDst.StartPageNr =pSrc.StartPageNr;
                pDst.StartPageNrSpecified =pSrc.StartPageNrSpecified;

                pDst.FileVersion = pSrc.FileVersion;

                // The material settings follow the same value-plus-flag pairing. ProjectID and
                // ProjConName below have no flag and are overwritten as they stand.
                pDst.MatPayCurrency =pSrc.MatPayCurrency;
                pDst.MatPayCurrencySpecified =pSrc.MatPayCurrencySpecified;
                pDst.MatConcSuperstr =pSrc.MatConcSuperstr;
                pDst.MatConcSuperstrSpecified =pSrc.MatConcSuperstrSpecified;
                pDst.MatConcSubstr =pSrc.MatConcSubstr;
                pDst.MatConcSubstrSpecified =pSrc.MatConcSubstrSpecified;
                pDst.MatSteelTendon =pSrc.MatSteelTendon;
                pDst.MatSteelTendonSpecified =pSrc.MatSteelTendonSpecified;
                pDst.MatSteelRebar =pSrc.MatSteelRebar;
                pDst.MatSteelRebarSpecified =pSrc.MatSteelRebarSpecified;
                pDst.MatSteelStirrup =pSrc.MatSteelStirrup;
                pDst.MatSteelStirrupSpecified =pSrc.MatSteelStirrupSpecified;
                pDst.MatBearing =pSrc.MatBearing;
                pDst.MatBearingSpecified =pSrc.MatBearingSpecified;

                pDst.ProjectID =pSrc.ProjectID;
                pDst.ProjConName = pSrc.ProjConName;
            }
        }
        #endregion

        #region BaseType
        /// <summary>
        /// Copies the fields shared by every model type. Every other copy method here reaches this
        /// one, directly or through a chain, before it copies its own fields.
        /// </summary>
        public virtual void BaseTypeCopy(BaseType pDst, BaseType pSrc)
        {
            // The XmlDocument only serves as a factory for the rebuilt Any elements, so the copies
            // belong to this new document rather than to the source element's document.
            XmlDocument xDoc = new XmlDocument();
            int i, size, j;

            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Scalar base fields are assigned as they are, each paired with its Specified flag
                // where the type has one.
                pDst.Name = pSrc.Name;
                            
                pDst.PgmGen =pSrc.PgmGen;

                pDst.Selected =pSrc.Selected;
                pDst.SelectedSpecified =pSrc.SelectedSpecified;
                
                pDst.ObjectID =pSrc.ObjectID;
                pDst.Health =pSrc.Health;
                
                pDst.UsageCount =pSrc.UsageCount;
                pDst.UsageCountSpecified =pSrc.UsageCountSpecified;

                pDst.OBMSyncID = pSrc.OBMSyncID;

                // ChangeLog gets a new array of the same length, so the destination does not share
                // the source's array object. For example, a 3-entry log allocates a 3-slot array
                // that CopyTo fills. A null or empty source log leaves the destination's ChangeLog
                // untouched rather than clearing it.
                string[] changeLogs = pSrc.ChangeLog;
                if (changeLogs != null)
                {
                    int clCnt = changeLogs.Length;
                    if (clCnt > 0)
                    {
                        string[] clDst = new string[clCnt];
                        pDst.ChangeLog = clDst;
                        pSrc.ChangeLog.CopyTo(clDst, 0);    // fast copy whole array
                    }
                }

                // Any elements are rebuilt from the local name and inner text only. The copy
                // therefore has no namespace, no attributes and no child elements, just the text.
                // A source array [a, null, b] becomes a new 3-slot array whose middle slot stays
                // null.
                XmlElement[] anysSrc = pSrc.Any;
                if (anysSrc != null)
                {
                    size = anysSrc.Length;
                    if (size > 0)
                    {
                        pDst.Any = new XmlElement[size];
                        for (i = 0, j = size; i < j; i++)
                        {
                            XmlElement pSrcElem = pSrc.Any[i];
                            if (pSrcElem != null)
                            {
                                XmlElement e = xDoc.CreateElement(pSrcElem.LocalName);
                                // Setting InnerText replaces any content of the new element with
                                // one text node holding the concatenated text of the source
                                // element.
                                e.InnerText = ((XmlElement)pSrc.Any[i]).InnerText;
                                pDst.Any[i] = e;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region OpenGirderBridgeType
        /// <summary>
        /// An open-girder bridge adds no fields of its own, so its copy consists of the
        /// bridge-level copy alone.
        /// </summary>
        public virtual void OpenGirderBridgeTypeCopy(OpenGirderBridgeType pDst, OpenGirderBridgeType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BridgeTypeCopy(pDst, pSrc);
            }
        }
        #endregion

        #region BoxgirderBridgeType
        public virtual void BoxgirderBridgeTypeCopy(BoxgirderBridgeType pDst, BoxgirderBridgeType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // The bridge-level copy, including the base fields and the three nested lists,
                // runs before the box-girder settings are assigned.
                BridgeTypeCopy(pDst, pSrc);
                
                pDst.BoxGirder_Var_A =pSrc.BoxGirder_Var_A;
                pDst.AnalysisType =pSrc.AnalysisType;
                pDst.AnalysisTypeSpecified =pSrc.AnalysisTypeSpecified;
                // GirdersNumber has no Specified flag and is overwritten unconditionally, unlike
                // its neighbours.
                pDst.GirdersNumber =pSrc.GirdersNumber;
                pDst.UseGirShrFac =pSrc.UseGirShrFac;
                pDst.UseGirShrFacSpecified =pSrc.UseGirShrFacSpecified;
            }
        }
        #endregion

        #region BridgeType
        /// <summary>
        /// Copies bridge identity, alignment offsets and structural options, then rebuilds the
        /// superstructure, connection and load-combination-group lists. Both girder-bridge copy
        /// methods reach this method.
        /// </summary>
        public virtual void BridgeTypeCopy(BridgeType pDst, BridgeType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);
                
                pDst.District =pSrc.District;
                pDst.County =pSrc.County;
                pDst.FacilityCarried =pSrc.FacilityCarried;
                pDst.Location =pSrc.Location;
                pDst.RouteNumber =pSrc.RouteNumber;
                pDst.FeatureIntersected =pSrc.FeatureIntersected;
                pDst.MilePost =pSrc.MilePost;
                pDst.Owner =pSrc.Owner;
                pDst.Maintainer =pSrc.Maintainer;
                pDst.AdministrativeArea =pSrc.AdministrativeArea;
                pDst.Length =pSrc.Length;
                pDst.LengthSpecified =pSrc.LengthSpecified;
                pDst.YearBuilt =pSrc.YearBuilt;

                // Only the reference IDs are copied. No referenced alignment, roadway or ground
                // object is looked up or duplicated here.
                pDst.PhysicalAlignmentRefID = pSrc.PhysicalAlignmentRefID;
                pDst.PhysicalRoadwayRefID = pSrc.PhysicalRoadwayRefID;
                pDst.PhysicalGroundRefID = pSrc.PhysicalGroundRefID;

                pDst.AlignOffsetToBridgeCL =pSrc.AlignOffsetToBridgeCL;
                pDst.AlignOffsetToBridgeCLSpecified =pSrc.AlignOffsetToBridgeCLSpecified;
                
                pDst.UseIntegralAbutment =pSrc.UseIntegralAbutment;
                pDst.UseIntegralAbutmentSpecified =pSrc.UseIntegralAbutmentSpecified;
                pDst.UsePierColPinned =pSrc.UsePierColPinned;
                pDst.UsePierColPinnedSpecified =pSrc.UsePierColPinnedSpecified;
                
                pDst.BridgeSpanType =pSrc.BridgeSpanType;
                
                pDst.SkewBeamsEnd =pSrc.SkewBeamsEnd;
                pDst.SkewBeamsEndSpecified =pSrc.SkewBeamsEndSpecified;
                
                pDst.ThreePtBrgSystem =pSrc.ThreePtBrgSystem;
                pDst.ThreePtBrgSystemSpecified =pSrc.ThreePtBrgSystemSpecified;
                pDst.ThreePtBrgSystemOffset =pSrc.ThreePtBrgSystemOffset;
                pDst.ThreePtBrgSystemOffsetSpecified =pSrc.ThreePtBrgSystemOffsetSpecified;
                
                pDst.UseFixedAbutmentRSA =pSrc.UseFixedAbutmentRSA;
                pDst.UseFixedAbutmentRSASpecified =pSrc.UseFixedAbutmentRSASpecified;
                {
                    // Each nested list gets a fresh instance that is attached to the destination
                    // before being filled. The extra braces only scope the local item so the three
                    // blocks can reuse the name. A null source list leaves the destination's list
                    // as it was.
                    if (pSrc.SuperstructureItemList != null)
                    {
                        SuperstructureListType item = new SuperstructureListType();
                        pDst.SuperstructureItemList = item;
                        SuperstructureListTypeCopy(item, pSrc.SuperstructureItemList);
                    }
                }
                {
                    if (pSrc.PhysicalConnectionList != null)
                    {
                        SSConnectionListType item = new SSConnectionListType();
                        pDst.PhysicalConnectionList = item;
                        SSConnectionListTypeCopy(item, pSrc.PhysicalConnectionList);
                    }
                }
                {
                    if (pSrc.LoadCombGroupList != null)
                    {
                        LoadCombGroupListType item = new LoadCombGroupListType();
                        pDst.LoadCombGroupList = item;
                        LoadCombGroupListTypeCopy(item, pSrc.LoadCombGroupList);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the connection array. A 2-item source yields a new 2-slot array, with a fresh
        /// SSConnItemType for each non-null slot, filled by SSConnItemTypeCopy.
        /// </summary>
        public virtual void SSConnectionListTypeCopy(SSConnectionListType pDst, SSConnectionListType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);

                int i, size, j;
                // The array is read once for the null and length checks. The loop then indexes
                // through the property again, so both reads must return the same array during the
                // copy.
                SSConnItemType[] SSConnItemsSrc = pSrc.SSConnItem;
                if (SSConnItemsSrc != null)
                {
                    size = SSConnItemsSrc.Length;
                    if (size > 0)
                    {
                        pDst.SSConnItem = new SSConnItemType[size];
                        for (i = 0, j = size; i < j; i++)
                        {
                            // Null source slots stay null in the new array, which keeps positions
                            // aligned with the source.
                            if (pSrc.SSConnItem[i] != null)
                            {
                                pDst.SSConnItem[i] = new SSConnItemType();
                                SSConnItemTypeCopy(pDst.SSConnItem[i], pSrc.SSConnItem[i]);
                            }
                        }
                    }
                }
            }
        }
        public virtual void SSConnItemTypeCopy(SSConnItemType pDst, SSConnItemType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // ComponentTypeCopy runs before the connection fields, in the same way the base
                // copy runs first in the other methods.
                ComponentTypeCopy(pDst, pSrc);
                
                pDst.ConnectionName =pSrc.ConnectionName;
                pDst.ConnectionType =pSrc.ConnectionType;
                pDst.ConnectionTypeSpecified =pSrc.ConnectionTypeSpecified;
                {

                    // Angles, stations and connections are nested objects, so each gets its own
                    // new instance and copy. Station and AlignStation end up as two separate
                    // StationType instances even if the source values are equal.
                    if (pSrc.Bearing != null)
                    {
                        AngleType item = new AngleType();
                        pDst.Bearing = item;
                        AngleTypeCopy(item, pSrc.Bearing);
                    }
                }

                {
                    if (pSrc.Station != null)
                    {
                        StationType item = new StationType();
                        pDst.Station = item;
                        StationTypeCopy(item, pSrc.Station);
                    }
                }

                {
                    if (pSrc.AlignStation != null)
                    {
                        StationType item = new StationType();
                        pDst.AlignStation = item;
                        StationTypeCopy(item, pSrc.AlignStation);
                    }
                }
                {
                    // The left, middle and right connections are each followed by their offset
                    // pair. The offsets are copied whether or not the connection object itself was
                    // null.
                    if (pSrc.ConnectionLeft != null)
                    {
                        ConnectionType item = new ConnectionType();
                        pDst.ConnectionLeft = item;
                        ConnectionTypeCopy(item, pSrc.ConnectionLeft);
                    }
                }
                pDst.ConnectionLeftOffset =pSrc.ConnectionLeftOffset;
                pDst.ConnectionLeftOffsetSpecified =pSrc.ConnectionLeftOffsetSpecified;
                {
                    if (pSrc.Connection != null)
                    {
                        ConnectionType item = new ConnectionType();
                        pDst.Connection = item;
                        ConnectionTypeCopy(item, pSrc.Connection);
                    }
                }
                pDst.ConnectionOffset =pSrc.ConnectionOffset;
                pDst.ConnectionOffsetSpecified =pSrc.ConnectionOffsetSpecified;
                {
                    if (pSrc.ConnectionRite != null)
                    {
                        ConnectionType item = new ConnectionType();
                        pDst.ConnectionRite = item;
                        ConnectionTypeCopy(item, pSrc.ConnectionRite);
                    }
                }
                pDst.ConnectionRiteOffset =pSrc.ConnectionRiteOffset;
                pDst.ConnectionRiteOffsetSpecified =pSrc.ConnectionRiteOffsetSpecified;
                pDst.Offset =pSrc.Offset;
                pDst.OffsetSpecified =pSrc.OffsetSpecified;
                pDst.OffsetCoordSystem =pSrc.OffsetCoordSystem;
                pDst.OffsetCoordSystemSpecified =pSrc.OffsetCoordSystemSpecified;
                {

                    if (pSrc.NormalToAlignBearing != null)
                    {
                        AngleType item = new AngleType();
                        pDst.NormalToAlignBearing = item;
                        AngleTypeCopy(item, pSrc.NormalToAlignBearing);
                    }
                }
                // The remaining cap and beam-seat settings are mostly value-plus-flag pairs.
                // MinBeamSeatDepth, MinStepHeight, MinIncrementalStepHeight and
                // StepHeightRoundedUp have no flag and are overwritten as they stand.
                pDst.FactMI =pSrc.FactMI;
                pDst.FactMISpecified =pSrc.FactMISpecified;
                pDst.MatConcType =pSrc.MatConcType;
                pDst.MatConcTypeSpecified =pSrc.MatConcTypeSpecified;
                pDst.MatSteelYield =pSrc.MatSteelYield;
                pDst.MatSteelYieldSpecified =pSrc.MatSteelYieldSpecified;
                
                pDst.CapAnalysisType =pSrc.CapAnalysisType;
                pDst.CapAnalysisTypeSpecified =pSrc.CapAnalysisTypeSpecified;
                
                pDst.AutoComputeBeamSeat =pSrc.AutoComputeBeamSeat;
                pDst.AutoComputeBeamSeatSpecified =pSrc.AutoComputeBeamSeatSpecified;
                
                pDst.AutoComputeSteppedCap =pSrc.AutoComputeSteppedCap;
                pDst.AutoComputeSteppedCapSpecified =pSrc.AutoComputeSteppedCapSpecified;
                pDst.CapSkewEnds =pSrc.CapSkewEnds;
                pDst.CapSkewEndsSpecified =pSrc.CapSkewEndsSpecified;
                pDst.MinBeamSeatDepth =pSrc.MinBeamSeatDepth;
                pDst.FaceOfSupL =pSrc.FaceOfSupL;
                pDst.FaceOfSupLSpecified =pSrc.FaceOfSupLSpecified;
                pDst.FaceOfSupR =pSrc.FaceOfSupR;
                pDst.FaceOfSupRSpecified =pSrc.FaceOfSupRSpecified;
                pDst.MinStepHeight =pSrc.MinStepHeight;
                pDst.MinIncrementalStepHeight =pSrc.MinIncrementalStepHeight;
                
                pDst.StepHeightRoundedUp =pSrc.StepHeightRoundedUp;
                pDst.AdjustManuallyStepHeight =pSrc.AdjustManuallyStepHeight;
                pDst.AdjustManuallyStepHeightSpecified =pSrc.AdjustManuallyStepHeightSpecified;
            }
        }

        /// <summary>
        /// Same array rebuild as the connection list. Each non-null group item gets a new
        /// LoadCombGroupItemType filled by LoadCombGroupItemTypeCopy, and null slots stay null.
        /// </summary>
        public virtual void LoadCombGroupListTypeCopy(LoadCombGroupListType pDst, LoadCombGroupListType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);

                int i, size, j;
                LoadCombGroupItemType[] LoadCombGroupItemsSrc = pSrc.LoadCombGroupItem;
                if (LoadCombGroupItemsSrc != null)
                {
                    size = LoadCombGroupItemsSrc.Length;
                    if (size > 0)
                    {
                        pDst.LoadCombGroupItem = new LoadCombGroupItemType[size];
                        for (i = 0, j = size; i < j; i++)
                        {
                            // An empty or null source array leaves the destination's
                            // LoadCombGroupItem array unchanged.
                            if (pSrc.LoadCombGroupItem[i] != null)
                            {
                                pDst.LoadCombGroupItem[i] = new LoadCombGroupItemType();
                                LoadCombGroupItemTypeCopy(pDst.LoadCombGroupItem[i], pSrc.LoadCombGroupItem[i]);
                            }
                        }
                    }
                }
            }
        }

        public virtual void LoadCombGroupItemTypeCopy(LoadCombGroupItemType pDst, LoadCombGroupItemType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);
                
                // A group item holds only a reference ID to a load combination. The combination
                // itself is not copied through this path.
                pDst.LoadCombinationRefID =pSrc.LoadCombinationRefID;
            }
        }

        /// <summary>
        /// Rebuilds the combination array slot by slot. Each non-null combination is filled by
        /// LoadCombinationTypeCopy, which in turn rebuilds that combination's item list.
        /// </summary>
        public virtual void LoadCombinationListTypeCopy(LoadCombinationListType pDst, LoadCombinationListType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);

                int i, size, j;
                LoadCombinationType[] LoadCombinationsSrc = pSrc.LoadCombination;
                if (LoadCombinationsSrc != null)
                {
                    size = LoadCombinationsSrc.Length;
                    if (size > 0)
                    {
                        pDst.LoadCombination = new LoadCombinationType[size];
                        for (i = 0, j = size; i < j; i++)
                        {
                            if (pSrc.LoadCombination[i] != null)
                            {
                                pDst.LoadCombination[i] = new LoadCombinationType();
                                LoadCombinationTypeCopy(pDst.LoadCombination[i], pSrc.LoadCombination[i]);
                            }
                        }
                    }
                }
            }
        }

        public virtual void LoadCombinationTypeCopy(LoadCombinationType pDst, LoadCombinationType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);
                {

                    // The item list is rebuilt before the factors are assigned. A null source list
                    // leaves the destination's list in place.
                    if (pSrc.LoadCombItemList != null)
                    {
                        LoadCombItemListType item = new LoadCombItemListType();
                        pDst.LoadCombItemList = item;
                        LoadCombItemListTypeCopy(item, pSrc.LoadCombItemList);
                    }
                }
                // IntervalIn and IntervalOut have no Specified flag and are overwritten
                // unconditionally.
                pDst.IntervalIn =pSrc.IntervalIn;
                pDst.IntervalOut =pSrc.IntervalOut;
            
                pDst.CombinationType =pSrc.CombinationType;
                pDst.CombinationTypeSpecified =pSrc.CombinationTypeSpecified;
            
                // The fourteen factors LF1 to LF14 and the three flags each travel with their
                // Specified flag, so a factor that is unset in the source stays marked unset in
                // the copy.
                pDst.LF1 =pSrc.LF1;
                pDst.LF1Specified =pSrc.LF1Specified;
            
                pDst.LF2 =pSrc.LF2;
                pDst.LF2Specified =pSrc.LF2Specified;
            
                pDst.LF3 =pSrc.LF3;
                pDst.LF3Specified =pSrc.LF3Specified;
            
                pDst.LF4 =pSrc.LF4;
                pDst.LF4Specified =pSrc.LF4Specified;
            
                pDst.LF5 =pSrc.LF5;
                pDst.LF5Specified =pSrc.LF5Specified;
            
                pDst.LF6 =pSrc.LF6;
                pDst.LF6Specified =pSrc.LF6Specified;
            
                pDst.LF7 =pSrc.LF7;
                pDst.LF7Specified =pSrc.LF7Specified;
            
                pDst.LF8 =pSrc.LF8;
                pDst.LF8Specified =pSrc.LF8Specified;
            
                pDst.LF9 =pSrc.LF9;
                pDst.LF9Specified =pSrc.LF9Specified;
            
                pDst.LF10 =pSrc.LF10;
                pDst.LF10Specified =pSrc.LF10Specified;
            
                pDst.LF11 =pSrc.LF11;
                pDst.LF11Specified =pSrc.LF11Specified;
            
                pDst.LF12 =pSrc.LF12;
                pDst.LF12Specified =pSrc.LF12Specified;
            
                pDst.LF13 =pSrc.LF13;
                pDst.LF13Specified =pSrc.LF13Specified;
            
                pDst.LF14 =pSrc.LF14;
                pDst.LF14Specified =pSrc.LF14Specified;
            
                pDst.Flag1 =pSrc.Flag1;
                pDst.Flag1Specified =pSrc.Flag1Specified;
            
                pDst.Flag2 =pSrc.Flag2;
                pDst.Flag2Specified =pSrc.Flag2Specified;
            
                pDst.Flag3 =pSrc.Flag3;
                pDst.Flag3Specified =pSrc.Flag3Specified;
            }
        }

        public virtual void GroupedLFCombTypeCopy(GroupedLFCombType pDst, GroupedLFCombType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // The four combination subtypes add no fields, so each one reduces to the shared
                // combination copy. The repeated guard lets each entry point stand on its own.
                LoadCombinationTypeCopy(pDst,pSrc);
            }
        }

        public virtual void LFDRatingCombTypeCopy(LFDRatingCombType pDst, LFDRatingCombType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                LoadCombinationTypeCopy(pDst,pSrc);
            }
        }

        public virtual void LRFRatingCombTypeCopy(LRFRatingCombType pDst, LRFRatingCombType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                LoadCombinationTypeCopy(pDst,pSrc);
            }
        }

        public virtual void LimitStateLFCombTypeCopy(LimitStateLFCombType pDst, LimitStateLFCombType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                LoadCombinationTypeCopy(pDst,pSrc);
            }
        }
        
        #endregion

        #region LoadCombItemListType
        public virtual void LoadCombItemListTypeCopy(LoadCombItemListType pDst, LoadCombItemListType pSrc)
        {
                if (pDst != null && pSrc != null && pDst != pSrc)
                {
                // Base fields first, then the item array is rebuilt. For example, [x, null]
                // becomes a new 2-slot array holding a copy of x and a null.
                BaseTypeCopy(pDst, pSrc);
                            int i, size, j;
                LoadCombItemType[] LoadCombItemsSrc = pSrc.LoadCombItem;
                if (LoadCombItemsSrc != null)
                {
                size = LoadCombItemsSrc.Length;
                if (size > 0)
                {
                        pDst.LoadCombItem = new LoadCombItemType[size];
                        for (i = 0, j = size; i < j; i++)
                        {
                        // Each non-null item gets a fresh LoadCombItemType so the destination
                        // shares no item objects with the source.
                        if (pSrc.LoadCombItem[i] != null)
                        {
                        pDst.LoadCombItem[i] = new LoadCombItemType();
                        LoadCombItemTypeCopy(pDst.LoadCombItem[i], pSrc.LoadCombItem[i]);
                        }
}
}
                }
                }
                }

        public virtual void LoadCombItemTypeCopy(LoadCombItemType pDst, LoadCombItemType pSrc)
        {
                if (pDst != null && pSrc != null && pDst != pSrc)
                {
                BaseTypeCopy(pDst, pSrc);
                
                        // ComponentLoadRefID and DesignLLName are copied as plain values; the
                        // referenced component load is not followed or duplicated.
                        pDst.ComponentLoadRefID =pSrc.ComponentLoadRefID;
                
                        pDst.DesignLLName =pSrc.DesignLLName;
                }
                }
        #endregion

        #region ComponentLoadListType
        public virtual void ComponentLoadListTypeCopy(ComponentLoadListType pDst, ComponentLoadListType pSrc)
        {
                if (pDst != null && pSrc != null && pDst != pSrc)
                {
                // Rebuilds the component-load array with one fresh ComponentLoadType per non-null
                // source slot. A null or empty source array keeps the destination's array.
                BaseTypeCopy(pDst, pSrc);
                            int i, size, j;
                ComponentLoadType[] ComponentLoadsSrc = pSrc.ComponentLoad;
                if (ComponentLoadsSrc != null)
                {
                size = ComponentLoadsSrc.Length;
                if (size > 0)
                {
                        pDst.ComponentLoad = new ComponentLoadType[size];
                        for (i = 0, j = size; i < j; i++)
                        {
                        if (pSrc.ComponentLoad[i] != null)
                        {
                        pDst.ComponentLoad[i] = new ComponentLoadType();
                        // This copy runs only the ComponentLoadType level even when the source
                        // slot holds a more derived load type. Fields added by PedestrianLoadType
                        // or VehicularLoadType are therefore not reached through this list.
                        ComponentLoadTypeCopy(pDst.ComponentLoad[i], pSrc.ComponentLoad[i]);
                        }
}
}
                }
                }
                }

        public virtual void ComponentLoadTypeCopy(ComponentLoadType pDst, ComponentLoadType pSrc)
        {
                if (pDst != null && pSrc != null && pDst != pSrc)
                {
                BaseTypeCopy(pDst, pSrc);
                {

                    // Beyond the base fields, a component load carries only its element-load list,
                    // which is rebuilt when present and otherwise left as it was in the
                    // destination.
                    if (pSrc.ElementLoadItemList != null)
                    {
                        ElementLoadItemListType item = new ElementLoadItemListType();
                        pDst.ElementLoadItemList = item;
                        ElementLoadItemListTypeCopy(item, pSrc.ElementLoadItemList);
                    }
                }
                }
                }

        public virtual void PermanentLoadTypeCopy(PermanentLoadType pDst, PermanentLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // The load subtype methods chain upward. DeadLoadTypeCopy calls
                // PermanentLoadTypeCopy, which calls ComponentLoadTypeCopy, which calls
                // BaseTypeCopy. A dead load is therefore copied through four guarded calls and
                // adds nothing of its own.
                ComponentLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void DeadLoadTypeCopy(DeadLoadType pDst, DeadLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                PermanentLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void CompWeightDLTypeCopy(CompWeightDLType pDst, CompWeightDLType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                DeadLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void StaticLLRSATypeCopy(StaticLLRSAType pDst, StaticLLRSAType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Static live-load RSA, wearing-surface, diaphragm and component-weight loads all
                // route through DeadLoadTypeCopy and add no fields.
                DeadLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void WearSurfDLTypeCopy(WearSurfDLType pDst, WearSurfDLType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                DeadLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void DiaphragmDLTypeCopy(DiaphragmDLType pDst, DiaphragmDLType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                DeadLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void PrestressPLTypeCopy(PrestressPLType pDst, PrestressPLType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                PermanentLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void TransientLoadTypeCopy(TransientLoadType pDst, TransientLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Transient loads mirror the permanent branch: they add nothing themselves and
                // pass straight to the component-load copy.
                ComponentLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void LiveLoadTypeCopy(LiveLoadType pDst, LiveLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                TransientLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void PedestrianLoadTypeCopy(PedestrianLoadType pDst, PedestrianLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                LiveLoadTypeCopy(pDst, pSrc);
                
                // Intensity and its flag are the only fields a pedestrian load adds on top of the
                // live-load chain.
                pDst.Intensity =pSrc.Intensity;
                pDst.IntensitySpecified =pSrc.IntensitySpecified;
            }
        }

        public virtual void VehicularLoadTypeCopy(VehicularLoadType pDst, VehicularLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                LiveLoadTypeCopy(pDst, pSrc);
                // A vehicular load adds two nested objects, each rebuilt as a fresh instance after
                // the live-load chain has run. Each item variable is scoped to its own if block,
                // so the two blocks can reuse the name.
                if (pSrc.DesignLLItemList != null)
                {
                    DesignLLItemListType item = new DesignLLItemListType();
                    pDst.DesignLLItemList = item;
                    DesignLLItemListTypeCopy(item, pSrc.DesignLLItemList);
                }
                if (pSrc.LLDistributionFactors != null)
                {
                    LLDistributionFactorsType item = new LLDistributionFactorsType();
                    pDst.LLDistributionFactors = item;
                    LLDistributionFactorsTypeCopy(item, pSrc.LLDistributionFactors);
                }
            }
        }

        public virtual void ShrinkageTLTypeCopy(ShrinkageTLType pDst, ShrinkageTLType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Shrinkage and all temperature loads, uniform or gradient, reduce to the
                // transient-load copy and add no fields.
                TransientLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void TemperatureLoadTypeCopy(TemperatureLoadType pDst, TemperatureLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                TransientLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void TempUniformLoadTypeCopy(TempUniformLoadType pDst, TempUniformLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                TemperatureLoadTypeCopy(pDst,pSrc);
            }
        }

        public virtual void TempGradientLoadTypeCopy(TempGradientLoadType pDst, TempGradientLoadType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                TemperatureLoadTypeCopy(pDst,pSrc);
            }
        }
        
        #endregion

        #region ElementLoadItemListType
        public virtual void ElementLoadItemListTypeCopy(ElementLoadItemListType pDst, ElementLoadItemListType pSrc)
        {
                if (pDst != null && pSrc != null && pDst != pSrc)
                {
                // Base fields first, then a fresh ElementLoadItemType for each non-null source
                // slot. Null slots stay null and the array length matches the source.
                BaseTypeCopy(pDst, pSrc);
                            int i, size, j;
                ElementLoadItemType[] ElementLoadItemsSrc = pSrc.ElementLoadItem;
                if (ElementLoadItemsSrc != null)
                {
                size = ElementLoadItemsSrc.Length;
                if (size > 0)
                {
                        pDst.ElementLoadItem = new ElementLoadItemType[size];
                        for (i = 0, j = size; i < j; i++)
                        {
                        if (pSrc.ElementLoadItem[i] != null)
                        {
                        pDst.ElementLoadItem[i] = new ElementLoadItemType();
                        ElementLoadItemTypeCopy(pDst.ElementLoadItem[i], pSrc.ElementLoadItem[i]);
                        }
}
}
                }
                }
                }

        public virtual void ElementLoadItemTypeCopy(ElementLoadItemType pDst, ElementLoadItemType pSrc)
        {
                if (pDst != null && pSrc != null && pDst != pSrc)
                {
                BaseTypeCopy(pDst, pSrc);
                
                        // Only the element-load reference ID is copied; the element load it names
                        // is not looked up or duplicated.
                        pDst.ElementLoadRefID =pSrc.ElementLoadRefID;
                }
                }
        #endregion

        #endregion
    }
}
