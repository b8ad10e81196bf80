/*
 * Declares IDxf, a large drawing contract, along with the TOnDxfVariablesBoltInfo callback type
 * and dxfConnectionVarNames, a table of int identifiers. Most IDxf members are void and take only
 * plain values, so a caller's result comes from the sequence of calls it makes rather than from
 * returned values; eight members return a value. Many members pair a TOnDxfVariable delegate with
 * int Location and VarName arguments, and those int slots accept any int, including the
 * identifiers in dxfConnectionVarNames. The file contains no method bodies, so the implementing
 * class decides what each call draws and what call order it needs.
 */
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using System;
using System.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Delegate to manage Information about bolts in variable autodrawing
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="BoltsCount"></param>
    public delegate void TOnDxfVariablesBoltInfo(object Sender, int BoltsCount);

    /// <summary>
    /// Interface IDxf
    /// </summary>
    public interface IDxf
    {
        /// <summary>
        /// dxfs the angle l.
        /// </summary>
        /// <param name="XSide">The x side.</param>
        /// <param name="YSide">The y side.</param>
        /// <param name="T">The t.</param>
        /// <param name="ContinuousValue">The continuous value.</param>
        /// <param name="Angle">The angle.</param>
        void dxfAngleL(double XSide, double YSide, double T, double ContinuousValue, double Angle);
        /// <summary>
        /// The two angles are separate doubles, and the interface fixes no unit or ordering between
        /// them, so a call with StartAngle and EndAngle swapped still compiles.
        /// </summary>
        void Angles(double StartAngle, double EndAngle, ArrowPosition ArrowIn);
        void ArrowHeadSize(double Size);
        void BaseCommandId(int Value);
        /// <summary>
        /// BlockBegin and BlockEnd are independent void calls with no handle or return value, so
        /// nothing in the type system pairs a begin with its end; the pairing rests on the order of
        /// the caller's own calls.
        /// </summary>
        void BlockBegin(double X, double Y);
        void BlockEnd();
        /// <summary>
        /// All four overloads start with Id, Distance and Size. A four-argument call binds to the
        /// string overload. A six-argument call picks the delegate form (TOnDxfVariable, int, int)
        /// or the offset form (double, double, string) by the type of the fourth argument, so a
        /// null fourth argument can only bind to the delegate form.
        /// </summary>
        void cdxfDimensionInX(int Id, double Distance, double Size);
        void cdxfDimensionInX(int Id, double Distance, double Size, TOnDxfVariable OnDxfVariable, int Location, int VarName);
        void cdxfDimensionInX(int Id, double Distance, double Size, double OffsetStart, double OffsetEnd, string DimText);
        void cdxfDimensionInX(int Id, double Distance, double Size, string DimText);
        /// <summary>
        /// These overloads match the four cdxfDimensionInX overloads parameter for parameter, so
        /// the same overload resolution applies in Y.
        /// </summary>
        void cdxfDimensionInY(int Id, double Distance, double Size);
        void cdxfDimensionInY(int Id, double Distance, double Size, TOnDxfVariable OnDxfVariable, int Location, int VarName);
        void cdxfDimensionInY(int Id, double Distance, double Size, double OffsetStart, double OffsetEnd, string DimText);
        void cdxfDimensionInY(int Id, double Distance, double Size, string DimText);
        void cdxfGeneralPlate(double XSide, double YSide);
        /// <summary>
        /// IsLineDashed defaults to false, so a call with four numbers binds here:
        /// cdxfGeneralPlate(w, h, 10, 20) gets IsLineDashed false. A call such as
        /// cdxfGeneralPlate(w, h, 10, true) binds to the (XSide, YSide, LineDistanceInX,
        /// IsLineDashed) overload instead. As with any C# optional parameter, the default is
        /// compiled into each call site, so changing it has no effect until callers are rebuilt.
        /// </summary>
        void cdxfGeneralPlate(double XSide, double YSide, double Line1DistanceInX, double Line2DistanceInX, bool IsLineDashed = false);
        /// <summary>
        /// Same parameters as the previous overload plus FromTheCorner, but here IsLineDashed has
        /// no default, so callers must pass both bools.
        /// </summary>
        void cdxfGeneralPlate(double XSide, double YSide, double Line1DistanceInX, double Line2DistanceInX, bool IsLineDashed, bool FromTheCorner);
        void cdxfGeneralPlate(double XSide, double YSide, double LineDistanceInX);
        void cdxfGeneralPlate(double XSide, double YSide, double LineDistanceInX, bool IsLineDashed);
        void cdxfGeneralPlateCut(double XSide, double YSide, double DistanceInX, bool brokenLineTop, bool brokenLineBottom, bool IsLineDashed);
        void cdxfGeneralPlateFromCorner(double XSide, double YSide, double LineDistanceInX, bool IsLineDashed);
        void cdxfGeneralPlateWithCornerTop(double XSide, double YSide, double CornerClipLength, double CornerClipWidth,CornerClipType CornerPosition);
        void cdxfGeneralPlateWithDashed(double XSide, double YSide, double DashedInX);
        /// <summary>
        /// A bool fourth argument binds here and a numeric one binds to the StartDashed/EndDashed
        /// overload. C# never converts a number to bool, so cdxfGeneralPlateWithDashed(w, h, 5, 1)
        /// reaches the two-distance form, not this one.
        /// </summary>
        void cdxfGeneralPlateWithDashed(double XSide, double YSide, double DashedInX, bool includeLeftSide);
        void cdxfGeneralPlateWithDashed(double XSide, double YSide, double StartDashed, double EndDashed);
        void cdxfGeneralPlateWithoutLeftSide(double XSide, double YSide);
        /// <summary>
        /// Returns an xyz. Together with cdxfGetTopRightPointForSlantedBox it takes the XSide,
        /// YSide and Angle that cdxfSlantedBox also takes, but not Setback or IsDashedInLeft, so
        /// those two can affect the result only through state the implementation holds.
        /// </summary>
        xyz cdxfGetBottomRightPointForSlantedBox(double XSide, double YSide, double Angle);
        xyz cdxfGetTopRightPointForSlantedBox(double XSide, double YSide, double Angle);
        void cdxfGroundHatch(double Length, double HatchHeight);
        void cdxfHorizontalLine(double Length, double X, double Y, bool IsDashed);
        /// <summary>
        /// The single-variable forms take one Location and one VariableName. A five-argument call
        /// binds to the PreText/PostText overload, while a six-argument call binds to the
        /// Text/PreText/PostText overload. Adding a string therefore changes the first string's
        /// role from PreText to Text.
        /// </summary>
        void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int Location, int VariableName);
        void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int Location, int VariableName, string PreText, string PostText);
        void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int Location, int VariableName, string Text, string PreText, string PostText);
        /// <summary>
        /// Location and VarsName are separate int arrays, and the signature ties neither their
        /// lengths nor their nullness together; the same holds for the array parameters of
        /// cdxfLeaderHyphen and cdxfVariables.
        /// </summary>
        void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName);
        /// <summary>
        /// Because Points is a params array, cdxfLeader() compiles and passes an empty array, and
        /// cdxfLeader(p1, p2) builds a two-element array at the call site; the compiler also
        /// accepts an explicit null.
        /// </summary>
        void cdxfLeader(params xyz[] Points);
        /// <summary>
        /// The first two overloads differ only by the trailing Text. The third replaces the
        /// delegate and variable arrays with a plain Text. The last takes a point array in place of
        /// StartPoint, DistanceX and DistanceY.
        /// </summary>
        void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName);
        void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName, string Text);
        void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, string Text);
        void cdxfLeaderHyphen(int Id, xyz[] Points, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName);
        /// <summary>
        /// This is the only IDxf member that takes a TOnDxfVariablesBoltInfo. That callback
        /// receives a sender and an int bolt count and returns void, so the implementation gets no
        /// value back from the handler.
        /// </summary>
        void cdxfLeaderWithBoltInformation(int Id, xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount, TOnDxfVariablesBoltInfo OnBoltsVariableInfo);
        void cdxfLoopAngle(TOnDxfVariable OnDxfVariable, int Location, int VarName, double Angle, string Text);
        void cdxfPlaceMarker(xyz P1, xyz P2, string Caption);
        /// <summary>
        /// Unlike cdxfLeader, Points here is a plain array, not params, so callers must build the
        /// xyz[] themselves.
        /// </summary>
        void cdxfPlate(xyz[] Points);
        void cdxfPolygonDimensions(int Location, xyz[] VertexPoints, bool Invert);
        void cdxfSlantedBox(double XSide, double YSide, double Angle, double Setback, bool IsDashedInLeft);
        /// <summary>
        /// One overload takes only Radius and the other adds an RGBAColor. DrawingToolsCircle's
        /// parameter is named Diameter instead, so keep the two sizes apart when switching between
        /// these members.
        /// </summary>
        void cdxfSolidCircle(double Radius);
        void cdxfSolidCircle(double Radius, RGBAColor Color);
        void cdxfStartPoint(RGBAColor Color);
        void cdxfVariables(xyz StartPoint, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName);
        void cdxfVerticalLine(double Length, double X, double Y, bool IsDashed);
        void cdxfWeld(double Length, double Size);
        void dxfWeldFullPenetration(xyz StartPoint,bool RightSide);
        void dxfWeldPartialPenetration(xyz StartPoint, bool RightSide, int Location, int VarName, TOnDxfVariable OnDxfVariable);
        void Color(RGBAColor Color);
        /// <summary>
        /// One of the eight IDxf members that return a value, here a bool for an Element;
        /// Disable(Element) and Begin(Element) take the same type.
        /// </summary>
        bool CommandEnabled(Element Mode);
        void CommandId(int Id);
        void ConcreteBaseGeometry();
        void ConnectorDimension();
        void ConnectorGeometry();
        void DimOffset(double Offset);
        void DimSize(double Size);
        void DimStyle(DimStyles Style);
        void Disable();
        void Disable(Element Mode);
        /// <summary>
        /// Begin takes an Element while End takes nothing, so End has no way to check which Begin
        /// it closes; any nesting rests on call order.
        /// </summary>
        void Begin(Element Mode);
        void dxfBentPlateLeft(double WBeam, double WSupp, double Tp, double R, double SkewAngle, double BeamTw);
        void dxfBentPlateRight(double WBeam, double WSupp, double Tp, double R, double SkewAngle, double BeamTw);
        void dxfBracketPlate(double Heigth, double Width, double ShortHeigth, double ShortWidth);
        /// <summary>
        /// The two overloads differ only by Location, which is third in this one. Dropping it moves
        /// VarName into the third slot, and because both are int the compiler will not flag an
        /// argument left in the wrong position.
        /// </summary>
        void dxfConnectionDim(TOnDxfVariable OnDxfVariable, int Id, int Location, int VarName, xyz P1, xyz Distance, double DimSize);
        void dxfConnectionDim(TOnDxfVariable OnDxfVariable, int Id, int VarName, xyz P1, xyz Distance, double DimSize);
        void dxfCurvedPlate(double Diameter, double Thickness, double Angle);
        void End();
        void dxfExtendedSinglePlateConnector(double Height, double Width, double SmallHeight, double SmallWidth, double offsetY);
        void dxfFlangePlateBCW(double X1, double X2, double X3, double Y1, double Y2, double SkewAngle, double SlopeAngle);
        void dxfFlangePlateHSS(double X1, double X2, double X3, double Y1, double Y2, double Y3);
        void dxfHorizontalBrokenLine(double Length, double BrokenX, double BrokenY, double Xini, double Yini);
        void dxfHorizontalBrokenLineWeb(double Length, double Thickness, double BrokenX, double BrokenY, double Xini, double Yini, bool PushInitialBroken);
        void dxfHorizontalCircularBrokenLine(double Diameter);
        /// <summary>
        /// The three overloads add X, then X and Y; no defaults are declared, so a shorter call
        /// leaves the omitted coordinates to the implementation.
        /// </summary>
        void dxfHorizontalLine(double Length);
        void dxfHorizontalLine(double Length, double X);
        void dxfHorizontalLine(double Length, double X, double Y);
        void dxfHssRound(double Diameter, double Thickness);
        void dxfMainTitleViews(string Title);
        void dxfMemberBeamBase(double Length, double Heigth, double BrokenX, double BrokenY);
        /// <summary>
        /// Five member methods (dxfMemberBeamBase, dxfMemberBeamWeb, dxfMemberLFlange,
        /// dxfMemberTFlange, dxfMemberTWeb) each have a longer overload ending in doubleBrokenLine
        /// and leftBroken. Neither bool has a default, so the long forms need both.
        /// </summary>
        void dxfMemberBeamBase(double Length, double Heigth, double BrokenX, double BrokenY, bool doubleBrokenLine, bool leftBroken);
        /// <summary>
        /// Takes LeftThickness and RightThickness as separate values, unlike the single Thickness
        /// of the web methods.
        /// </summary>
        void dxfMemberBeamFlange(double Length, double Height, double LeftThickness, double RightThickness, double BrokenX, double BrokenY,bool IsFlangeDashed);
        void dxfMemberBeamTWeb(double Length, double Height, double Thickness,bool IsWebDashed);
        void dxfMemberBeamWeb(double Length, double Height, double Thickness, double BrokenX, double BrokenY,bool IsWebDashed);
        void dxfMemberBeamWeb(double Length, double Height, double Thickness, double BrokenX, double BrokenY, bool IsWebDashed, bool doubleBrokenLine, bool leftBroken);
        void dxfMemberGeneric(double Length, double Thickness, bool BrokeBothSides);
        void dxfMemberHSSCircular(double Length, double Height, double Thickness);
        void dxfMemberHSSRectangular(double Length, double Height, double Thickness);
        void dxfMemberIFlange(double Length, double Height, double Thickness);
        /// <summary>
        /// Rotation is an int here and in dxfMemberTFlange, while dxfMemberTWeb takes a bool
        /// isRotation90deg; the signature does not restrict which int values are accepted.
        /// </summary>
        void dxfMemberLFlange(double Length, double Height, double Thickness, bool DoubleSection, int Rotation);
        void dxfMemberLFlange(double Length, double Height, double Thickness, bool DoubleSection, int Rotation, bool doubleBrokenLine, bool leftBroken);
        void dxfMemberSupportBase(double Length, double Width, double BrokenX, double BrokenY);
        void dxfMemberSupportFlange(double SupportLength, double Width, double LeftThickness, double RightThickness, double BrokenX, double BrokenY, bool IsFlangeDashed);
        void dxfMemberSupportWeb(double Length, double Width, double Thickness, double BrokenX, double BrokenY, bool IsWebDashed);
        /// <summary>
        /// The longer overload adds DrawTopBrokenLine and DrawBottomBrokenLine, neither with a
        /// default.
        /// </summary>
        void dxfMemberSupportWithHSSCircleSection(double D, double Tp, double SupportLength, double XMiddle, double YMiddle);
        void dxfMemberSupportWithHSSCircleSection(double D, double Tp, double SupportLength, double XMiddle, double YMiddle, bool DrawTopBrokenLine, bool DrawBottomBrokenLine);        
        void dxfMemberTFlange(double Length, double Height, double Thickness, int Rotation);
        void dxfMemberTFlange(double Length, double Height, double Thickness, int Rotation, bool doubleBrokenLine, bool leftBroken);
        void dxfMemberTWeb(double Length, double Height, double Thickness, bool DoubleSection, bool isRotation90deg);
        void dxfMemberTWeb(double Length, double Height, double Thickness, bool DoubleSection, bool isRotation90deg, bool doubleBrokenLine, bool leftBroken);
        void dxfSectionBuiltUpI(double Depth, double BfTop, double TfTop, double BfBot, double TfBot, double Tw);
        void dxfSectionC(double Depth, double Bf, double Tf, double Tw, double k);
        void dxfSectionHSS(double Height, double Width, double Thickness);
        void dxfSectionI(double Depth, double Bf, double Tf, double Tw, double K, bool WithHeadTop);
        void dxfSectionT(double Depth, double Bf, double Tf, double Tw, bool DividedFlange);
        void dxfTaperedISectionFrontal(double BfTop, double BfBot, double Tw, double Length, double BrokenX, double BrokenY, bool LittleFlangeDashed);
        void dxfTaperedISectionLateral(xyz[] WebCoordinates, double TopTf, double BotTf, double TopSlopeAngle, double BotSlopeAngle);
        void dxfTitleForView(string Title);
        void dxfTrapecio(double LongSide, double ShortSide, double L);
        void dxfVerticalBrokenLine(double Length, double BrokenX, double BrokenY, double Xini, double Yini);
        void dxfVerticalBrokenLineWeb(double Length, double Thickness, double BrokenX, double BrokenY, double Xini, double Yini);
        void dxfVerticalCircularBrokenLine(double Diameter);
        void dxfVerticalLine(double Length);
        void dxfVerticalLine(double Length, double X);
        void dxfVerticalLine(double Length, double X, double Y);
        void FlipHorizontal();
        void FlipVertical();
        void FontSize(double Size);
        void FontStyle(FontStyles Style);
        void FontDecoration(FontDecoration fontDecoration);
        void FontWeights(FontWeights fontWeight);
        /// <summary>
        /// Takes the same Thickness, BrokenX and BrokenY values that dxfMemberBeamWeb receives, and
        /// returns a double.
        /// </summary>
        double GetDeltaEndBeam(double Thickness, double BrokenX, double BrokenY);
        /// <summary>
        /// GetWeldLength and GetWeldSize take no arguments, so their results can only come from the
        /// implementing object's own state.
        /// </summary>
        double GetWeldLength();
        double GetWeldSize();
        void GroupLayer(string GroupLayer);
        void JustificationTextEnabled(bool Value);
        void Layer(string Layer);
        void LineStyle(LineStyles Style);
        void LineWidth(LineWidth Width);
        void LineScale(double scale);
        void MemberDimension();
        void MemberGeometry();
        /// <summary>
        /// The three Pop calls are declared beside PushAll, PushAttrib and PushMatrix with no
        /// arguments or return values, so the interface cannot detect an unbalanced pop; matching
        /// each push to its pop is left to call order.
        /// </summary>
        void PopAll();
        void PopAttrib();
        void PopMatrix();
        void PushAll();
        void PushAttrib();
        void PushMatrix();
        void Radius(double Radius);
        /// <summary>
        /// Rotate states no angle unit, and Scale takes X and Y factors separately, so its
        /// signature allows unequal values.
        /// </summary>
        void Rotate(double Angle);
        void Scale(double X, double Y);
        void StiffenerGeometry();
        void Text(string Text);
        void TextColor(RGBAColor Color);
        void TextDirection(StackedTextDirection Direction);
        void TextJustify(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);
        void Translate(double X, double Y);
        void TextID(int Id);
        void Vertex(double X, double Y);
        void Welding();
        double GetWeldSymbolSize();
        /// <summary>
        /// ToGlobal is the only member that both takes and returns an xyz.
        /// </summary>
        xyz ToGlobal(xyz Location);
        /// <summary>
        /// Declared with a Diameter parameter, like dxfHssRound and dxfCurvedPlate.
        /// </summary>
        void DrawingToolsCircle(double Diameter);
    }

    /// <summary>
    /// The int identifiers fall into bands: 1 to 110, 200 to 276, 501 to 602, 1000 to 1016 and 2000
    /// to 2011. Because they are public const fields, their values are compiled into every assembly
    /// that uses them, so renumbering requires rebuilding those assemblies. Every value is unique
    /// except the two pairs noted at 260 and 261.
    /// </summary>
    public static class dxfConnectionVarNames
    {
        /// <summary>
        /// OffSet is 500 and the top group starts right after it, at BeamConnectorMaterialTop = 501
        /// = OffSet + 1; nothing in this class adds OffSet to another value.
        /// </summary>
        public const int OffSet = 500;
        /// <summary>
        /// NotAssigned is 0 and ConnectionNone is -1; every other identifier here is positive, so
        /// neither can collide with a named entry.
        /// </summary>
        public const int NotAssigned = 0;
        public const int ConnectionNone = -1;
        public const int BeamSPitch = 1;
        public const int BeamGGage = 2;
        public const int BeamGSpah2 = 3;
        public const int BeamLev = 4;
        public const int BeamLeh = 5;
        public const int BeamBolts = 6;
        public const int BeamHoleType = 7;
        public const int BeamVerticalSlot = 8;
        public const int BeamPlateHoleType = 9;
        public const int BeamPlateVerticalSlot = 10;
        public const int BeamWeldD = 11;
        public const int HorizontalAngle = 12;
        public const int VerticalAngle = 13;
        public const int BeamSetBack = 14;
        public const int BeamSection = 15;
        public const int BeamMaterial = 16;
        public const int BeamCopedCT = 17;
        public const int BeamCopedDCT = 18;
        public const int BeamCopedCB = 19;
        public const int BeamCopedDCB = 20;
        /// <summary>
        /// The numbering skips 24 after DogBoneRBSc = 23 and resumes at SupportSPitch = 25.
        /// </summary>
        public const int DogBoneRBSa = 21;
        public const int DogBoneRBSb = 22;
        public const int DogBoneRBSc = 23;
        public const int SupportSPitch = 25;
        public const int SupportGGage = 26;
        public const int SupportGSpah2 = 27;
        public const int SupportLev = 28;
        public const int SupportLeh = 29;
        public const int SupportBolts = 30;
        public const int SupportHoleType = 31;
        public const int SupportVerticalSlot = 32;
        public const int SupportPlateHoleType = 33;
        public const int SupportPlateVerticalSlot = 34;
        public const int SupportSection = 35;
        public const int SupportMaterial = 36;
        public const int SupportWeldD = 37;
        public const int SupportWebWeldD = 38;
        public const int SupportPf = 39;
        public const int BeamFlangeWeldD = 40;
        public const int BeamTopFlangeWeldD = 41;
        public const int BeamBottomFlangeWeldD = 42;
        public const int BeamWebWeldD = 43;
        /// <summary>
        /// Values 44 to 49 are unused; this band continues at 50.
        /// </summary>
        public const int ConnectorTp = 50;
        public const int ConnectorLength = 51;
        public const int ConnectorWidth = 52;
        public const int ConnectorSection = 53;
        public const int ConnectorMaterial = 54;
        public const int ConnectorWeldSetBack = 55;
        public const int ConnectorConnectionTp = 56;
        public const int ConnectorSectionL = 57;
        public const int ConnectorSectionLLength = 58;
        public const int ConnectorSectionT = 59;
        public const int ConnectorSectionTLength = 60;
        public const int ADistStiffenerEdgeBolts = 61;
        public const int ADistStiffenerEdgeWeldS = 62;
        public const int StiffenerTp = 63;
        public const int StiffenerLength = 64;
        public const int StiffenerWidth = 65;
        public const int TransverseStiffenerTp = 66;
        public const int TransverseStiffenerLength = 67;
        public const int TransverseStiffenerWidth = 68;
        public const int TransverseStiffenerCornerClips = 69;
        public const int TransverseStiffenerWeldD = 70;
        public const int DoublersStiffenerTp = 71;
        public const int DoublersStiffenerExtensionLength = 72;
        public const int DoublersStiffenerWeldD = 73;
        public const int SeatedTp = 74;
        public const int SeatedWidth = 75;
        public const int SeatedLength = 76;
        public const int PlateTp = 77;
        public const int PlateLength = 78;
        public const int PlateWidth = 79;
        public const int PlateExtraWidth = 80;
        public const int PlateExtraLength = 81;
        public const int PlateSetBack = 82;
        public const int PlateWeldLength = 83;
        public const int ADistStartBoltSupport = 84;
        public const int ADistStartBoltBeam = 85;
        public const int HorizontalEccentricity = 86;
        public const int BeamPfTopOuter = 87;
        public const int BeamPfTopInner = 88;
        public const int BeamPfBottomInner = 89;
        public const int BeamPfBottomOuter = 90;
        public const int SpavTopOuter = 91;
        public const int SpavTopInner = 92;
        public const int SpavBottomInner = 93;
        public const int SpavBottomOuter = 94;
        public const int SupportFlushDistance = 95;
        public const int RibStiffenerWeldD = 96;
        public const int HaunchPfInner = 97;
        public const int HaunchPfOuter = 98;
        public const int SpavHaunchInner = 99;
        public const int SpavHaunchOuter = 100;
        public const int HaunchInitialDepth = 101;
        public const int HaunchFlangeWeldD = 102;
        public const int HaunchFlangeToBeamWeldD = 103;
        public const int HaunchLength = 104;
        public const int HaunchSection = 105;
        public const int DiagonalStiffenerTp = 106;
        public const int DiagonalStiffenerCornerClips = 107;
        public const int DiagonalStiffenerWeldD = 108;
        public const int BeamTaperedSection = 109;
        public const int SupportTaperedSection = 110;
        /// <summary>
        /// The Conn1 items run from 200 to 208. GGageGroupConn1 = 202 has no Conn2 counterpart, so
        /// the Conn1-to-Conn2 step is not constant: SPitch goes from 200 to 230 (+30), but Lev goes
        /// from 203 to 232 (+29).
        /// </summary>
        public const int SPitchConn1 = 200;
        public const int GGageConn1 = 201;
        public const int GGageGroupConn1 = 202;
        public const int LevConn1 = 203;
        public const int LehConn1 = 204;
        public const int BoltsConn1 = 205;
        public const int HoleTypeConn1 = 206;
        public const int SectionConn1 = 207;
        public const int MaterialConn1 = 208;
        public const int SPitchConn2 = 230;
        public const int GGageConn2 = 231;
        public const int LevConn2 = 232;
        public const int LehConn2 = 233;
        public const int BoltsConn2 = 234;
        public const int HoleTypeConn2 = 235;
        public const int SectionConn2 = 236;
        public const int MaterialConn2 = 237;
        /// <summary>
        /// WeldDConn2 = 260 and WeldConn2 = 261 share their values with DirectlyWeldLength and
        /// DirectlyWeld below. Code that receives 260 or 261 cannot tell which name was used, and a
        /// switch cannot have case labels for both.
        /// </summary>
        public const int WeldDConn2 = 260;
        public const int WeldConn2 = 261;
        public const int WeldToeLengthConn2 = 262;
        public const int WeldHeelLengthConn2 = 263;
        public const int DirectlyWeldLength = 260;
        public const int DirectlyWeld = 261;
        /// <summary>
        /// Values 264 to 271 are unused; this run continues at 272.
        /// </summary>
        public const int TeePlateThickness = 272;
        public const int EndPlateThickness = 273;
        public const int TeeFlangePlateThickness = 274;
        public const int TeeStemFlangeWeldSize = 275;
        public const int BraceWeldClearance = 276;
        /// <summary>
        /// The top items occupy 501 to 523; 524 to 529 are unused before the bottom group.
        /// </summary>
        public const int BeamConnectorMaterialTop = 501;
        public const int BeamSPitchTopUniform = 502;
        public const int BeamGGageTopUniform = 503;
        public const int BeamSPitchTopStaggered = 504;
        public const int BeamGGageTopStaggered = 505;
        public const int BeamLevTop = 506;
        public const int BeamLehTop = 507;
        public const int BeamBoltsTop = 508;
        public const int BeamHoleTypeTop = 509;
        public const int BeamVerticalSlotTop = 510;
        public const int BeamPlateHoleTypeTop = 511;
        public const int BeamPlateVerticalSlotTop = 512;
        public const int ConnectorWeldSetBackTop = 513;
        public const int BeamWeldDTop = 514;
        public const int BeamConnectorLengthTop = 515;
        public const int BeamConnectorWidthTop = 516;
        public const int BeamConnectorTpTop = 517;
        public const int BeamDistToBeamEdgeTop = 518;
        public const int BeamConnectorMaterialTopInside = 519;
        public const int BeamConnectorTpTopInside = 520;
        public const int BeamPlateHoleTypeTopInside = 521;
        public const int BeamPlateVerticalSlotTopInside = 522;
        public const int BeamBoltsTopStaggered = 523;
        /// <summary>
        /// The bottom items follow the top items at 530 to 552 in the same name order, each 29
        /// above its top counterpart: BeamLevTop 506 pairs with BeamLevBottom 535, and
        /// BeamBoltsTopStaggered 523 with BeamBoltsBottomStaggered 552.
        /// </summary>
        public const int BeamConnectorMaterialBottom = 530;
        public const int BeamSPitchBottomUniform = 531;
        public const int BeamGGageBottomUniform = 532;
        public const int BeamSPitchBottomStaggered = 533;
        public const int BeamGGageBottomStaggered = 534;
        public const int BeamLevBottom = 535;
        public const int BeamLehBottom = 536;
        public const int BeamBoltsBottom = 537;
        public const int BeamHoleTypeBottom = 538;
        public const int BeamVerticalSlotBottom = 539;
        public const int BeamPlateHoleTypeBottom = 540;
        public const int BeamPlateVerticalSlotBottom = 541;
        public const int ConnectorWeldSetBackBottom = 542;
        public const int BeamWeldDBottom = 543;
        public const int BeamConnectorLengthBottom = 544;
        public const int BeamConnectorWidthBottom = 545;
        public const int BeamConnectorTpBottom = 546;
        public const int BeamDistToBeamEdgeBottom = 547;
        public const int BeamConnectorMaterialBottomInside = 548;
        public const int BeamConnectorTpBottomInside = 549;
        public const int BeamPlateHoleTypeBottomInside = 550;
        public const int BeamPlateVerticalSlotBottomInside = 551;
        public const int BeamBoltsBottomStaggered = 552;
        /// <summary>
        /// The support weld identifiers step by 10 (560, 570, 580, 590) rather than by 1;
        /// FlangeWeldD, WebWeldD and StiffenerWeldD follow at 600 to 602.
        /// </summary>
        public const int SupportWeldDTop = 560;
        public const int SupportWeldDBottom = 570;
        public const int SupportWebWeldDTop = 580;
        public const int SupportWebWeldDBottom = 590;
        public const int FlangeWeldD = 600;
        public const int WebWeldD = 601;
        public const int StiffenerWeldD = 602;

        // Base Plate
        public const int BasePlateSupportWidth = 1000;
        public const int BasePlateSupportLength = 1001;
        public const int BasePlatePedestalWidth = 1002;
        public const int BasePlatePedestalLength = 1003;
        public const int BasePlateSupportThickness = 1004;
        public const int BasePlateChannelStiffenerSection = 1005;
        public const int BasePlateShearLugWidth = 1006;
        public const int BasePlateShearLugDepth = 1007;
        public const int BasePlateShearLugThickness = 1008;
        public const int BasePlateAnchorDiameter = 1009;
        public const int BasePlateAnchorEffectiveLength = 1010;
        public const int BasePlateOppositeStiffenerBase = 1011;
        public const int BasePlateOppositeStiffenerHeight = 1012;

        /// <summary>
        /// The base-plate sequence continues at 1013 after BasePlateOppositeStiffenerHeight = 1012;
        /// the blank line does not reset the numbering.
        /// </summary>
        public const int BasePlateStubSection = 1013;
        public const int BasePlateShearStubDepth = 1014;
        public const int BasePlateShearStubWeld = 1015;
        public const int BasePlateShearStubWeldSize = 1016;

        // Brace connections
        public const int BoltDistanceToInnerCut = 2000;
        /// <summary>
        /// The brace identifiers run consecutively from 2000 to 2011 with no gaps.
        /// </summary>
        public const int BoltDistanceToOuterCut = 2001;
        public const int MemberClearance = 2002;
        public const int FlangeOffset = 2003;
        public const int FlangeDistToConnector = 2004;
        public const int WebDistToConnector = 2005;
        public const int GirderDistToConnector = 2006;
        public const int BeamDistToConnector = 2007;
        public const int GirderClearance = 2008;
        public const int BeamClearance = 2009;
        public const int BraceLeftDistanceToGussetVertex = 2010;
        public const int BraceRightDistanceToGussetVertex = 2011;
    }
}
