using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Clase que define la unión entre dos vigas I por medio de placas de ala atornilladas a ambas alas
    /// </summary>
    [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison", MessageId = "System.String.Equals(System.String)")]
    public class FlangePlateBeamSpliceSimpleJoint : SteelFrameJoint
    {
        ///<summary>
        /// The connected beam property
        ///</summary>
        private RBeamMemberData m_beam;

        /// <summary>
        /// GroupBolt information
        /// </summary>
        private BoltGroupData m_boltGroup;

        /// <summary>
        /// The connected beam bolt holes related properties
        /// </summary>
        private BoltedPlateData m_beamBolts;

        /// <summary>
        /// Flange plate information
        /// </summary>
        private FlangePlateData m_flangePlate;

        /// <summary>
        /// Flange plate bolts holes
        /// </summary>
        private BoltedPlateData m_bolts;

        /// <summary>
        /// Flange plate pair of welds
        /// </summary>
        private WeldBasicData m_welds;

        
        #region  Metodos para Calcular Propiedades de las placas

        /// <summary>
        /// Determina el largo de la placa de ala para dar cabida a la cantidad de 
        /// tornillos en dirección longitudinal
        /// </summary>
        /// <returns>
        /// </returns>
        private double BoltedSideFlangePlateLength()
        {
            // Half-plate length on one side of the splice: the longitudinal edge distance plus one
            // spacing per gap between bolt rows. For example, Le = 40, Nrow = 3 and spacing = 75
            // give 40 + 2·75 = 190.
            double PlateLength = FlangePlateLeLongitudinal + (FlangePlateNrow - 1) * FlangePlateSpaLongitudinal;

            // A welded-one-side plate reaches the joint centre through the bolt-group-to-centre
            // distance. A plate bolted at both ends takes only half the gap between groups,
            // because the other half belongs to the opposite side. For example, 190 + 60/2 = 220.
            if (WeldedAtOneSide)
            {
                //Cuando las placas están atornilladas en un extremo y soldadas en otro, se añade la distancia
                //del grupo de tornillos al centro de la unión
                return PlateLength + FlangePlateBoltGroupDistanceToCenter;
            }
            
            //Cuando las placas están atornilladas en ambos extremos, se consideran más tornillos realmente
            //Existe una dimensión entre grupos de la placa que se debe añadir al largo de una placa (mitad por cada placa)
            return PlateLength + FlangePlateSpaLongitudinalBetweenGroups / 2;
        }

        /// <summary>
        /// Determina la longitud de la placa en función de sus tornillos y/o soldaduras
        /// </summary>
        /// <returns></returns>
        private double FlangePlateCalculatedLength()
        {
            // Total plate length is the bolted half plus the welded length (e.g. 220 + 150 = 370),
            // or twice the bolted half when both sides are bolted (e.g. 2·220 = 440).
            if (WeldedAtOneSide)
            {
                //Cuando la placa está soldada en un lado y atornillada en otro, se toma el largo requerido finalmente en el otro
                return BoltedSideFlangePlateLength() + FlangePlateLengthOnWeldedSide;
                
            }
            
            //Ambos lados de la placa son atornillados
            return 2 * BoltedSideFlangePlateLength();
        }

        /// <summary>
        /// Determina el ancho de la placa en función de sus tornillos
        /// </summary>
        /// <returns></returns>
        private double FlangePlateCalculatedWidth()
        {
            // With more than two columns, the columns are split into two groups across the
            // transverse gap, leaving Ncol − 2 ordinary spacings. For example, Ncol = 4, spacing =
            // 80, Le = 40 and gap = 120 give 2·80 + 2·40 + 120 = 360. Any count of two or fewer
            // falls through to the single-spacing width below, e.g. 80 + 2·40 = 160.
            if (FlangePlateNcol > 2)
            {
                //El ancho de la placa se calcula con las  dimensiones de los extremos y 
                //la distancia entre tornillos para el número de columnas de tornillos indicado
                //adicionalmente, la distancia entre grupos se añade al ancho
                return (FlangePlateNcol - 2) * FlangePlateSpaTransversal + 2 * FlangePlateLeTransversal + FlangePlateSpaTransversalBetweenGroups;
            }

            //El ancho de la placa se calcula con las  dimensiones de los extremos y 
            //la distancia entre tornillos centrales para el caso de 2 flechas de tornillos
            return FlangePlateSpaTransversal + 2 * FlangePlateLeTransversal;
        }


        /// <summary>
        /// The box is centred on the joint: X runs along the plate length, Y spans the beam depth
        /// plus one plate thickness above and below, and Z spans the plate width.
        /// </summary>
        private void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = -FlangePlateCalculatedLength() / 2; ;
            MinY = -BeamSection.d / 2-FlangePlateThickness;
            MinZ = -FlangePlateCalculatedWidth() / 2;
         
            MaxX = FlangePlateCalculatedLength() / 2;
            MaxY = BeamSection.d / 2 + FlangePlateThickness;
            MaxZ = FlangePlateCalculatedWidth() / 2;

        }

        #endregion

        #region Metodos generales para Elementos gráficos

        /// <summary>
        /// Create the georemetric limit for the element from other data
        /// </summary>
        /// <returns></returns>
        public RGeometricLimits CreateGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        /// <summary>
        /// Devuelve el largo con que se deben dibujar las vigas
        /// </summary>
        /// <returns></returns>
        private double BeamDrawingLenght()
        {    
           // Each beam is drawn two section depths long, e.g. 800 for a depth of 400.
           return 2*BeamSection.Depth;
        }

        /// <summary>
        /// Crea el objeto RDrawingBeamData que contiene toda la información que requiere la viga para dibujar
        /// </summary>
        /// <returns></returns>
        private RDrawingBeamData CreateDrawingBeamData()
        {
            // The half-setback value here, together with the ±Setback/2 translations when drawing,
            // leaves the two beam ends one full setback apart around the joint centre.
            return new RDrawingBeamData(CreateBeamSectionInfo(), new REccentricity(0, 0, 0), BeamDrawingLenght(), Setback / 2, 
                                        0.0, 0.0, false, 2, PlateDirection.NotConsidered, BeamFlangePosition);
        }

        /// <summary>
        /// Create the data info for the beam section
        /// </summary>
        /// <returns></returns>
        private SectionIInfo CreateBeamSectionInfo()
        {
            //Section info
            return new SectionIInfo(BeamSection, BuiltUpIFlangePosition.None);
        }

        private SimpleFlangePlateBoltedDrawingInfo BoltedFlangePlateDrawingInfo()
        {
            //Here we consider no setback, since this is added later as translation

            //When both extremes are bolted, half the distance between groups is used
            double InternalLe = WeldedAtOneSide? FlangePlateBoltGroupDistanceToCenter :
                                                FlangePlateSpaLongitudinalBetweenGroups / 2;

            // Setback is deliberately left out of these values; the caller applies it as a
            // translation.
            return new SimpleFlangePlateBoltedDrawingInfo(FlangePlateNrow, FlangePlateNcol,
                                                         Bolts.Diameter, FlangePlateThickness,
                                                         FlangePlateSpaTransversal, FlangePlateSpaLongitudinal,
                                                         FlangePlateLeTransversal, FlangePlateLeLongitudinal,
                                                         FlangePlateSpaTransversalBetweenGroups, InternalLe);


        }

        /// <summary>
        /// Creates the object that defines the flange plate welded at one side, if it was required
        /// </summary>
        /// <returns></returns>
        private SimpleFlangePlateWeldsDrawingInfo WeldedFlangePlateDrawingInfo()
        {
            //LengthInFace is always calculated considering no setback
            return new SimpleFlangePlateWeldsDrawingInfo(FlangePlateLengthOnWeldedSide, FlangePlateWeldSize, WeldsArrangeF, Setback / 2);
        }

        #endregion

        /// <summary>
        /// DrawFunction3D method for dispenser
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="DrawMembers"></param>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                Draw3DMembersAndConnectors(d3d);
            }
            else
            {
                Draw3DConnectors(d3d);   
            }
        }

        /// <summary>
        /// Determina la distancia a colocar la placa, ya que esta es relativa al ala superior del perfil
        /// </summary>
        /// <returns></returns>
        private double FlangePlateDistanceToBeamFlange()
        { 
            // The plate centreline sits half a plate thickness outside the flange face, measured
            // from the section mid-depth.
            return BeamSection.Depth / 2 + FlangePlateThickness / 2;
        }

        /// <summary>
        /// Determina la separación entre las placas interiores, considerando el radio k1 y el espesor tw de la viga
        /// </summary>
        /// <returns></returns>
        private double GapBetweenInnerPlates()
        {
            return BeamSection.tw + 2 * BeamSection.k1;
        }


        /// <summary>
        /// Función que dibuja cualquiera de las caras de placas
        /// </summary>
        /// <param name="d3d">Drawing 3d element</param>
        /// <param name="connectedThickness">Thickness for the actual beam flange</param>
        /// <param name="longitudinalRotationAngle">How the flange plate wll be drawn 0 for top face, 180 for bottom face</param>
        private void PlatesDrawer(Id3d d3d, double connectedThickness, double longitudinalRotationAngle)
        {
            // The push is paired with the pop in finally, so a failing draw cannot leave this
            // face's rotation and translation on the matrix stack for the next face or the
            // members.
            d3d.PushMatrix();

            try
            {
                FlangePlateSimpleDraw3D FlangePlateDrawer = new FlangePlateSimpleDraw3D(d3d, BoltedFlangePlateDrawingInfo(), connectedThickness);

                // Welded info and the inner plate are exclusive: when WeldedAtOneSide is true,
                // IncludeInnerPlate is ignored.
                if (WeldedAtOneSide)
                {
                    // We can have additional square plates where the bolts are to increase the contact area for the welding
                    FlangePlateDrawer.AssignWeldedInfo(WeldedFlangePlateDrawingInfo());
                }
                else
                {
                    // or a inner plate, which can be like a rufston over the beam-end splice
                    if (IncludeInnerPlate)
                    {
                        // The inner plates are kept apart by the web thickness plus the k1 fillet
                        // on each side, so they clear the web root. For example, tw = 10 and k1 =
                        // 25 give 60.
                        FlangePlateDrawer.AssignInnerPlate(InnerPlateThickness, InnerPlateWidth, GapBetweenInnerPlates());
                    }
                }

                //Rotate for different cases
                d3d.RotateAboutZ(longitudinalRotationAngle);

                // Translate only Y, using previous calculations of heigth
                d3d.Translate(0, FlangePlateDistanceToBeamFlange(), 0);

                // The drawer is built before the transforms but draws after them, so the plates
                // come out in the rotated and translated frame. Because the translation is applied
                // after the Z rotation, the 180° call puts the plate below the beam while using
                // the same positive Y offset.
                FlangePlateDrawer.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }


        /// <summary>
        /// Dibuja los componentes 3D de la unión
        /// </summary>
        private void Draw3DConnectors(Id3d d3d)
        {
            //Draws the upper side plate distinction
            //The thickness to consider here is the connected thickness, not the actual thickness of the flange plates.
            //When using additional inner plates it should be included as well to the joint length
            PlatesDrawer(d3d, BeamSection.tfTop + FlangePlateThickness + (IncludeInnerPlate ? InnerPlateThickness : 0), 0);

            //Draws the lower side plate distinction
            //The thickness to consider here is the connected thickness, not the actual thickness of the flange plates.
            //When using additional inner plates it should be included as well to the joint length
            PlatesDrawer(d3d, BeamSection.tfBot + FlangePlateThickness + (IncludeInnerPlate? InnerPlateThickness: 0), 180);
        }

        /// <summary>
        /// Dibuja los componentes 3D de la unión
        /// </summary>
        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            // Draws the two beams
            Draw3DMembers(d3d);

            // Draws the splice
            Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Dibuja las vigas a unir
        /// </summary>
        /// <param name="d3d"></param>
        private void Draw3DMembers(Id3d d3d)
        {
            // Beam. Perfil
            TBeam3DDrawingShapeI drawBeamTop = new TBeam3DDrawingShapeI(d3d, CreateDrawingBeamData(), null, null);
            TBeam3DDrawingShapeI drawBeamBottom = new TBeam3DDrawingShapeI(d3d, CreateDrawingBeamData(), null, null);

            // Each beam gets its own push/pop, so the two half-setback shifts are not cumulative;
            // they move the beams in opposite directions. The second beam is drawn at 180° so that
            // it faces the first.
            d3d.PushMatrix();
            // Actual beam
            d3d.Translate(Setback/2,0,0);
            drawBeamTop.Draw(0,false);

            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(-Setback / 2, 0, 0);
            drawBeamBottom.Draw(180, false);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Obtiene los límites 3D que contendrán la vista de la unión
        /// </summary>
        /// <param name="Aminx"></param>
        /// <param name="Aminy"></param>
        /// <param name="Aminz"></param>
        /// <param name="Amaxx"></param>
        /// <param name="Amaxy"></param>
        /// <param name="Amaxz"></param>
        /// <returns></returns>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {

            //Limits of the beams, whole lenght
            Aminx = -BeamDrawingLenght()  - (Setback / 2) ;
            // Member envelope first: the beams plus their setback in X, flange plates in Y, and
            // whichever is wider of the beam flange or the plate in Z.
            Aminy = -BeamSection.Depth / 2 - FlangePlateThickness;  
            Aminz = Math.Min(-BeamSection.Width / 2, - FlangePlateCalculatedWidth() / 2);

            Amaxx = BeamDrawingLenght() + (Setback / 2) ;
            Amaxy = BeamSection.Depth / 2 + FlangePlateThickness ;  // Limits of the flange plates
            Amaxz = Math.Max(BeamSection.Width / 2, FlangePlateCalculatedWidth() / 2);

            // This is merged with the plate box, so a plate longer than the drawn beams still fits
            // inside the view.
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            Aminx = Math.Min(Aminx, MinX);
            Aminy = Math.Min(Aminy, MinY);
            Aminz = Math.Min(Aminz, MinZ);

            Amaxx = Math.Max(Amaxx, MaxX);
            Amaxy = Math.Max(Amaxy, MaxY);
            Amaxz = Math.Max(Amaxz, MaxZ);

            return true;
        }

        
        /// <summary>
        /// DrawFunction dxf method for dispenser
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Index"></param>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;

            // Members must be drawn first, because they produce the view positions that place the
            // connector.
            DrawDxfMembers(Dxf, out viewPositions);
            
            DrawDxfConnector(Dxf, viewPositions);
        }
        
        /// <summary>
        /// Datos que se deben llenar para dibujar la unión
        /// </summary>
        /// <returns></returns>
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDrawDXF()
        {
            TBeamSpliceMembersDataToDraw beamSpliceJointInfo = new TBeamSpliceMembersDataToDraw(CreateDrawingBeamData(), CreateDrawingBeamData());
            return beamSpliceJointInfo;
        }

        /// <summary>
        /// Dibuja las vigas en que se sustenta la conexión
        /// </summary>
        /// <param name="ViewPositionsDXF"></param>
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {  
            TBeamSpliceMembersDataToDraw projectTBeamSpliceJointInfo = GetJointMembersDataToDrawDXF();
            // Only the views this joint fills are drawn; the detail and bottom views are switched
            // off.
            BeamSpliceJointDXF injectionbeamSpliceJointDXF = new BeamSpliceJointDXF(Dxf, projectTBeamSpliceJointInfo, 0, OnDxfVariable)
            {

                ShowDetailView = false, // don't show detail view
                ShowBottomView = false // don't show bottom view
                
            };
            injectionbeamSpliceJointDXF.DrawDxf(0);
            ViewPositionsDXF = injectionbeamSpliceJointDXF.ViewPositionsDXF;

        }

        /// <summary>
        /// Dibuja la unión
        /// </summary>
        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // Create the class that will draw the splice connection
            TConnectorTemplateDXF dxfConnectorTemplate = new FlangePlateBSSimpleDXF(Dxf, viewPositions,Location, BoltedFlangePlateDrawingInfo(), BeamSection.tfTop, BeamSection.tfBot, BeamSection.Depth);

            //We can have additional square plates where the bolts are to increase the contact area for the welding
            if (WeldedAtOneSide)
            {
                ((FlangePlateBSSimpleDXF)dxfConnectorTemplate).AssignWeldedInfo(WeldedFlangePlateDrawingInfo());
            }   
            //or a inner plate, which can be like a rufston over the beam-end splice
            else
            if (IncludeInnerPlate)
            {
                ((FlangePlateBSSimpleDXF)dxfConnectorTemplate).AssignInnerPlate(InnerPlateThickness, InnerPlateWidth, GapBetweenInnerPlates());
            }

          
            // add parameters in dynamic blocks
            dxfConnectorTemplate.OnDxfVariable = OnDxfVariable;

            // Draw the actual connection
            dxfConnectorTemplate.DrawDxf();
        }

        #region Propiedades

        /// <summary>
        /// Design tag of the joint
        /// </summary>
        public override string DesignTag
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Location of the connector in the drawing
        /// </summary>
        private int Location
        {
            // The connector is always placed at position 0 in the DXF drawing.
            get { return 0; }
        }

        /// <summary>
        /// Section of the connected beams
        /// </summary>
        public Section BeamSection
        {
            get { return m_beam.Section; }
            set { m_beam.Section = value; }
        }

        /// <summary>
        /// Material of the connected beams
        /// </summary>
        public Material BeamMaterial
        {
            get { return m_beam.Material; }
            set { m_beam.Material = value; }
        }

        /// <summary>
        /// Flange position for built-up beam sections
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Hole type in the beam flanges
        /// </summary>
        public HoleTypes MemberHoleType
        {
            get { return m_beamBolts.HoleType; }
            set { m_beamBolts.HoleType = value; }
        }

        /// <summary>
        /// Slot direction in the beam flanges
        /// </summary>
        public SlotDirection MemberVertSlot
        {
            get { return m_beamBolts.VertSlot; }
            set { m_beamBolts.VertSlot = value; }
        }

        /// <summary>
        /// Separation between the beam ends
        /// </summary>
        public double Setback { get; set; }

        /// <summary>
        /// Material of the flange plates
        /// </summary>
        public Material FlangePlateMaterial { get; set; }

        /// <summary>
        /// Bolts of the flange plates
        /// </summary>
        public Bolt Bolts
        {
            get { return m_boltGroup.Bolts; }
            set { m_boltGroup.Bolts = value; }
        }

        /// <summary>
        /// Number of bolt columns (transversal direction)
        /// </summary>
        public int FlangePlateNcol
        {
            get { return m_boltGroup.Ncols; }
            set { m_boltGroup.Ncols = value; }
        }

        /// <summary>
        /// Number of bolt rows (longitudinal direction)
        /// </summary>
        public int FlangePlateNrow
        {
            get { return m_boltGroup.Nrows; }
            set { m_boltGroup.Nrows = value; }
        }

        /// <summary>
        /// Transversal bolt spacing
        /// </summary>
        public double FlangePlateSpaTransversal
        {
            get { return m_boltGroup.SpaH; }
            set { m_boltGroup.SpaH = value; }
        }

        /// <summary>
        /// Longitudinal bolt spacing
        /// </summary>
        public double FlangePlateSpaLongitudinal
        {
            get { return m_boltGroup.SpaV; }
            set { m_boltGroup.SpaV = value; }
        }

        /// <summary>
        /// Transversal distance between bolt groups
        /// </summary>
        public double FlangePlateSpaTransversalBetweenGroups { get; set; }

        /// <summary>
        /// Longitudinal distance between bolt groups
        /// </summary>
        public double FlangePlateSpaLongitudinalBetweenGroups { get; set; }

        /// <summary>
        /// Flange plate length on the welded side
        /// </summary>
        public double FlangePlateLengthOnWeldedSide
        {
            get { return m_flangePlate.Length; }
            set { m_flangePlate.Length = value; }
        }

        /// <summary>
        /// Flange plate thickness
        /// </summary>
        public double FlangePlateThickness
        {
            get { return m_flangePlate.Thickness; }
            set { m_flangePlate.Thickness = value; }
        }

        /// <summary>
        /// Longitudinal edge distance of the flange plate
        /// </summary>
        public double FlangePlateLeLongitudinal
        {
            get { return m_bolts.Lev; }
            set { m_bolts.Lev = value; }
        }

        /// <summary>
        /// Transversal edge distance of the flange plate
        /// </summary>
        public double FlangePlateLeTransversal
        {
            get { return m_bolts.Leh; }
            set { m_bolts.Leh = value; }
        }

        /// <summary>
        /// Hole type in the flange plates
        /// </summary>
        public HoleTypes FlangePlateHoleType
        {
            get { return m_bolts.HoleType; }
            set { m_bolts.HoleType = value; }
        }

        /// <summary>
        /// Slot direction in the flange plates
        /// </summary>
        public SlotDirection FlangePlateVertSlot
        {
            get { return m_bolts.VertSlot; }
            set { m_bolts.VertSlot = value; }
        }

        /// <summary>
        /// Weld of the flange plates
        /// </summary>
        public Weld FlangePlateWeld
        {
            get { return m_welds.Weld; }
            set { m_welds.Weld = value; }
        }

        /// <summary>
        /// Weld size of the flange plates
        /// </summary>
        public double FlangePlateWeldSize
        {
            get { return m_welds.WeldSize; }
            set { m_welds.WeldSize = value; }
        }

        /// <summary>
        /// Fillet welds arrangement
        /// </summary>
        public FilletArrangeType WeldsArrangeF { get; set; }

        /// <summary>
        /// Whether the flange plates are welded at one side
        /// </summary>
        public bool WeldedAtOneSide { get; set; }

        /// <summary>
        /// Distance from the bolt group to the center of the joint
        /// </summary>
        public double FlangePlateBoltGroupDistanceToCenter { get; set; }

        /// <summary>
        /// Whether inner plates are included
        /// </summary>
        public bool IncludeInnerPlate { get; set; }

        /// <summary>
        /// Inner plate thickness
        /// </summary>
        public double InnerPlateThickness { get; set; }

        /// <summary>
        /// Inner plate width
        /// </summary>
        public double InnerPlateWidth { get; set; }

        /// <summary>
        /// Description of the flange plate
        /// </summary>
        public string FlangePlateDescription
        {
            get { return PlateTools.BuildPlateDescription(FlangePlateCalculatedLength(), FlangePlateCalculatedWidth(), FlangePlateThickness); }
        }

        /// <summary>
        /// Description of the inner plate
        /// </summary>
        public string InnerPlateDescription
        {
            // The inner plate is always as long as the flange plate; only its width and thickness
            // differ.
            get { return PlateTools.BuildPlateDescription(FlangePlateCalculatedLength(), InnerPlateWidth, InnerPlateThickness); }
        }

        /// <summary>
        /// Distance between the centers of the beam flanges
        /// </summary>
        public double MomentArm
        {
            // The moment arm runs from the centre of one flange to the centre of the other. For
            // example, d = 400 with both flanges 20 thick gives 400 − 10 − 10 = 380.
            get { return BeamSection.d - BeamSection.tfTop / 2 - BeamSection.tfBot / 2; }
        }

        /// <summary>
        /// Ratio between the flanges area and the whole section area
        /// </summary>
        public double AreaReductionFactorForAxialLoad
        {
            get
            {
                // The flange area is the sum of each flange's thickness times its width. For
                // example, 2·(20·200) = 8000 over an area of 12000 gives 0.667. A zero Area yields
                // infinity or NaN through double division rather than an exception.
                double FlangesArea = BeamSection.tfTop * BeamSection.bfTop + BeamSection.tfBot * BeamSection.bfBot;
                return FlangesArea / BeamSection.Area;
            }
        }

        /// <summary>
        /// Flange plate length
        /// </summary>
        public double FlangePlateLength
        {
            get { return FlangePlateCalculatedLength(); }
        }

        /// <summary>
        /// Flange plate width
        /// </summary>
        public double FlangePlateWidth
        {
            get { return FlangePlateCalculatedWidth(); }
        }

        /// <summary>
        /// Inner plate length
        /// </summary>
        public double InnerPlateLength
        {
            get { return FlangePlateLength; }
        }

        /// <summary>
        /// Half length of the plate at one side of the splice
        /// </summary>
        public double TopPlateHalfLength
        {
            get
            {
                // On a welded splice the two halves differ: the top half is the welded length,
                // while the bottom half is always the bolted side.
                if (WeldedAtOneSide)
                {
                    return FlangePlateLengthOnWeldedSide;
                }
                return BoltedSideFlangePlateLength();
            }
        }

        /// <summary>
        /// Half length of the plate at the bolted side of the splice
        /// </summary>
        public double BottomPlateHalfLength
        {
            get { return BoltedSideFlangePlateLength(); }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FlangePlateBeamSpliceSimpleJoint()
        {
        }

    }
}
