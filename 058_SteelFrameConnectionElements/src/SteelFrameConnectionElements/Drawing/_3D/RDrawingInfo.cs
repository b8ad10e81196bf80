using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// A weld path given as a polyline of points, with a size, a fillet arrangement and an
    /// insertion point. The array is kept as passed in, so a change the caller makes to it shows up
    /// here.
    /// </summary>
    public struct RWeldGroups
    {
        // List of Points 
        private readonly xyz[] FPoints;
        private readonly double FSize;
        private readonly FilletArrangeType FFilletType;
        private readonly xyz FInsertionPoint;

        public RWeldGroups(xyz[] Points, xyz InsertionPoint, double Size, FilletArrangeType FilletType)
        {
            FPoints = Points;
            FInsertionPoint = InsertionPoint;
            FSize = Size;
            FFilletType = FilletType;
        }

        public int PointsCount { get { return FPoints.Length; } }

        public xyz[] Points { get { return FPoints; } }

        /// <summary>
        /// Indexes the stored array directly, so valid indexes run from 0 to PointsCount − 1.
        /// </summary>
        public xyz GetPoint(int Index) { return this.Points[Index]; }

        public xyz InsertionPoint { get { return FInsertionPoint; } }

        public double Size { get { return FSize; } }
        public FilletArrangeType FilletType { get { return FFilletType; } }


        /// <summary>
        /// Adds up the distances between consecutive points, and the path is not closed back to the
        /// first point. For example, (0,0,0), (3,4,0), (3,4,2) give 5 + 2 = 7. Fewer than two
        /// points give 0.
        /// </summary>
        public double Length
        {
            get
            {
                if (this.PointsCount < 2)
                {
                    return 0;
                }

                xyz tempPoint = Points[0];
                double length = 0;
                for (int i = 1; i < PointsCount; i++)
                {
                    length = length + tempPoint.DistanceToPoint(Points[i]);
                    tempPoint = Points[i];
                }

                return length;

            }
        }
    }



    /// <summary>
    /// I-section dimensions for drawing welds, stored exactly as passed. Shape is kept as an int.
    /// </summary>
    public struct RNonContinuosIWeldsData
    {
        private readonly double FD;
        private readonly double FBf;
        private readonly double FTf;
        private readonly double FK1;
        private readonly int FShape;
        private readonly double FT;
        private readonly double FTw;



        public RNonContinuosIWeldsData(double D, double Bf, double Tf, double K1, double T, double Tw, int Shape)
        {
            FD = D;
            FBf = Bf;
            FTf = Tf;
            FK1 = K1;
            FT = T;
            FTw = Tw;
            FShape = Shape;

        }

        public double D { get { return FD; } }

        public double Bf { get { return FBf; } }


        public double Tf { get { return FTf; } }



        public double K1
        {
            get { return FK1; }
        }


        public int Shape
        {
            get { return FShape; }
        }

        public double T { get { return FT; } }

        public double Tw { get { return FTw; } }
    }



    /// <summary>
    /// Anchor group settings and their positions.
    /// </summary>
    public struct RAnchorsGroupData
    {

        private readonly double FDiameter;
        private readonly double FLength;
        private readonly AnchorTypes FAnchorType;
        private readonly bool FLockNutProvided;
        private readonly AnchorHeadTypes FHeadType;
        private readonly BasePlateAnchorsHookOrientation FHookOrientation;
        private readonly xyz FInsertPoint;
        private readonly xyz[] FPoints;




        public RAnchorsGroupData(double Diameter, double Length, AnchorTypes AnchorType, bool LockNutProvided, AnchorHeadTypes HeadType,
            xyz InsertPoint, BasePlateAnchorsHookOrientation HookOrientation, List<xyz> Points)
        {
            this.FDiameter = Diameter;
            this.FLength = Length;
            this.FAnchorType = AnchorType;
            this.FLockNutProvided = LockNutProvided;
            this.FHeadType = HeadType;

            this.FInsertPoint = InsertPoint;
            this.FHookOrientation = HookOrientation;

            // Copies the list into a new array, so a later change to the caller's list does not
            // reach this struct.
            FPoints = new xyz[Points.Count];
            for (int i = 0; i < Points.Count; i++)
            {
                FPoints[i] = Points[i];
            }
        }


        /// <summary>
        /// Bolt Diameter of the Anchors Profile
        /// </summary>
        public double Diameter
        {
            get { return this.FDiameter; }
        }


        /// <summary>
        /// Anchors Length
        /// </summary>
        public double Length
        {
            get { return this.FLength; }
        }


        /// <summary>
        /// PointCount and Point(Index) both use the copied array, so valid indexes run from 0 to
        /// PointCount − 1.
        /// </summary>
        public int PointCount
        {
            get { return this.FPoints.Length; }
        }

        /// <summary>
        /// Arrangement of the Anchor bolt
        /// </summary>
        public AnchorTypes AnchorType
        {
            get { return FAnchorType; }
        }


        public bool LockNutProvided
        {
            get { return FLockNutProvided; }
        }


        public AnchorHeadTypes HeadType
        {
            get { return FHeadType; }
        }


        public BasePlateAnchorsHookOrientation HookOrientation
        {
            get { return FHookOrientation; }
        }

        public xyz InsertionPoint
        {
            get { return this.FInsertPoint; }
        }


        public xyz Point(int Index)
        {
            return this.FPoints[Index];
        }
    }



    /// <summary>
    /// Anchor group data for DXF output. It holds three point sets (all points, and the sets named
    /// for Y and X), each kept as the caller's array without copying.
    /// </summary>
    public struct RAnchorsGroupDXFData
    {
        private readonly xyz FInsertionPoint;
        private readonly xyz[] FAsArrayOfRxyz;
        private readonly xyz[] FAsArrayOfRxyzInY;
        private readonly xyz[] FAsArrayOfRxyzInX;
        private readonly BasePlateAnchorsHookOrientation FHookOrientation;
        private readonly AnchorTypes FAnchorType;
        private readonly double FDiameter;
        private readonly double FLength;

        private readonly bool FLockNutProvided;

        private readonly AnchorHeadTypes FHeadType;


        public RAnchorsGroupDXFData(xyz InsertionPoint,
            xyz[] AsArrayOfRxyz,
            xyz[] AsArrayOfRxyzInY,
            xyz[] AsArrayOfRxyzInX,
            BasePlateAnchorsHookOrientation HookOrientation,
            AnchorTypes AnchorType,
            double Diameter,
            double Length,
            bool LockNutProvided, AnchorHeadTypes HeadType)
        {
            this.FInsertionPoint = InsertionPoint;
            this.FAsArrayOfRxyz = AsArrayOfRxyz;
            this.FAsArrayOfRxyzInY = AsArrayOfRxyzInY;
            this.FAsArrayOfRxyzInX = AsArrayOfRxyzInX;
            this.FHookOrientation = HookOrientation;
            this.FAnchorType = AnchorType;
            this.FDiameter = Diameter;
            this.FLength = Length;
            this.FLockNutProvided = LockNutProvided;
            this.FHeadType = HeadType;
        }



        public xyz InsertionPoint { get { return this.FInsertionPoint; } }
        public xyz[] AsArrayOfRxyz { get { return this.FAsArrayOfRxyz; } }
        public xyz[] AsArrayOfRxyzInY { get { return this.FAsArrayOfRxyzInY; } }
        public xyz[] AsArrayOfRxyzInX { get { return this.FAsArrayOfRxyzInX; } }
        public BasePlateAnchorsHookOrientation HookOrientation { get { return this.FHookOrientation; } }
        public AnchorTypes AnchorType { get { return this.FAnchorType; } }
        public double Diameter { get { return this.FDiameter; } }
        public double Length { get { return this.FLength; } }

        public bool LockNutProvided
        {
            get { return this.FLockNutProvided; }
        }

        public AnchorHeadTypes HeadType
        {
            get { return this.FHeadType; }
        }



    }




    /// <summary>
    /// Describes a bolt group as a grid of ColumnCount by RowCount with horizontal and vertical
    /// spacing, not as explicit positions. The constructor takes Diameter before the two spacings.
    /// </summary>
    public struct RBoltsGroup
    {
        
        private readonly xyz FInsertionPoint;
        private readonly int FColumnCount;
        private readonly int FRowCount;
        private readonly double FHorizontalSpacing;
        private readonly double FVerticalSpacing;
        private readonly double FBoltLength;
        private readonly double FDiameter;


        public RBoltsGroup(xyz InsertionPoint, int ColumnCount, int RowCount, double Diameter, double HorizontalSpacing,
            double VerticalSpacing, double BoltLength)
        {
            this.FInsertionPoint = InsertionPoint;
            this.FColumnCount = ColumnCount;
            this.FRowCount = RowCount;
            this.FHorizontalSpacing = HorizontalSpacing;
            this.FVerticalSpacing = VerticalSpacing;
            this.FBoltLength = BoltLength;
            this.FDiameter = Diameter;
        }



        public xyz InsertionPoint
        {
            get { return this.FInsertionPoint; }
        }


        public int ColumnCount
        {
            get { return this.FColumnCount; }
        }


        public int RowCount
        {
            get { return this.FRowCount; }
        }


        public double HorizontalSpacing
        {
            get { return this.FHorizontalSpacing; }
        }


        public double VerticalSpacing
        {
            get { return this.FVerticalSpacing; }
        }


        public double BoltLength
        {
            get { return this.FBoltLength; }
        }


        public double Diameter
        {
            get { return this.FDiameter; }
        }
    }




    /// <summary>
    /// Describes a bolt group by explicit positions. BoltsCount is the length of the positions
    /// array as it was passed in.
    /// </summary>
    public struct BoltsGroup
    {
        private readonly xyz m_insertionPoint;
        private readonly xyz[] m_boltsPositions;
        private readonly double m_boltLength;
        private readonly double m_diameter;
        public BoltsGroup(xyz insertionPoint, xyz[] boltsPositions, double diameter, double boltLength)
        {
            m_insertionPoint = insertionPoint;
            m_boltsPositions = boltsPositions;
            m_diameter = diameter;
            m_boltLength = boltLength;
        }


        public xyz InsertionPoint
        {
            get { return m_insertionPoint; }
        }


        public xyz[] BoltsPositions
        {
            get { return m_boltsPositions; }
        }


        public int BoltsCount
        {
            get { return m_boltsPositions.Length; }
        }


        public double Diameter
        {
            get { return m_diameter; }

        }


        public double BoltLength
        {
            get { return m_boltLength; }
        }

    }



    /// <summary>
    /// Section outline for DXF drawing. The first constructor uses the same flange width and
    /// thickness top and bottom. The second takes separate top and bottom flanges, in the order
    /// TfTop, TfBot, Tw, Depth, and always sets shape I. The third keeps only depth and shape and
    /// sets every other dimension to 0.
    /// </summary>
    public struct RSectionDXFData
    {
        private readonly double FBfTop;
        private readonly double FBfBot;
        private readonly double FDepth;
        private readonly double FTw;
        private readonly double FTfTop;
        private readonly double FTfBot;
        private readonly SectionShapes FShape;

        public RSectionDXFData(double Bf, double Depth, double Tw, double Tf, SectionShapes Shape)
        {
            this.FBfTop = Bf;
            this.FBfBot = Bf;
            this.FDepth = Depth;
            this.FTw = Tw;
            this.FTfTop = Tf;
            this.FTfBot = Tf;
            this.FShape = Shape;
        }


        public RSectionDXFData(double BfTop, double BfBot, double TfTop, double TfBot, double Tw, double Depth)
        {

            this.FBfTop = BfTop;
            this.FBfBot = BfBot;
            this.FDepth = Depth;
            this.FTw = Tw;
            this.FTfBot = TfBot;
            this.FTfTop = TfTop;
            this.FShape = SectionShapes.I;



        }


        public RSectionDXFData(double Depth, SectionShapes Shape)
        {
            this.FBfTop = 0;
            this.FBfBot = 0;
            this.FDepth = Depth;
            this.FTw = 0;
            this.FTfTop = 0;
            this.FTfBot = 0;
            this.FShape = Shape;
        }


        public double Depth { get { return this.FDepth; } }
        public double Tw { get { return this.FTw; } }

        /// <summary>
        /// Tf and Bf return the top-flange values, so for a section with unequal flanges they do
        /// not show the bottom flange. Use TfBot and BfBot for that.
        /// </summary>
        public double Tf { get { return this.FTfTop; } }


        public double Bf { get { return this.FBfTop; } }
        public double TfTop { get { return this.FTfTop; } }
        public double BfTop { get { return this.FBfTop; } }

        public double TfBot { get { return this.FTfBot; } }

        public double BfBot { get { return this.FBfBot; } }

        public SectionShapes Shape { get { return this.FShape; } }

    }




    public struct RPlateDimensions
    {
        private readonly double FDepth;
        private readonly double FWidth;
        private readonly double FThickness;



        public RPlateDimensions(double Depth, double Width, double Thickness)
        {
            this.FDepth = Depth;
            this.FWidth = Width;
            this.FThickness = Thickness;
        }


        public double Depth
        {
            get { return this.FDepth; }
        }


        public double Width
        {
            get { return this.FWidth; }
        }



        public double Thickness { get { return this.FThickness; } }
    }



    /// <summary>
    /// Inputs for drawing a rectangular base plate: the plate size, the column section on it, and
    /// two weld offsets.
    /// </summary>
    public struct RRectangularBasePlateDXFDrawerData
    {
        private readonly RPlateDimensions FPlateDimensions;
        private readonly RSectionDXFData FColumnSection;
        private readonly double FWeldTransversalOffset;
        private readonly double FWeldLongitudinalOffset;
        public RRectangularBasePlateDXFDrawerData(RPlateDimensions PlateDimension, RSectionDXFData ColumnSection,
            double WeldTransversalOffset, double WeldLongitudinalOffset)
        {
            this.FPlateDimensions = PlateDimension;
            this.FColumnSection = ColumnSection;
            this.FWeldTransversalOffset = WeldTransversalOffset;
            this.FWeldLongitudinalOffset = WeldLongitudinalOffset;
        }


        public RPlateDimensions PlateDimensions
        {
            get { return this.FPlateDimensions; }
        }


        public RSectionDXFData ColumnSection { get { return this.FColumnSection; } }

        public double WeldTransversalOffset { get { return this.FWeldTransversalOffset; } }

        public double WeldLongitudinalOffset { get { return this.FWeldLongitudinalOffset; } }
    }



    /// <summary>
    /// Rectangular HSS dimensions: width, depth and wall thickness t.
    /// </summary>
    public struct RSectionHssRect
    {
        private readonly double FWidth;
        private readonly double FDepth;
        private readonly double Ft;

        public RSectionHssRect(double Width, double Depth, double t)
        {
            this.FWidth = Width;
            this.FDepth = Depth;
            this.Ft = t;
        }

        public double Width
        {
            get { return this.FWidth; }
        }

        public double Depth
        {
            get { return this.FDepth; }
        }

        public double t
        {
            get { return this.Ft; }

        }
    }




    /// <summary>
    /// Draws one I-section beam through Id3d. The cope and dog-bone settings are held as
    /// RDrawingCoped and RDrawingDogBone, built from TCoped/TDogBone or set later with AddCopeData.
    /// </summary>
    public class TBeam3DDrawingShapeI
    {
        private readonly Id3d m_d3d;
        private readonly RDrawingBeamData m_data;
        private RDrawingCoped m_coped;
        private RDrawingDogBone m_dogBone;

        #region Private methods
        /// <summary>
        /// An enabled dog bone keeps its RBSa, RBSb and RBSc values. Otherwise a disabled dog bone
        /// is stored.
        /// </summary>
        private void CreateDogBoneData(TDogBone DogBone)
        {
            if (DogBone.Enabled)
            {
                m_dogBone = new RDrawingDogBone(DogBone.RBSa, DogBone.RBSb, DogBone.RBSc);
            }
            else
            {
                m_dogBone = new RDrawingDogBone(false);
            }
        }

        private void CreateCopedData(TCoped Coped)
        {
            m_coped = new RDrawingCoped(Coped.dc1, Coped.ct, Coped.dc2, Coped.cb);
        }


        private Design.SectionIInfo GetSection()
        {
            return m_data.Section; 
        }

        /// <summary>
        /// Used when the beam data asks for extended flanges. With a dog bone it calls the
        /// DrawSectionI overload that takes RBS values. Without one it uses
        /// SectionIWithFlangeExtension with only the top cope values dc1 and ct. IsOpposite and
        /// IsBeveled have no effect on this path.
        /// </summary>
        private void Draw_DrawSectionIWithExtendedFlange(double UserLength)
        {
            var section = GetSection();
            if (m_dogBone.Enabled)
            {
                m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot,
                    section.kTop, section.kBot, (UserLength != 0) ? UserLength : GetLength(),
                    m_data.SkewAngle, m_data.SlopeAngle, m_dogBone.RBSa, m_dogBone.RBSb, m_dogBone.RBSc);
            }
            else
            {
                var S = new RSectionIDimensions(section.d, section.tw, section.k1, section.bfTop, section.tfTop,
                    section.kTop, section.bfBot, section.tfBot, section.kBot);

                m_d3d.SectionIWithFlangeExtension(S, m_coped.dc1, m_coped.ct,
                    (UserLength != 0) ? UserLength : GetLength(), m_data.SkewAngle, m_data.SlopeAngle);
            }
        }


        private double GetLength()
        {
            return m_data.Length;
        }


        /// <summary>
        /// The beam counts as slanted when the size of either the skew angle or the slope angle is
        /// greater than the MathEx.ZERO tolerance.
        /// </summary>
        private bool IsSlanted()
        {
            if (System.Math.Abs(m_data.SkewAngle) > MathExtensions.MathEx.ZERO || System.Math.Abs(m_data.SlopeAngle) > MathExtensions.MathEx.ZERO)
                return true;
            return false;
        }


        #endregion

        /// <summary>
        /// The dog-bone data is built only when DogBone is not null and HasDogBone() returns true.
        /// The cope data is built only when Coped is not null. In any other case this constructor
        /// leaves m_dogBone or m_coped unassigned.
        /// </summary>
        public TBeam3DDrawingShapeI(Id3d d3d, RDrawingBeamData Data, TDogBone DogBone, TCoped Coped)
        {
            m_d3d = d3d;
            m_data = Data;
            if (DogBone != null)
            {
                if (DogBone.HasDogBone())
                    CreateDogBoneData(DogBone);
            }
            if (Coped != null)
                CreateCopedData(Coped);
        }


        public TBeam3DDrawingShapeI(Id3d d3d, RDrawingBeamData Data)
            : this(d3d, Data, null, null)
        {
            // Runs after the chained constructor, which received nulls, and sets an explicit
            // no-cope, no-dog-bone state.
            m_coped = new RDrawingCoped(0, 0, 0, 0); // No coped
            m_dogBone = new RDrawingDogBone(false); // No dogbone
        }

        /// <summary>
        /// Pushes the matrix, applies the optional setback along X and the rotation about Y, draws,
        /// then pops. The setback and rotation therefore affect only this beam. A UserLength of 0
        /// means the beam data's own length is used.
        /// </summary>
        public void Draw(double RotationAngle, bool IsOpposite, bool IsBeveled, double UserLength)
        {
            Design.SectionIInfo section = GetSection();

            m_d3d.PushMatrix();

            // UseProvidedSetback is an auto-property and is false unless it is set, so by default
            // no setback translation is applied.
            if (UseProvidedSetback)
                m_d3d.Translate(m_data.Setback, 0, 0);

            m_d3d.RotateAboutY(RotationAngle);
            if (m_data.ExtendFlanges)
            {
                Draw_DrawSectionIWithExtendedFlange(UserLength);
            }
            else
            {
                // For example, UserLength 0 with a data length of 120 draws 120, and UserLength 90
                // draws 90.
                var length = (UserLength != 0) ? UserLength : GetLength();
                // The plain overload is used only when the beam is not opposite and has no cope,
                // no dog bone and no skew or slope.
                if (!IsOpposite && !(m_coped.Enabled || m_dogBone.Enabled || IsSlanted()))
                {
                    m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot,
                        section.kTop, section.kBot, length);
                }
                else if (!IsOpposite && !m_coped.Enabled)
                {
                    // In this branch the beam is not opposite and has no cope. When beveled, the
                    // skew, slope and dog-bone RBS values are passed. Otherwise those values are
                    // replaced by zeros and false.
                    if (IsBeveled)
                    {

                        m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot,
                            section.kTop, section.kBot, length,
                            m_data.SkewAngle, m_data.SlopeAngle, m_dogBone.RBSa, m_dogBone.RBSb, m_dogBone.RBSc);
                    }
                    else
                    {
                        m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot,
                            section.kTop, section.kBot, length,
                            m_data.SkewAngle, m_data.SlopeAngle, 0, 0, 0, 0, 0, 0, 0, false);
                    }
                }
                else
                {                    
                    // Reached when the beam is opposite or coped. It passes every cope and
                    // dog-bone value along with the IsOpposite flag.
                    m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot,
                        section.kTop, section.kBot, length,
                        m_data.SkewAngle, m_data.SlopeAngle, m_coped.dc1, m_coped.ct, m_coped.dc2, m_coped.cb,
                        m_dogBone.RBSa, m_dogBone.RBSb, m_dogBone.RBSc, IsOpposite);
                }
                
            }
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Replaces any cope data from construction. Top depth and length go to dc1 and ct, and
        /// bottom depth and length go to dc2 and cb.
        /// </summary>
        public void AddCopeData(RCopedData copeData)
        {
            m_coped = new RDrawingCoped(copeData.TopCopeDepth, copeData.TopCopeLength,
                                                   copeData.BottomCopeDepth, copeData.BottomCopeLength);
        }


        /// <summary>
        /// Draws as not opposite and at the data length, by chaining through the three-argument
        /// overload.
        /// </summary>
        public void Draw(double RotationAngle, bool IsBeveled)
        {
            Draw(RotationAngle, false, IsBeveled);
        }


        /// <summary>
        /// Passes a UserLength of 0, so the beam data's length is used.
        /// </summary>
        public void Draw(double RotationAngle, bool IsOpposite, bool IsBeveled)
        {
            Draw(RotationAngle, IsOpposite, IsBeveled, 0);
        }


        public bool UseProvidedSetback
        {
            get;
            set; // Check whether a set back should be used or it will calculate...
        }

    }



    /// <summary>
    /// Draws the supporting member (column, girder or base column) for a joint. Its placement
    /// depends on the joint type and the section shape.
    /// </summary>
    public class TSupport3DDrawing
    {
        readonly Id3d m_d3d;
        readonly RDrawingSupportData m_data;
        readonly JointType m_jointType;


        private ConnectionDesignFramework.Database.Section GetSection()
        {
            return m_data.Section;
        }

        private double GetLength()
        {
            return m_data.Length;
        }

        private double GetInPlaneLength()
        {
            double IP = 0;
            var section = GetSection();
            switch (section.Shape)
            {
                case SectionShapes.I:
                    switch (m_jointType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            IP = section.tw;
                            break;
                        case JointType.BeamToColumnFlange:
                            IP = section.d;
                            break;
                        case JointType.ColumnToBase:
                        case JointType.ColumnSplice:
                            IP = 0;
                            break;
                    }
                    break;
                case SectionShapes.HSS_RECT:
                    switch (m_jointType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            IP = section.b;
                            break;
                        case JointType.BeamToColumnFlange:
                            IP = section.a;
                            break;
                        case JointType.ColumnToBase:
                        case JointType.ColumnSplice:
                            IP = 0;
                            break;
                    }
                    break;
                case SectionShapes.HSS_CIRC:
                    if (m_jointType == JointType.ColumnToBase)
                    {
                        IP = 0;
                    }
                    else
                    {
                        IP = section.d;
                    }
                    break;
                case SectionShapes.I2C:// PlateConnection
                    if (m_jointType == JointType.ColumnToBase)
                    {
                        IP = 0;
                    }
                    break;
            }

            return IP;
        }



        /// <summary>
        /// Applies the lateral, horizontal and vertical eccentricities, then draws the section
        /// according to its shape, all inside its own Push/Pop.
        /// </summary>
        private void DrawSupportSection()
        {
            m_d3d.PushMatrix();
            m_d3d.Translate(m_data.LateralEccentricity, m_data.HorizontalEccentricity, m_data.VerticalEccentricity);

            ConnectionDesignFramework.Database.Section section = GetSection();
            switch (section.Shape)
            {
                case SectionShapes.I:
                    Design.SectionIInfo S = new Design.SectionIInfo(section, m_data.FlangePosition);
                    m_d3d.RotateAboutY(90);
                    // Calculate an Inverted screen Plane
                    if (m_jointType == JointType.ColumnToBase || m_jointType == default(JointType))
                    {
                        m_d3d.RotateAboutX(180);
                    }
                    m_d3d.Translate(-(GetLength() / 2), 0, 0);
                    m_d3d.DrawSectionI(S.d, S.bfTop, S.bfBot, S.tw, S.tfTop, S.tfBot, S.kTop, S.kBot, GetLength());
                    break;
                case SectionShapes.HSS_RECT:
                    m_d3d.DrawSectionHSSR(section.a, section.b, section.T, GetLength());
                    break;
                case SectionShapes.HSS_CIRC:
                    m_d3d.DrawSectionHssC(section.d, section.T, GetLength());
                    break;
                case SectionShapes.I2C:
                    // I2C is drawn as two channels. The first is offset by −d/2 and drawn. The
                    // frame is then turned 180° about Z and moved by −d before the second channel
                    // is drawn. These steps build on each other, so their order matters.
                    m_d3d.Translate(0, -(section.d / 2), 0);
                    m_d3d.DrawSectionC(section.d, section.bf, section.tw, section.tf, 1.5 * section.tf, GetLength(), SectionType.Member);
                    m_d3d.RotateAboutZ(180);
                    m_d3d.Translate(0, -(section.d), 0);
                    m_d3d.DrawSectionC(section.d, section.bf, section.tw, section.tf, 1.5 * section.tf, GetLength(), SectionType.Member);
                    break;
            }
            m_d3d.PopMatrix();
        }


        public TSupport3DDrawing(Id3d d3d, RDrawingSupportData Data, JointType JointType)
        {
            m_d3d = d3d;
            m_data = Data;
            m_jointType = JointType;
        }


        /// <summary>
        /// Each transform applies in the frame left by the ones before it, so reordering them
        /// changes where the support ends up. The final 90° turn about X and the section drawing
        /// are applied for every joint type.
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();

            // Place HSS column base at zero, 
            if (m_jointType == JointType.ColumnToBase)
            {
                // For a column base, the support is raised by half its length. For example, a
                // length of 300 moves it up 150.
                m_d3d.Translate(0, GetLength() / 2, 0);
            }
            if (m_jointType == default(JointType))
            {
                m_d3d.RotateAboutX(90);                
            }

            m_d3d.Translate(-(GetInPlaneLength() / 2), 0, 0);

            // Check if we need to use a copy by flip
            if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.ColumnSplice)
            {
                m_d3d.RotateAboutY(90);
            }

            // Beam radial plane rotation = 90 for shear connections (for columns, we are teporarily doing column splice and would change this for vertical columns)
            m_d3d.RotateAboutX(90);
            this.DrawSupportSection();

            m_d3d.PopMatrix();
        }
    }
}
