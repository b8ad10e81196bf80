/*
 * Exposes the inputs of a web splice plate connection to a region-and-zone property editor.
 * Assemble builds three regions, and each region's delegate creates zone view models that all wrap
 * the same connection and database objects. Every zone property reads and writes the connection
 * directly, reports visibility from the connection's IsActive check for its input id, and calls
 * NotifyPropertiesChanged only when a stored value actually differs. The outer class records each
 * created zone, relays each zone's DataValueChanged to its own subscribers, and then tells every
 * other zone to refresh. Enum inputs are shown as integer keys with fixed drop-down lists, and
 * name inputs draw their choices from filtered database article factories.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.DesktopControls.PropertyEditor;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using AASHTOConnectionDesign.LanguageStrings;
using Bentley.SXPlatform.DesktopControls.RegionZonesControl;

namespace AASHTOConnectionDesignVM.Connections
{
    /// <summary>
    /// Outer view model for one web splice plate connection. It owns no input values itself: the
    /// connection object holds them, and the nested zone classes are the editable views onto it.
    /// Assemble must run before any zone exists, because zones are created only inside the region
    /// delegates.
    /// </summary>
    public class WebSplicePlate_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        /// <summary>
        /// The connection whose inputs every zone edits. The same reference is handed to each zone,
        /// so all zones see one shared state.
        /// </summary>
        private readonly AASHTOConnectionDesign.Connections.IWebSplicePlate mConnection;
        /// <summary>
        /// Database passed through to each zone, where the article factories use its Sections,
        /// Materials and Bolts collections to build pick lists.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
        /// <summary>
        /// Zones created so far, in creation order. It is filled by the region delegates rather
        /// than by Assemble itself. It is the only record of the zones used later for refresh and
        /// fan-out.
        /// </summary>
        private List<ConnectionDesignFrameworkVM.RegionZoneViewModel> mZones;

        /// <summary>
        /// Stores both references as given, without checking them. The zone list starts empty and
        /// gains entries only when a region delegate runs.
        /// </summary>
        public WebSplicePlate_VM(AASHTOConnectionDesign.Connections.IWebSplicePlate Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            mZones = new List<ConnectionDesignFrameworkVM.RegionZoneViewModel>();
        }
        /// <summary>
        /// Asks every recorded zone to refresh, with no exception for the caller. It is the
        /// counterpart to NotifyZonesChange, which skips the zone that raised a change. If no
        /// region delegate has run yet, the list is empty and nothing happens.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {


// Iterates the live list. A zone added during this loop, for example by a region delegate running
// from inside NotifyChange, would make the enumerator throw.
foreach (ConnectionDesignFrameworkVM.RegionZoneViewModel mZone in mZones)

            {
                mZone.NotifyChange();
            }
        }

        /// <summary>
        /// Builds the three top-level regions in a fixed order: the general region, then the member
        /// region with its left and right children, then the plate and bolts region. It returns
        /// them as an array and creates no zones directly.
        /// </summary>
        public  IRegion[] Assemble()
        {
// Array order sets the order of the regions handed to the caller. Each CreateRegionN returns a
// Region holding a delegate, so zone creation is deferred until that delegate is invoked.
IRegion[] lRegions = new IRegion[] {CreateRegion0(),CreateRegion1(),CreateRegion2()};
 // TrimExcess only lowers the list's capacity to its current count. It removes no entries and does
 // not stop later Add calls from growing the list again.
 mZones.TrimExcess();
return lRegions;
        }
        /// <summary>
        /// Pass-through to the connection's name. There is no change check and no notification
        /// here, unlike the zone setters.
        /// </summary>
        public string Name
        {
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }
        /// <summary>
        /// Pass-through flag on the connection, with the same behaviour as Name: no equality check
        /// and no zone refresh on set.
        /// </summary>
        public bool Optimize
        {
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }

        /// <summary>
        /// Region holding the single zone for general design inputs (Zone0). The delegate receives
        /// the zone list, the owning region and the parent zone, and attaches the new zone under
        /// them.
        /// </summary>
        private IRegion CreateRegion0()
        {
// The label is a string key from AASHTOStrings. The boolean argument is passed as given. The
// anonymous delegate captures this, so it can reach mConnection, mDatabase and mZones whenever the
// Region invokes it.
return new Region(AASHTOStrings.LABEL_SCR_00000064, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
            {
// A new zone is constructed each time this delegate runs, using the outer class's shared
// connection and database.
var Zone = new WebSplicePlate_VM_Zone0(mConnection,mDatabase);
// The outer handler is subscribed before the zone is recorded and attached. Any change the zone
// raises after this point reaches PonDataValueChanged.
Zone.DataValueChanged +=this.PonDataValueChanged;
// Recording the zone lets NotifyAllDataValueChanged and NotifyZonesChange reach it later. A zone
// missing from this list would never be refreshed when another zone edits the shared connection.
mZones.Add(Zone);
// Attaches the zone's data under the given owner and parent, with no label of its own; the region
// label is used instead.
z0.AddData(Owner0,Parent0,Zone);
            });
        }
        /// <summary>
        /// Region with a parent zone (Zone1) for splice member inputs and two labelled child zones
        /// (Zone2 and Zone3) for the left and right members.
        /// </summary>
        private IRegion CreateRegion1()
        {
// Same pattern as the first region: the zones are built inside the delegate, not when the Region
// object is constructed.
return new Region(AASHTOStrings.LABEL_SCR_00000065, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
            {
// Parent zone of this region, holding member type, centring and setback.
var Zone = new WebSplicePlate_VM_Zone1(mConnection,mDatabase);
Zone.DataValueChanged +=this.PonDataValueChanged;
mZones.Add(Zone);
// The parent's data is attached before its children are declared, so Zone1 is added to mZones
// ahead of Zone2 and Zone3.
z0.AddData(Owner0,Parent0,Zone);
// Child zones are registered through a second, nested delegate. They are created only when that
// inner delegate is invoked, which may happen at a different time from the outer one.
z0.AddChildren(Owner0, Parent0, delegate(ZoneList z1,IRegion Owner1, IZone Parent1)
                    {
// Left member zone. Like the others, it is wired to the outer handler and recorded before it is
// attached.
var Zone1 = new WebSplicePlate_VM_Zone2(mConnection,mDatabase);
Zone1.DataValueChanged +=this.PonDataValueChanged;
mZones.Add(Zone1);
// Unlike the top-level zones, each child is attached with its own label key, and that key matches
// the one in the zone class's PropertyGroup attribute.
z1.AddData(AASHTOStrings.LABEL_SCR_0000000E,Owner1,Parent1,Zone1);
// Right member zone, built the same way as the left one with its own label key.
var Zone2 = new WebSplicePlate_VM_Zone3(mConnection,mDatabase);
Zone2.DataValueChanged +=this.PonDataValueChanged;
mZones.Add(Zone2);
// Once this line has run for a single invocation of each delegate, mZones holds Zone1, Zone2 and
// Zone3 in that order, after any zone from the first region.
z1.AddData(AASHTOStrings.LABEL_SCR_0000000D,Owner1,Parent1,Zone2);
                    });
            });
        }
        /// <summary>
        /// Region holding the single large zone (Zone4) for plate, deck and bolt inputs. It follows
        /// the same create, subscribe, record, attach sequence as the first region.
        /// </summary>
        private IRegion CreateRegion2()
        {
// This region's label key comes from a different string family than the first two regions. It is
// used as given.
return new Region(AASHTOStrings.LABEL_SER_0000002A, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
            {
// Zone4 builds seven article factories in its constructor, so creating it does more work than
// creating the other zones.
var Zone = new WebSplicePlate_VM_Zone4(mConnection,mDatabase);
Zone.DataValueChanged +=this.PonDataValueChanged;
mZones.Add(Zone);
z0.AddData(Owner0,Parent0,Zone);
            });
        }
        /// <summary>
        /// Central handler for every zone's DataValueChanged. It first re-raises the event with the
        /// original sender and args to outside subscribers, then refreshes all other zones. Worked
        /// case: with Zone0 to Zone4 recorded and an edit in Zone2, outside handlers receive
        /// (Zone2, e), then Zone0, Zone1, Zone3 and Zone4 get NotifyChange, and Zone2 does not.
        /// </summary>
        private void PonDataValueChanged(Object Sender, EventArgs e)
        {
            // The null check avoids invoking an event that has no subscribers. Without it, the
            // call would throw NullReferenceException whenever nobody is listening.
            if (DataValueChanged != null)
            {
                DataValueChanged(Sender, e);
            }
            // The as cast yields null for a sender that is not a RegionZoneViewModel. In that
            // case, no list entry is reference-equal to null, so every zone is refreshed.
            NotifyZonesChange(Sender as ConnectionDesignFrameworkVM.RegionZoneViewModel);
        }
        /// <summary>
        /// Refreshes every recorded zone except the one passed in. All zones read from one
        /// connection, so an edit in one zone can change what the others display, including which
        /// inputs IsActive reports as active.
        /// </summary>
        private void NotifyZonesChange(ConnectionDesignFrameworkVM.RegionZoneViewModel Zone)
        {
            // ReferenceEquals compares identity rather than any overridden Equals, so only the
            // exact sender instance is skipped, even if two zones would compare equal.
            foreach (ConnectionDesignFrameworkVM.RegionZoneViewModel lZone in mZones) { if (!ReferenceEquals(lZone, Zone)) {lZone.NotifyChange();} }
        }
        /// <summary>
        /// Raised from PonDataValueChanged with the original zone as sender. It is the single event
        /// outside code needs to observe changes from any zone.
        /// </summary>
        public event EventHandler DataValueChanged;
#region SubZone:RegionZoneViewModel for AASHTOConnectionDesignVM.Connections.WebSplicePlate_VM_Zone0
/// <summary>
/// Two property groups are declared for this zone, with index ranges 0 to 1 and 2 to 6. Together
/// they cover the OrderIndex values of its seven Property-tagged members: design code and loads in
/// the first range, and the remaining five in the second.
/// </summary>
[PropertyGroup("LABEL_SCR_0000005C", typeof(AASHTOStrings), 0, 1)]
[PropertyGroup("LABEL_SCR_0000005D", typeof(AASHTOStrings), 2, 6)]
private class WebSplicePlate_VM_Zone0 : ConnectionDesignFrameworkVM.RegionZoneViewModel
{
/// <summary>
/// Shared connection reference. This zone reads and writes it directly and keeps no copy of any
/// value.
/// </summary>
private readonly AASHTOConnectionDesign.Connections.IWebSplicePlate mConnection;
private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
/// <summary>
/// Wrapper built once over the connection's Loads. The Loads property gets and sets its Records, so
/// the load table is edited through this object rather than through mConnection.
/// </summary>
private LoadsV2M3Ax_VM mLoadsContent;
/// <summary>
/// Constructed by the first region's delegate. The loads wrapper is created here, so
/// mConnection.Loads is read once at construction.
/// </summary>
public WebSplicePlate_VM_Zone0(AASHTOConnectionDesign.Connections.IWebSplicePlate Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
{
mConnection = Connection;
mDatabase = Database;
// LoadsV2M3Ax_VM is built from whatever Loads object the connection holds at this moment, and
// later reads go through this wrapper.
mLoadsContent = new LoadsV2M3Ax_VM(mConnection.Loads);
}
/// <summary>
/// Returns true as soon as any one of this zone's seven input ids is active on the connection, and
/// false only if all seven are inactive. The ids match those checked by the IsVisible getters
/// below.
/// </summary>
public override bool IsAnyDataActive()
{
// Array order decides which id is tested first, but the result is the same for any order because
// the loop stops at the first active id. Adding a property to this zone without adding its id here
// leaves it out of this check.
foreach(var LID in new int[]{(int)AASHTOConnectionDesign.WebSplicePlateInputs.DesignCode,(int)AASHTOConnectionDesign.WebSplicePlateInputs.Loads,(int)AASHTOConnectionDesign.WebSplicePlateInputs.IsCorrosionExposed,(int)AASHTOConnectionDesign.WebSplicePlateInputs.ConsiderSlipResistance,(int)AASHTOConnectionDesign.WebSplicePlateInputs.SlipLimitState,(int)AASHTOConnectionDesign.WebSplicePlateInputs.MinimumDesginStrength,(int)AASHTOConnectionDesign.WebSplicePlateInputs.MaxFatigueStressRange}){ if (mConnection.IsActive(LID)) {return true;}}
return false;
}
/// <summary>
/// Drop-down input exposed as an int. The attribute tags it with its input id, a label key,
/// OrderIndex 0 and IsLeading false.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.DesignCode, "LABEL_DEI_00000031", typeof(AASHTOStrings), OrderIndex=0, IsLeading=false)]
public int DesignCode
{
// Convert.ToInt32 on an enum value returns its underlying integer, so the editor sees the same
// integers offered as keys in DesignCodeList.
get{return Convert.ToInt32(mConnection.DesignCode);}
// The setter compares integers first and returns early, so picking the current entry again stores
// nothing and raises no notification. Worked case: stored value 2, user picks key 3, so the
// comparison fails and 3 is cast to AASHTODesignCode and stored. A C# enum cast does not check
// that the integer is a defined member.
set{if ((int)mConnection.DesignCode == value){ return;}mConnection.DesignCode = (AASHTOConnectionDesign.AASHTODesignCode)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.DesignCode)]
public DisplayedKeyValuePair<int>[] DesignCodeList
{
// Offers exactly two keys, 2 and 3, each paired with a localized label. A new array is built on
// every read.
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_DEI_00000005),new DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_DEI_00000006)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.DesignCode)]
public bool IsVisibleDesignCode
{
// Visibility follows the connection's IsActive result for the DesignCode id. The same call feeds
// IsAnyDataActive.
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.DesignCode);}
}
/// <summary>
/// Besides the Property attribute, Loads carries a PropertyWorksheet attribute with its own label
/// key, which sets it apart from every other member here.
/// </summary>
[PropertyWorksheet("LABEL_SCR_0000005B", typeof(AASHTOStrings))]
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.Loads, "LABEL_SCR_00000014", typeof(AASHTOStrings), OrderIndex=1, IsLeading=false)]
public LoadsV2M3AxRecord_VM[] Loads
{
// Returns the wrapper's current record array, not the connection's Loads object.
get{return mLoadsContent.Records;}
// Unlike the other setters, this one has no equality check, so every assignment stores the records
// and calls NotifyPropertiesChanged, even if the array is unchanged.
set{mLoadsContent.Records = value;NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.Loads)]
public bool IsVisibleLoads
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.Loads);}
}
/// <summary>
/// Boolean input with an Html argument naming help content. The label key comes from AASHTOStrings.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.IsCorrosionExposed, "LABEL_SCR_0000006A", typeof(AASHTOStrings), OrderIndex=2, Html="CorrosiveInfluenceAASHTO", IsLeading=false)]
public bool IsCorrosionExposed
{
get{return mConnection.IsCorrosionExposed;}
// The bool comparison skips the write and the notification when the flag is already at the
// requested value.
set{if (mConnection.IsCorrosionExposed == value){ return;}mConnection.IsCorrosionExposed = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.IsCorrosionExposed)]
public bool IsVisibleIsCorrosionExposed
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.IsCorrosionExposed);}
}
/// <summary>
/// Boolean input. Its Html argument is shared with SlipLimitState.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.ConsiderSlipResistance, "LABEL_SER_00000001", typeof(AASHTOStrings), OrderIndex=3, Html="SlipResistanceAASHTO", IsLeading=false)]
public bool ConsiderSlipResistance
{
get{return mConnection.ConsiderSlipResistance;}
// Same guard pattern: write and notify only when the new flag differs from the stored one.
set{if (mConnection.ConsiderSlipResistance == value){ return;}mConnection.ConsiderSlipResistance = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.ConsiderSlipResistance)]
public bool IsVisibleConsiderSlipResistance
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.ConsiderSlipResistance);}
}
/// <summary>
/// Enum input shown as an int key, at OrderIndex 4.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.SlipLimitState, "LABEL_SER_00000002", typeof(AASHTOStrings), OrderIndex=4, Html="SlipResistanceAASHTO", IsLeading=false)]
public int SlipLimitState
{
get{return Convert.ToInt32(mConnection.SlipLimitState);}
// The int comparison and the cast to SlipResistanceLimitState follow the same scheme as
// DesignCode. Any integer, including one outside the list, is stored once it differs.
set{if ((int)mConnection.SlipLimitState == value){ return;}mConnection.SlipLimitState = (AASHTOConnectionDesign.SlipResistanceLimitState)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.SlipLimitState)]
public DisplayedKeyValuePair<int>[] SlipLimitStateList
{
// Keys 0 and 1 only. A new array is built on every read.
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_SER_00000006),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SER_00000007)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.SlipLimitState)]
public bool IsVisibleSlipLimitState
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.SlipLimitState);}
}
/// <summary>
/// Plain double input with no unit attribute, unlike the Quantity members.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinimumDesginStrength, "LABEL_DEI_00000032", typeof(AASHTOStrings), OrderIndex=5, IsLeading=false)]
public double MinimumDesginStrength
{
get{return mConnection.MinimumDesginStrength;}
// Exact double equality decides whether to write, so 0.1 + 0.2 counts as a change from 0.3. NaN
// never equals itself, so assigning NaN always writes and notifies. The (System.Double) cast has
// no effect on a value that is already a double.
set{if (mConnection.MinimumDesginStrength == value){ return;}mConnection.MinimumDesginStrength = (System.Double)(value);NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinimumDesginStrength)]
public bool IsVisibleMinimumDesginStrength
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinimumDesginStrength);}
}
/// <summary>
/// Quantity input. The QuantitySpecifications attribute carries the text "16 kp in-2", which sets
/// units for this member alone.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.MaxFatigueStressRange, "LABEL_SCR_000002F1", typeof(AASHTOStrings), OrderIndex=6, IsLeading=false)]
[QuantitySpecifications("16 kp in-2")]
public Quantity MaxFatigueStressRange
{
get{return mConnection.MaxFatigueStressRange;}
// Whether two Quantity values count as equal depends on that type's == operator. The write and
// notification happen only when it reports them unequal.
set{if (mConnection.MaxFatigueStressRange == value){ return;}mConnection.MaxFatigueStressRange = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.MaxFatigueStressRange)]
public bool IsVisibleMaxFatigueStressRange
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.MaxFatigueStressRange);}
}
}
#endregion
#region SubZone:RegionZoneViewModel for AASHTOConnectionDesignVM.Connections.WebSplicePlate_VM_Zone1
/// <summary>
/// One property group spans OrderIndex 0 to 2, covering all three members of this zone.
/// </summary>
[PropertyGroup("LABEL_SCR_000000C9", typeof(AASHTOStrings), 0, 2)]
private class WebSplicePlate_VM_Zone1 : ConnectionDesignFrameworkVM.RegionZoneViewModel
{
/// <summary>
/// Same connection instance as the outer class and every sibling zone.
/// </summary>
private readonly AASHTOConnectionDesign.Connections.IWebSplicePlate mConnection;
private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
public WebSplicePlate_VM_Zone1(AASHTOConnectionDesign.Connections.IWebSplicePlate Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
{
mConnection = Connection;
mDatabase = Database;
}
/// <summary>
/// True if any of the member type, centring or setback ids is active on the connection.
/// </summary>
public override bool IsAnyDataActive()
{
foreach(var LID in new int[]{(int)AASHTOConnectionDesign.WebSplicePlateInputs.SpliceMemberType,(int)AASHTOConnectionDesign.WebSplicePlateInputs.CenteredMembers,(int)AASHTOConnectionDesign.WebSplicePlateInputs.Setback}){ if (mConnection.IsActive(LID)) {return true;}}
return false;
}
/// <summary>
/// Enum input shown as an int, backed by the SpliceMembersType enum.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.SpliceMemberType, "LABEL_SCR_000002BE", typeof(AASHTOStrings), OrderIndex=0, IsLeading=false)]
public int SpliceMemberType
{
get{return Convert.ToInt32(mConnection.SpliceMemberType);}
// The int compare, enum cast and notify follow the pattern used by the other drop-downs. A changed
// type may alter what other zones report active, and the outer handler refreshes those zones.
set{if ((int)mConnection.SpliceMemberType == value){ return;}mConnection.SpliceMemberType = (AASHTOConnectionDesign.SpliceMembersType)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.SpliceMemberType)]
public DisplayedKeyValuePair<int>[] SpliceMemberTypeList
{
// Keys 0 and 1 with localized labels. A new array is built on every read.
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_SCR_00000021),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SCR_00000022)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.SpliceMemberType)]
public bool IsVisibleSpliceMemberType
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.SpliceMemberType);}
}
/// <summary>
/// Boolean centring flag, with an Html argument naming help content.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.CenteredMembers, "LABEL_SCR_000000BB", typeof(AASHTOStrings), OrderIndex=1, Html="Centered", IsLeading=false)]
public bool CenteredMembers
{
get{return mConnection.CenteredMembers;}
// Write and notify only when the flag flips.
set{if (mConnection.CenteredMembers == value){ return;}mConnection.CenteredMembers = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.CenteredMembers)]
public bool IsVisibleCenteredMembers
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.CenteredMembers);}
}
/// <summary>
/// Quantity input marked IsLeading true, one of the few members in this file with that setting.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.Setback, "LABEL_SER_00000003", typeof(AASHTOStrings), OrderIndex=2, Html="GapAASHTO", IsLeading=true)]
[QuantitySpecifications("0.5 in")]
public Quantity Setback
{
get{return mConnection.Setback;}
// Compared with the Quantity == operator before writing, like the other Quantity setters.
set{if (mConnection.Setback == value){ return;}mConnection.Setback = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.Setback)]
public bool IsVisibleSetback
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.Setback);}
}
}
#endregion
#region SubZone:RegionZoneViewModel for AASHTOConnectionDesignVM.Connections.WebSplicePlate_VM_Zone2
/// <summary>
/// One group, OrderIndex 0 to 4, labelled with the same key that CreateRegion1 uses when it
/// attaches this zone as a child.
/// </summary>
[PropertyGroup("LABEL_SCR_0000000E", typeof(AASHTOStrings), 0, 4)]
private class WebSplicePlate_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
{
private readonly AASHTOConnectionDesign.Connections.IWebSplicePlate mConnection;
private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
/// <summary>
/// Factory for the left member section pick list. Its filter keeps only database sections whose
/// Shape is SectionShapes.I.
/// </summary>
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLMemberSection;
/// <summary>
/// Four material factories follow, one per material input of the left member. Each is built over
/// the same Materials collection with an identical Steel-only filter, and each is kept as a
/// separate instance.
/// </summary>
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLeftBeamMaterial;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLeftBeamTopFlangeMaterial;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLeftBeamBottomFlangeMaterial;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLeftBeamWebMaterial;
/// <summary>
/// Constructed inside the nested child delegate of the second region. All five factories are built
/// here, before any pick list is requested.
/// </summary>
public WebSplicePlate_VM_Zone2(AASHTOConnectionDesign.Connections.IWebSplicePlate Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
{
mConnection = Connection;
mDatabase = Database;
// The first constructor argument is the Sections collection. The second is an anonymous predicate
// called with an item name.
mArticleFactoryLMemberSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections,delegate (string Item)
            {
// The predicate looks the item up by name in mDatabase.Sections on every call and compares its
// Shape. A section of any other shape is dropped from the list.
return mDatabase.Sections[Item].Shape== ConnectionDesignFramework.Database.SectionShapes.I ;
            });
// Material filter: an item passes when the material found under that name has MaterialType Steel.
mArticleFactoryLeftBeamMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
mArticleFactoryLeftBeamTopFlangeMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
mArticleFactoryLeftBeamBottomFlangeMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
mArticleFactoryLeftBeamWebMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
}
/// <summary>
/// True if the left section or any of the four left material ids is active on the connection.
/// </summary>
public override bool IsAnyDataActive()
{
// The id order matches the OrderIndex order of the five properties below, 0 to 4.
foreach(var LID in new int[]{(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberSection,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamTopFlangeMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamBottomFlangeMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamWebMaterial}){ if (mConnection.IsActive(LID)) {return true;}}
return false;
}
/// <summary>
/// Supplies pick-list entries for LMemberSection through the section factory. The attribute ties it
/// to that input id and a label key. The method picks the factory overload from how many criteria
/// strings it receives.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberSection, "LABEL_SCR_00000275", typeof(AASHTOStrings))]
        public NameImagePair[] LMemberSectionArticleContent(string[] Criteria)
        {
          // A null Criteria calls the overload with no arguments. A single-element array passes
          // its one entry. Worked case: {"W"} leads to CreateCollection("W").
          if (Criteria == null) {return mArticleFactoryLMemberSection.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryLMemberSection.CreateCollection(Criteria[0]);}
          // With two or more entries only the first two are passed, so {"A","B","C"} leads to
          // CreateCollection("A","B") and "C" is ignored.
          return mArticleFactoryLMemberSection.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Pick list for the left beam material, using the Steel-filtered factory with the same null, one
/// and two-criteria dispatch.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] LeftBeamMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryLeftBeamMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Top flange material pick list. It has its own factory instance but the same Steel filter as the
/// beam material.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamTopFlangeMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] LeftBeamTopFlangeMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryLeftBeamTopFlangeMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryLeftBeamTopFlangeMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryLeftBeamTopFlangeMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Bottom flange material pick list, with the same dispatch and filter.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamBottomFlangeMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] LeftBeamBottomFlangeMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryLeftBeamBottomFlangeMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryLeftBeamBottomFlangeMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryLeftBeamBottomFlangeMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Web material pick list, the last of the four Steel-filtered lists in this zone.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamWebMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] LeftBeamWebMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryLeftBeamWebMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryLeftBeamWebMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryLeftBeamWebMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Section name stored as a string on the connection. The value the editor writes is not checked
/// against the factory's filtered list here.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberSection, "LABEL_SCR_00000028", typeof(AASHTOStrings), OrderIndex=0, Html="SectionAASHTO", IsLeading=true)]
public string LMemberSection
{
get{return mConnection.LMemberSection;}
// String == compares contents, so the same name retyped is ignored. A null value equals a stored
// null, so writing null over null does nothing.
set{if (mConnection.LMemberSection == value){ return;}mConnection.LMemberSection = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberSection)]
public bool IsVisibleLMemberSection
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberSection);}
}
/// <summary>
/// Material name for the whole left beam, marked IsLeading true.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamMaterial, "LABEL_SCR_000002C7", typeof(AASHTOStrings), OrderIndex=1, Html="Material", IsLeading=true)]
public string LeftBeamMaterial
{
get{return mConnection.LeftBeamMaterial;}
// Write and notify only when the name text differs.
set{if (mConnection.LeftBeamMaterial == value){ return;}mConnection.LeftBeamMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamMaterial)]
public bool IsVisibleLeftBeamMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamMaterial);}
}
/// <summary>
/// Flange and web material names follow the same string pattern, at OrderIndex 2 to 4.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamTopFlangeMaterial, "LABEL_SCR_000002C3", typeof(AASHTOStrings), OrderIndex=2, Html="Material", IsLeading=false)]
public string LeftBeamTopFlangeMaterial
{
get{return mConnection.LeftBeamTopFlangeMaterial;}
// Same string guard as the beam material.
set{if (mConnection.LeftBeamTopFlangeMaterial == value){ return;}mConnection.LeftBeamTopFlangeMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamTopFlangeMaterial)]
public bool IsVisibleLeftBeamTopFlangeMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamTopFlangeMaterial);}
}
/// <summary>
/// Bottom flange material name, at OrderIndex 3.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamBottomFlangeMaterial, "LABEL_SCR_000002C4", typeof(AASHTOStrings), OrderIndex=3, Html="Material", IsLeading=false)]
public string LeftBeamBottomFlangeMaterial
{
get{return mConnection.LeftBeamBottomFlangeMaterial;}
set{if (mConnection.LeftBeamBottomFlangeMaterial == value){ return;}mConnection.LeftBeamBottomFlangeMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamBottomFlangeMaterial)]
public bool IsVisibleLeftBeamBottomFlangeMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamBottomFlangeMaterial);}
}
/// <summary>
/// Web material name, at OrderIndex 4.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamWebMaterial, "LABEL_SCR_000002C5", typeof(AASHTOStrings), OrderIndex=4, Html="Material", IsLeading=false)]
public string LeftBeamWebMaterial
{
get{return mConnection.LeftBeamWebMaterial;}
set{if (mConnection.LeftBeamWebMaterial == value){ return;}mConnection.LeftBeamWebMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamWebMaterial)]
public bool IsVisibleLeftBeamWebMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LeftBeamWebMaterial);}
}
}
#endregion
#region SubZone:RegionZoneViewModel for AASHTOConnectionDesignVM.Connections.WebSplicePlate_VM_Zone3
/// <summary>
/// Right member counterpart of Zone2: one group covering OrderIndex 0 to 4, labelled with the key
/// used when CreateRegion1 attaches it.
/// </summary>
[PropertyGroup("LABEL_SCR_0000000D", typeof(AASHTOStrings), 0, 4)]
private class WebSplicePlate_VM_Zone3 : ConnectionDesignFrameworkVM.RegionZoneViewModel
{
private readonly AASHTOConnectionDesign.Connections.IWebSplicePlate mConnection;
private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
/// <summary>
/// Right section factory, with the same I-shape filter as the left one.
/// </summary>
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryRMemberSection;
/// <summary>
/// Four Steel-filtered material factories for the right member, each built as its own instance.
/// </summary>
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightBeamMaterial;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightBeamTopFlangeMaterial;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightBeamBottomFlangeMaterial;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryRightBeamWebMaterial;
/// <summary>
/// Built alongside the left member zone inside the same nested delegate invocation.
/// </summary>
public WebSplicePlate_VM_Zone3(AASHTOConnectionDesign.Connections.IWebSplicePlate Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
{
mConnection = Connection;
mDatabase = Database;
// Section predicate: look the name up in Sections and keep it only when its Shape is I.
mArticleFactoryRMemberSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections,delegate (string Item)
            {
return mDatabase.Sections[Item].Shape== ConnectionDesignFramework.Database.SectionShapes.I ;
            });
// Material predicate, repeated for each right member factory: keep names whose database material
// is Steel.
mArticleFactoryRightBeamMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
mArticleFactoryRightBeamTopFlangeMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
mArticleFactoryRightBeamBottomFlangeMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
mArticleFactoryRightBeamWebMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
}
/// <summary>
/// True when the right section or any right material id is active. Adding a property to this zone
/// requires adding its id here for this check to include it.
/// </summary>
public override bool IsAnyDataActive()
{
foreach(var LID in new int[]{(int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberSection,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamTopFlangeMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamBottomFlangeMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamWebMaterial}){ if (mConnection.IsActive(LID)) {return true;}}
return false;
}
/// <summary>
/// Right section pick list, using the same criteria dispatch as the left zone: null gives no
/// arguments, one entry gives one, two or more pass the first two.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberSection, "LABEL_SCR_00000275", typeof(AASHTOStrings))]
        public NameImagePair[] RMemberSectionArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryRMemberSection.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryRMemberSection.CreateCollection(Criteria[0]);}
          return mArticleFactoryRMemberSection.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Right beam material pick list through its own Steel-filtered factory.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] RightBeamMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryRightBeamMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Right top flange material pick list.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamTopFlangeMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] RightBeamTopFlangeMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryRightBeamTopFlangeMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryRightBeamTopFlangeMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryRightBeamTopFlangeMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Right bottom flange material pick list.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamBottomFlangeMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] RightBeamBottomFlangeMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryRightBeamBottomFlangeMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryRightBeamBottomFlangeMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryRightBeamBottomFlangeMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Right web material pick list.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamWebMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] RightBeamWebMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryRightBeamWebMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryRightBeamWebMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryRightBeamWebMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Right member section name. It uses the same label key and Html argument as the left section and
/// writes only on a text change.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberSection, "LABEL_SCR_00000028", typeof(AASHTOStrings), OrderIndex=0, Html="SectionAASHTO", IsLeading=true)]
public string RMemberSection
{
get{return mConnection.RMemberSection;}
set{if (mConnection.RMemberSection == value){ return;}mConnection.RMemberSection = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberSection)]
public bool IsVisibleRMemberSection
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberSection);}
}
/// <summary>
/// Right beam material. It is marked IsLeading true like its left counterpart, but uses a different
/// label key.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamMaterial, "LABEL_SCR_0000002D", typeof(AASHTOStrings), OrderIndex=1, Html="Material", IsLeading=true)]
public string RightBeamMaterial
{
get{return mConnection.RightBeamMaterial;}
set{if (mConnection.RightBeamMaterial == value){ return;}mConnection.RightBeamMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamMaterial)]
public bool IsVisibleRightBeamMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamMaterial);}
}
/// <summary>
/// Right top flange material name, at OrderIndex 2. It shares its label key with the left top
/// flange entry.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamTopFlangeMaterial, "LABEL_SCR_000002C3", typeof(AASHTOStrings), OrderIndex=2, Html="Material", IsLeading=false)]
public string RightBeamTopFlangeMaterial
{
get{return mConnection.RightBeamTopFlangeMaterial;}
set{if (mConnection.RightBeamTopFlangeMaterial == value){ return;}mConnection.RightBeamTopFlangeMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamTopFlangeMaterial)]
public bool IsVisibleRightBeamTopFlangeMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamTopFlangeMaterial);}
}
/// <summary>
/// Right bottom flange material name, at OrderIndex 3.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamBottomFlangeMaterial, "LABEL_SCR_000002C4", typeof(AASHTOStrings), OrderIndex=3, Html="Material", IsLeading=false)]
public string RightBeamBottomFlangeMaterial
{
get{return mConnection.RightBeamBottomFlangeMaterial;}
set{if (mConnection.RightBeamBottomFlangeMaterial == value){ return;}mConnection.RightBeamBottomFlangeMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamBottomFlangeMaterial)]
public bool IsVisibleRightBeamBottomFlangeMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamBottomFlangeMaterial);}
}
/// <summary>
/// Right web material name, at OrderIndex 4.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamWebMaterial, "LABEL_SCR_000002C5", typeof(AASHTOStrings), OrderIndex=4, Html="Material", IsLeading=false)]
public string RightBeamWebMaterial
{
get{return mConnection.RightBeamWebMaterial;}
set{if (mConnection.RightBeamWebMaterial == value){ return;}mConnection.RightBeamWebMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamWebMaterial)]
public bool IsVisibleRightBeamWebMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RightBeamWebMaterial);}
}
}
#endregion
#region SubZone:RegionZoneViewModel for AASHTOConnectionDesignVM.Connections.WebSplicePlate_VM_Zone4
/// <summary>
/// Three groups split this zone's 60 members by OrderIndex: 0 to 26 for plate, deck and flange bolt
/// inputs, 27 to 43 for the left bolt group and plate, and 44 to 59 for the right. The attributes
/// are written out of numeric order, with 44 to 59 before 27 to 43.
/// </summary>
[PropertyGroup("LABEL_SCR_00000066", typeof(AASHTOStrings), 0, 26)]
[PropertyGroup("LABEL_SCR_000000CB", typeof(AASHTOStrings), 44, 59)]
[PropertyGroup("LABEL_SCR_000000CA", typeof(AASHTOStrings), 27, 43)]
private class WebSplicePlate_VM_Zone4 : ConnectionDesignFrameworkVM.RegionZoneViewModel
{
private readonly AASHTOConnectionDesign.Connections.IWebSplicePlate mConnection;
private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
/// <summary>
/// Steel-filtered factory for the plate material pick list.
/// </summary>
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLPlateMaterial;
/// <summary>
/// The deck concrete factory is the only one in this file filtered on MaterialTypes.Concrete.
/// </summary>
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryDeckConcreteMaterial;
/// <summary>
/// Deck rebar material factory, filtered to Steel like the plate material.
/// </summary>
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryDeckRebarMaterial;
/// <summary>
/// Four bolt factories are built over the Bolts collection with null passed in place of a
/// predicate, unlike the section and material factories.
/// </summary>
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryTopFlangeUniformBolts;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryBottomFlangeUniformBolts;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLMemberPlateBoltsBolt;
private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryRMemberPlateBoltsBolt;
/// <summary>
/// Built by the third region's delegate. It creates all seven factories up front.
/// </summary>
public WebSplicePlate_VM_Zone4(AASHTOConnectionDesign.Connections.IWebSplicePlate Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
{
mConnection = Connection;
mDatabase = Database;
mArticleFactoryLPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
// Predicate: a material name passes only if its database entry has MaterialType Concrete.
mArticleFactoryDeckConcreteMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Concrete ;
            });
// Rebar predicate, using the same Steel test as the plate material.
mArticleFactoryDeckRebarMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials,delegate (string Item)
            {
return mDatabase.Materials[Item].MaterialType== ConnectionDesignFramework.Database.MaterialTypes.Steel ;
            });
// The top and bottom flange bolt lists and the left and right plate bolt lists each get a separate
// factory, all given the Bolts collection and null.
mArticleFactoryTopFlangeUniformBolts = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
mArticleFactoryBottomFlangeUniformBolts = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
mArticleFactoryLMemberPlateBoltsBolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
mArticleFactoryRMemberPlateBoltsBolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
}
/// <summary>
/// True if any of this zone's 60 input ids is active, and false only if all are inactive.
/// </summary>
public override bool IsAnyDataActive()
{
// The ids run in the same order as OrderIndex 0 to 59. The right bolt group has no counterpart to
// LMemberPlateBoltsSpaVMax, so the left section lists 17 ids and the right 16.
foreach(var LID in new int[]{(int)AASHTOConnectionDesign.WebSplicePlateInputs.PlateTp,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.SymmetricalConnection,(int)AASHTOConnectionDesign.WebSplicePlateInputs.PlateNp,(int)AASHTOConnectionDesign.WebSplicePlateInputs.PosC,(int)AASHTOConnectionDesign.WebSplicePlateInputs.DistTopEdge,(int)AASHTOConnectionDesign.WebSplicePlateInputs.MinTopClearance,(int)AASHTOConnectionDesign.WebSplicePlateInputs.MinBottomClearance,(int)AASHTOConnectionDesign.WebSplicePlateInputs.HoleReductionFactor,(int)AASHTOConnectionDesign.WebSplicePlateInputs.IncludeThreads,(int)AASHTOConnectionDesign.WebSplicePlateInputs.SurfaceCondition,(int)AASHTOConnectionDesign.WebSplicePlateInputs.IsCompositeSection,(int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteWidth,(int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteThickness,(int)AASHTOConnectionDesign.WebSplicePlateInputs.HaunchThickness,(int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarPosition,(int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarArea,(int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarMaterial,(int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBolts,(int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBoltNrows,(int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBoltNcolumns,(int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangePlateConsiderInterior,(int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBolts,(int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBoltNrows,(int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBoltNcolumns,(int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangePlateConsiderInterior,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBolt,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsNcol,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsNrow,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaH,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaV,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaVMax,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateLev,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateLeh,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltHT,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltVertSlot,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltHT,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltVertSlot,(int)AASHTOConnectionDesign.WebSplicePlateInputs.efL,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateB,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LHybridFactorTopFlange,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LHybridFactorBottomFlange,(int)AASHTOConnectionDesign.WebSplicePlateInputs.LNominalShearResistance,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBolt,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsNcol,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsNrow,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsSpaH,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsSpaV,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateLev,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateLeh,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltHT,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltVertSlot,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltHT,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltVertSlot,(int)AASHTOConnectionDesign.WebSplicePlateInputs.efR,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateB,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RHybridFactorTopFlange,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RHybridFactorBottomFlange,(int)AASHTOConnectionDesign.WebSplicePlateInputs.RNominalShearResistance}){ if (mConnection.IsActive(LID)) {return true;}}
return false;
}
/// <summary>
/// Plate material pick list, with the usual null, single and paired criteria dispatch.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] LPlateMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryLPlateMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryLPlateMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryLPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Deck concrete pick list, drawing only Concrete materials.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] DeckConcreteMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryDeckConcreteMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryDeckConcreteMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryDeckConcreteMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Deck rebar material pick list, drawing only Steel materials.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarMaterial, "LABEL_SCR_00000276", typeof(AASHTOStrings))]
        public NameImagePair[] DeckRebarMaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryDeckRebarMaterial.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryDeckRebarMaterial.CreateCollection(Criteria[0]);}
          return mArticleFactoryDeckRebarMaterial.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Top flange bolt pick list from the Bolts factory built with a null predicate.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBolts, "LABEL_SCR_0000007F", typeof(AASHTOStrings))]
        public NameImagePair[] TopFlangeUniformBoltsArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryTopFlangeUniformBolts.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryTopFlangeUniformBolts.CreateCollection(Criteria[0]);}
          return mArticleFactoryTopFlangeUniformBolts.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Bottom flange bolt pick list, with the same dispatch and its own factory.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBolts, "LABEL_SCR_0000007F", typeof(AASHTOStrings))]
        public NameImagePair[] BottomFlangeUniformBoltsArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryBottomFlangeUniformBolts.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryBottomFlangeUniformBolts.CreateCollection(Criteria[0]);}
          return mArticleFactoryBottomFlangeUniformBolts.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Left plate bolt pick list.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBolt, "LABEL_SCR_0000007F", typeof(AASHTOStrings))]
        public NameImagePair[] LMemberPlateBoltsBoltArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryLMemberPlateBoltsBolt.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryLMemberPlateBoltsBolt.CreateCollection(Criteria[0]);}
          return mArticleFactoryLMemberPlateBoltsBolt.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Right plate bolt pick list.
/// </summary>
[PropertyArticleItemsValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBolt, "LABEL_SCR_0000007F", typeof(AASHTOStrings))]
        public NameImagePair[] RMemberPlateBoltsBoltArticleContent(string[] Criteria)
        {
          if (Criteria == null) {return mArticleFactoryRMemberPlateBoltsBolt.CreateCollection();}
          else if (Criteria.Length<=1) {return mArticleFactoryRMemberPlateBoltsBolt.CreateCollection(Criteria[0]);}
          return mArticleFactoryRMemberPlateBoltsBolt.CreateCollection(Criteria[0],Criteria[1]);
        }
/// <summary>
/// Plate thickness as a Quantity. Its QuantitySpecifications attribute carries "0.5 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.PlateTp, "LABEL_SCR_00000163", typeof(AASHTOStrings), OrderIndex=0, Html="WebSplicePlateAASHTO", IsLeading=false)]
[QuantitySpecifications("0.5 in")]
public Quantity PlateTp
{
get{return mConnection.PlateTp;}
// The write and the notification depend on the Quantity == comparison returning false.
set{if (mConnection.PlateTp == value){ return;}mConnection.PlateTp = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.PlateTp)]
public bool IsVisiblePlateTp
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.PlateTp);}
}
/// <summary>
/// Plate material name. It is edited as text and offered choices through
/// LPlateMaterialArticleContent.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateMaterial, "LABEL_SCR_0000002D", typeof(AASHTOStrings), OrderIndex=1, Html="Material", IsLeading=false)]
public string LPlateMaterial
{
get{return mConnection.LPlateMaterial;}
set{if (mConnection.LPlateMaterial == value){ return;}mConnection.LPlateMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateMaterial)]
public bool IsVisibleLPlateMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateMaterial);}
}
/// <summary>
/// Boolean input at OrderIndex 2. Like every setter here, changing it refreshes the other zones
/// only through the outer event handler.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.SymmetricalConnection, "LABEL_SER_00000018", typeof(AASHTOStrings), OrderIndex=2, Html="MainData", IsLeading=false)]
public bool SymmetricalConnection
{
get{return mConnection.SymmetricalConnection;}
set{if (mConnection.SymmetricalConnection == value){ return;}mConnection.SymmetricalConnection = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.SymmetricalConnection)]
public bool IsVisibleSymmetricalConnection
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.SymmetricalConnection);}
}
/// <summary>
/// Boolean input named PlateNp. It is stored and compared as a bool.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.PlateNp, "LABEL_SER_00000019", typeof(AASHTOStrings), OrderIndex=3, Html="Plate", IsLeading=false)]
public bool PlateNp
{
get{return mConnection.PlateNp;}
set{if (mConnection.PlateNp == value){ return;}mConnection.PlateNp = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.PlateNp)]
public bool IsVisiblePlateNp
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.PlateNp);}
}
/// <summary>
/// Position input backed by the SteelFrameConnectionElements.ConnectionPosition enum and shown as
/// an int key.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.PosC, "LABEL_SER_0000001A", typeof(AASHTOStrings), OrderIndex=4, Html="DistTop", IsLeading=false)]
public int PosC
{
get{return Convert.ToInt32(mConnection.PosC);}
// The int compare is followed by a cast to ConnectionPosition. An out-of-list integer is stored
// unchecked once it differs from the current value.
set{if ((int)mConnection.PosC == value){ return;}mConnection.PosC = (SteelFrameConnectionElements.ConnectionPosition)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.PosC)]
public DisplayedKeyValuePair<int>[] PosCList
{
// Three keys, 0, 1 and 2, each with a localized label. A new array is built on every read.
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000010),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_00000011),new DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_JOA_00000012)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.PosC)]
public bool IsVisiblePosC
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.PosC);}
}
/// <summary>
/// Quantity input carrying "4 in" in its QuantitySpecifications attribute.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.DistTopEdge, "LABEL_SCR_0000027A", typeof(AASHTOStrings), OrderIndex=5, Html="DistTop", IsLeading=false)]
[QuantitySpecifications("4 in")]
public Quantity DistTopEdge
{
get{return mConnection.DistTopEdge;}
set{if (mConnection.DistTopEdge == value){ return;}mConnection.DistTopEdge = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.DistTopEdge)]
public bool IsVisibleDistTopEdge
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.DistTopEdge);}
}
/// <summary>
/// On this member the QuantitySpecifications attribute is written before Property. Attribute order
/// in source does not change which attributes the member has.
/// </summary>
[QuantitySpecifications("4 in")]
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinTopClearance, "LABEL_DEI_00000037", typeof(AASHTOStrings), OrderIndex=6, Html="MinTopClearance", IsLeading=false)]
public Quantity MinTopClearance
{
get{return mConnection.MinTopClearance;}
set{if (mConnection.MinTopClearance == value){ return;}mConnection.MinTopClearance = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinTopClearance)]
public bool IsVisibleMinTopClearance
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinTopClearance);}
}
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinBottomClearance, "LABEL_DEI_00000038", typeof(AASHTOStrings), OrderIndex=7, Html="MinBottomClearance", IsLeading=false)]
[QuantitySpecifications("4 in")]
public Quantity MinBottomClearance
{
get{return mConnection.MinBottomClearance;}
set{if (mConnection.MinBottomClearance == value){ return;}mConnection.MinBottomClearance = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinBottomClearance)]
public bool IsVisibleMinBottomClearance
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.MinBottomClearance);}
}
/// <summary>
/// Plain double factor, guarded by exact equality like the other double inputs.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.HoleReductionFactor, "LABEL_SCR_0000027B", typeof(AASHTOStrings), OrderIndex=8, Html="HoleReductionFactor", IsLeading=false)]
public double HoleReductionFactor
{
get{return mConnection.HoleReductionFactor;}
set{if (mConnection.HoleReductionFactor == value){ return;}mConnection.HoleReductionFactor = (System.Double)(value);NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.HoleReductionFactor)]
public bool IsVisibleHoleReductionFactor
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.HoleReductionFactor);}
}
/// <summary>
/// Boolean input with no Html argument.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.IncludeThreads, "LABEL_DEI_00000033", typeof(AASHTOStrings), OrderIndex=9, IsLeading=false)]
public bool IncludeThreads
{
get{return mConnection.IncludeThreads;}
set{if (mConnection.IncludeThreads == value){ return;}mConnection.IncludeThreads = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.IncludeThreads)]
public bool IsVisibleIncludeThreads
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.IncludeThreads);}
}
/// <summary>
/// Enum input backed by SurfaceConditionClass, shown as an int key.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.SurfaceCondition, "LABEL_SCR_0000027D", typeof(AASHTOStrings), OrderIndex=10, IsLeading=false)]
public int SurfaceCondition
{
get{return Convert.ToInt32(mConnection.SurfaceCondition);}
// A key picked from SurfaceConditionList is cast straight to the enum. Worked case: stored 1, user
// picks 3, so the values differ and 3 is stored.
set{if ((int)mConnection.SurfaceCondition == value){ return;}mConnection.SurfaceCondition = (AASHTOConnectionDesign.SurfaceConditionClass)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.SurfaceCondition)]
public DisplayedKeyValuePair<int>[] SurfaceConditionList
{
// Four keys, 0 to 3. The last label comes from a different string family than the first three.
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_SCR_0000001E),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_SCR_0000001F),new DisplayedKeyValuePair<int>(2,AASHTOStrings.DROPDOWN_SCR_00000020),new DisplayedKeyValuePair<int>(3,AASHTOStrings.DROPDOWN_RCL_00000001)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.SurfaceCondition)]
public bool IsVisibleSurfaceCondition
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.SurfaceCondition);}
}
/// <summary>
/// Boolean input. Whether it alters which deck inputs are active is decided by the connection's
/// IsActive, not here.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.IsCompositeSection, "LABEL_SCR_0000027E", typeof(AASHTOStrings), OrderIndex=11, Html="MainData", IsLeading=false)]
public bool IsCompositeSection
{
get{return mConnection.IsCompositeSection;}
set{if (mConnection.IsCompositeSection == value){ return;}mConnection.IsCompositeSection = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.IsCompositeSection)]
public bool IsVisibleIsCompositeSection
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.IsCompositeSection);}
}
/// <summary>
/// Deck width Quantity. Its attribute carries "16 ft", the only foot-based text in this file.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteWidth, "LABEL_SCR_0000027F", typeof(AASHTOStrings), OrderIndex=12, IsLeading=false)]
[QuantitySpecifications("16 ft")]
public Quantity DeckConcreteWidth
{
get{return mConnection.DeckConcreteWidth;}
set{if (mConnection.DeckConcreteWidth == value){ return;}mConnection.DeckConcreteWidth = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteWidth)]
public bool IsVisibleDeckConcreteWidth
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteWidth);}
}
/// <summary>
/// Deck thickness Quantity, at OrderIndex 13.
/// </summary>
[QuantitySpecifications("24 in")]
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteThickness, "LABEL_SCR_00000280", typeof(AASHTOStrings), OrderIndex=13, IsLeading=false)]
public Quantity DeckConcreteThickness
{
get{return mConnection.DeckConcreteThickness;}
set{if (mConnection.DeckConcreteThickness == value){ return;}mConnection.DeckConcreteThickness = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteThickness)]
public bool IsVisibleDeckConcreteThickness
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteThickness);}
}
/// <summary>
/// Haunch thickness. Its QuantitySpecifications attribute carries "0 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.HaunchThickness, "LABEL_SCR_00000281", typeof(AASHTOStrings), OrderIndex=14, IsLeading=false)]
[QuantitySpecifications("0 in")]
public Quantity HaunchThickness
{
get{return mConnection.HaunchThickness;}
set{if (mConnection.HaunchThickness == value){ return;}mConnection.HaunchThickness = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.HaunchThickness)]
public bool IsVisibleHaunchThickness
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.HaunchThickness);}
}
/// <summary>
/// Deck concrete name, with choices supplied by the Concrete-filtered factory.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteMaterial, "LABEL_SCR_00000282", typeof(AASHTOStrings), OrderIndex=15, IsLeading=false)]
public string DeckConcreteMaterial
{
get{return mConnection.DeckConcreteMaterial;}
set{if (mConnection.DeckConcreteMaterial == value){ return;}mConnection.DeckConcreteMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteMaterial)]
public bool IsVisibleDeckConcreteMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckConcreteMaterial);}
}
/// <summary>
/// Rebar position Quantity, carrying "3 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarPosition, "LABEL_DEI_00000039", typeof(AASHTOStrings), OrderIndex=16, IsLeading=false)]
[QuantitySpecifications("3 in")]
public Quantity DeckRebarPosition
{
get{return mConnection.DeckRebarPosition;}
set{if (mConnection.DeckRebarPosition == value){ return;}mConnection.DeckRebarPosition = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarPosition)]
public bool IsVisibleDeckRebarPosition
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarPosition);}
}
/// <summary>
/// Rebar area Quantity. Its attribute text "24 in2" is an area unit, unlike the neighbouring
/// lengths.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarArea, "LABEL_SCR_000002F3", typeof(AASHTOStrings), OrderIndex=17, IsLeading=false)]
[QuantitySpecifications("24 in2")]
public Quantity DeckRebarArea
{
get{return mConnection.DeckRebarArea;}
set{if (mConnection.DeckRebarArea == value){ return;}mConnection.DeckRebarArea = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarArea)]
public bool IsVisibleDeckRebarArea
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarArea);}
}
/// <summary>
/// Rebar material name, with choices from a Steel-filtered factory.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarMaterial, "LABEL_SCR_000002F4", typeof(AASHTOStrings), OrderIndex=18, IsLeading=false)]
public string DeckRebarMaterial
{
get{return mConnection.DeckRebarMaterial;}
set{if (mConnection.DeckRebarMaterial == value){ return;}mConnection.DeckRebarMaterial = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarMaterial)]
public bool IsVisibleDeckRebarMaterial
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.DeckRebarMaterial);}
}
/// <summary>
/// Top flange bolt name, with choices from its own bolt factory.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBolts, "LABEL_RCL_00000001", typeof(AASHTOStrings), OrderIndex=19, Html="Bolts", IsLeading=false)]
public string TopFlangeUniformBolts
{
get{return mConnection.TopFlangeUniformBolts;}
set{if (mConnection.TopFlangeUniformBolts == value){ return;}mConnection.TopFlangeUniformBolts = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBolts)]
public bool IsVisibleTopFlangeUniformBolts
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBolts);}
}
/// <summary>
/// Integer row count, passed straight through. No range check is made here, so zero or a negative
/// number reaches the connection if it differs from the stored count.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBoltNrows, "LABEL_RCL_0000000B", typeof(AASHTOStrings), OrderIndex=20, Html="FlangeSplicePlateAASHTO", IsLeading=false)]
public int TopFlangeUniformBoltNrows
{
get{return mConnection.TopFlangeUniformBoltNrows;}
set{if (mConnection.TopFlangeUniformBoltNrows == value){ return;}mConnection.TopFlangeUniformBoltNrows = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBoltNrows)]
public bool IsVisibleTopFlangeUniformBoltNrows
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBoltNrows);}
}
/// <summary>
/// Integer column count, handled the same way as the row count.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBoltNcolumns, "LABEL_RCL_0000000C", typeof(AASHTOStrings), OrderIndex=21, Html="FlangeSplicePlateAASHTO", IsLeading=false)]
public int TopFlangeUniformBoltNcolumns
{
get{return mConnection.TopFlangeUniformBoltNcolumns;}
set{if (mConnection.TopFlangeUniformBoltNcolumns == value){ return;}mConnection.TopFlangeUniformBoltNcolumns = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBoltNcolumns)]
public bool IsVisibleTopFlangeUniformBoltNcolumns
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangeUniformBoltNcolumns);}
}
/// <summary>
/// Boolean at OrderIndex 22 with its own Html argument.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangePlateConsiderInterior, "LABEL_RCL_00000009", typeof(AASHTOStrings), OrderIndex=22, Html="FlangePlateSpliceInsidePlates", IsLeading=false)]
public bool TopFlangePlateConsiderInterior
{
get{return mConnection.TopFlangePlateConsiderInterior;}
set{if (mConnection.TopFlangePlateConsiderInterior == value){ return;}mConnection.TopFlangePlateConsiderInterior = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangePlateConsiderInterior)]
public bool IsVisibleTopFlangePlateConsiderInterior
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.TopFlangePlateConsiderInterior);}
}
/// <summary>
/// Bottom flange bolt name, mirroring the top flange bolt input at OrderIndex 23.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBolts, "LABEL_RCL_00000003", typeof(AASHTOStrings), OrderIndex=23, Html="Bolts", IsLeading=false)]
public string BottomFlangeUniformBolts
{
get{return mConnection.BottomFlangeUniformBolts;}
set{if (mConnection.BottomFlangeUniformBolts == value){ return;}mConnection.BottomFlangeUniformBolts = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBolts)]
public bool IsVisibleBottomFlangeUniformBolts
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBolts);}
}
/// <summary>
/// Bottom flange row count. It is an int passed through with only the equality guard.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBoltNrows, "LABEL_RCL_0000000D", typeof(AASHTOStrings), OrderIndex=24, Html="FlangeSplicePlateAASHTO", IsLeading=false)]
public int BottomFlangeUniformBoltNrows
{
get{return mConnection.BottomFlangeUniformBoltNrows;}
set{if (mConnection.BottomFlangeUniformBoltNrows == value){ return;}mConnection.BottomFlangeUniformBoltNrows = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBoltNrows)]
public bool IsVisibleBottomFlangeUniformBoltNrows
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBoltNrows);}
}
/// <summary>
/// Bottom flange column count, the same as the row count.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBoltNcolumns, "LABEL_RCL_0000000E", typeof(AASHTOStrings), OrderIndex=25, Html="FlangeSplicePlateAASHTO", IsLeading=false)]
public int BottomFlangeUniformBoltNcolumns
{
get{return mConnection.BottomFlangeUniformBoltNcolumns;}
set{if (mConnection.BottomFlangeUniformBoltNcolumns == value){ return;}mConnection.BottomFlangeUniformBoltNcolumns = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBoltNcolumns)]
public bool IsVisibleBottomFlangeUniformBoltNcolumns
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangeUniformBoltNcolumns);}
}
/// <summary>
/// Last member of the first group, at OrderIndex 26.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangePlateConsiderInterior, "LABEL_RCL_0000000A", typeof(AASHTOStrings), OrderIndex=26, Html="FlangePlateSpliceInsidePlates", IsLeading=false)]
public bool BottomFlangePlateConsiderInterior
{
get{return mConnection.BottomFlangePlateConsiderInterior;}
set{if (mConnection.BottomFlangePlateConsiderInterior == value){ return;}mConnection.BottomFlangePlateConsiderInterior = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangePlateConsiderInterior)]
public bool IsVisibleBottomFlangePlateConsiderInterior
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.BottomFlangePlateConsiderInterior);}
}
/// <summary>
/// First member of the left group, at OrderIndex 27. Its bolt name is chosen through
/// LMemberPlateBoltsBoltArticleContent.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBolt, "LABEL_SCR_0000007F", typeof(AASHTOStrings), OrderIndex=27, Html="BoltsBS", IsLeading=false)]
public string LMemberPlateBoltsBolt
{
get{return mConnection.LMemberPlateBoltsBolt;}
set{if (mConnection.LMemberPlateBoltsBolt == value){ return;}mConnection.LMemberPlateBoltsBolt = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBolt)]
public bool IsVisibleLMemberPlateBoltsBolt
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBolt);}
}
/// <summary>
/// Left bolt column count as a plain int. Zero or negative values pass unchecked to the connection.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsNcol, "LABEL_SCR_00000283", typeof(AASHTOStrings), OrderIndex=28, Html="BoltGroupAASHTO", IsLeading=false)]
public int LMemberPlateBoltsNcol
{
get{return mConnection.LMemberPlateBoltsNcol;}
set{if (mConnection.LMemberPlateBoltsNcol == value){ return;}mConnection.LMemberPlateBoltsNcol = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsNcol)]
public bool IsVisibleLMemberPlateBoltsNcol
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsNcol);}
}
/// <summary>
/// Left bolt row count, handled the same way.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsNrow, "LABEL_SCR_00000284", typeof(AASHTOStrings), OrderIndex=29, Html="BoltGroupAASHTO", IsLeading=false)]
public int LMemberPlateBoltsNrow
{
get{return mConnection.LMemberPlateBoltsNrow;}
set{if (mConnection.LMemberPlateBoltsNrow == value){ return;}mConnection.LMemberPlateBoltsNrow = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsNrow)]
public bool IsVisibleLMemberPlateBoltsNrow
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsNrow);}
}
/// <summary>
/// Left horizontal spacing Quantity, carrying "3 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaH, "LABEL_DEI_0000003A", typeof(AASHTOStrings), OrderIndex=30, Html="BoltGroupAASHTO", IsLeading=false)]
[QuantitySpecifications("3 in")]
public Quantity LMemberPlateBoltsSpaH
{
get{return mConnection.LMemberPlateBoltsSpaH;}
set{if (mConnection.LMemberPlateBoltsSpaH == value){ return;}mConnection.LMemberPlateBoltsSpaH = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaH)]
public bool IsVisibleLMemberPlateBoltsSpaH
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaH);}
}
/// <summary>
/// Left vertical spacing Quantity, carrying "3 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaV, "LABEL_DEI_0000003B", typeof(AASHTOStrings), OrderIndex=31, Html="BoltGroupAASHTO", IsLeading=false)]
[QuantitySpecifications("3 in")]
public Quantity LMemberPlateBoltsSpaV
{
get{return mConnection.LMemberPlateBoltsSpaV;}
set{if (mConnection.LMemberPlateBoltsSpaV == value){ return;}mConnection.LMemberPlateBoltsSpaV = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaV)]
public bool IsVisibleLMemberPlateBoltsSpaV
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaV);}
}
/// <summary>
/// Present only on the left side. The right group has no matching member, which is why its
/// OrderIndex range is one shorter.
/// </summary>
[QuantitySpecifications("3 in")]
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaVMax, "LABEL_DEI_0000003C", typeof(AASHTOStrings), OrderIndex=32, Html="BoltGroupAASHTO", IsLeading=false)]
public Quantity LMemberPlateBoltsSpaVMax
{
get{return mConnection.LMemberPlateBoltsSpaVMax;}
set{if (mConnection.LMemberPlateBoltsSpaVMax == value){ return;}mConnection.LMemberPlateBoltsSpaVMax = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaVMax)]
public bool IsVisibleLMemberPlateBoltsSpaVMax
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsSpaVMax);}
}
/// <summary>
/// Left plate Quantity carrying "1.5 in", at OrderIndex 33.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateLev, "LABEL_SCR_00000287", typeof(AASHTOStrings), OrderIndex=33, Html="BoltGroupAASHTO", IsLeading=false)]
[QuantitySpecifications("1.5 in")]
public Quantity LPlateLev
{
get{return mConnection.LPlateLev;}
set{if (mConnection.LPlateLev == value){ return;}mConnection.LPlateLev = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateLev)]
public bool IsVisibleLPlateLev
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateLev);}
}
/// <summary>
/// Companion Quantity to LPlateLev, also carrying "1.5 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateLeh, "LABEL_SCR_00000288", typeof(AASHTOStrings), OrderIndex=34, Html="BoltGroupAASHTO", IsLeading=false)]
[QuantitySpecifications("1.5 in")]
public Quantity LPlateLeh
{
get{return mConnection.LPlateLeh;}
set{if (mConnection.LPlateLeh == value){ return;}mConnection.LPlateLeh = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateLeh)]
public bool IsVisibleLPlateLeh
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateLeh);}
}
/// <summary>
/// Hole type backed by SteelFrameConnectionElements.HoleTypes, shown as an int key.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltHT, "LABEL_SCR_00000088", typeof(AASHTOStrings), OrderIndex=35, Html="HoleSlotAASHTO", IsLeading=false)]
public int LMemberPlateBoltsBoltHT
{
get{return Convert.ToInt32(mConnection.LMemberPlateBoltsBoltHT);}
// The int compare and cast to HoleTypes follow the drop-down pattern. Integers outside keys 0 and
// 1 are not rejected here.
set{if ((int)mConnection.LMemberPlateBoltsBoltHT == value){ return;}mConnection.LMemberPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltHT)]
public DisplayedKeyValuePair<int>[] LMemberPlateBoltsBoltHTList
{
// Keys 0 and 1. The same two labels appear on all four hole type lists in this zone.
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltHT)]
public bool IsVisibleLMemberPlateBoltsBoltHT
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltHT);}
}
/// <summary>
/// Slot direction backed by SteelFrameConnectionElements.SlotDirection, shown as an int.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltVertSlot, "LABEL_SCR_00000089", typeof(AASHTOStrings), OrderIndex=36, Html="HoleSlotAASHTO", IsLeading=false)]
public int LMemberPlateBoltsBoltVertSlot
{
get{return Convert.ToInt32(mConnection.LMemberPlateBoltsBoltVertSlot);}
// The int compare and cast to SlotDirection behave like the other enum setters.
set{if ((int)mConnection.LMemberPlateBoltsBoltVertSlot == value){ return;}mConnection.LMemberPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltVertSlot)]
public DisplayedKeyValuePair<int>[] LMemberPlateBoltsBoltVertSlotList
{
// Keys 0 and 1, with labels shared by all four slot lists.
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000089),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000008A)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltVertSlot)]
public bool IsVisibleLMemberPlateBoltsBoltVertSlot
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LMemberPlateBoltsBoltVertSlot);}
}
/// <summary>
/// Second left hole type input, with its own input id but the same enum and key list.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltHT, "LABEL_SCR_0000008A", typeof(AASHTOStrings), OrderIndex=37, Html="HoleSlotAASHTO", IsLeading=false)]
public int LPlateBoltsBoltHT
{
get{return Convert.ToInt32(mConnection.LPlateBoltsBoltHT);}
set{if ((int)mConnection.LPlateBoltsBoltHT == value){ return;}mConnection.LPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltHT)]
public DisplayedKeyValuePair<int>[] LPlateBoltsBoltHTList
{
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltHT)]
public bool IsVisibleLPlateBoltsBoltHT
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltHT);}
}
/// <summary>
/// Second left slot direction input, with the same enum and keys as the first.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltVertSlot, "LABEL_SCR_000000D1", typeof(AASHTOStrings), OrderIndex=38, Html="HoleSlotAASHTO", IsLeading=false)]
public int LPlateBoltsBoltVertSlot
{
get{return Convert.ToInt32(mConnection.LPlateBoltsBoltVertSlot);}
set{if ((int)mConnection.LPlateBoltsBoltVertSlot == value){ return;}mConnection.LPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltVertSlot)]
public DisplayedKeyValuePair<int>[] LPlateBoltsBoltVertSlotList
{
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000089),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000008A)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltVertSlot)]
public bool IsVisibleLPlateBoltsBoltVertSlot
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateBoltsBoltVertSlot);}
}
/// <summary>
/// Left Quantity carrying "1.75 in", grouped with the plate inputs.
/// </summary>
[QuantitySpecifications("1.75 in")]
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.efL, "LABEL_DEI_0000003D", typeof(AASHTOStrings), OrderIndex=39, Html="WebSplicePlateAASHTO", IsLeading=false)]
public Quantity efL
{
get{return mConnection.efL;}
set{if (mConnection.efL == value){ return;}mConnection.efL = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.efL)]
public bool IsVisibleefL
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.efL);}
}
/// <summary>
/// Left plate Quantity carrying "4 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateB, "LABEL_SCR_0000028A", typeof(AASHTOStrings), OrderIndex=40, Html="WebSplicePlateAASHTO", IsLeading=false)]
[QuantitySpecifications("4 in")]
public Quantity LPlateB
{
get{return mConnection.LPlateB;}
set{if (mConnection.LPlateB == value){ return;}mConnection.LPlateB = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateB)]
public bool IsVisibleLPlateB
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LPlateB);}
}
/// <summary>
/// Plain double with exact-equality guarding. Its Html argument matches the property name.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LHybridFactorTopFlange, "LABEL_SCR_0000028B", typeof(AASHTOStrings), OrderIndex=41, Html="LHybridFactorTopFlange", IsLeading=false)]
public double LHybridFactorTopFlange
{
get{return mConnection.LHybridFactorTopFlange;}
set{if (mConnection.LHybridFactorTopFlange == value){ return;}mConnection.LHybridFactorTopFlange = (System.Double)(value);NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LHybridFactorTopFlange)]
public bool IsVisibleLHybridFactorTopFlange
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LHybridFactorTopFlange);}
}
/// <summary>
/// Bottom flange counterpart of the previous double.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LHybridFactorBottomFlange, "LABEL_SCR_0000028D", typeof(AASHTOStrings), OrderIndex=42, Html="LHybridFactorBottomFlange", IsLeading=false)]
public double LHybridFactorBottomFlange
{
get{return mConnection.LHybridFactorBottomFlange;}
set{if (mConnection.LHybridFactorBottomFlange == value){ return;}mConnection.LHybridFactorBottomFlange = (System.Double)(value);NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LHybridFactorBottomFlange)]
public bool IsVisibleLHybridFactorBottomFlange
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LHybridFactorBottomFlange);}
}
/// <summary>
/// Last left member, at OrderIndex 43. It is a Quantity carrying "45 kp", a force unit.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.LNominalShearResistance, "LABEL_SCR_0000028F", typeof(AASHTOStrings), OrderIndex=43, Html="LNominalShearResistance", IsLeading=false)]
[QuantitySpecifications("45 kp")]
public Quantity LNominalShearResistance
{
get{return mConnection.LNominalShearResistance;}
set{if (mConnection.LNominalShearResistance == value){ return;}mConnection.LNominalShearResistance = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.LNominalShearResistance)]
public bool IsVisibleLNominalShearResistance
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.LNominalShearResistance);}
}
/// <summary>
/// First right member, at OrderIndex 44. Its Html argument differs from the left bolt name's.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBolt, "LABEL_SCR_0000007F", typeof(AASHTOStrings), OrderIndex=44, Html="Bolts", IsLeading=false)]
public string RMemberPlateBoltsBolt
{
get{return mConnection.RMemberPlateBoltsBolt;}
set{if (mConnection.RMemberPlateBoltsBolt == value){ return;}mConnection.RMemberPlateBoltsBolt = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBolt)]
public bool IsVisibleRMemberPlateBoltsBolt
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBolt);}
}
/// <summary>
/// Right bolt column count, an unchecked int pass-through.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsNcol, "LABEL_SCR_00000290", typeof(AASHTOStrings), OrderIndex=45, Html="BoltGroupAASHTO", IsLeading=false)]
public int RMemberPlateBoltsNcol
{
get{return mConnection.RMemberPlateBoltsNcol;}
set{if (mConnection.RMemberPlateBoltsNcol == value){ return;}mConnection.RMemberPlateBoltsNcol = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsNcol)]
public bool IsVisibleRMemberPlateBoltsNcol
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsNcol);}
}
/// <summary>
/// Right bolt row count, the same as the column count.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsNrow, "LABEL_SCR_00000291", typeof(AASHTOStrings), OrderIndex=46, Html="BoltGroupAASHTO", IsLeading=false)]
public int RMemberPlateBoltsNrow
{
get{return mConnection.RMemberPlateBoltsNrow;}
set{if (mConnection.RMemberPlateBoltsNrow == value){ return;}mConnection.RMemberPlateBoltsNrow = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsNrow)]
public bool IsVisibleRMemberPlateBoltsNrow
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsNrow);}
}
/// <summary>
/// Right horizontal spacing, carrying "3 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsSpaH, "LABEL_DEI_0000003E", typeof(AASHTOStrings), OrderIndex=47, Html="BoltGroupAASHTO", IsLeading=false)]
[QuantitySpecifications("3 in")]
public Quantity RMemberPlateBoltsSpaH
{
get{return mConnection.RMemberPlateBoltsSpaH;}
set{if (mConnection.RMemberPlateBoltsSpaH == value){ return;}mConnection.RMemberPlateBoltsSpaH = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsSpaH)]
public bool IsVisibleRMemberPlateBoltsSpaH
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsSpaH);}
}
/// <summary>
/// Right vertical spacing, carrying "3 in". No maximum-spacing member follows it on this side.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsSpaV, "LABEL_DEI_0000003F", typeof(AASHTOStrings), OrderIndex=48, Html="BoltGroupAASHTO", IsLeading=false)]
[QuantitySpecifications("3 in")]
public Quantity RMemberPlateBoltsSpaV
{
get{return mConnection.RMemberPlateBoltsSpaV;}
set{if (mConnection.RMemberPlateBoltsSpaV == value){ return;}mConnection.RMemberPlateBoltsSpaV = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsSpaV)]
public bool IsVisibleRMemberPlateBoltsSpaV
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsSpaV);}
}
/// <summary>
/// Right plate Quantity carrying "1.5 in", at OrderIndex 49.
/// </summary>
[QuantitySpecifications("1.5 in")]
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateLev, "LABEL_SCR_00000294", typeof(AASHTOStrings), OrderIndex=49, Html="BoltGroupAASHTO", IsLeading=false)]
public Quantity RPlateLev
{
get{return mConnection.RPlateLev;}
set{if (mConnection.RPlateLev == value){ return;}mConnection.RPlateLev = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateLev)]
public bool IsVisibleRPlateLev
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateLev);}
}
/// <summary>
/// Companion Quantity carrying "1.5 in".
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateLeh, "LABEL_SCR_00000295", typeof(AASHTOStrings), OrderIndex=50, Html="BoltGroupAASHTO", IsLeading=false)]
[QuantitySpecifications("1.5 in")]
public Quantity RPlateLeh
{
get{return mConnection.RPlateLeh;}
set{if (mConnection.RPlateLeh == value){ return;}mConnection.RPlateLeh = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateLeh)]
public bool IsVisibleRPlateLeh
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateLeh);}
}
/// <summary>
/// Right hole type, with the same HoleTypes enum and keys as the left.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltHT, "LABEL_SCR_00000088", typeof(AASHTOStrings), OrderIndex=51, Html="HoleSlotAASHTO", IsLeading=false)]
public int RMemberPlateBoltsBoltHT
{
get{return Convert.ToInt32(mConnection.RMemberPlateBoltsBoltHT);}
set{if ((int)mConnection.RMemberPlateBoltsBoltHT == value){ return;}mConnection.RMemberPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltHT)]
public DisplayedKeyValuePair<int>[] RMemberPlateBoltsBoltHTList
{
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltHT)]
public bool IsVisibleRMemberPlateBoltsBoltHT
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltHT);}
}
/// <summary>
/// Right slot direction, with the same SlotDirection enum and keys.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltVertSlot, "LABEL_SCR_00000089", typeof(AASHTOStrings), OrderIndex=52, Html="HoleSlotAASHTO", IsLeading=false)]
public int RMemberPlateBoltsBoltVertSlot
{
get{return Convert.ToInt32(mConnection.RMemberPlateBoltsBoltVertSlot);}
set{if ((int)mConnection.RMemberPlateBoltsBoltVertSlot == value){ return;}mConnection.RMemberPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltVertSlot)]
public DisplayedKeyValuePair<int>[] RMemberPlateBoltsBoltVertSlotList
{
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000089),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000008A)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltVertSlot)]
public bool IsVisibleRMemberPlateBoltsBoltVertSlot
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RMemberPlateBoltsBoltVertSlot);}
}
/// <summary>
/// Second right hole type input.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltHT, "LABEL_SCR_0000008A", typeof(AASHTOStrings), OrderIndex=53, Html="HoleSlotAASHTO", IsLeading=false)]
public int RPlateBoltsBoltHT
{
get{return Convert.ToInt32(mConnection.RPlateBoltsBoltHT);}
set{if ((int)mConnection.RPlateBoltsBoltHT == value){ return;}mConnection.RPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltHT)]
public DisplayedKeyValuePair<int>[] RPlateBoltsBoltHTList
{
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_0000009C),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000009D)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltHT)]
public bool IsVisibleRPlateBoltsBoltHT
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltHT);}
}
/// <summary>
/// Second right slot direction input.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltVertSlot, "LABEL_SCR_000000D1", typeof(AASHTOStrings), OrderIndex=54, Html="HoleSlotAASHTO", IsLeading=false)]
public int RPlateBoltsBoltVertSlot
{
get{return Convert.ToInt32(mConnection.RPlateBoltsBoltVertSlot);}
set{if ((int)mConnection.RPlateBoltsBoltVertSlot == value){ return;}mConnection.RPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)(value);NotifyPropertiesChanged();}
}
[PropertyValues((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltVertSlot)]
public DisplayedKeyValuePair<int>[] RPlateBoltsBoltVertSlotList
{
get{return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0,AASHTOStrings.DROPDOWN_JOA_00000089),new DisplayedKeyValuePair<int>(1,AASHTOStrings.DROPDOWN_JOA_0000008A)};}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltVertSlot)]
public bool IsVisibleRPlateBoltsBoltVertSlot
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateBoltsBoltVertSlot);}
}
/// <summary>
/// Right Quantity carrying "1.75 in", matching efL.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.efR, "LABEL_DEI_00000040", typeof(AASHTOStrings), OrderIndex=55, Html="WebSplicePlateAASHTO", IsLeading=false)]
[QuantitySpecifications("1.75 in")]
public Quantity efR
{
get{return mConnection.efR;}
set{if (mConnection.efR == value){ return;}mConnection.efR = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.efR)]
public bool IsVisibleefR
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.efR);}
}
/// <summary>
/// Right plate Quantity carrying "4 in".
/// </summary>
[QuantitySpecifications("4 in")]
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateB, "LABEL_SCR_00000297", typeof(AASHTOStrings), OrderIndex=56, Html="WebSplicePlateAASHTO", IsLeading=false)]
public Quantity RPlateB
{
get{return mConnection.RPlateB;}
set{if (mConnection.RPlateB == value){ return;}mConnection.RPlateB = value; NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateB)]
public bool IsVisibleRPlateB
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RPlateB);}
}
/// <summary>
/// Right-side double, guarded by exact equality.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RHybridFactorTopFlange, "LABEL_SCR_00000298", typeof(AASHTOStrings), OrderIndex=57, Html="RHybridFactorTopFlange", IsLeading=false)]
public double RHybridFactorTopFlange
{
get{return mConnection.RHybridFactorTopFlange;}
set{if (mConnection.RHybridFactorTopFlange == value){ return;}mConnection.RHybridFactorTopFlange = (System.Double)(value);NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RHybridFactorTopFlange)]
public bool IsVisibleRHybridFactorTopFlange
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RHybridFactorTopFlange);}
}
/// <summary>
/// Right bottom flange double, guarded the same way.
/// </summary>
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RHybridFactorBottomFlange, "LABEL_SCR_00000299", typeof(AASHTOStrings), OrderIndex=58, Html="RHybridFactorBottomFlange", IsLeading=false)]
public double RHybridFactorBottomFlange
{
get{return mConnection.RHybridFactorBottomFlange;}
set{if (mConnection.RHybridFactorBottomFlange == value){ return;}mConnection.RHybridFactorBottomFlange = (System.Double)(value);NotifyPropertiesChanged();}
}
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RHybridFactorBottomFlange)]
public bool IsVisibleRHybridFactorBottomFlange
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RHybridFactorBottomFlange);}
}
/// <summary>
/// Last member of the zone, at OrderIndex 59, which closes the third group's range. It is a
/// Quantity carrying "45 kp".
/// </summary>
[QuantitySpecifications("45 kp")]
[Property((int)AASHTOConnectionDesign.WebSplicePlateInputs.RNominalShearResistance, "LABEL_SCR_0000028F", typeof(AASHTOStrings), OrderIndex=59, Html="RNominalShearResistance", IsLeading=false)]
public Quantity RNominalShearResistance
{
get{return mConnection.RNominalShearResistance;}
set{if (mConnection.RNominalShearResistance == value){ return;}mConnection.RNominalShearResistance = value; NotifyPropertiesChanged();}
}
/// <summary>
/// Visibility of the final input also comes from IsActive, so it is consistent with this zone's
/// IsAnyDataActive result.
/// </summary>
[PropertyVisible((int)AASHTOConnectionDesign.WebSplicePlateInputs.RNominalShearResistance)]
public bool IsVisibleRNominalShearResistance
{
get{return mConnection.IsActive((int)AASHTOConnectionDesign.WebSplicePlateInputs.RNominalShearResistance);}
}
}
#endregion
}
}
