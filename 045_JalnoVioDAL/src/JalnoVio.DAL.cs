/*
 * Declares the contracts for a model of lanes, load combinations, materials, open-girder spans,
 * piles, prestress, reinforcement, roadway sections and project data, all reached through
 * interfaces and never through concrete classes. The base contract is ILeapComp. Single values are
 * read and written through getter/setter methods, and collections share one repeated list shape:
 * count, Add, lookup by position or ID, delete by position or ID, and Update. Objects nest by
 * holding list interfaces; for example, an open-girder superstructure holds span definitions, each
 * span holds girder definitions, and each of those holds variation definitions. Many bool members
 * are marshalled as UnmanagedType.U1 and some setters take double* or int*, so these contracts are
 * shaped for calls across a native boundary.
 */
using System;
using System.Runtime.InteropServices;

using JalnoVio.ObjModel;

namespace JalnoVio.DAL
{
  /// <summary>
  /// Lane values are read by value but written through a pointer. Intensity(double*) and
  /// Width(double*) take the address of a caller-owned double, so callers need an unsafe context
  /// and a variable that stays valid for the whole call.
  /// </summary>
  public interface ILane : ICompWithoutDim
  {
    double Intensity();
    unsafe void Intensity(double* value);
    double Width();
    unsafe void Width(double* value);
    /// <summary>
    /// The bool travels as a single byte (UnmanagedType.U1) rather than the default four-byte Win32
    /// BOOL, so a native implementation must use a one-byte type here. ILaneWithRider hides this
    /// member with its own declaration.
    /// </summary>
    void SelectAll([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean TF);
  }

  /// <summary>
  /// This collection shape is repeated by the list interfaces below, with only the item type and
  /// the count method name changing. Items are reached by position or by ID, and each lookup has a
  /// Real twin with an identical signature, so the compiler cannot catch a wrong choice between the
  /// two.
  /// </summary>
  public interface ILaneList : ILeapComp
  {
    int NumberOfLanes();

    /// <summary>
    /// Add returns an int, and nothing in this signature fixes whether it is a position, an ID or a
    /// count.
    /// </summary>
    int Add(ILane pLane);

    ILane GetByPos(int pos);

    ILane GetByID(int ID);

    ILane GetRealByPos(int pos);

    ILane GetRealByID(int ID);

    void DeleteByPos(int pos);

    void DeleteByID(int ID);

    /// <summary>
    /// Update receives only the item, so an implementation has to find the stored entry from the
    /// item itself. IRdwyPlaneList and IRdwyXSectionList instead pass the position explicitly.
    /// </summary>
    void Update(ILane pLane);
    void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Adds nothing to ILane except a redeclared SelectAll. Because of new, a class may satisfy both
  /// with one public method or give separate explicit implementations, and in that case the one
  /// called depends on whether the reference is typed ILane or ILaneWithRider.
  /// </summary>
  public interface ILaneWithRider : ILane
  {
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so a handler learns only that a change happened, not
  /// which component or value changed.
  /// </summary>
  public delegate void ComponentChanged();

  /// <summary>
  /// Base contract for every model object. Each one carries a name and a BaseType payload from
  /// JalnoVio.ObjModel, and both are read and written through overloaded getter and setter pairs
  /// rather than properties.
  /// </summary>
  public interface ILeapComp
  {
    string Name();
    void Name(string name);

    /// <summary>
    /// The payload is typed as BaseType, so a caller that needs members of a more derived ObjModel
    /// type must cast the result.
    /// </summary>
    BaseType ObjModelData();
    void ObjModelData(BaseType pObj);
  }

  /// <summary>
  /// Adds only a redeclared SelectAll, so a limit-state combination exposes the same fourteen
  /// factors, three flags and item list as ILoadCombination.
  /// </summary>
  public interface ILimitStateLFComb : ILoadCombination
  {
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// The line, point and tendon element loads (ILineEL, IPointEL, IPSTendonEL) each add nothing to
  /// IElementLoad except a redeclared SelectAll.
  /// </summary>
  public interface ILineEL : IElementLoad
  {
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Holds a reference to a load combination rather than copying its fields. RealLoadCombination is
  /// a second read path that has no matching setter.
  /// </summary>
  public interface ILoadCombGroupItem : ILeapComp
  {
    ILoadCombination LoadCombination();
    void LoadCombination(ILoadCombination pLoadCombination);
    ILoadCombination RealLoadCombination();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface ILoadCombGroupList : ILeapComp
  {
    int NumberOfLoadCombGroups();
    int Add(ILoadCombGroupItem pLoadCombGroupItem);
    ILoadCombGroupItem GetByPos(int pos);
    ILoadCombGroupItem GetByID(int ID);
    ILoadCombGroupItem GetRealByPos(int pos);
    ILoadCombGroupItem GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(ILoadCombGroupItem pLoadCombGroupItem);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Pairs a component load reference with a separate DesignLLName string. The contract does not
  /// tie the string to the load object, so setting one does not change the other through this
  /// interface.
  /// </summary>
  public interface ILoadCombItem : ILeapComp
  {
    IComponentLoad ComponentLoad();
    void ComponentLoad(IComponentLoad pComponentLoad);
    string DesignLLName();
    void DesignLLName(string value);
    IComponentLoad RealComponentLoad();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface ILoadCombItemList : ILeapComp
  {
    int NumberOfLoadCombItems();
    int Add(ILoadCombItem pLoadCombItem);
    ILoadCombItem GetByPos(int pos);
    ILoadCombItem GetByID(int ID);
    ILoadCombItem GetRealByPos(int pos);
    ILoadCombItem GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(ILoadCombItem pLoadCombItem);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// A combination holds its items as an ILoadCombItemList plus fourteen numbered load factors and
  /// three numbered flags. Every factor setter takes double*, while every factor getter returns by
  /// value.
  /// </summary>
  public interface ILoadCombination : ICompWithoutDim
  {
    ILoadCombItemList LoadCombItemList();
    void LoadCombItemList(ILoadCombItemList pLoadCombItemList);
    /// <summary>
    /// The combination type uses GetCombType and SetCombType instead of an overloaded pair, and its
    /// setter is declared after the flags, away from its getter.
    /// </summary>
    CmbTypes GetCombType();
    double LF1();
    /// <summary>
    /// Example: to set LF1 to 1.25, a caller declares double f = 1.25 and calls LF1(&amp;f) inside
    /// an unsafe block. A literal cannot be passed here because it has no address.
    /// </summary>
    unsafe void LF1(double* value);
    double LF2();
    unsafe void LF2(double* value);
    double LF3();
    unsafe void LF3(double* value);
    double LF4();
    unsafe void LF4(double* value);
    double LF5();
    unsafe void LF5(double* value);
    double LF6();
    unsafe void LF6(double* value);
    double LF7();
    unsafe void LF7(double* value);
    double LF8();
    unsafe void LF8(double* value);
    double LF9();
    unsafe void LF9(double* value);
    double LF10();
    unsafe void LF10(double* value);
    double LF11();
    unsafe void LF11(double* value);
    double LF12();
    unsafe void LF12(double* value);
    double LF13();
    unsafe void LF13(double* value);
    double LF14();
    unsafe void LF14(double* value);
    /// <summary>
    /// Both the flag's return value and its argument are marshalled as one byte, so the getter and
    /// setter agree on size across the native boundary.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean Flag1();
    void Flag1([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean value);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean Flag2();
    void Flag2([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean value);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean Flag3();
    void Flag3([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean value);
    void SetCombType(CmbTypes value);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface ILoadCombinationList : ILeapComp
  {
    int NumberOfLoadCombinations();
    int Add(ILoadCombination pLoadCombination);
    ILoadCombination GetByPos(int pos);
    ILoadCombination GetByID(int ID);
    ILoadCombination GetRealByPos(int pos);
    ILoadCombination GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(ILoadCombination pLoadCombination);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Unlike the lane and combination setters, every material setter takes its double by value. Four
  /// elastic moduli are kept as separate fields (ElasticModulus plus the I, D and Int variants),
  /// each with its own pair.
  /// </summary>
  public interface IMaterial : ILeapComp
  {
    double ElasticModulus();
    void ElasticModulus(double e);
    double ElasticModulusI();
    void ElasticModulusI(double e);
    double ElasticModulusD();
    void ElasticModulusD(double e);
    double ElasticModulusInt();
    void ElasticModulusInt(double e);
    double PoissonRatio();
    void PoissonRatio(double ratio);
    double Density();
    void Density(double density);
    double ThermalCoeff();
    void ThermalCoeff(double coeff);
    double YieldStress();
    void YieldStress(double @yield);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface INLLRsp : ILeapComp
  {
    double[] Rsp();
    /// <summary>
    /// The setter needs an RspKinds value but the getter takes none, so the kind chosen when
    /// writing cannot be read back through Rsp().
    /// </summary>
    void Rsp(double[] rsp, RspKinds rspKind);
  }

  public interface IOGDiaphragmListType : ILeapComp
  {
    int NumberOfOGDiaphragmTypes();
    int Add(IOGDiaphragmType pOGDiaphragmType);
    IOGDiaphragmType GetByPos(int pos);
    IOGDiaphragmType GetByID(int ID);
    IOGDiaphragmType GetRealByPos(int pos);
    IOGDiaphragmType GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(IOGDiaphragmType pOGDiaphragmType);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// A diaphragm type holds a referenced name string plus a location, a thickness and an angle, all
  /// passed by value.
  /// </summary>
  public interface IOGDiaphragmType : ILeapComp
  {
    string DiaphName();
    void DiaphName(string refName);
    double Location();
    void Location(double valueD);
    double Thickness();
    void Thickness(double valueD);
    double Angle();
    void Angle(double valueD);

    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// At each end, a girder definition item has a distance from the previous item, a block length
  /// and a tapered length. Variations along the girder sit in a nested
  /// IOGVariationDefinitionListType.
  /// </summary>
  public interface IOGGirderDefinitionItemType : ILeapComp
  {
    double BeginDistFromPrev();
    void BeginDistFromPrev(double valueD);
    double EndDistFromPrev();
    void EndDistFromPrev(double valueD);
    double BeginBlockLength();
    void BeginBlockLength(double valueD);
    double EndBlockLength();
    void EndBlockLength(double valueD);
    double BeginTaperedLength();
    void BeginTaperedLength(double valueD);
    double EndTaperedLength();
    void EndTaperedLength(double valueD);
    IOGVariationDefinitionListType OGVariationDefinitionList();
    void OGVariationDefinitionList(IOGVariationDefinitionListType pOGVariationDefinitionListType);
    /// <summary>
    /// The Real list accessor is read-only; the only way to set the list is
    /// OGVariationDefinitionList(list).
    /// </summary>
    IOGVariationDefinitionListType RealOGVariationDefinitionList();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface IOGGirderDefinitionListType : ILeapComp
  {
    int NumberOfOGGirderDefinitionItemTypes();
    int Add(IOGGirderDefinitionItemType pOGGirderDefinitionItemType);
    IOGGirderDefinitionItemType GetByPos(int pos);
    IOGGirderDefinitionItemType GetByID(int ID);
    IOGGirderDefinitionItemType GetRealByPos(int pos);
    IOGGirderDefinitionItemType GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(IOGGirderDefinitionItemType pOGGirderDefinitionItemType);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface IOGSpanDefListType : ILeapComp
  {
    int NumberOfOGSpanDefTypes();
    int Add(IOGSpanDefType pOGSpanDefType);
    IOGSpanDefType GetByPos(int pos);
    IOGSpanDefType GetByID(int ID);
    IOGSpanDefType GetRealByPos(int pos);
    IOGSpanDefType GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(IOGSpanDefType pOGSpanDefType);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Deck and haunch materials each appear twice: as an int reference ID (MatDeckRefID,
  /// MatHaunchRefID) and as an ITDConcreteMaterial object. Nothing in this contract links the ID to
  /// the object, so setting one does not by itself imply the other.
  /// </summary>
  public interface IOGSpanDefType : ILeapComp
  {
    string GirderSectionType();
    void GirderSectionType(string refName);
    double DeckWidthBegin();
    void DeckWidthBegin(double valueD);
    double DeckWidthEnd();
    void DeckWidthEnd(double valueD);
    double DeckThickness();
    void DeckThickness(double valueD);
    double HaunchWidth();
    void HaunchWidth(double valueD);
    double HaunchThickness();
    void HaunchThickness(double valueD);
    double GirderClrBegin();
    void GirderClrBegin(double valueD);
    double GirderClrEnd();
    void GirderClrEnd(double valueD);
    int MatDeckRefID();
    void MatDeckRefID(int ID);
    ITDConcreteMaterial DeckMaterial();
    void DeckMaterial(ITDConcreteMaterial pMaterial);
    int MatHaunchRefID();
    void MatHaunchRefID(int ID);
    ITDConcreteMaterial HaunchMaterial();
    void HaunchMaterial(ITDConcreteMaterial pMaterial);
    IOGGirderDefinitionListType OGGirderDefinitionList();
    void OGGirderDefinitionList(IOGGirderDefinitionListType pOGGirderDefinitionList);
    IXSection XSection();
    void XSection(IXSection pXSection);
    /// <summary>
    /// The Real accessors for deck material, haunch material, girder list and cross-section have no
    /// setters; writes go through the plain accessors above.
    /// </summary>
    ITDConcreteMaterial RealDeckMaterial();
    ITDConcreteMaterial RealHaunchMaterial();
    IOGGirderDefinitionListType RealOGGirderDefinitionList();
    IXSection RealXSection();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// A variation item is a location, a length and a VarValue. It is the innermost level below span
  /// definition and girder definition item.
  /// </summary>
  public interface IOGVariationDefinitionItemType : ILeapComp
  {
    double Location();
    void Location(double valueD);
    double Length();
    void Length(double valueD);
    double VarValue();
    void VarValue(double valueD);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface IOGVariationDefinitionListType : ILeapComp
  {
    int NumberOfOGVariationDefinitionItemTypes();
    int Add(IOGVariationDefinitionItemType pOGVariationDefinitionItemType);
    IOGVariationDefinitionItemType GetByPos(int pos);
    IOGVariationDefinitionItemType GetByID(int ID);
    IOGVariationDefinitionItemType GetRealByPos(int pos);
    IOGVariationDefinitionItemType GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(IOGVariationDefinitionItemType pOGVariationDefinitionItemType);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// This is the top of the open-girder chain. Span definitions and diaphragms hang from it as two
  /// separate lists, and each list has both a plain getter and a Real getter.
  /// </summary>
  public interface IOpenGirderSuperstructureType : ISuperstructure
  {
    IOGSpanDefListType OGSpanDefList();
    void OGSpanDefList(IOGSpanDefListType pOGSpanList);
    IOGDiaphragmListType OGDiaphragmList();
    void OGDiaphragmList(IOGDiaphragmListType pOGDiapList);
    IOGSpanDefListType RealOGSpanDefList();
    IOGDiaphragmListType RealOGDiaphragmList();
  }

  public interface IOriginOffset : ILeapComp
  {
    ICoord Offset();
    /// <summary>
    /// The offset and its measure type are written together in one call. OffsetType has no setter
    /// of its own, so the measure type changes only along with the offset.
    /// </summary>
    void Offset(ICoord a, MeasureTypes b);
    MeasureTypes OffsetType();
  }

  /// <summary>
  /// Exposes its response type, load type and combination type, and hands out the non-live-load and
  /// live-load responses keyed by RspKinds.
  /// </summary>
  public interface IPOIRsp : ILeapComp
  {
    RspTypes RspType();
    LoadTypes GetNLL_LoadType();
    CmbTypes GetCombType();
    INLLRsp GetNLLRsp(RspKinds rspKind);
    ILLRsp GetLLRsp(RspKinds rspKind);
  }

  public interface IPSTendonEL : IElementLoad
  {
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Unlike most lists here, IPathList and IPathPointList declare no SelectAll.
  /// </summary>
  public interface IPathList : ILeapComp
  {
    int NumberOfSectPaths();
    int Add(ISectPath pSectPath);
    ISectPath GetByPos(int pos);
    ISectPath GetByID(int ID);
    ISectPath GetRealByPos(int pos);
    ISectPath GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(ISectPath pSectPath);
  }

  /// <summary>
  /// A path point combines a location with a numeric location reference, an eccentricity measured
  /// from an EccenRefTypes reference, a variation type, a horizontal location and an ending-point
  /// flag.
  /// </summary>
  public interface IPathPoint : ILeapComp
  {
    double Location();
    void Location(double location);
    int LocationRefNum();
    void LocationRefNum(int refNem);
    double Eccentricity();
    void Eccentricity(double ecc);
    EccenRefTypes EccentricityRef();
    void EccentricityRef(EccenRefTypes @ref);
    PathVariationTypes Variation();
    void Variation(PathVariationTypes @var);
    double HorizontalLocation();
    void HorizontalLocation(double horizLoc);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean IsEndingPt();
    void IsEndingPt([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean flag);
  }

  public interface IPathPointList : ILeapComp
  {
    int NumberOfPathPoints();
    int Add(IPathPoint pPathPoint);
    IPathPoint GetByPos(int pos);
    IPathPoint GetByID(int ID);
    IPathPoint GetRealByPos(int pos);
    IPathPoint GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(IPathPoint pPathPoint);
  }

  /// <summary>
  /// Declares its own Intensity pair with a double* setter, in the same form as ILane.
  /// </summary>
  public interface IPedestrianLoad : ILiveLoad
  {
    double Intensity();
    unsafe void Intensity(double* value);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface IPile : ICompWithDim
  {
    PileTypes Type();
    void Type(PileTypes type);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Places one pile: the pile object, a length with a UseLength flag, a fixity length, top and
  /// bottom coordinates, and three angles (Rotation, BatterDegree, BatterDegreeX) passed as IAngle
  /// objects.
  /// </summary>
  public interface IPileItem : ILeapComp
  {
    IPile Pile();
    void Pile(IPile pPile);
    double Length();
    void Length(double length);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean UseLength();
    void UseLength([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean TF);
    double FixityLength();
    void FixityLength(double length);
    ICoord TopLocation();
    void TopLocation(ICoord pCoord);
    ICoord BotLocation();
    void BotLocation(ICoord pCoord);
    IAngle Rotation();
    void Rotation(IAngle pAngle);
    IAngle BatterDegree();
    void BatterDegree(IAngle pAngle);
    IAngle BatterDegreeX();
    void BatterDegreeX(IAngle pAngle);
    IPile RealPile();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface IPileItemList : ILeapComp
  {
    int NumberOfPileItems();
    int Add(IPileItem pBearing);
    IPileItem GetByPos(int pos);
    IPileItem GetByID(int ID);
    IPileItem GetRealByPos(int pos);
    IPileItem GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(IPileItem pPile);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface IPointEL : IElementLoad
  {
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Holds strand properties and material, friction and wobble coefficients, jacking side with left
  /// and right jacking forces and anchor sets, debonding data, and a path held in an
  /// IPathPointList.
  /// </summary>
  public interface IPrestress : IComponent
  {
    string StrandType();
    void StrandType(string strandType);
    double StrandDiameter();
    void StrandDiameter(double strandDiameter);
    double StrandArea();
    void StrandArea(double strandArea);
    int NumberOfStrands();
    void NumberOfStrands(int numberOfStrands);
    IMaterial StrandMaterial();
    void StrandMaterial(IMaterial pMat);
    double FrictionCoef();
    void FrictionCoef(double frictionCoef);
    double WobbleFac();
    void WobbleFac(double wobbleFac);
    JackingSideTypes JackingSide();
    void JackingSide(JackingSideTypes jackingSide);
    double PJackLeft();
    void PJackLeft(double pJackLeft);
    double PJackRite();
    void PJackRite(double pJackRite);
    double LeftAnchorSet();
    void LeftAnchorSet(double leftAnchorSet);
    double RiteAnchorSet();
    void RiteAnchorSet(double riteAnchorSet);
    double DebondingLength();
    void DebondingLength(double debondingLength);
    DebondTypes DebondAt();
    void DebondAt(DebondTypes debondAt);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean Transform();
    void Transform([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean TF);
    IPathPointList PathPointList();
    void PathPointList(IPathPointList pPathPointList);
    PrestressTypes Type();
    void Type(PrestressTypes type);
    JackingTypes JackedBy();
    void JackedBy(JackingTypes jackedBy);
    LocationMethodTypes PathPointsLocatedBy();
    void PathPointsLocatedBy(LocationMethodTypes pathPointsLocatedBy);
    StressTypes StressType();
    void StressType(StressTypes stressType);
    int DuctType();
    void DuctType(int ductType);
    IPathPointList RealPathPointList();
    /// <summary>
    /// DeleteAllPathPoints is declared on the prestress itself, not on IPathPointList, which offers
    /// only per-item deletes.
    /// </summary>
    void DeleteAllPathPoints();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// IPrestressItem, IReinforcementItem and IRefCompItem each carry SpacingToNext and an int
  /// Position alongside what they place.
  /// </summary>
  public interface IPrestressItem : ILeapComp
  {
    IPrestress Prestress();
    void Prestress(IPrestress pPrestress);
    double SpacingToNext();
    void SpacingToNext(double spacing);
    int Position();
    void Position(int pos);
    IPrestress RealPrestress();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface IPrestressItemList : ILeapComp
  {
    int NumberOfPrestressItems();
    int Add(IPrestressItem pPrestressItem);
    IPrestressItem GetByPos(int pos);
    IPrestressItem GetByID(int ID);
    IPrestressItem GetRealByPos(int pos);
    IPrestressItem GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(IPrestressItem pPrestressItem);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  public interface IProfile : ILeapComp
  {
    IVPINodeList ProfileNodeList();
    void ProfileNodeList(IVPINodeList pVPINodeList);
    string AlignmentRefName();
    void AlignmentRefName(string name);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Most project fields are plain strings, including Date, CKDate and FileVersion, so this
  /// contract enforces no format on them. The Mat* values are doubles, except MatPayCurrency, which
  /// is an int.
  /// </summary>
  public interface IProjectInfo : ILeapComp
  {
    string ProjName();
    void ProjName(string name);
    string ProjDescription();
    void ProjDescription(string descr);
    string ProjNumber();
    void ProjNumber(string projNum);
    string State();
    void State(string state);
    string Date();
    void Date(string date);
    string Designer();
    void Designer(string designer);
    string Checker();
    void Checker(string checker);
    string CKDate();
    void CKDate(string ckDate);
    string JobNumber();
    void JobNumber(string jobNum);
    UnitTypes Units();
    void Units(UnitTypes a);
    SpecTypes Specs();
    void Specs(SpecTypes a);
    StateSpecTypes StateSpecs();
    void StateSpecs(StateSpecTypes a);
    DesignCodeGroupTypes DesignCodeGroup();
    void DesignCodeGroup(DesignCodeGroupTypes a);
    string SuffixPage();
    void SuffixPage(string suffix);
    int StartPage();
    void StartPage(int startPage);
    string FileVersion();
    void FileVersion(string fv);
    int MatPayCurrency();
    void MatPayCurrency(int val);
    double MatConcSuperstr();
    void MatConcSuperstr(double val);
    double MatConcSubstr();
    void MatConcSubstr(double val);
    double MatSteelTendon();
    void MatSteelTendon(double val);
    double MatSteelRebar();
    void MatSteelRebar(double val);
    double MatSteelStirrup();
    void MatSteelStirrup(double val);
    double MatBearing();
    void MatBearing(double val);
    string ProjectID();
    void ProjectID(string val);
    string ProjConName();
    void ProjConName(string val);
  }

  /// <summary>
  /// Uses explicit Set_ and Get_ names instead of overloaded pairs. Each setter has a matching
  /// getter, and the two bool values (AutoCalculate, LtFlag) are marshalled as one byte in both
  /// directions.
  /// </summary>
  public interface IRailing : ICompWithDim
  {
    string Tag();
    void Tag(string tag);
    void SetAutoCalculate([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean autoCalc);

    void Set_d2(double d2);

    void Set_dp(double dp);

    /// <summary>
    /// N is the only int among the railing's numeric values; all the others are doubles.
    /// </summary>
    void Set_N(int N);

    void Set_H2(double h2);

    void SetWeight(double weight);

    void SetLtFlag([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean Lt);

    void Set_dr(double dr);

    void Set_Spac(double Spac);

    void Set_plateTh(double plateTh);

    void Set_plateDh(double plateDh);

    double Get_d2();

    double Get_dp();

    int Get_N();

    double Get_H2();

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean GetAutoCalculate();

    double GetWeight();

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean GetLtFlag();

    double Get_dr();

    double Get_Spac();

    double Get_plateTh();

    double Get_plateDh();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Links to an alignment by a name string rather than by an object, carries an IsModel flag, and
  /// keeps its sections in an IRdwyXSectionList.
  /// </summary>
  public interface IRdwyCrossSect : ILeapComp
  {
    IRdwyXSectionList RdwyXSectionList();
    void RdwyXSectionList(IRdwyXSectionList pRdwyXSectionList);
    string AlignmentRefName();
    void AlignmentRefName(string name);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean IsModel();
    void IsModel([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean flag);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Distance and Slope are each paired with a flag (DistUserInput, SlopeUserInput) that is set
  /// through its own separate call.
  /// </summary>
  public interface IRdwyPlane : ILeapComp
  {
    double Distance();
    void Distance(double d);
    double Slope();
    void Slope(double s);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean DistUserInput();
    void DistUserInput([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean flag);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean SlopeUserInput();
    void SlopeUserInput([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean flag);
  }

  /// <summary>
  /// This list uses its own verbs: AddPlane returns nothing, lookups and deletes include Plane in
  /// their names, and Update takes the position explicitly. ResetPlanes, CombineWith, Reverse and
  /// ChangeSign act on the whole list.
  /// </summary>
  public interface IRdwyPlaneList : ILeapComp
  {
    int NumberOfPlanes();
    void AddPlane(IRdwyPlane pPlane);
    IRdwyPlane GetPlaneByPos(int pos);
    IRdwyPlane GetPlaneByID(int ID);
    IRdwyPlane GetRealPlaneByPos(int pos);
    IRdwyPlane GetRealPlaneByID(int ID);
    void DeletePlaneByPos(int pos);
    void DeletePlaneByID(int ID);
    void ResetPlanes();
    void Update(IRdwyPlane obj, int pos);
    int CombineWith(IRdwyPlaneList list);
    int Reverse();
    int ChangeSign();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// A roadway section starts at station BegSta, carries PGNode, PGOff and PGElev, and holds its
  /// own IRdwyPlaneList.
  /// </summary>
  public interface IRdwyXSection : ILeapComp
  {
    double BegSta();
    void BegSta(double s);
    int PGNode();
    void PGNode(int n);
    double PGOff();
    void PGOff(double o);
    double PGElev();
    void PGElev(double e);
    IRdwyPlaneList RdwyPlaneList();
    void RdwyPlaneList(IRdwyPlaneList pRdwyPlaneList);
  }

  public interface IRdwyXSectionList : ILeapComp
  {
    int NumberOfSects();
    void AddSect(IRdwyXSection pPlane);
    IRdwyXSection GetSectByPos(int pos);
    IRdwyXSection GetSectByID(int ID);
    IRdwyXSection GetRealSectByPos(int pos);
    IRdwyXSection GetRealSectByID(int ID);
    /// <summary>
    /// Takes an int* alongside the station, so the caller passes the address of a local. For
    /// example, int p; GetSectByStation(sta, &amp;p); inside an unsafe block.
    /// </summary>
    unsafe IRdwyXSection GetSectByStation(double sta, int* pos);
    void DeleteSectByPos(int pos);
    void DeleteSectByID(int ID);
    void ResetSects();
    void Update(IRdwyXSection obj, int pos);
    void RecalcSects(int planeNum);
    int CombineWith(IRdwyXSectionList list);
    int ChangeSign();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Redeclares PathList, RealPathList, SelectAll and DeleteAllPaths from IReinforcement with new
  /// and identical signatures. With explicit implementations, the call reached depends on whether
  /// the reference is typed IReinforcement or IRebarGroup.
  /// </summary>
  public interface IRebarGroup : IReinforcement
  {
    RebarRefTypes LocatedFrom();
    void LocatedFrom(RebarRefTypes refType);
    double LocatedFromOffset();
    void LocatedFromOffset(double offset);
    double LateralOffset();
    void LateralOffset(double offset);
    int NumberOfBars();
    void NumberOfBars(int bars);
    HookSideTypes Hook();
    void Hook(HookSideTypes hook);
    new IPathList PathList();
    new void PathList(IPathList pPathList);
    int LayerNumber();
    void LayerNumber(int num);
    RebarDirections Direction();
    void Direction(RebarDirections dir);
    double LocationX();
    void LocationX(double loc);
    double LocationZ();
    void LocationZ(double loc);
    int StrapHeadNumber();
    void StrapHeadNumber(int num);
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean IsInStrap();
    void IsInStrap([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean flag);
    new IPathList RealPathList();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
    new void DeleteAllPaths();
  }

  /// <summary>
  /// Unlike the item interfaces that hold an object reference, this one names its component by a
  /// RefName string and declares no Real getter or SelectAll.
  /// </summary>
  public interface IRefCompItem : ILeapComp
  {
    string RefName();
    void RefName(string name);
    double SpacingToNext();
    void SpacingToNext(double spacing);
    int Position();
    void Position(int pos);
  }

  /// <summary>
  /// Shared reinforcement data: bar type, diameter, area and material, a reference type and number
  /// with start and end, start and end locations, and a path list. DeleteAllPaths acts on that path
  /// list from the reinforcement itself.
  /// </summary>
  public interface IReinforcement : IComponent
  {
    string ReinfType();
    void ReinfType(string reinfType);
    double ReinfDiameter();
    void ReinfDiameter(double reinfDiameter);
    double ReinfArea();
    void ReinfArea(double reinfArea);
    IMaterial ReinfMaterial();
    void ReinfMaterial(IMaterial pMat);
    RefTypes RefType();
    void RefType(RefTypes refType);
    int RefNum();
    void RefNum(int refNum);
    double RefStart();
    void RefStart(double refStart);
    double RefEnd();
    void RefEnd(double refEnd);
    LocationMethodTypes RefLocatedBy();
    void RefLocatedBy(LocationMethodTypes refLocatedBy);
    double StartLoc();
    void StartLoc(double startLoc);
    double EndLoc();
    void EndLoc(double endLoc);
    IPathList PathList();
    void PathList(IPathList pPathList);
    int PartNumber();
    void PartNumber(int num);
    LedgeTypes LedgeType();
    void LedgeType(LedgeTypes type);
    IPathList RealPathList();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
    void DeleteAllPaths();
  }

  /// <summary>
  /// Holds a reinforcement reference with spacing and position. Its Real getter has no setter, so
  /// writes go through Reinforcement(value).
  /// </summary>
  public interface IReinforcementItem : ILeapComp
  {
    IReinforcement Reinforcement();
    void Reinforcement(IReinforcement pReinforcement);
    double SpacingToNext();
    void SpacingToNext(double spacing);
    int Position();
    void Position(int pos);
    IReinforcement RealReinforcement();
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }

  /// <summary>
  /// Same list shape as ILaneList, including the Real lookup twins and the item-only Update.
  /// </summary>
  public interface IReinforcementItemList : ILeapComp
  {
    int NumberOfReinforcementItems();
    int Add(IReinforcementItem pReinforcementItem);
    IReinforcementItem GetByPos(int pos);
    IReinforcementItem GetByID(int ID);
    IReinforcementItem GetRealByPos(int pos);
    IReinforcementItem GetRealByID(int ID);
    void DeleteByPos(int pos);
    void DeleteByID(int ID);
    void Update(IReinforcementItem pReinforcementItem);
    new void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF);
  }
}
