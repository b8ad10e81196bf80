/*
 * Feeds the inputs of a flange splice plate connection to a region-and-zone property editor,
 * through five nested zone view models that each read and write one slice of the
 * IFlangeSplicePlate and IConnectionDatabase given to the outer view model. Every editable value
 * carries a numeric id that ties it to its drop-down list, its article list and its visibility
 * getter, and that same id is passed to IsActive on the connection. Assemble builds three regions
 * whose creation delegates construct the zones, subscribe them to PonDataValueChanged and record
 * them in mZones. A change reported by one zone is re-raised through DataValueChanged and then
 * pushed as NotifyChange to every other recorded zone.
 */
using System;
using System.Collections.Generic;
using AASHTOConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.DesktopControls.RegionZonesControl;
using Bentley.SXPlatform.DesktopControls.PropertyEditor;
using AASHTOConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AASHTOConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds the connection and database references that it hands to every zone, plus the mZones
    /// list that both change routing and NotifyAllDataValueChanged walk. mZones starts empty and
    /// only the region delegates built by Assemble add to it, so zones exist only after Assemble
    /// has run and the regions have invoked those delegates.
    /// </summary>
    public class FlangeSplicePlate_VM : IConnectionViewModel
    {
        // connection instance
        private readonly IFlangeSplicePlate mConnection;
        // database
        private readonly IConnectionDatabase mDatabase;
        // zones list
        private List<RegionZoneViewModel> mZones;

        // data changed event
        public event EventHandler DataValueChanged;

        /// <summary>
        /// First zone, covering ids 1 to 7: design code, loads, corrosion exposure, slip resistance
        /// settings, minimum strength and maximum fatigue stress range. Its two PropertyGroup
        /// ranges, (0,1) and (2,6), cover the OrderIndex values 0 to 6 used below. DesignCode
        /// (OrderIndex 0) and Loads (OrderIndex 1) therefore fall under the first heading and the
        /// remaining five under the second.
        /// </summary>
        [PropertyGroup("LABEL_SCR_0000005C", typeof(AASHTOStrings), 0, 1)]
        [PropertyGroup("LABEL_SCR_0000005D", typeof(AASHTOStrings), 2, 6)]
        private class FlangeSplicePlate_VM_Zone0 : RegionZoneViewModel
        {
            /// <summary>
            /// The same object the outer view model and the other four zones hold, so a value
            /// written through this zone is what the others read on their next get.
            /// </summary>
            private readonly IFlangeSplicePlate mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Wrapper around mConnection.Loads, built once in the constructor. The Loads property
            /// reads and replaces its Records array instead of touching the connection's loads
            /// directly.
            /// </summary>
            private LoadsV2M3Ax_VM mLoadsContent;

            /// <summary>
            /// The references are stored before mLoadsContent is built, because the wrapper is
            /// created from mConnection.Loads and needs mConnection already assigned.
            /// </summary>
            public FlangeSplicePlate_VM_Zone0(IFlangeSplicePlate Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                mLoadsContent = new LoadsV2M3Ax_VM(mConnection.Loads);
            }

            /// <summary>
            /// Reports whether any of ids 1 to 7 is active, which is the same set of ids the
            /// visibility getters in this zone pass to IsActive. It stops at the first hit. If only
            /// id 5 is active, the loop returns true at i = 5 after four false checks. If none is
            /// active, it falls through to false after seven calls.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The bounds must match the lowest and highest Property id in this zone. A
                // property added here with a new id is left out of this check unless the range is
                // widened to include it.
                for (int i = 1; i <= 7; i++)
                {
                    if (mConnection.IsActive(i))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Id 1, the first entry (OrderIndex 0) of the zone. The editor works with an int,
            /// while the connection stores an AASHTODesignCode enum, so the getter and setter
            /// convert between the two.
            /// </summary>
            [Property(1, "LABEL_DEI_00000031", typeof(AASHTOStrings), OrderIndex = 0, IsLeading = false)]
            public int DesignCode
            {
                get
                {
                    // Convert.ToInt32 on an enum yields its underlying integer, the same kind of
                    // number used as keys in DesignCodeList.
                    return Convert.ToInt32(mConnection.DesignCode);
                }
                set
                {
                    // The int is cast first and then compared with the stored enum. An unchanged
                    // selection returns before NotifyPropertiesChanged, so re-picking the current
                    // entry raises nothing.
                    if (mConnection.DesignCode == (AASHTOConnectionDesign.AASHTODesignCode)value)
                    {
                        return;
                    }

                    // DesignCodeList offers only keys 2 and 3. The cast itself accepts any int, so
                    // the list is what limits the choice.
                    mConnection.DesignCode = (AASHTOConnectionDesign.AASHTODesignCode)value;
                    // Called only after the connection holds the new value, so anything reacting
                    // to the notification reads the updated design code.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Drop-down entries for id 1, each pairing an enum key with a localized label from
            /// AASHTOStrings. A new array is built on every read, so the labels come from
            /// AASHTOStrings as it stands at the time of the call.
            /// </summary>
            [PropertyValues(1)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] DesignCodeList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_DEI_00000005),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_DEI_00000006),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 1 is read live from IsActive(1). Nothing is cached here, so the
            /// answer changes as soon as the connection's answer does.
            /// </summary>
            [PropertyVisible(1)]
            public bool IsVisibleDesignCode
            {
                get
                {
                    return mConnection.IsActive(1);
                }
            }

            /// <summary>
            /// Id 2 is edited as a worksheet (PropertyWorksheet) of LoadsV2M3AxRecord_VM rows
            /// rather than as a single value. Reads and writes go through mLoadsContent, never
            /// straight to mConnection.Loads.
            /// </summary>
            [Property(2, "LABEL_SCR_00000014", typeof(AASHTOStrings), OrderIndex = 1, IsLeading = false)]
            [PropertyWorksheet("LABEL_SCR_0000005B", typeof(AASHTOStrings))]
            public LoadsV2M3AxRecord_VM[] Loads
            {
                get
                {
                    // Returns whatever array the wrapper currently holds. Callers get the
                    // wrapper's Records, not a fresh copy made here.
                    return mLoadsContent.Records;
                }
                set
                {
                    // Unlike every other setter in this file, there is no equality check before
                    // the write. Assigning the very array just read still replaces Records and
                    // calls NotifyPropertiesChanged.
                    mLoadsContent.Records = value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The loads worksheet is shown only while IsActive(2) is true. It is also one of the
            /// seven ids that make IsAnyDataActive return true.
            /// </summary>
            [PropertyVisible(2)]
            public bool IsVisibleLoads
            {
                get
                {
                    return mConnection.IsActive(2);
                }
            }

            /// <summary>
            /// Id 3 is a bool stored on the connection with no conversion. It is the first of the
            /// five entries in the second group, at OrderIndex 2.
            /// </summary>
            [Property(3, "LABEL_SCR_0000006A", typeof(AASHTOStrings), OrderIndex = 2, IsLeading = false, Html = "CorrosiveInfluenceAASHTO")]
            public bool IsCorrosionExposed
            {
                get
                {
                    return mConnection.IsCorrosionExposed;
                }
                set
                {
                    // When the value is already equal, the setter returns early, so setting the
                    // current state raises no notification.
                    if (mConnection.IsCorrosionExposed == value)
                    {
                        return;
                    }

                    mConnection.IsCorrosionExposed = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Hidden whenever IsActive(3) is false. The stored flag keeps its value while hidden,
            /// because hiding touches only this getter.
            /// </summary>
            [PropertyVisible(3)]
            public bool IsVisibleIsCorrosionExposed
            {
                get
                {
                    return mConnection.IsActive(3);
                }
            }

            /// <summary>
            /// Id 4 shares its Html key, SlipResistanceAASHTO, with SlipLimitState (id 5). The two
            /// are adjacent entries at OrderIndex 3 and 4.
            /// </summary>
            [Property(4, "LABEL_SER_00000001", typeof(AASHTOStrings), OrderIndex = 3, IsLeading = false, Html = "SlipResistanceAASHTO")]
            public bool ConsiderSlipResistance
            {
                get
                {
                    return mConnection.ConsiderSlipResistance;
                }
                set
                {
                    // Bool equality, so only a real toggle reaches the connection and the
                    // notification.
                    if (mConnection.ConsiderSlipResistance == value)
                    {
                        return;
                    }

                    mConnection.ConsiderSlipResistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visible while IsActive(4) holds. Any link between this flag and the visibility of id
            /// 5 is decided by the connection's IsActive, not here.
            /// </summary>
            [PropertyVisible(4)]
            public bool IsVisibleConsiderSlipResistance
            {
                get
                {
                    return mConnection.IsActive(4);
                }
            }

            /// <summary>
            /// Id 5 maps an int to SlipResistanceLimitState with a plain cast. The offered keys are
            /// 0 and 1 from SlipLimitStateList.
            /// </summary>
            [Property(5, "LABEL_SER_00000002", typeof(AASHTOStrings), OrderIndex = 4, IsLeading = false, Html = "SlipResistanceAASHTO")]
            public int SlipLimitState
            {
                get
                {
                    // When the stored enum's underlying number is 1, the getter returns 1, which
                    // is the key of the second SlipLimitStateList entry.
                    return Convert.ToInt32(mConnection.SlipLimitState);
                }
                set
                {
                    // The incoming int is cast before comparing, so the early return happens in
                    // enum terms.
                    if (mConnection.SlipLimitState == (AASHTOConnectionDesign.SlipResistanceLimitState)value)
                    {
                        return;
                    }

                    mConnection.SlipLimitState = (AASHTOConnectionDesign.SlipResistanceLimitState)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, keys 0 and 1, each a key and a localized label. The array is rebuilt on
            /// every get.
            /// </summary>
            [PropertyValues(5)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] SlipLimitStateList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_SER_00000006),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SER_00000007),
                    };
                }
            }
            /// <summary>
            /// Visibility of id 5 comes straight from IsActive(5).
            /// </summary>
            [PropertyVisible(5)]
            public bool IsVisibleSlipLimitState
            {
                get
                {
                    return mConnection.IsActive(5);
                }
            }

            /// <summary>
            /// Id 6 is a raw double with no unit attached, unlike MaxFatigueStressRange below,
            /// which is a Quantity.
            /// </summary>
            [Property(6, "LABEL_DEI_00000032", typeof(AASHTOStrings), OrderIndex = 5, IsLeading = false)]
            public double MinimumDesginStrength
            {
                get
                {
                    return mConnection.MinimumDesginStrength;
                }
                set
                {
                    // The comparison is exact double equality. A difference in the last bit counts
                    // as a change. NaN never equals itself, so writing NaN over NaN still stores
                    // the value and notifies.
                    if (mConnection.MinimumDesginStrength == value)
                    {
                        return;
                    }

                    mConnection.MinimumDesginStrength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shown while IsActive(6) is true.
            /// </summary>
            [PropertyVisible(6)]
            public bool IsVisibleMinimumDesginStrength
            {
                get
                {
                    return mConnection.IsActive(6);
                }
            }

            /// <summary>
            /// Id 7 is the last entry of this zone (OrderIndex 6) and the upper bound of the 1..7
            /// loop in IsAnyDataActive. The value is a unit-carrying Quantity, not a bare number.
            /// </summary>
            [Property(7, "LABEL_SCR_000002F1", typeof(AASHTOStrings), OrderIndex = 6, IsLeading = false)]
            [QuantitySpecifications("16 kp in-2")]
            public Bentley.Structural.Units.Quantity MaxFatigueStressRange
            {
                get
                {
                    return mConnection.MaxFatigueStressRange;
                }
                set
                {
                    // The comparison uses whatever == the Quantity type provides. The value is
                    // stored and notified only when that comparison reports a difference.
                    if (mConnection.MaxFatigueStressRange == value)
                    {
                        return;
                    }

                    mConnection.MaxFatigueStressRange = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the last id of the zone.
            /// </summary>
            [PropertyVisible(7)]
            public bool IsVisibleMaxFatigueStressRange
            {
                get
                {
                    return mConnection.IsActive(7);
                }
            }
        }

        /// <summary>
        /// Second zone, ids 8 to 10: the splice member type, the setback and the girder alignment.
        /// One PropertyGroup spans OrderIndex 0 to 2, so all three sit under a single heading.
        /// CreateRegion1 creates it as the region's own data, ahead of its two child zones.
        /// </summary>
        [PropertyGroup("LABEL_SCR_000000C9", typeof(AASHTOStrings), 0, 2)]
        private class FlangeSplicePlate_VM_Zone1 : RegionZoneViewModel
        {
            /// <summary>
            /// The shared connection. Every getter in this zone reads it live, so a value changed
            /// through another zone shows on the next read.
            /// </summary>
            private readonly IFlangeSplicePlate mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Only stores the two references. Unlike Zone0, it builds no helper objects.
            /// </summary>
            public FlangeSplicePlate_VM_Zone1(IFlangeSplicePlate Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            /// <summary>
            /// Covers ids 8, 9 and 10. With IsActive(8) false and IsActive(9) true, it returns true
            /// on the second pass and never asks about 10.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                for (int i = 8; i <= 10; i++)
                {
                    if (mConnection.IsActive(i))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Id 8 is an int in the editor and a SpliceMembersType enum on the connection. Its
            /// dropdown offers keys 0 and 1.
            /// </summary>
            [Property(8, "LABEL_SCR_000002BE", typeof(AASHTOStrings), OrderIndex = 0, IsLeading = false)]
            public int SpliceMemberType
            {
                get
                {
                    return Convert.ToInt32(mConnection.SpliceMemberType);
                }
                set
                {
                    // The cast runs before the equality test, so the comparison is between enum
                    // values.
                    if (mConnection.SpliceMemberType == (AASHTOConnectionDesign.SpliceMembersType)value)
                    {
                        return;
                    }

                    mConnection.SpliceMemberType = (AASHTOConnectionDesign.SpliceMembersType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1 only. The setter casts whatever int arrives, and this list is what
            /// restricts the choice.
            /// </summary>
            [PropertyValues(8)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] SpliceMemberTypeList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_SCR_00000021),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SCR_00000022),
                    };
                }
            }
            /// <summary>
            /// Visible while IsActive(8) holds.
            /// </summary>
            [PropertyVisible(8)]
            public bool IsVisibleSpliceMemberType
            {
                get
                {
                    return mConnection.IsActive(8);
                }
            }

            /// <summary>
            /// Id 9 is the only entry in this zone marked IsLeading = true. Its Html key is
            /// GapAASHTO.
            /// </summary>
            [Property(9, "LABEL_SCR_000002BF", typeof(AASHTOStrings), OrderIndex = 1, IsLeading = true, Html = "GapAASHTO")]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity Setback
            {
                get
                {
                    return mConnection.Setback;
                }
                set
                {
                    // An unchanged Quantity returns without writing or notifying.
                    if (mConnection.Setback == value)
                    {
                        return;
                    }

                    mConnection.Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 9.
            /// </summary>
            [PropertyVisible(9)]
            public bool IsVisibleSetback
            {
                get
                {
                    return mConnection.IsActive(9);
                }
            }

            /// <summary>
            /// Id 10 is converted to SpliceGirderAlignment from the SteelFrameConnectionElements
            /// namespace, not to an AASHTOConnectionDesign enum. It is offered as five keys, 0 to
            /// 4.
            /// </summary>
            [Property(10, "LABEL_SCR_000002C0", typeof(AASHTOStrings), OrderIndex = 2, IsLeading = false, Html = "GirderAlignment")]
            public int GirderAlignment
            {
                get
                {
                    return Convert.ToInt32(mConnection.GirderAlignment);
                }
                set
                {
                    // Casts to SpliceGirderAlignment and compares. Equal values stop here.
                    if (mConnection.GirderAlignment == (SteelFrameConnectionElements.SpliceGirderAlignment)value)
                    {
                        return;
                    }

                    mConnection.GirderAlignment = (SteelFrameConnectionElements.SpliceGirderAlignment)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Five entries. The first label key comes from the JOA set and the rest from the SCR
            /// set, but all five are plain key and label pairs built fresh on each get.
            /// </summary>
            [PropertyValues(10)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] GirderAlignmentList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000019),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SCR_00000023),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_SCR_00000024),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_SCR_00000025),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(4,AASHTOStrings.DROPDOWN_SCR_00000026),
                    };
                }
            }
            /// <summary>
            /// IsActive(10) is also the last id the zone's activity loop examines.
            /// </summary>
            [PropertyVisible(10)]
            public bool IsVisibleGirderAlignment
            {
                get
                {
                    return mConnection.IsActive(10);
                }
            }
        }

        /// <summary>
        /// Right girder zone, ids 11 to 15: the section and four steel materials (overall, top
        /// flange, bottom flange and web). Each value has a companion ArticleContent method with
        /// the same id that supplies its pick list from the database. It shares its PropertyGroup
        /// label and range (0,4) with Zone3, which handles the left girder with ids 16 to 20.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AASHTOStrings), 0, 4)]
        private class FlangeSplicePlate_VM_Zone2 : RegionZoneViewModel
        {
            private readonly IFlangeSplicePlate mConnection;
            /// <summary>
            /// Captured by the filter delegates built in the constructor. Those delegates index
            /// mDatabase.Sections and mDatabase.Materials each time they run, not once at
            /// construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per article-backed property. The four material factories are built
            /// identically but as separate instances, one for each list.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeamSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeamMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeamTopFlangeMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeamBottomFlangeMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeamWebMaterial;

            public FlangeSplicePlate_VM_Zone2(IFlangeSplicePlate Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Only sections whose Shape is I are offered for the girder. The filter looks
                // each candidate name up in mDatabase.Sections again.
                mArticleFactoryRightBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return (mDatabase.Sections[Item].Shape == SectionShapes.I); });
                // Steel-only filter for the overall girder material. For each candidate name, the
                // delegate reads the material record by that name and tests its MaterialType.
                mArticleFactoryRightBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                // The top flange, bottom flange and web factories use the same Steel test as the
                // overall material, so the same set of names passes the filter for all four.
                mArticleFactoryRightBeamTopFlangeMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                mArticleFactoryRightBeamBottomFlangeMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                mArticleFactoryRightBeamWebMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
            }

            /// <summary>
            /// Loops over 11 to 15, the ids of the five properties below, and returns true at the
            /// first active one. False means every right girder entry is inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                for (int i = 11; i <= 15; i++)
                {
                    if (mConnection.IsActive(i))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Pick list for id 11. Criteria selects the factory overload: null calls the
            /// parameterless CreateCollection, two or more elements pass the first two as separate
            /// arguments, and otherwise Criteria[0] is passed alone. For example, {"a","b","c"}
            /// calls CreateCollection("a","b") and ignores "c".
            /// </summary>
            [PropertyArticleItemsValues(11, "LABEL_SCR_00000275", typeof(AASHTOStrings))]
            public NameImagePair[] RightBeamSectionArticleContent(string[] Criteria)
            {
                // Null is tested before Length, because reading Length on a null array throws
                // NullReferenceException.
                if (Criteria == null)
                {
                    return mArticleFactoryRightBeamSection.CreateCollection();
                }

                // With more than one element, only indexes 0 and 1 are used. Any further criteria
                // are dropped.
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryRightBeamSection.CreateCollection(Criteria[0], Criteria[1]);
                }

                // Reached when Criteria is not null and has at most one element.
                return mArticleFactoryRightBeamSection.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 11 is marked IsLeading = true, like RightBeamMaterial. The value is a section
            /// name string that the pick list above fills.
            /// </summary>
            [Property(11, "LABEL_SCR_00000028", typeof(AASHTOStrings), OrderIndex = 0, IsLeading = true, Html = "SectionAASHTO")]
            public string RightBeamSection
            {
                get
                {
                    return mConnection.RightBeamSection;
                }
                set
                {
                    // C# string equality is ordinal and case-sensitive, so "W24" and "w24" count
                    // as different names. Two nulls compare equal, so clearing an already empty
                    // name returns without notifying.
                    if (mConnection.RightBeamSection == value)
                    {
                        return;
                    }

                    mConnection.RightBeamSection = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility of the right girder section.
            /// </summary>
            [PropertyVisible(11)]
            public bool IsVisibleRightBeamSection
            {
                get
                {
                    return mConnection.IsActive(11);
                }
            }

            /// <summary>
            /// Same criteria dispatch as the section list, but it feeds id 12 from the
            /// Steel-filtered overall material factory.
            /// </summary>
            [PropertyArticleItemsValues(12, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] RightBeamMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria takes the parameterless overload, as in every ArticleContent
                // method in this file.
                if (Criteria == null)
                {
                    return mArticleFactoryRightBeamMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 12 shares its label, LABEL_SCR_0000002D, with the plate material entries in Zone4
            /// (ids 41, 45, 66 and 70). It is the second leading entry of this zone.
            /// </summary>
            [Property(12, "LABEL_SCR_0000002D", typeof(AASHTOStrings), OrderIndex = 1, IsLeading = true, Html = "Material")]
            public string RightBeamMaterial
            {
                get
                {
                    return mConnection.RightBeamMaterial;
                }
                set
                {
                    // Ordinal string comparison. Only a different material name is written.
                    if (mConnection.RightBeamMaterial == value)
                    {
                        return;
                    }

                    mConnection.RightBeamMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 12.
            /// </summary>
            [PropertyVisible(12)]
            public bool IsVisibleRightBeamMaterial
            {
                get
                {
                    return mConnection.IsActive(12);
                }
            }

            /// <summary>
            /// Pick list for id 13. It is served by its own factory but uses the Steel test shared
            /// by all four material lists.
            /// </summary>
            [PropertyArticleItemsValues(13, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] RightBeamTopFlangeMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryRightBeamTopFlangeMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryRightBeamTopFlangeMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryRightBeamTopFlangeMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 13 is not leading. Its label, LABEL_SCR_000002C3, is reused by the left girder's
            /// top flange entry, id 18.
            /// </summary>
            [Property(13, "LABEL_SCR_000002C3", typeof(AASHTOStrings), OrderIndex = 2, IsLeading = false, Html = "Material")]
            public string RightBeamTopFlangeMaterial
            {
                get
                {
                    return mConnection.RightBeamTopFlangeMaterial;
                }
                set
                {
                    // An unchanged top flange material returns before any write.
                    if (mConnection.RightBeamTopFlangeMaterial == value)
                    {
                        return;
                    }

                    mConnection.RightBeamTopFlangeMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 13.
            /// </summary>
            [PropertyVisible(13)]
            public bool IsVisibleRightBeamTopFlangeMaterial
            {
                get
                {
                    return mConnection.IsActive(13);
                }
            }

            /// <summary>
            /// Pick list for id 14, the bottom flange material, with the same three-way criteria
            /// handling.
            /// </summary>
            [PropertyArticleItemsValues(14, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] RightBeamBottomFlangeMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryRightBeamBottomFlangeMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryRightBeamBottomFlangeMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryRightBeamBottomFlangeMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 14 uses LABEL_SCR_000002C4, the same label as the left girder's bottom flange
            /// entry, id 19.
            /// </summary>
            [Property(14, "LABEL_SCR_000002C4", typeof(AASHTOStrings), OrderIndex = 3, IsLeading = false, Html = "Material")]
            public string RightBeamBottomFlangeMaterial
            {
                get
                {
                    return mConnection.RightBeamBottomFlangeMaterial;
                }
                set
                {
                    // Compares names before writing, so repeated selection of the same entry stays
                    // silent.
                    if (mConnection.RightBeamBottomFlangeMaterial == value)
                    {
                        return;
                    }

                    mConnection.RightBeamBottomFlangeMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 14.
            /// </summary>
            [PropertyVisible(14)]
            public bool IsVisibleRightBeamBottomFlangeMaterial
            {
                get
                {
                    return mConnection.IsActive(14);
                }
            }

            /// <summary>
            /// Pick list for id 15, the web material, again from a Steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(15, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] RightBeamWebMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryRightBeamWebMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryRightBeamWebMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryRightBeamWebMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 15, OrderIndex 4, is the last entry of the (0,4) group. Its label,
            /// LABEL_SCR_000002C5, also appears on the left girder web entry.
            /// </summary>
            [Property(15, "LABEL_SCR_000002C5", typeof(AASHTOStrings), OrderIndex = 4, IsLeading = false, Html = "Material")]
            public string RightBeamWebMaterial
            {
                get
                {
                    return mConnection.RightBeamWebMaterial;
                }
                set
                {
                    // Equal web material names return without notification.
                    if (mConnection.RightBeamWebMaterial == value)
                    {
                        return;
                    }

                    mConnection.RightBeamWebMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 15 closes the 11..15 range of this zone's IsAnyDataActive.
            /// </summary>
            [PropertyVisible(15)]
            public bool IsVisibleRightBeamWebMaterial
            {
                get
                {
                    return mConnection.IsActive(15);
                }
            }
        }

        /// <summary>
        /// Left girder counterpart of Zone2, with ids 16 to 20 and the same structure, filters and
        /// group range. CreateRegion1 attaches it as the second child, labelled LABEL_SCR_0000000E,
        /// right after the right girder zone.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AASHTOStrings), 0, 4)]
        private class FlangeSplicePlate_VM_Zone3 : RegionZoneViewModel
        {
            private readonly IFlangeSplicePlate mConnection;
            /// <summary>
            /// Captured by this zone's own filter delegates, which index the database collections
            /// each time they are evaluated.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Five factories mirroring Zone2's: one section factory and four material factories,
            /// each instance private to its property.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeamSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamTopFlangeMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamBottomFlangeMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamWebMaterial;

            /// <summary>
            /// Builds the factories in property order. A change to a filter here does not affect
            /// the right girder lists, because Zone2 builds its own delegates.
            /// </summary>
            public FlangeSplicePlate_VM_Zone3(IFlangeSplicePlate Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Only I sections are offered, as for the right girder.
                mArticleFactoryLeftBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return (mDatabase.Sections[Item].Shape == SectionShapes.I); });
                // Steel-only filter with the same delegate body as the right girder's material
                // factories.
                mArticleFactoryLeftBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                // The flange and web factories repeat the Steel test, so the same set of names
                // passes the filter for all four left girder material lists.
                mArticleFactoryLeftBeamTopFlangeMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                mArticleFactoryLeftBeamBottomFlangeMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                mArticleFactoryLeftBeamWebMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
            }

            /// <summary>
            /// Checks 16 to 20. The zone-level answer is true as soon as any left girder entry is
            /// active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                for (int i = 16; i <= 20; i++)
                {
                    if (mConnection.IsActive(i))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Pick list for id 16, drawn from the I-shape-only section factory.
            /// </summary>
            [PropertyArticleItemsValues(16, "LABEL_SCR_00000275", typeof(AASHTOStrings))]
            public NameImagePair[] LeftBeamSectionArticleContent(string[] Criteria)
            {
                // Null criteria select the parameterless overload.
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamSection.CreateCollection();
                }

                // Two or more criteria: only the first two are forwarded.
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 16 uses label LABEL_SCR_000002C6, where the right girder section uses
            /// LABEL_SCR_00000028. The article list label LABEL_SCR_00000275 is the same for both.
            /// </summary>
            [Property(16, "LABEL_SCR_000002C6", typeof(AASHTOStrings), OrderIndex = 0, IsLeading = true, Html = "SectionAASHTO")]
            public string LeftBeamSection
            {
                get
                {
                    return mConnection.LeftBeamSection;
                }
                set
                {
                    // Ordinal string comparison of section names before the write.
                    if (mConnection.LeftBeamSection == value)
                    {
                        return;
                    }

                    mConnection.LeftBeamSection = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 16.
            /// </summary>
            [PropertyVisible(16)]
            public bool IsVisibleLeftBeamSection
            {
                get
                {
                    return mConnection.IsActive(16);
                }
            }

            /// <summary>
            /// Pick list for id 17, the left girder's overall material.
            /// </summary>
            [PropertyArticleItemsValues(17, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] LeftBeamMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 17 is the second leading entry of this zone. Its label, LABEL_SCR_000002C7,
            /// differs from the right girder's LABEL_SCR_0000002D.
            /// </summary>
            [Property(17, "LABEL_SCR_000002C7", typeof(AASHTOStrings), OrderIndex = 1, IsLeading = true, Html = "Material")]
            public string LeftBeamMaterial
            {
                get
                {
                    return mConnection.LeftBeamMaterial;
                }
                set
                {
                    // An unchanged material returns early.
                    if (mConnection.LeftBeamMaterial == value)
                    {
                        return;
                    }

                    mConnection.LeftBeamMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 17.
            /// </summary>
            [PropertyVisible(17)]
            public bool IsVisibleLeftBeamMaterial
            {
                get
                {
                    return mConnection.IsActive(17);
                }
            }

            /// <summary>
            /// Pick list for id 18, the left top flange material, with the same criteria handling
            /// as every other list.
            /// </summary>
            [PropertyArticleItemsValues(18, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] LeftBeamTopFlangeMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamTopFlangeMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLeftBeamTopFlangeMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryLeftBeamTopFlangeMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 18 shares LABEL_SCR_000002C3 and the Material Html key with right girder id 13.
            /// </summary>
            [Property(18, "LABEL_SCR_000002C3", typeof(AASHTOStrings), OrderIndex = 2, IsLeading = false, Html = "Material")]
            public string LeftBeamTopFlangeMaterial
            {
                get
                {
                    return mConnection.LeftBeamTopFlangeMaterial;
                }
                set
                {
                    // Skips the write when the name is unchanged.
                    if (mConnection.LeftBeamTopFlangeMaterial == value)
                    {
                        return;
                    }

                    mConnection.LeftBeamTopFlangeMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 18.
            /// </summary>
            [PropertyVisible(18)]
            public bool IsVisibleLeftBeamTopFlangeMaterial
            {
                get
                {
                    return mConnection.IsActive(18);
                }
            }

            /// <summary>
            /// Pick list for id 19, the left bottom flange material.
            /// </summary>
            [PropertyArticleItemsValues(19, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] LeftBeamBottomFlangeMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamBottomFlangeMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLeftBeamBottomFlangeMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryLeftBeamBottomFlangeMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 19, OrderIndex 3, mirrors right girder id 14, including its label.
            /// </summary>
            [Property(19, "LABEL_SCR_000002C4", typeof(AASHTOStrings), OrderIndex = 3, IsLeading = false, Html = "Material")]
            public string LeftBeamBottomFlangeMaterial
            {
                get
                {
                    return mConnection.LeftBeamBottomFlangeMaterial;
                }
                set
                {
                    // Equal names stop before the connection is touched.
                    if (mConnection.LeftBeamBottomFlangeMaterial == value)
                    {
                        return;
                    }

                    mConnection.LeftBeamBottomFlangeMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 19.
            /// </summary>
            [PropertyVisible(19)]
            public bool IsVisibleLeftBeamBottomFlangeMaterial
            {
                get
                {
                    return mConnection.IsActive(19);
                }
            }

            /// <summary>
            /// Pick list for id 20, the left web material.
            /// </summary>
            [PropertyArticleItemsValues(20, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] LeftBeamWebMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamWebMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLeftBeamWebMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryLeftBeamWebMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 20 is the last entry of the left girder zone and the upper bound of its activity
            /// loop.
            /// </summary>
            [Property(20, "LABEL_SCR_000002C5", typeof(AASHTOStrings), OrderIndex = 4, IsLeading = false, Html = "Material")]
            public string LeftBeamWebMaterial
            {
                get
                {
                    return mConnection.LeftBeamWebMaterial;
                }
                set
                {
                    // Only a different web material name reaches the connection and the
                    // notification.
                    if (mConnection.LeftBeamWebMaterial == value)
                    {
                        return;
                    }

                    mConnection.LeftBeamWebMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 20, the last id checked by this zone.
            /// </summary>
            [PropertyVisible(20)]
            public bool IsVisibleLeftBeamWebMaterial
            {
                get
                {
                    return mConnection.IsActive(20);
                }
            }
        }

        /// <summary>
        /// Largest zone, ids 21 to 96, placed in the region created by CreateRegion2. Its
        /// OrderIndex runs from 0 to 75 and always equals the id minus 21. The twelve PropertyGroup
        /// ranges below cover that span with no gap or overlap, although they are declared out of
        /// numeric order. With that offset, group (0,13) holds ids 21 to 34, (20,23) holds the top
        /// outside plate ids 41 to 44, and (70,75) holds ids 91 to 96.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000066", typeof(AASHTOStrings), 0, 13)]
        [PropertyGroup("LABEL_SCR_000002DB", typeof(AASHTOStrings), 37, 44)]
        [PropertyGroup("LABEL_SCR_000002DC", typeof(AASHTOStrings), 45, 48)]
        [PropertyGroup("LABEL_SCR_000002DD", typeof(AASHTOStrings), 49, 53)]
        [PropertyGroup("LABEL_SCR_000002DE", typeof(AASHTOStrings), 54, 61)]
        [PropertyGroup("LABEL_SCR_000002DF", typeof(AASHTOStrings), 62, 69)]
        [PropertyGroup("LABEL_SCR_000002E0", typeof(AASHTOStrings), 70, 75)]
        [PropertyGroup("LABEL_SCR_000000CA", typeof(AASHTOStrings), 14, 16)]
        [PropertyGroup("LABEL_SCR_000000CB", typeof(AASHTOStrings), 17, 19)]
        [PropertyGroup("LABEL_SCR_000002D8", typeof(AASHTOStrings), 20, 23)]
        [PropertyGroup("LABEL_SCR_000002D9", typeof(AASHTOStrings), 24, 28)]
        [PropertyGroup("LABEL_SCR_000002DA", typeof(AASHTOStrings), 29, 36)]
        private class FlangeSplicePlate_VM_Zone4 : RegionZoneViewModel
        {
            private readonly IFlangeSplicePlate mConnection;
            /// <summary>
            /// Captured by the material filter delegates built in the constructor. The bolt
            /// factories receive no delegate that reads it.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Six material factories and four bolt factories, one for each property that has an
            /// ArticleContent list.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryDeckConcreteMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryDeckRebarMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryTopFlangeOutsidePlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryTopFlangeInsidePlateMaterial;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryTopFlangeUniformBolts;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryTopFlangeStaggeredBolts;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBottomFlangeOutsidePlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBottomInsideFlangePlateMaterial;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBottomFlangeUniformBolts;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBottomFlangeStaggeredBolts;

            /// <summary>
            /// Builds the factories in the order their lists appear below. The deck concrete list
            /// is the only one tested for Concrete.
            /// </summary>
            public FlangeSplicePlate_VM_Zone4(IFlangeSplicePlate Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Deck concrete is the only material list filtered on MaterialTypes.Concrete.
                // Every other material factory in this zone, including deck rebar, keeps Steel.
                mArticleFactoryDeckConcreteMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Concrete); });
                // The deck rebar list uses the Steel test, the same as the plate materials.
                mArticleFactoryDeckRebarMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                mArticleFactoryTopFlangeOutsidePlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                mArticleFactoryTopFlangeInsidePlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                // The bolt factories receive null in place of a filter delegate, so this code
                // supplies them no per-item predicate, unlike the material and section factories.
                mArticleFactoryTopFlangeUniformBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryTopFlangeStaggeredBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryBottomFlangeOutsidePlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                mArticleFactoryBottomInsideFlangePlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
                mArticleFactoryBottomFlangeUniformBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryBottomFlangeStaggeredBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Scans all 76 ids from 21 to 96 and stops at the first active one. If none is active,
            /// it makes 76 IsActive calls before returning false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The range must span the lowest and highest Property id in this zone. Ids 91 to
                // 96 would drop out of the check if the upper bound were lowered.
                for (int i = 21; i <= 96; i++)
                {
                    if (mConnection.IsActive(i))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// The article lists are declared before the properties. Each carries the id of the
            /// property it feeds: 29 for DeckConcreteMaterial and 32 for DeckRebarMaterial.
            /// </summary>
            [PropertyArticleItemsValues(29, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] DeckConcreteMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria calls the parameterless overload of the Concrete-filtered
                // factory.
                if (Criteria == null)
                {
                    return mArticleFactoryDeckConcreteMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryDeckConcreteMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryDeckConcreteMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 32, the deck rebar material, drawn from a Steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(32, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] DeckRebarMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryDeckRebarMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryDeckRebarMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryDeckRebarMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 41, the top flange outside plate material.
            /// </summary>
            [PropertyArticleItemsValues(41, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] TopFlangeOutsidePlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryTopFlangeOutsidePlateMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryTopFlangeOutsidePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryTopFlangeOutsidePlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 45, the top flange inside plate material.
            /// </summary>
            [PropertyArticleItemsValues(45, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] TopFlangeInsidePlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryTopFlangeInsidePlateMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryTopFlangeInsidePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryTopFlangeInsidePlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 50, the uniform top flange bolts. It uses the bolt factory and the
            /// same label, LABEL_SCR_0000007F, as the bolt property itself.
            /// </summary>
            [PropertyArticleItemsValues(50, "LABEL_SCR_0000007F", typeof(AASHTOStrings))]
            public NameImagePair[] TopFlangeUniformBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryTopFlangeUniformBolts.CreateCollection();
                }

                // As in every list method here, only the first two criteria are forwarded when
                // more are given.
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryTopFlangeUniformBolts.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryTopFlangeUniformBolts.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 58, the staggered top flange bolts. It is a separate factory
            /// instance from the uniform set.
            /// </summary>
            [PropertyArticleItemsValues(58, "LABEL_SCR_0000007F", typeof(AASHTOStrings))]
            public NameImagePair[] TopFlangeStaggeredBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryTopFlangeStaggeredBolts.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryTopFlangeStaggeredBolts.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryTopFlangeStaggeredBolts.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 66, the bottom flange outside plate material.
            /// </summary>
            [PropertyArticleItemsValues(66, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] BottomFlangeOutsidePlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBottomFlangeOutsidePlateMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryBottomFlangeOutsidePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryBottomFlangeOutsidePlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 70. The method name follows the property
            /// BottomInsideFlangePlateMaterial as it stands.
            /// </summary>
            [PropertyArticleItemsValues(70, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
            public NameImagePair[] BottomInsideFlangePlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBottomInsideFlangePlateMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryBottomInsideFlangePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryBottomInsideFlangePlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 75, the uniform bottom flange bolts.
            /// </summary>
            [PropertyArticleItemsValues(75, "LABEL_SCR_0000007F", typeof(AASHTOStrings))]
            public NameImagePair[] BottomFlangeUniformBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBottomFlangeUniformBolts.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryBottomFlangeUniformBolts.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryBottomFlangeUniformBolts.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Pick list for id 83, the staggered bottom flange bolts. It is the last article list
            /// of the zone.
            /// </summary>
            [PropertyArticleItemsValues(83, "LABEL_SCR_0000007F", typeof(AASHTOStrings))]
            public NameImagePair[] BottomFlangeStaggeredBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBottomFlangeStaggeredBolts.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryBottomFlangeStaggeredBolts.CreateCollection(Criteria[0], Criteria[1]);
                }

                return mArticleFactoryBottomFlangeStaggeredBolts.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Id 21 is the first entry of the zone (OrderIndex 0) and opens the group (0,13).
            /// </summary>
            [Property(21, "LABEL_SCR_000002C8", typeof(AASHTOStrings), OrderIndex = 0, IsLeading = false, Html = "FlangePlateSpliceInsidePlates")]
            public bool HasInteriorPlates
            {
                get
                {
                    return mConnection.HasInteriorPlates;
                }
                set
                {
                    // Bool equality. Setting the current state returns without notifying.
                    if (mConnection.HasInteriorPlates == value)
                    {
                        return;
                    }

                    mConnection.HasInteriorPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 21, the lower bound of this zone's activity loop.
            /// </summary>
            [PropertyVisible(21)]
            public bool IsVisibleHasInteriorPlates
            {
                get
                {
                    return mConnection.IsActive(21);
                }
            }

            /// <summary>
            /// Id 22 is a plain double. Exact equality means any difference at all is stored and
            /// notified.
            /// </summary>
            [Property(22, "LABEL_SCR_0000027B", typeof(AASHTOStrings), OrderIndex = 1, IsLeading = false, Html = "HoleReductionFactor")]
            public double HoleReductionFactor
            {
                get
                {
                    return mConnection.HoleReductionFactor;
                }
                set
                {
                    // A NaN never compares equal, so writing NaN always goes through to the
                    // connection.
                    if (mConnection.HoleReductionFactor == value)
                    {
                        return;
                    }

                    mConnection.HoleReductionFactor = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 22.
            /// </summary>
            [PropertyVisible(22)]
            public bool IsVisibleHoleReductionFactor
            {
                get
                {
                    return mConnection.IsActive(22);
                }
            }

            /// <summary>
            /// Id 23 is a bool with no Html key.
            /// </summary>
            [Property(23, "LABEL_DEI_00000033", typeof(AASHTOStrings), OrderIndex = 2, IsLeading = false)]
            public bool IncludeThreads
            {
                get
                {
                    return mConnection.IncludeThreads;
                }
                set
                {
                    if (mConnection.IncludeThreads == value)
                    {
                        return;
                    }

                    mConnection.IncludeThreads = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 23.
            /// </summary>
            [PropertyVisible(23)]
            public bool IsVisibleIncludeThreads
            {
                get
                {
                    return mConnection.IsActive(23);
                }
            }

            /// <summary>
            /// Id 24 maps to SurfaceConditionClass through a cast and is offered as four keys, 0 to
            /// 3.
            /// </summary>
            [Property(24, "LABEL_SCR_0000027D", typeof(AASHTOStrings), OrderIndex = 3, IsLeading = false)]
            public int SurfaceCondition
            {
                get
                {
                    // Returns the enum's underlying number, which is matched against the keys of
                    // SurfaceConditionList.
                    return Convert.ToInt32(mConnection.SurfaceCondition);
                }
                set
                {
                    if (mConnection.SurfaceCondition == (AASHTOConnectionDesign.SurfaceConditionClass)value)
                    {
                        return;
                    }

                    mConnection.SurfaceCondition = (AASHTOConnectionDesign.SurfaceConditionClass)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four entries: three labels from the SCR set and one from the RCL set, paired with
            /// keys 0 to 3 in order.
            /// </summary>
            [PropertyValues(24)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] SurfaceConditionList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_SCR_0000001E),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SCR_0000001F),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_SCR_00000020),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_RCL_00000001),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 24.
            /// </summary>
            [PropertyVisible(24)]
            public bool IsVisibleSurfaceCondition
            {
                get
                {
                    return mConnection.IsActive(24);
                }
            }

            /// <summary>
            /// Id 25 uses the Html key MainData. The deck entries that follow are ids 26 to 32 in
            /// the same group.
            /// </summary>
            [Property(25, "LABEL_SCR_0000027E", typeof(AASHTOStrings), OrderIndex = 4, IsLeading = false, Html = "MainData")]
            public bool IsCompositeSection
            {
                get
                {
                    return mConnection.IsCompositeSection;
                }
                set
                {
                    // Toggling to the current value does nothing.
                    if (mConnection.IsCompositeSection == value)
                    {
                        return;
                    }

                    mConnection.IsCompositeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 25.
            /// </summary>
            [PropertyVisible(25)]
            public bool IsVisibleIsCompositeSection
            {
                get
                {
                    return mConnection.IsActive(25);
                }
            }

            /// <summary>
            /// Id 26 is a Quantity with units, not a bare double.
            /// </summary>
            [Property(26, "LABEL_SCR_0000027F", typeof(AASHTOStrings), OrderIndex = 5, IsLeading = false)]
            [QuantitySpecifications("16 ft")]
            public Bentley.Structural.Units.Quantity DeckConcreteWidth
            {
                get
                {
                    return mConnection.DeckConcreteWidth;
                }
                set
                {
                    // Quantity comparison decides whether the width is written.
                    if (mConnection.DeckConcreteWidth == value)
                    {
                        return;
                    }

                    mConnection.DeckConcreteWidth = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 26.
            /// </summary>
            [PropertyVisible(26)]
            public bool IsVisibleDeckConcreteWidth
            {
                get
                {
                    return mConnection.IsActive(26);
                }
            }

            /// <summary>
            /// Id 27, at OrderIndex 6.
            /// </summary>
            [Property(27, "LABEL_SCR_00000280", typeof(AASHTOStrings), OrderIndex = 6, IsLeading = false)]
            [QuantitySpecifications("24 in")]
            public Bentley.Structural.Units.Quantity DeckConcreteThickness
            {
                get
                {
                    return mConnection.DeckConcreteThickness;
                }
                set
                {
                    // An unchanged thickness returns early.
                    if (mConnection.DeckConcreteThickness == value)
                    {
                        return;
                    }

                    mConnection.DeckConcreteThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 27.
            /// </summary>
            [PropertyVisible(27)]
            public bool IsVisibleDeckConcreteThickness
            {
                get
                {
                    return mConnection.IsActive(27);
                }
            }

            /// <summary>
            /// Id 28, at OrderIndex 7.
            /// </summary>
            [Property(28, "LABEL_SCR_00000281", typeof(AASHTOStrings), OrderIndex = 7, IsLeading = false)]
            [QuantitySpecifications("0 in")]
            public Bentley.Structural.Units.Quantity HaunchThickness
            {
                get
                {
                    return mConnection.HaunchThickness;
                }
                set
                {
                    // Only a different Quantity is stored and notified.
                    if (mConnection.HaunchThickness == value)
                    {
                        return;
                    }

                    mConnection.HaunchThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 28.
            /// </summary>
            [PropertyVisible(28)]
            public bool IsVisibleHaunchThickness
            {
                get
                {
                    return mConnection.IsActive(28);
                }
            }

            /// <summary>
            /// Id 29 uses label LABEL_SCR_00000282 and no Html key. Its pick list comes from
            /// DeckConcreteMaterialArticleContent, the one Concrete-filtered list.
            /// </summary>
            [Property(29, "LABEL_SCR_00000282", typeof(AASHTOStrings), OrderIndex = 8, IsLeading = false)]
            public string DeckConcreteMaterial
            {
                get
                {
                    return mConnection.DeckConcreteMaterial;
                }
                set
                {
                    // Ordinal string comparison of material names.
                    if (mConnection.DeckConcreteMaterial == value)
                    {
                        return;
                    }

                    mConnection.DeckConcreteMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 29.
            /// </summary>
            [PropertyVisible(29)]
            public bool IsVisibleDeckConcreteMaterial
            {
                get
                {
                    return mConnection.IsActive(29);
                }
            }

            /// <summary>
            /// Id 30 is the first of three deck rebar entries (ids 30 to 32).
            /// </summary>
            [Property(30, "LABEL_DEI_00000034", typeof(AASHTOStrings), OrderIndex = 9, IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Bentley.Structural.Units.Quantity DeckRebarPosition
            {
                get
                {
                    return mConnection.DeckRebarPosition;
                }
                set
                {
                    // An unchanged position returns before writing.
                    if (mConnection.DeckRebarPosition == value)
                    {
                        return;
                    }

                    mConnection.DeckRebarPosition = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 30.
            /// </summary>
            [PropertyVisible(30)]
            public bool IsVisibleDeckRebarPosition
            {
                get
                {
                    return mConnection.IsActive(30);
                }
            }

            /// <summary>
            /// Id 31 is an area Quantity.
            /// </summary>
            [Property(31, "LABEL_SCR_000002F3", typeof(AASHTOStrings), OrderIndex = 10, IsLeading = false)]
            [QuantitySpecifications("24 in2")]
            public Bentley.Structural.Units.Quantity DeckRebarArea
            {
                get
                {
                    return mConnection.DeckRebarArea;
                }
                set
                {
                    // Compares before writing, as every setter except Loads does.
                    if (mConnection.DeckRebarArea == value)
                    {
                        return;
                    }

                    mConnection.DeckRebarArea = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 31.
            /// </summary>
            [PropertyVisible(31)]
            public bool IsVisibleDeckRebarArea
            {
                get
                {
                    return mConnection.IsActive(31);
                }
            }

            /// <summary>
            /// Id 32 takes its names from the Steel-filtered DeckRebarMaterialArticleContent list.
            /// </summary>
            [Property(32, "LABEL_SCR_000002F4", typeof(AASHTOStrings), OrderIndex = 11, IsLeading = false)]
            public string DeckRebarMaterial
            {
                get
                {
                    return mConnection.DeckRebarMaterial;
                }
                set
                {
                    // Equal names stop here.
                    if (mConnection.DeckRebarMaterial == value)
                    {
                        return;
                    }

                    mConnection.DeckRebarMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 32.
            /// </summary>
            [PropertyVisible(32)]
            public bool IsVisibleDeckRebarMaterial
            {
                get
                {
                    return mConnection.IsActive(32);
                }
            }

            /// <summary>
            /// Id 33 maps an int to FlangeSpliceBoltConfiguration and is offered as keys 0 to 2.
            /// </summary>
            [Property(33, "LABEL_SCR_000002CA", typeof(AASHTOStrings), OrderIndex = 12, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int TopFlangeBoltConfiguration
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopFlangeBoltConfiguration);
                }
                set
                {
                    // The cast happens before the comparison, so equal enum values stop here.
                    if (mConnection.TopFlangeBoltConfiguration == (SteelFrameConnectionElements.FlangeSpliceBoltConfiguration)value)
                    {
                        return;
                    }

                    mConnection.TopFlangeBoltConfiguration = (SteelFrameConnectionElements.FlangeSpliceBoltConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Three entries. BottomFlangeBoltConfigurationList builds the same keys and labels, so
            /// both flanges offer identical choices.
            /// </summary>
            [PropertyValues(33)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] TopFlangeBoltConfigurationList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000001F),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SCR_00000027),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_SCR_00000028),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 33.
            /// </summary>
            [PropertyVisible(33)]
            public bool IsVisibleTopFlangeBoltConfiguration
            {
                get
                {
                    return mConnection.IsActive(33);
                }
            }

            /// <summary>
            /// Id 34 is the last entry of the group (0,13), at OrderIndex 13.
            /// </summary>
            [Property(34, "LABEL_SCR_000002CB", typeof(AASHTOStrings), OrderIndex = 13, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int BottomFlangeBoltConfiguration
            {
                get
                {
                    return Convert.ToInt32(mConnection.BottomFlangeBoltConfiguration);
                }
                set
                {
                    // Skips an unchanged configuration.
                    if (mConnection.BottomFlangeBoltConfiguration == (SteelFrameConnectionElements.FlangeSpliceBoltConfiguration)value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeBoltConfiguration = (SteelFrameConnectionElements.FlangeSpliceBoltConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same three keys as the top flange list, rebuilt on each get.
            /// </summary>
            [PropertyValues(34)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BottomFlangeBoltConfigurationList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000001F),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SCR_00000027),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_SCR_00000028),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 34.
            /// </summary>
            [PropertyVisible(34)]
            public bool IsVisibleBottomFlangeBoltConfiguration
            {
                get
                {
                    return mConnection.IsActive(34);
                }
            }

            /// <summary>
            /// Id 35, at OrderIndex 14, opens the group (14,16) together with ids 36 and 37.
            /// </summary>
            [Property(35, "LABEL_SCR_000002E7", typeof(AASHTOStrings), OrderIndex = 14, IsLeading = false, Html = "LHybridFactorTopFlange")]
            public double LHybridFactorTopFlange
            {
                get
                {
                    return mConnection.LHybridFactorTopFlange;
                }
                set
                {
                    // Exact double comparison before the write.
                    if (mConnection.LHybridFactorTopFlange == value)
                    {
                        return;
                    }

                    mConnection.LHybridFactorTopFlange = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 35.
            /// </summary>
            [PropertyVisible(35)]
            public bool IsVisibleLHybridFactorTopFlange
            {
                get
                {
                    return mConnection.IsActive(35);
                }
            }

            /// <summary>
            /// Id 36, the second entry of the (14,16) group.
            /// </summary>
            [Property(36, "LABEL_SCR_000002E9", typeof(AASHTOStrings), OrderIndex = 15, IsLeading = false, Html = "LHybridFactorBottomFlange")]
            public double LHybridFactorBottomFlange
            {
                get
                {
                    return mConnection.LHybridFactorBottomFlange;
                }
                set
                {
                    // Unchanged factors are not written.
                    if (mConnection.LHybridFactorBottomFlange == value)
                    {
                        return;
                    }

                    mConnection.LHybridFactorBottomFlange = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 36.
            /// </summary>
            [PropertyVisible(36)]
            public bool IsVisibleLHybridFactorBottomFlange
            {
                get
                {
                    return mConnection.IsActive(36);
                }
            }

            /// <summary>
            /// Id 37 closes the (14,16) group and is a Quantity rather than a double.
            /// </summary>
            [Property(37, "LABEL_SCR_000002EB", typeof(AASHTOStrings), OrderIndex = 16, IsLeading = false, Html = "LNominalShearResistance")]
            [QuantitySpecifications("45 kp")]
            public Bentley.Structural.Units.Quantity LNominalShearResistance
            {
                get
                {
                    return mConnection.LNominalShearResistance;
                }
                set
                {
                    // Quantity comparison guards the write.
                    if (mConnection.LNominalShearResistance == value)
                    {
                        return;
                    }

                    mConnection.LNominalShearResistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 37.
            /// </summary>
            [PropertyVisible(37)]
            public bool IsVisibleLNominalShearResistance
            {
                get
                {
                    return mConnection.IsActive(37);
                }
            }

            /// <summary>
            /// Id 38, at OrderIndex 17, opens the group (17,19), which repeats the three preceding
            /// entries with the R prefix instead of L.
            /// </summary>
            [Property(38, "LABEL_SCR_000002EC", typeof(AASHTOStrings), OrderIndex = 17, IsLeading = false, Html = "RHybridFactorTopFlange")]
            public double RHybridFactorTopFlange
            {
                get
                {
                    return mConnection.RHybridFactorTopFlange;
                }
                set
                {
                    // Exact double comparison.
                    if (mConnection.RHybridFactorTopFlange == value)
                    {
                        return;
                    }

                    mConnection.RHybridFactorTopFlange = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 38.
            /// </summary>
            [PropertyVisible(38)]
            public bool IsVisibleRHybridFactorTopFlange
            {
                get
                {
                    return mConnection.IsActive(38);
                }
            }

            /// <summary>
            /// Id 39, the middle entry of the (17,19) group.
            /// </summary>
            [Property(39, "LABEL_SCR_000002EE", typeof(AASHTOStrings), OrderIndex = 18, IsLeading = false, Html = "RHybridFactorBottomFlange")]
            public double RHybridFactorBottomFlange
            {
                get
                {
                    return mConnection.RHybridFactorBottomFlange;
                }
                set
                {
                    // An unchanged value returns early.
                    if (mConnection.RHybridFactorBottomFlange == value)
                    {
                        return;
                    }

                    mConnection.RHybridFactorBottomFlange = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 39.
            /// </summary>
            [PropertyVisible(39)]
            public bool IsVisibleRHybridFactorBottomFlange
            {
                get
                {
                    return mConnection.IsActive(39);
                }
            }

            /// <summary>
            /// Id 40 closes the (17,19) group.
            /// </summary>
            [Property(40, "LABEL_SCR_000002F0", typeof(AASHTOStrings), OrderIndex = 19, IsLeading = false, Html = "RNominalShearResistance")]
            [QuantitySpecifications("45 kp")]
            public Bentley.Structural.Units.Quantity RNominalShearResistance
            {
                get
                {
                    return mConnection.RNominalShearResistance;
                }
                set
                {
                    // Compared as a Quantity before writing.
                    if (mConnection.RNominalShearResistance == value)
                    {
                        return;
                    }

                    mConnection.RNominalShearResistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 40.
            /// </summary>
            [PropertyVisible(40)]
            public bool IsVisibleRNominalShearResistance
            {
                get
                {
                    return mConnection.IsActive(40);
                }
            }

            /// <summary>
            /// Id 41, at OrderIndex 20, starts the top outside plate group (20,23). It shares label
            /// LABEL_SCR_0000002D with the other plate materials and with right girder id 12.
            /// </summary>
            [Property(41, "LABEL_SCR_0000002D", typeof(AASHTOStrings), OrderIndex = 20, IsLeading = false, Html = "Material")]
            public string TopFlangeOutsidePlateMaterial
            {
                get
                {
                    return mConnection.TopFlangeOutsidePlateMaterial;
                }
                set
                {
                    // Ordinal string comparison.
                    if (mConnection.TopFlangeOutsidePlateMaterial == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeOutsidePlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 41.
            /// </summary>
            [PropertyVisible(41)]
            public bool IsVisibleTopFlangeOutsidePlateMaterial
            {
                get
                {
                    return mConnection.IsActive(41);
                }
            }

            /// <summary>
            /// Id 42 uses label LABEL_SCR_00000037, reused by every plate thickness entry (ids 46,
            /// 67 and 71).
            /// </summary>
            [Property(42, "LABEL_SCR_00000037", typeof(AASHTOStrings), OrderIndex = 21, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity TopFlangeOutsidePlateThickness
            {
                get
                {
                    return mConnection.TopFlangeOutsidePlateThickness;
                }
                set
                {
                    // An unchanged thickness is not written.
                    if (mConnection.TopFlangeOutsidePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeOutsidePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 42.
            /// </summary>
            [PropertyVisible(42)]
            public bool IsVisibleTopFlangeOutsidePlateThickness
            {
                get
                {
                    return mConnection.IsActive(42);
                }
            }

            /// <summary>
            /// Id 43 maps an int to HoleTypes with keys 0 to 3. The same four keys appear on every
            /// hole type entry in this zone.
            /// </summary>
            [Property(43, "LABEL_SCR_0000016D", typeof(AASHTOStrings), OrderIndex = 22, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int TopFlangeOutsidePlateHoleType
            {
                get
                {
                    // Gives the editor the underlying integer of the stored HoleTypes value.
                    return Convert.ToInt32(mConnection.TopFlangeOutsidePlateHoleType);
                }
                set
                {
                    // The cast comes first, then the comparison.
                    if (mConnection.TopFlangeOutsidePlateHoleType == (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        return;
                    }

                    mConnection.TopFlangeOutsidePlateHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four entries built fresh on each get. The identical array is built for ids 47, 68,
            /// 72, 93 and 95.
            /// </summary>
            [PropertyValues(43)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] TopFlangeOutsidePlateHoleTypeList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_JOA_0000009E),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 43.
            /// </summary>
            [PropertyVisible(43)]
            public bool IsVisibleTopFlangeOutsidePlateHoleType
            {
                get
                {
                    return mConnection.IsActive(43);
                }
            }

            /// <summary>
            /// Id 44 maps to SlotDirection with keys 0 and 1. It closes the (20,23) group.
            /// </summary>
            [Property(44, "LABEL_SCR_0000016E", typeof(AASHTOStrings), OrderIndex = 23, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int TopFlangeOutsidePlateSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopFlangeOutsidePlateSlotDirection);
                }
                set
                {
                    // Equal SlotDirection values return early.
                    if (mConnection.TopFlangeOutsidePlateSlotDirection == (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        return;
                    }

                    mConnection.TopFlangeOutsidePlateSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, the same pair used by every slot direction entry in the zone.
            /// </summary>
            [PropertyValues(44)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] TopFlangeOutsidePlateSlotDirectionList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000082),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 44.
            /// </summary>
            [PropertyVisible(44)]
            public bool IsVisibleTopFlangeOutsidePlateSlotDirection
            {
                get
                {
                    return mConnection.IsActive(44);
                }
            }

            /// <summary>
            /// Id 45, at OrderIndex 24, starts the top inside plate group (24,28).
            /// </summary>
            [Property(45, "LABEL_SCR_0000002D", typeof(AASHTOStrings), OrderIndex = 24, IsLeading = false, Html = "Material")]
            public string TopFlangeInsidePlateMaterial
            {
                get
                {
                    return mConnection.TopFlangeInsidePlateMaterial;
                }
                set
                {
                    // Name comparison before writing.
                    if (mConnection.TopFlangeInsidePlateMaterial == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeInsidePlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 45.
            /// </summary>
            [PropertyVisible(45)]
            public bool IsVisibleTopFlangeInsidePlateMaterial
            {
                get
                {
                    return mConnection.IsActive(45);
                }
            }

            /// <summary>
            /// Id 46 shares label LABEL_SCR_00000037 with the other plate thicknesses.
            /// </summary>
            [Property(46, "LABEL_SCR_00000037", typeof(AASHTOStrings), OrderIndex = 25, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity TopFlangeInsidePlateThickness
            {
                get
                {
                    return mConnection.TopFlangeInsidePlateThickness;
                }
                set
                {
                    // Skips an unchanged Quantity.
                    if (mConnection.TopFlangeInsidePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeInsidePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 46.
            /// </summary>
            [PropertyVisible(46)]
            public bool IsVisibleTopFlangeInsidePlateThickness
            {
                get
                {
                    return mConnection.IsActive(46);
                }
            }

            /// <summary>
            /// Id 47 uses the same four hole type keys as the outside plate.
            /// </summary>
            [Property(47, "LABEL_SCR_0000016D", typeof(AASHTOStrings), OrderIndex = 26, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int TopFlangeInsidePlateHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopFlangeInsidePlateHoleType);
                }
                set
                {
                    // Casts to HoleTypes, then compares.
                    if (mConnection.TopFlangeInsidePlateHoleType == (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        return;
                    }

                    mConnection.TopFlangeInsidePlateHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A fresh four-entry array on each get.
            /// </summary>
            [PropertyValues(47)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] TopFlangeInsidePlateHoleTypeList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_JOA_0000009E),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 47.
            /// </summary>
            [PropertyVisible(47)]
            public bool IsVisibleTopFlangeInsidePlateHoleType
            {
                get
                {
                    return mConnection.IsActive(47);
                }
            }

            /// <summary>
            /// Id 48 uses the same slot direction keys.
            /// </summary>
            [Property(48, "LABEL_SCR_0000016E", typeof(AASHTOStrings), OrderIndex = 27, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int TopFlangeInsidePlateSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.TopFlangeInsidePlateSlotDirection);
                }
                set
                {
                    // Equal values stop the write.
                    if (mConnection.TopFlangeInsidePlateSlotDirection == (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        return;
                    }

                    mConnection.TopFlangeInsidePlateSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1.
            /// </summary>
            [PropertyValues(48)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] TopFlangeInsidePlateSlotDirectionList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000082),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 48.
            /// </summary>
            [PropertyVisible(48)]
            public bool IsVisibleTopFlangeInsidePlateSlotDirection
            {
                get
                {
                    return mConnection.IsActive(48);
                }
            }

            /// <summary>
            /// Id 49 is a width entry. Only the inside plates have one in this zone, the other
            /// being bottom id 74. It closes the (24,28) group.
            /// </summary>
            [Property(49, "LABEL_SCR_0000003F", typeof(AASHTOStrings), OrderIndex = 28, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("5.0 in")]
            public Bentley.Structural.Units.Quantity TopFlangeInsidePlateWidth
            {
                get
                {
                    return mConnection.TopFlangeInsidePlateWidth;
                }
                set
                {
                    // An unchanged width returns early.
                    if (mConnection.TopFlangeInsidePlateWidth == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeInsidePlateWidth = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 49.
            /// </summary>
            [PropertyVisible(49)]
            public bool IsVisibleTopFlangeInsidePlateWidth
            {
                get
                {
                    return mConnection.IsActive(49);
                }
            }

            /// <summary>
            /// Id 50, at OrderIndex 29, starts the uniform top flange bolt group (29,36), which
            /// holds ids 50 to 57.
            /// </summary>
            [Property(50, "LABEL_SCR_0000007F", typeof(AASHTOStrings), OrderIndex = 29, IsLeading = false, Html = "Bolts")]
            public string TopFlangeUniformBolts
            {
                get
                {
                    return mConnection.TopFlangeUniformBolts;
                }
                set
                {
                    // Ordinal string comparison of bolt names.
                    if (mConnection.TopFlangeUniformBolts == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeUniformBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 50.
            /// </summary>
            [PropertyVisible(50)]
            public bool IsVisibleTopFlangeUniformBolts
            {
                get
                {
                    return mConnection.IsActive(50);
                }
            }

            /// <summary>
            /// Id 51 is an int count passed straight through with no enum conversion.
            /// </summary>
            [Property(51, "LABEL_DEI_00000035", typeof(AASHTOStrings), OrderIndex = 30, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int TopFlangeUniformBoltNrows
            {
                get
                {
                    return mConnection.TopFlangeUniformBoltNrows;
                }
                set
                {
                    // Integer equality, so only a different count is written.
                    if (mConnection.TopFlangeUniformBoltNrows == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeUniformBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 51.
            /// </summary>
            [PropertyVisible(51)]
            public bool IsVisibleTopFlangeUniformBoltNrows
            {
                get
                {
                    return mConnection.IsActive(51);
                }
            }

            /// <summary>
            /// Id 52 is the column count paired with id 51.
            /// </summary>
            [Property(52, "LABEL_DEI_00000036", typeof(AASHTOStrings), OrderIndex = 31, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int TopFlangeUniformBoltNcols
            {
                get
                {
                    return mConnection.TopFlangeUniformBoltNcols;
                }
                set
                {
                    // An unchanged count returns early.
                    if (mConnection.TopFlangeUniformBoltNcols == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeUniformBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 52.
            /// </summary>
            [PropertyVisible(52)]
            public bool IsVisibleTopFlangeUniformBoltNcols
            {
                get
                {
                    return mConnection.IsActive(52);
                }
            }

            /// <summary>
            /// Id 53 uses label LABEL_SCR_000002CE, shared with the other longitudinal spacings
            /// (ids 61, 78 and 86).
            /// </summary>
            [Property(53, "LABEL_SCR_000002CE", typeof(AASHTOStrings), OrderIndex = 32, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsLongitudinalSpacing
            {
                get
                {
                    return mConnection.TopFlangeUniformBoltsLongitudinalSpacing;
                }
                set
                {
                    // Quantity comparison before the write.
                    if (mConnection.TopFlangeUniformBoltsLongitudinalSpacing == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeUniformBoltsLongitudinalSpacing = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 53.
            /// </summary>
            [PropertyVisible(53)]
            public bool IsVisibleTopFlangeUniformBoltsLongitudinalSpacing
            {
                get
                {
                    return mConnection.IsActive(53);
                }
            }

            /// <summary>
            /// Id 54 is the transverse spacing, with label LABEL_SCR_000002CF, shared with ids 62,
            /// 79 and 87.
            /// </summary>
            [Property(54, "LABEL_SCR_000002CF", typeof(AASHTOStrings), OrderIndex = 33, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsTransversalSpacing
            {
                get
                {
                    return mConnection.TopFlangeUniformBoltsTransversalSpacing;
                }
                set
                {
                    // Skips an unchanged spacing.
                    if (mConnection.TopFlangeUniformBoltsTransversalSpacing == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeUniformBoltsTransversalSpacing = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 54.
            /// </summary>
            [PropertyVisible(54)]
            public bool IsVisibleTopFlangeUniformBoltsTransversalSpacing
            {
                get
                {
                    return mConnection.IsActive(54);
                }
            }

            /// <summary>
            /// Id 55 is the longitudinal edge distance, with label LABEL_SCR_000002D0.
            /// </summary>
            [Property(55, "LABEL_SCR_000002D0", typeof(AASHTOStrings), OrderIndex = 34, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("1.75 in")]
            public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsLongitudinalEdgeDistance
            {
                get
                {
                    return mConnection.TopFlangeUniformBoltsLongitudinalEdgeDistance;
                }
                set
                {
                    // An unchanged distance returns early.
                    if (mConnection.TopFlangeUniformBoltsLongitudinalEdgeDistance == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeUniformBoltsLongitudinalEdgeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 55.
            /// </summary>
            [PropertyVisible(55)]
            public bool IsVisibleTopFlangeUniformBoltsLongitudinalEdgeDistance
            {
                get
                {
                    return mConnection.IsActive(55);
                }
            }

            /// <summary>
            /// Id 56 is the transverse edge distance, with label LABEL_SCR_000002D1.
            /// </summary>
            [Property(56, "LABEL_SCR_000002D1", typeof(AASHTOStrings), OrderIndex = 35, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("1.75 in")]
            public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsTransversalEdgeDistance
            {
                get
                {
                    return mConnection.TopFlangeUniformBoltsTransversalEdgeDistance;
                }
                set
                {
                    // Quantity comparison guards the write.
                    if (mConnection.TopFlangeUniformBoltsTransversalEdgeDistance == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeUniformBoltsTransversalEdgeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 56.
            /// </summary>
            [PropertyVisible(56)]
            public bool IsVisibleTopFlangeUniformBoltsTransversalEdgeDistance
            {
                get
                {
                    return mConnection.IsActive(56);
                }
            }

            /// <summary>
            /// Id 57 closes the (29,36) group. Every bolt set in this zone ends with a crossover
            /// distance entry like this one.
            /// </summary>
            [Property(57, "LABEL_SCR_000002E1", typeof(AASHTOStrings), OrderIndex = 36, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity TopFlangeUniformBoltsTransverseCrossoverDistance
            {
                get
                {
                    return mConnection.TopFlangeUniformBoltsTransverseCrossoverDistance;
                }
                set
                {
                    // Only a different Quantity is stored.
                    if (mConnection.TopFlangeUniformBoltsTransverseCrossoverDistance == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeUniformBoltsTransverseCrossoverDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 57.
            /// </summary>
            [PropertyVisible(57)]
            public bool IsVisibleTopFlangeUniformBoltsTransverseCrossoverDistance
            {
                get
                {
                    return mConnection.IsActive(57);
                }
            }

            /// <summary>
            /// Id 58, at OrderIndex 37, starts the staggered top flange bolt group (37,44), which
            /// repeats the eight-entry pattern of ids 50 to 57.
            /// </summary>
            [Property(58, "LABEL_SCR_0000007F", typeof(AASHTOStrings), OrderIndex = 37, IsLeading = false, Html = "Bolts")]
            public string TopFlangeStaggeredBolts
            {
                get
                {
                    return mConnection.TopFlangeStaggeredBolts;
                }
                set
                {
                    // Name comparison before writing.
                    if (mConnection.TopFlangeStaggeredBolts == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeStaggeredBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 58.
            /// </summary>
            [PropertyVisible(58)]
            public bool IsVisibleTopFlangeStaggeredBolts
            {
                get
                {
                    return mConnection.IsActive(58);
                }
            }

            /// <summary>
            /// Id 59 uses label LABEL_SCR_000002CC, where the uniform row count uses
            /// LABEL_DEI_00000035.
            /// </summary>
            [Property(59, "LABEL_SCR_000002CC", typeof(AASHTOStrings), OrderIndex = 38, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int TopFlangeStaggeredBoltNrows
            {
                get
                {
                    return mConnection.TopFlangeStaggeredBoltNrows;
                }
                set
                {
                    // Integer equality check.
                    if (mConnection.TopFlangeStaggeredBoltNrows == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeStaggeredBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 59.
            /// </summary>
            [PropertyVisible(59)]
            public bool IsVisibleTopFlangeStaggeredBoltNrows
            {
                get
                {
                    return mConnection.IsActive(59);
                }
            }

            /// <summary>
            /// Id 60 uses label LABEL_SCR_000002CD for the column count.
            /// </summary>
            [Property(60, "LABEL_SCR_000002CD", typeof(AASHTOStrings), OrderIndex = 39, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int TopFlangeStaggeredBoltNcols
            {
                get
                {
                    return mConnection.TopFlangeStaggeredBoltNcols;
                }
                set
                {
                    // An unchanged count returns early.
                    if (mConnection.TopFlangeStaggeredBoltNcols == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeStaggeredBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 60.
            /// </summary>
            [PropertyVisible(60)]
            public bool IsVisibleTopFlangeStaggeredBoltNcols
            {
                get
                {
                    return mConnection.IsActive(60);
                }
            }

            /// <summary>
            /// Id 61 shares label LABEL_SCR_000002CE with uniform id 53.
            /// </summary>
            [Property(61, "LABEL_SCR_000002CE", typeof(AASHTOStrings), OrderIndex = 40, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsLongitudinalSpacing
            {
                get
                {
                    return mConnection.TopFlangeStaggeredBoltsLongitudinalSpacing;
                }
                set
                {
                    // Skips an unchanged spacing.
                    if (mConnection.TopFlangeStaggeredBoltsLongitudinalSpacing == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeStaggeredBoltsLongitudinalSpacing = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 61.
            /// </summary>
            [PropertyVisible(61)]
            public bool IsVisibleTopFlangeStaggeredBoltsLongitudinalSpacing
            {
                get
                {
                    return mConnection.IsActive(61);
                }
            }

            /// <summary>
            /// Id 62, the transverse spacing of the staggered set.
            /// </summary>
            [Property(62, "LABEL_SCR_000002CF", typeof(AASHTOStrings), OrderIndex = 41, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsTransversalSpacing
            {
                get
                {
                    return mConnection.TopFlangeStaggeredBoltsTransversalSpacing;
                }
                set
                {
                    // Quantity comparison.
                    if (mConnection.TopFlangeStaggeredBoltsTransversalSpacing == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeStaggeredBoltsTransversalSpacing = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 62.
            /// </summary>
            [PropertyVisible(62)]
            public bool IsVisibleTopFlangeStaggeredBoltsTransversalSpacing
            {
                get
                {
                    return mConnection.IsActive(62);
                }
            }

            /// <summary>
            /// Id 63, the longitudinal edge distance of the staggered set.
            /// </summary>
            [Property(63, "LABEL_SCR_000002D0", typeof(AASHTOStrings), OrderIndex = 42, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("1.75 in")]
            public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsLongitudinalEdgeDistance
            {
                get
                {
                    return mConnection.TopFlangeStaggeredBoltsLongitudinalEdgeDistance;
                }
                set
                {
                    // An unchanged value returns early.
                    if (mConnection.TopFlangeStaggeredBoltsLongitudinalEdgeDistance == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeStaggeredBoltsLongitudinalEdgeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 63.
            /// </summary>
            [PropertyVisible(63)]
            public bool IsVisibleTopFlangeStaggeredBoltsLongitudinalEdgeDistance
            {
                get
                {
                    return mConnection.IsActive(63);
                }
            }

            /// <summary>
            /// Id 64, the transverse edge distance of the staggered set.
            /// </summary>
            [Property(64, "LABEL_SCR_000002D1", typeof(AASHTOStrings), OrderIndex = 43, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("1.75 in")]
            public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsTransversalEdgeDistance
            {
                get
                {
                    return mConnection.TopFlangeStaggeredBoltsTransversalEdgeDistance;
                }
                set
                {
                    // Equal Quantities stop the write.
                    if (mConnection.TopFlangeStaggeredBoltsTransversalEdgeDistance == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeStaggeredBoltsTransversalEdgeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 64.
            /// </summary>
            [PropertyVisible(64)]
            public bool IsVisibleTopFlangeStaggeredBoltsTransversalEdgeDistance
            {
                get
                {
                    return mConnection.IsActive(64);
                }
            }

            /// <summary>
            /// Id 65 closes the (37,44) group and with it the top flange entries.
            /// </summary>
            [Property(65, "LABEL_SCR_000002E1", typeof(AASHTOStrings), OrderIndex = 44, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity TopFlangeStaggeredBoltsTransverseCrossoverDistance
            {
                get
                {
                    return mConnection.TopFlangeStaggeredBoltsTransverseCrossoverDistance;
                }
                set
                {
                    // Skips an unchanged distance.
                    if (mConnection.TopFlangeStaggeredBoltsTransverseCrossoverDistance == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeStaggeredBoltsTransverseCrossoverDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 65.
            /// </summary>
            [PropertyVisible(65)]
            public bool IsVisibleTopFlangeStaggeredBoltsTransverseCrossoverDistance
            {
                get
                {
                    return mConnection.IsActive(65);
                }
            }

            /// <summary>
            /// Id 66, at OrderIndex 45, starts the bottom outside plate group (45,48), which
            /// mirrors top ids 41 to 44.
            /// </summary>
            [Property(66, "LABEL_SCR_0000002D", typeof(AASHTOStrings), OrderIndex = 45, IsLeading = false, Html = "Material")]
            public string BottomFlangeOutsidePlateMaterial
            {
                get
                {
                    return mConnection.BottomFlangeOutsidePlateMaterial;
                }
                set
                {
                    // Ordinal string comparison.
                    if (mConnection.BottomFlangeOutsidePlateMaterial == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeOutsidePlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 66.
            /// </summary>
            [PropertyVisible(66)]
            public bool IsVisibleBottomFlangeOutsidePlateMaterial
            {
                get
                {
                    return mConnection.IsActive(66);
                }
            }

            /// <summary>
            /// Id 67, the bottom outside plate thickness.
            /// </summary>
            [Property(67, "LABEL_SCR_00000037", typeof(AASHTOStrings), OrderIndex = 46, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeOutsidePlateThickness
            {
                get
                {
                    return mConnection.BottomFlangeOutsidePlateThickness;
                }
                set
                {
                    // An unchanged Quantity returns early.
                    if (mConnection.BottomFlangeOutsidePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeOutsidePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 67.
            /// </summary>
            [PropertyVisible(67)]
            public bool IsVisibleBottomFlangeOutsidePlateThickness
            {
                get
                {
                    return mConnection.IsActive(67);
                }
            }

            /// <summary>
            /// Id 68 uses the same hole type keys 0 to 3.
            /// </summary>
            [Property(68, "LABEL_SCR_0000016D", typeof(AASHTOStrings), OrderIndex = 47, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int BottomFlangeOutsidePlateHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.BottomFlangeOutsidePlateHoleType);
                }
                set
                {
                    // Casts to HoleTypes, then compares.
                    if (mConnection.BottomFlangeOutsidePlateHoleType == (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeOutsidePlateHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A fresh four-entry array on each get.
            /// </summary>
            [PropertyValues(68)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BottomFlangeOutsidePlateHoleTypeList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_JOA_0000009E),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 68.
            /// </summary>
            [PropertyVisible(68)]
            public bool IsVisibleBottomFlangeOutsidePlateHoleType
            {
                get
                {
                    return mConnection.IsActive(68);
                }
            }

            /// <summary>
            /// Id 69 closes the (45,48) group.
            /// </summary>
            [Property(69, "LABEL_SCR_0000016E", typeof(AASHTOStrings), OrderIndex = 48, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int BottomFlangeOutsidePlateSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.BottomFlangeOutsidePlateSlotDirection);
                }
                set
                {
                    // Equal SlotDirection values stop here.
                    if (mConnection.BottomFlangeOutsidePlateSlotDirection == (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeOutsidePlateSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1.
            /// </summary>
            [PropertyValues(69)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BottomFlangeOutsidePlateSlotDirectionList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000082),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 69.
            /// </summary>
            [PropertyVisible(69)]
            public bool IsVisibleBottomFlangeOutsidePlateSlotDirection
            {
                get
                {
                    return mConnection.IsActive(69);
                }
            }

            /// <summary>
            /// Id 70, at OrderIndex 49, starts the bottom inside plate group (49,53). The property
            /// name order differs from its top counterpart, id 45, and is used as it stands.
            /// </summary>
            [Property(70, "LABEL_SCR_0000002D", typeof(AASHTOStrings), OrderIndex = 49, IsLeading = false, Html = "Material")]
            public string BottomInsideFlangePlateMaterial
            {
                get
                {
                    return mConnection.BottomInsideFlangePlateMaterial;
                }
                set
                {
                    // Name comparison before writing.
                    if (mConnection.BottomInsideFlangePlateMaterial == value)
                    {
                        return;
                    }

                    mConnection.BottomInsideFlangePlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 70.
            /// </summary>
            [PropertyVisible(70)]
            public bool IsVisibleBottomInsideFlangePlateMaterial
            {
                get
                {
                    return mConnection.IsActive(70);
                }
            }

            /// <summary>
            /// Id 71, the bottom inside plate thickness.
            /// </summary>
            [Property(71, "LABEL_SCR_00000037", typeof(AASHTOStrings), OrderIndex = 50, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeInsidePlateThickness
            {
                get
                {
                    return mConnection.BottomFlangeInsidePlateThickness;
                }
                set
                {
                    // Skips an unchanged thickness.
                    if (mConnection.BottomFlangeInsidePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeInsidePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 71.
            /// </summary>
            [PropertyVisible(71)]
            public bool IsVisibleBottomFlangeInsidePlateThickness
            {
                get
                {
                    return mConnection.IsActive(71);
                }
            }

            /// <summary>
            /// Id 72 uses the shared hole type keys.
            /// </summary>
            [Property(72, "LABEL_SCR_0000016D", typeof(AASHTOStrings), OrderIndex = 51, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int BottomFlangeInsidePlateHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.BottomFlangeInsidePlateHoleType);
                }
                set
                {
                    // Cast, then compare.
                    if (mConnection.BottomFlangeInsidePlateHoleType == (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeInsidePlateHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four entries, rebuilt each time.
            /// </summary>
            [PropertyValues(72)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BottomFlangeInsidePlateHoleTypeList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_JOA_0000009E),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 72.
            /// </summary>
            [PropertyVisible(72)]
            public bool IsVisibleBottomFlangeInsidePlateHoleType
            {
                get
                {
                    return mConnection.IsActive(72);
                }
            }

            /// <summary>
            /// Id 73 uses the shared slot direction keys.
            /// </summary>
            [Property(73, "LABEL_SCR_0000016E", typeof(AASHTOStrings), OrderIndex = 52, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int BottomFlangeInsidePlateSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.BottomFlangeInsidePlateSlotDirection);
                }
                set
                {
                    // Equal values return early.
                    if (mConnection.BottomFlangeInsidePlateSlotDirection == (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeInsidePlateSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1.
            /// </summary>
            [PropertyValues(73)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BottomFlangeInsidePlateSlotDirectionList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000082),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 73.
            /// </summary>
            [PropertyVisible(73)]
            public bool IsVisibleBottomFlangeInsidePlateSlotDirection
            {
                get
                {
                    return mConnection.IsActive(73);
                }
            }

            /// <summary>
            /// Id 74 closes the (49,53) group and is the bottom counterpart of width id 49.
            /// </summary>
            [Property(74, "LABEL_SCR_0000003F", typeof(AASHTOStrings), OrderIndex = 53, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("5.0 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeInsidePlateWidth
            {
                get
                {
                    return mConnection.BottomFlangeInsidePlateWidth;
                }
                set
                {
                    // Quantity comparison.
                    if (mConnection.BottomFlangeInsidePlateWidth == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeInsidePlateWidth = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 74.
            /// </summary>
            [PropertyVisible(74)]
            public bool IsVisibleBottomFlangeInsidePlateWidth
            {
                get
                {
                    return mConnection.IsActive(74);
                }
            }

            /// <summary>
            /// Id 75, at OrderIndex 54, starts the uniform bottom flange bolt group (54,61), ids 75
            /// to 82.
            /// </summary>
            [Property(75, "LABEL_SCR_0000007F", typeof(AASHTOStrings), OrderIndex = 54, IsLeading = false, Html = "Bolts")]
            public string BottomFlangeUniformBolts
            {
                get
                {
                    return mConnection.BottomFlangeUniformBolts;
                }
                set
                {
                    // Ordinal string comparison of bolt names.
                    if (mConnection.BottomFlangeUniformBolts == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeUniformBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 75.
            /// </summary>
            [PropertyVisible(75)]
            public bool IsVisibleBottomFlangeUniformBolts
            {
                get
                {
                    return mConnection.IsActive(75);
                }
            }

            /// <summary>
            /// Id 76 shares label LABEL_DEI_00000035 with top uniform row count id 51.
            /// </summary>
            [Property(76, "LABEL_DEI_00000035", typeof(AASHTOStrings), OrderIndex = 55, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int BottomFlangeUniformBoltNrows
            {
                get
                {
                    return mConnection.BottomFlangeUniformBoltNrows;
                }
                set
                {
                    // Integer equality check.
                    if (mConnection.BottomFlangeUniformBoltNrows == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeUniformBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 76.
            /// </summary>
            [PropertyVisible(76)]
            public bool IsVisibleBottomFlangeUniformBoltNrows
            {
                get
                {
                    return mConnection.IsActive(76);
                }
            }

            /// <summary>
            /// Id 77, the uniform bottom column count.
            /// </summary>
            [Property(77, "LABEL_DEI_00000036", typeof(AASHTOStrings), OrderIndex = 56, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int BottomFlangeUniformBoltNcols
            {
                get
                {
                    return mConnection.BottomFlangeUniformBoltNcols;
                }
                set
                {
                    // An unchanged count returns early.
                    if (mConnection.BottomFlangeUniformBoltNcols == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeUniformBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 77.
            /// </summary>
            [PropertyVisible(77)]
            public bool IsVisibleBottomFlangeUniformBoltNcols
            {
                get
                {
                    return mConnection.IsActive(77);
                }
            }

            /// <summary>
            /// Id 78, the longitudinal spacing, with the shared label LABEL_SCR_000002CE.
            /// </summary>
            [Property(78, "LABEL_SCR_000002CE", typeof(AASHTOStrings), OrderIndex = 57, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsLongitudinalSpacing
            {
                get
                {
                    return mConnection.BottomFlangeUniformBoltsLongitudinalSpacing;
                }
                set
                {
                    // Skips an unchanged Quantity.
                    if (mConnection.BottomFlangeUniformBoltsLongitudinalSpacing == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeUniformBoltsLongitudinalSpacing = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 78.
            /// </summary>
            [PropertyVisible(78)]
            public bool IsVisibleBottomFlangeUniformBoltsLongitudinalSpacing
            {
                get
                {
                    return mConnection.IsActive(78);
                }
            }

            /// <summary>
            /// Id 79, the transverse spacing.
            /// </summary>
            [Property(79, "LABEL_SCR_000002CF", typeof(AASHTOStrings), OrderIndex = 58, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsTransversalSpacing
            {
                get
                {
                    return mConnection.BottomFlangeUniformBoltsTransversalSpacing;
                }
                set
                {
                    // Quantity comparison guards the write.
                    if (mConnection.BottomFlangeUniformBoltsTransversalSpacing == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeUniformBoltsTransversalSpacing = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 79.
            /// </summary>
            [PropertyVisible(79)]
            public bool IsVisibleBottomFlangeUniformBoltsTransversalSpacing
            {
                get
                {
                    return mConnection.IsActive(79);
                }
            }

            /// <summary>
            /// Id 80, the longitudinal edge distance.
            /// </summary>
            [Property(80, "LABEL_SCR_000002D0", typeof(AASHTOStrings), OrderIndex = 59, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("1.75 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsLongitudinalEdgeDistance
            {
                get
                {
                    return mConnection.BottomFlangeUniformBoltsLongitudinalEdgeDistance;
                }
                set
                {
                    // An unchanged distance returns early.
                    if (mConnection.BottomFlangeUniformBoltsLongitudinalEdgeDistance == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeUniformBoltsLongitudinalEdgeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 80.
            /// </summary>
            [PropertyVisible(80)]
            public bool IsVisibleBottomFlangeUniformBoltsLongitudinalEdgeDistance
            {
                get
                {
                    return mConnection.IsActive(80);
                }
            }

            /// <summary>
            /// Id 81, the transverse edge distance.
            /// </summary>
            [Property(81, "LABEL_SCR_000002D1", typeof(AASHTOStrings), OrderIndex = 60, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("1.75 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsTransversalEdgeDistance
            {
                get
                {
                    return mConnection.BottomFlangeUniformBoltsTransversalEdgeDistance;
                }
                set
                {
                    // Equal Quantities stop here.
                    if (mConnection.BottomFlangeUniformBoltsTransversalEdgeDistance == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeUniformBoltsTransversalEdgeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 81.
            /// </summary>
            [PropertyVisible(81)]
            public bool IsVisibleBottomFlangeUniformBoltsTransversalEdgeDistance
            {
                get
                {
                    return mConnection.IsActive(81);
                }
            }

            /// <summary>
            /// Id 82 closes the (54,61) group.
            /// </summary>
            [Property(82, "LABEL_SCR_000002E1", typeof(AASHTOStrings), OrderIndex = 61, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeUniformBoltsTransverseCrossoverDistance
            {
                get
                {
                    return mConnection.BottomFlangeUniformBoltsTransverseCrossoverDistance;
                }
                set
                {
                    // Skips an unchanged value.
                    if (mConnection.BottomFlangeUniformBoltsTransverseCrossoverDistance == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeUniformBoltsTransverseCrossoverDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 82.
            /// </summary>
            [PropertyVisible(82)]
            public bool IsVisibleBottomFlangeUniformBoltsTransverseCrossoverDistance
            {
                get
                {
                    return mConnection.IsActive(82);
                }
            }

            /// <summary>
            /// Id 83, at OrderIndex 62, starts the staggered bottom flange bolt group (62,69), ids
            /// 83 to 90.
            /// </summary>
            [Property(83, "LABEL_SCR_0000007F", typeof(AASHTOStrings), OrderIndex = 62, IsLeading = false, Html = "Bolts")]
            public string BottomFlangeStaggeredBolts
            {
                get
                {
                    return mConnection.BottomFlangeStaggeredBolts;
                }
                set
                {
                    // Ordinal name comparison.
                    if (mConnection.BottomFlangeStaggeredBolts == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeStaggeredBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 83.
            /// </summary>
            [PropertyVisible(83)]
            public bool IsVisibleBottomFlangeStaggeredBolts
            {
                get
                {
                    return mConnection.IsActive(83);
                }
            }

            /// <summary>
            /// Id 84 shares label LABEL_SCR_000002CC with staggered top row count id 59.
            /// </summary>
            [Property(84, "LABEL_SCR_000002CC", typeof(AASHTOStrings), OrderIndex = 63, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int BottomFlangeStaggeredBoltNrows
            {
                get
                {
                    return mConnection.BottomFlangeStaggeredBoltNrows;
                }
                set
                {
                    // Integer equality.
                    if (mConnection.BottomFlangeStaggeredBoltNrows == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeStaggeredBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 84.
            /// </summary>
            [PropertyVisible(84)]
            public bool IsVisibleBottomFlangeStaggeredBoltNrows
            {
                get
                {
                    return mConnection.IsActive(84);
                }
            }

            /// <summary>
            /// Id 85, the staggered bottom column count.
            /// </summary>
            [Property(85, "LABEL_SCR_000002CD", typeof(AASHTOStrings), OrderIndex = 64, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            public int BottomFlangeStaggeredBoltNcols
            {
                get
                {
                    return mConnection.BottomFlangeStaggeredBoltNcols;
                }
                set
                {
                    // An unchanged count returns early.
                    if (mConnection.BottomFlangeStaggeredBoltNcols == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeStaggeredBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 85.
            /// </summary>
            [PropertyVisible(85)]
            public bool IsVisibleBottomFlangeStaggeredBoltNcols
            {
                get
                {
                    return mConnection.IsActive(85);
                }
            }

            /// <summary>
            /// Id 86, the longitudinal spacing.
            /// </summary>
            [Property(86, "LABEL_SCR_000002CE", typeof(AASHTOStrings), OrderIndex = 65, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsLongitudinalSpacing
            {
                get
                {
                    return mConnection.BottomFlangeStaggeredBoltsLongitudinalSpacing;
                }
                set
                {
                    // Quantity comparison.
                    if (mConnection.BottomFlangeStaggeredBoltsLongitudinalSpacing == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeStaggeredBoltsLongitudinalSpacing = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 86.
            /// </summary>
            [PropertyVisible(86)]
            public bool IsVisibleBottomFlangeStaggeredBoltsLongitudinalSpacing
            {
                get
                {
                    return mConnection.IsActive(86);
                }
            }

            /// <summary>
            /// Id 87, the transverse spacing.
            /// </summary>
            [Property(87, "LABEL_SCR_000002CF", typeof(AASHTOStrings), OrderIndex = 66, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsTransversalSpacing
            {
                get
                {
                    return mConnection.BottomFlangeStaggeredBoltsTransversalSpacing;
                }
                set
                {
                    // Skips an unchanged spacing.
                    if (mConnection.BottomFlangeStaggeredBoltsTransversalSpacing == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeStaggeredBoltsTransversalSpacing = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 87.
            /// </summary>
            [PropertyVisible(87)]
            public bool IsVisibleBottomFlangeStaggeredBoltsTransversalSpacing
            {
                get
                {
                    return mConnection.IsActive(87);
                }
            }

            /// <summary>
            /// Id 88, the longitudinal edge distance.
            /// </summary>
            [Property(88, "LABEL_SCR_000002D0", typeof(AASHTOStrings), OrderIndex = 67, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("1.75 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsLongitudinalEdgeDistance
            {
                get
                {
                    return mConnection.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance;
                }
                set
                {
                    // An unchanged distance is not written.
                    if (mConnection.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 88.
            /// </summary>
            [PropertyVisible(88)]
            public bool IsVisibleBottomFlangeStaggeredBoltsLongitudinalEdgeDistance
            {
                get
                {
                    return mConnection.IsActive(88);
                }
            }

            /// <summary>
            /// Id 89, the transverse edge distance.
            /// </summary>
            [Property(89, "LABEL_SCR_000002D1", typeof(AASHTOStrings), OrderIndex = 68, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("1.75 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsTransversalEdgeDistance
            {
                get
                {
                    return mConnection.BottomFlangeStaggeredBoltsTransversalEdgeDistance;
                }
                set
                {
                    // Quantity comparison before writing.
                    if (mConnection.BottomFlangeStaggeredBoltsTransversalEdgeDistance == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeStaggeredBoltsTransversalEdgeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 89.
            /// </summary>
            [PropertyVisible(89)]
            public bool IsVisibleBottomFlangeStaggeredBoltsTransversalEdgeDistance
            {
                get
                {
                    return mConnection.IsActive(89);
                }
            }

            /// <summary>
            /// Id 90 closes the (62,69) group.
            /// </summary>
            [Property(90, "LABEL_SCR_000002E1", typeof(AASHTOStrings), OrderIndex = 69, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeStaggeredBoltsTransverseCrossoverDistance
            {
                get
                {
                    return mConnection.BottomFlangeStaggeredBoltsTransverseCrossoverDistance;
                }
                set
                {
                    // Equal values return early.
                    if (mConnection.BottomFlangeStaggeredBoltsTransverseCrossoverDistance == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeStaggeredBoltsTransverseCrossoverDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 90.
            /// </summary>
            [PropertyVisible(90)]
            public bool IsVisibleBottomFlangeStaggeredBoltsTransverseCrossoverDistance
            {
                get
                {
                    return mConnection.IsActive(90);
                }
            }

            /// <summary>
            /// Id 91, at OrderIndex 70, opens the final group (70,75). That group holds the two
            /// distances to the member end and the beam flange hole and slot settings.
            /// </summary>
            [Property(91, "LABEL_SCR_000002E5", typeof(AASHTOStrings), OrderIndex = 70, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity TopFlangeBoltLongitudinalDistanceToMemberEnd
            {
                get
                {
                    return mConnection.TopFlangeBoltLongitudinalDistanceToMemberEnd;
                }
                set
                {
                    // Quantity comparison guards the write.
                    if (mConnection.TopFlangeBoltLongitudinalDistanceToMemberEnd == value)
                    {
                        return;
                    }

                    mConnection.TopFlangeBoltLongitudinalDistanceToMemberEnd = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 91.
            /// </summary>
            [PropertyVisible(91)]
            public bool IsVisibleTopFlangeBoltLongitudinalDistanceToMemberEnd
            {
                get
                {
                    return mConnection.IsActive(91);
                }
            }

            /// <summary>
            /// Id 92 is the bottom counterpart of id 91, with its own label.
            /// </summary>
            [Property(92, "LABEL_SCR_000002E6", typeof(AASHTOStrings), OrderIndex = 71, IsLeading = false, Html = "FlangeSplicePlateAASHTO")]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity BottomFlangeBoltLongitudinalDistanceToMemberEnd
            {
                get
                {
                    return mConnection.BottomFlangeBoltLongitudinalDistanceToMemberEnd;
                }
                set
                {
                    // An unchanged distance returns early.
                    if (mConnection.BottomFlangeBoltLongitudinalDistanceToMemberEnd == value)
                    {
                        return;
                    }

                    mConnection.BottomFlangeBoltLongitudinalDistanceToMemberEnd = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 92.
            /// </summary>
            [PropertyVisible(92)]
            public bool IsVisibleBottomFlangeBoltLongitudinalDistanceToMemberEnd
            {
                get
                {
                    return mConnection.IsActive(92);
                }
            }

            /// <summary>
            /// Id 93 is the beam top flange hole type, keyed 0 to 3 like the plate hole types.
            /// </summary>
            [Property(93, "LABEL_SCR_000002D4", typeof(AASHTOStrings), OrderIndex = 72, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int BeamTopFlangeBoltHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.BeamTopFlangeBoltHoleType);
                }
                set
                {
                    // Cast to HoleTypes, then compare.
                    if (mConnection.BeamTopFlangeBoltHoleType == (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        return;
                    }

                    mConnection.BeamTopFlangeBoltHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same four-entry list as the plate hole types.
            /// </summary>
            [PropertyValues(93)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BeamTopFlangeBoltHoleTypeList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_JOA_0000009E),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 93.
            /// </summary>
            [PropertyVisible(93)]
            public bool IsVisibleBeamTopFlangeBoltHoleType
            {
                get
                {
                    return mConnection.IsActive(93);
                }
            }

            /// <summary>
            /// Id 94 is the beam top flange slot direction.
            /// </summary>
            [Property(94, "LABEL_SCR_000002D5", typeof(AASHTOStrings), OrderIndex = 73, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int BeamTopFlangeBoltSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.BeamTopFlangeBoltSlotDirection);
                }
                set
                {
                    // Equal values stop here.
                    if (mConnection.BeamTopFlangeBoltSlotDirection == (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        return;
                    }

                    mConnection.BeamTopFlangeBoltSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1.
            /// </summary>
            [PropertyValues(94)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BeamTopFlangeBoltSlotDirectionList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000082),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 94.
            /// </summary>
            [PropertyVisible(94)]
            public bool IsVisibleBeamTopFlangeBoltSlotDirection
            {
                get
                {
                    return mConnection.IsActive(94);
                }
            }

            /// <summary>
            /// Id 95 is the beam bottom flange hole type.
            /// </summary>
            [Property(95, "LABEL_SCR_000002D6", typeof(AASHTOStrings), OrderIndex = 74, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int BeamBottomFlangeBoltHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.BeamBottomFlangeBoltHoleType);
                }
                set
                {
                    // Cast, then compare.
                    if (mConnection.BeamBottomFlangeBoltHoleType == (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        return;
                    }

                    mConnection.BeamBottomFlangeBoltHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four entries, rebuilt each time.
            /// </summary>
            [PropertyValues(95)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BeamBottomFlangeBoltHoleTypeList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_JOA_0000009E),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 95.
            /// </summary>
            [PropertyVisible(95)]
            public bool IsVisibleBeamBottomFlangeBoltHoleType
            {
                get
                {
                    return mConnection.IsActive(95);
                }
            }

            /// <summary>
            /// Id 96 is the last entry of the zone (OrderIndex 75) and the upper bound of the
            /// 21..96 loop in IsAnyDataActive.
            /// </summary>
            [Property(96, "LABEL_SCR_000002D7", typeof(AASHTOStrings), OrderIndex = 75, IsLeading = false, Html = "HoleSlotAASHTO")]
            public int BeamBottomFlangeBoltSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.BeamBottomFlangeBoltSlotDirection);
                }
                set
                {
                    // An unchanged slot direction returns early.
                    if (mConnection.BeamBottomFlangeBoltSlotDirection == (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        return;
                    }

                    mConnection.BeamBottomFlangeBoltSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1.
            /// </summary>
            [PropertyValues(96)]
            public Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[] BeamBottomFlangeBoltSlotDirectionList
            {
                get
                {
                    return new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>[]
                    {
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000082),
                        new Bentley.SXPlatform.Core.DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            /// <summary>
            /// Visibility for id 96, the last id any zone in this file checks.
            /// </summary>
            [PropertyVisible(96)]
            public bool IsVisibleBeamBottomFlangeBoltSlotDirection
            {
                get
                {
                    return mConnection.IsActive(96);
                }
            }
        }

        /// <summary>
        /// Handler every zone's DataValueChanged is subscribed to in the region delegates. It first
        /// re-raises the outer event and then refreshes every other zone, in that order.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // With no subscribers the event field is null, and invoking it would throw
            // NullReferenceException, so the re-raise is guarded.
            if (DataValueChanged != null)
            {
                // Forwards the original Sender and arguments unchanged, so outer listeners receive
                // the zone that changed rather than this view model.
                DataValueChanged(Sender, e);
            }

            // Runs after the outer event, so outer listeners act before the sibling zones refresh.
            // A Sender that is not a RegionZoneViewModel becomes null here, and then no zone is
            // skipped.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Calls NotifyChange on each recorded zone except the one passed in. With Zone null, every
        /// zone is notified. With an empty mZones, nothing happens.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel zone in mZones)
            {
                // The != test leaves out only the zone passed in. Every other zone, including
                // zones in other regions, gets NotifyChange.
                if (zone != Zone)
                {
                    zone.NotifyChange();
                }
            }
        }

        /// <summary>
        /// Top-level region holding Zone0 directly, with no children. The delegate, not this
        /// method, constructs the zone, so Zone0 enters mZones only when the Region runs that
        /// delegate.
        /// </summary>
        private IRegion CreateRegion0()
        {
            return new Region(AASHTOStrings.LABEL_SCR_00000064, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                var FlangeSplicePlate_VM_Zone0 = new FlangeSplicePlate_VM_Zone0(mConnection, mDatabase);
                // Subscribed before the zone is handed to AddData, so change routing is already in
                // place when the editor receives the zone.
                FlangeSplicePlate_VM_Zone0.DataValueChanged += new EventHandler(PonDataValueChanged);
                // Recording the zone lets NotifyAllDataValueChanged and sibling notifications
                // reach it. A zone left out of mZones would never be refreshed by either.
                mZones.Add(FlangeSplicePlate_VM_Zone0);
                z0.AddData(Owner0, Parent0, FlangeSplicePlate_VM_Zone0);
            });
        }

        /// <summary>
        /// Region with Zone1 as its own data and a child list holding Zone2 (right girder,
        /// LABEL_SCR_0000000D) and Zone3 (left girder, LABEL_SCR_0000000E). The child delegate is
        /// passed to AddChildren after Zone1 is added, so if both delegates run, Zone1 enters
        /// mZones ahead of its children.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(AASHTOStrings.LABEL_SCR_00000065, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                var FlangeSplicePlate_VM_Zone1 = new FlangeSplicePlate_VM_Zone1(mConnection, mDatabase);
                FlangeSplicePlate_VM_Zone1.DataValueChanged += new EventHandler(PonDataValueChanged);
                mZones.Add(FlangeSplicePlate_VM_Zone1);
                z0.AddData(Owner0, Parent0, FlangeSplicePlate_VM_Zone1);
                // The nested delegate receives its own ZoneList, owner and parent (z1, Owner1,
                // Parent1). The child zones are added through those, not through z0.
                z0.AddChildren(Owner0, Parent0, delegate (ZoneList z1, IRegion Owner1, IZone Parent1)
                {
                    // Built with the same connection and database as Zone1, so edits in the girder
                    // zones are visible to Zone1 on its next read.
                    var FlangeSplicePlate_VM_Zone2 = new FlangeSplicePlate_VM_Zone2(mConnection, mDatabase);
                    FlangeSplicePlate_VM_Zone2.DataValueChanged += new EventHandler(PonDataValueChanged);
                    mZones.Add(FlangeSplicePlate_VM_Zone2);
                    // Child zones pass a label to AddData, which the top-level zones in this file
                    // do not.
                    z1.AddData(AASHTOStrings.LABEL_SCR_0000000D, Owner1, Parent1, FlangeSplicePlate_VM_Zone2);
                    // Zone3 is created after Zone2 and added with its own label, so the left
                    // girder follows the right girder in mZones and in the child list.
                    var FlangeSplicePlate_VM_Zone3 = new FlangeSplicePlate_VM_Zone3(mConnection, mDatabase);
                    FlangeSplicePlate_VM_Zone3.DataValueChanged += new EventHandler(PonDataValueChanged);
                    mZones.Add(FlangeSplicePlate_VM_Zone3);
                    z1.AddData(AASHTOStrings.LABEL_SCR_0000000E, Owner1, Parent1, FlangeSplicePlate_VM_Zone3);
                });
            });
        }

        /// <summary>
        /// Region holding Zone4 alone, with ids 21 to 96. Like the other regions, the zone is built
        /// inside the delegate rather than here.
        /// </summary>
        private IRegion CreateRegion2()
        {
            return new Region(AASHTOStrings.LABEL_SER_00000016, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                var FlangeSplicePlate_VM_Zone4 = new FlangeSplicePlate_VM_Zone4(mConnection, mDatabase);
                // Wired the same way as the other zones, so a change in any of its 76 properties
                // reaches the outer event and the sibling zones.
                FlangeSplicePlate_VM_Zone4.DataValueChanged += new EventHandler(PonDataValueChanged);
                mZones.Add(FlangeSplicePlate_VM_Zone4);
                z0.AddData(Owner0, Parent0, FlangeSplicePlate_VM_Zone4);
            });
        }

        /// <summary>
        /// Stores the references and starts with an empty zone list. No region or zone exists until
        /// Assemble is called.
        /// </summary>
        public FlangeSplicePlate_VM(IFlangeSplicePlate Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;

            // The list is created here, before any region delegate can run, because those
            // delegates call mZones.Add.
            mZones = new List<RegionZoneViewModel>();
        }

        /// <summary>
        /// Asks every recorded zone to refresh, including any zone that reported a change, and does
        /// not raise DataValueChanged itself. Before any region delegate has run, the list is empty
        /// and nothing happens.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (RegionZoneViewModel zone in mZones)
            {
                zone.NotifyChange();
            }
        }

        /// <summary>
        /// Builds the regions in fixed order 0, 1, 2 and returns them in that order. It then trims
        /// mZones' capacity to the zones added so far.
        /// </summary>
        public IRegion[] Assemble()
        {
            // Sized to exactly three. A new region needs both a larger array and a new assignment
            // below.
            IRegion[] assemble = new IRegion[3];
            assemble[0] = CreateRegion0();
            assemble[1] = CreateRegion1();
            assemble[2] = CreateRegion2();

            // TrimExcess changes only capacity, never the count. A zone added later by a region
            // delegate still grows the list normally.
            mZones.TrimExcess();

            return assemble;
        }

        /// <summary>
        /// Passes the name straight through to the connection with no equality check and no
        /// notification. Renaming therefore raises neither DataValueChanged nor any zone refresh.
        /// </summary>
        public string Name
        {
            get
            {
                return mConnection.Name;
            }
            set
            {
                // Writes even when the value is unchanged, unlike the zone setters.
                mConnection.Name = value;
            }
        }

        /// <summary>
        /// Same pass-through pattern as Name. Changing Optimize here notifies neither the outer
        /// listeners nor the zones.
        /// </summary>
        public bool Optimize
        {
            get
            {
                return mConnection.Optimize;
            }
            set
            {
                // The value goes directly to the connection, with no equality check and no change
                // routing.
                mConnection.Optimize = value;
            }
        }
    }
}
