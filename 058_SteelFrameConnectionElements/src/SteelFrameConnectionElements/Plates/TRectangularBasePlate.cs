using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// Defines the rectangular base plate characteristics based on its geometrical features.
    /// </summary>
    public class TRectangularBasePlate
    {

        /// <summary>
        /// The plate length
        /// </summary>
        private readonly double m_length;

        /// <summary>
        /// The plate width
        /// </summary>
        private readonly double m_width;

        /// <summary>
        /// The plate thickness
        /// </summary>
        private readonly double m_thickness;

        /// <summary>
        /// The plate contour point list
        /// </summary>
        private readonly xyz[] m_contourPoints;

        /// <summary>
        /// The plate welds group information
        /// </summary>
        private TWeldsGroup m_weldsGroup;

        /// <summary>
        /// The plate anchors group information
        /// </summary>
        private TAnchorsGroup m_anchorsGroup;

        /// <summary>
        /// Set only by AssignColumnWeld; the section getters below read it, so they fail until a
        /// weld has been assigned.
        /// </summary>
        private ConnectionDesignFramework.Database.Section m_columnSection;

        /// <summary>
        /// Overrides the catalog depth when not null; GetColumnDepth falls back to the section's d
        /// otherwise.
        /// </summary>
        private double? m_columnDepth;
        /// <summary>
        /// The column weld data
        /// </summary>
        private Definitions.Elements.RWeldInfo m_columnWeldData;

        /// <summary>
        /// The weld longitudinal offset
        /// </summary>
        private double m_weldLongitudinalOffset;

        /// <summary>
        /// The weld transversal offset
        /// </summary>
        private double m_weldTransversalOffset;

        /// <summary>
        /// Stored and exposed through ExternalFlangeFaceWeldOnly only; the weld group here is
        /// always built with FilletArrangeType.Full regardless.
        /// </summary>
        private readonly bool m_externalFlangeFaceWeldsOnly;

        private readonly BuiltUpIFlangePosition m_columnFlangePosition;
        /// <summary>
        /// Initializes a new instance of the <see cref="TRectangularBasePlate"/> class.
        /// </summary>
        /// <param name="Height">The height.</param>
        /// <param name="Width">The width.</param>
        /// <param name="Thickness">The thickness.</param>
        public TRectangularBasePlate(double Height, double Width, double Thickness, bool ExternalFlangeFaceWeldOnly, BuiltUpIFlangePosition columnFlangePosition)
        {
            // The Height argument becomes the plate length; the contour rectangle takes length
            // first, then width.
            m_length = Height;
            m_width = Width;
            m_thickness = Thickness;
            m_contourPoints = PlateConstructors.CreateRectangle(m_length, m_width);
            // Offsets start at zero so a plate without column eccentricity reports a centred weld.
            m_weldLongitudinalOffset = 0.0;
            m_weldTransversalOffset = 0.0;
            m_externalFlangeFaceWeldsOnly = ExternalFlangeFaceWeldOnly;
            m_columnFlangePosition = columnFlangePosition;

        }

        #region " public methods "

        /// <summary>
        /// Adds the basic elements.
        /// </summary>
        /// <param name="ConnectionElementList">The connection element list.</param>
        public void AddBasicElements(global::SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList, string ConnectorLocation, string ElementLocation)
        {

            // Needs both AssignColumnWeld and AssignAnchoragePattern to have run first, because
            // the weld and anchor groups are null until then.
            ConnectionElementList.AddWeldGroup(m_weldsGroup.Weld.Name, (m_columnWeldData.WeldType).GetConvertedWeldTypeDraw(), m_weldsGroup.Weld.Fexx, m_weldsGroup.Length, m_weldsGroup.Size, ConnectorLocation, ElementLocation);
            // The third argument is derived as 4.5 times the diameter, so a 1.0 rod diameter
            // passes 4.5.
            ConnectionElementList.AddAnchorGroup(m_anchorsGroup.Diameter, m_anchorsGroup.Length,
                m_anchorsGroup.Diameter * 4.5, m_anchorsGroup.AnchorType, m_anchorsGroup.HeadType,
                m_anchorsGroup.PointCount, m_anchorsGroup.LockNutProvided, m_anchorsGroup.Material.Name,ConnectorLocation, ElementLocation);
        }

        /// <summary>
        /// Adds the column eccentricity.
        /// </summary>
        /// <param name="ColumnLongitudinalOffset">Longitudinal offset.</param>
        /// <param name="ColumnTransversalOffset">Transversal offset.</param>
        public void AddColumnEccentricity(double ColumnLongitudinalOffset, double ColumnTransversalOffset)
        {
            // Only stores the offsets; the weld group already built is not moved by this call.
            m_weldLongitudinalOffset = ColumnLongitudinalOffset;
            m_weldTransversalOffset = ColumnTransversalOffset;
        }



        /// <summary>
        /// Assigns the anchoragepattern.
        /// </summary>
        public void AssignAnchoragePattern(global::SteelFrameConnectionElements.Definitions.Connectors.RAnchorGeometricalInfo Anchors)
        {

            // The group origin is the plate centre (width/2, length/2) lifted by the anchor top
            // length. Calling this again replaces any earlier group.
            m_anchorsGroup = new TAnchorsGroup(
                                                                new xyz(m_width / 2.0, m_length / 2.0, Anchors.TopLength),
                                                                Anchors.Diameter, Anchors.Length,
                                                                Anchors.HoleType, Anchors.VertSlot, Anchors.AnchorType,
                                                                Anchors.LockNutProvided, Anchors.Direction, Anchors.HeadType,
                                                                Anchors.Material);


            //add points
            foreach (xyz item in Anchors.Coordinates)
            {
                // Points are added in the order given, and duplicates are not filtered here.
                m_anchorsGroup.Add(item);
            }


        }

        /// <summary>
        /// Assigns the column weld.
        /// </summary>
        /// <param name="Column">The column.</param>
        public void AssignColumnWeld(ConnectionDesignFramework.Database.Section Column, Definitions.Elements.RWeldInfo WeldData)
        {

            // The weld origin is the plate centre with no Z offset, and the eccentricity offsets
            // are not applied to it.
            m_weldsGroup = PlateConstructors.CreateWeldsGroup(new xyz(m_width / 2.0, m_length / 2.0), WeldData.Weld, WeldData.WeldSize, FilletArrangeType.Full,
                                                                                    Column);
            // Keep the section and weld data together, since AddBasicElements reads the weld type
            // from this data and the group's properties from the group.
            m_columnSection = Column;
            m_columnWeldData = WeldData;
        }
        #endregion

        #region " public properties "

        /// <summary>
        /// Gets the length of the plate.
        /// </summary>
        /// <value>
        /// The length of the plate.
        /// </value>
        public double PlateLength
        {
            get { return m_length; }
        }

        /// <summary>
        /// Gets the width of the plate.
        /// </summary>
        /// <value>
        /// The width of the plate.
        /// </value>
        public double PlateWidth
        {
            get { return m_width; }
        }

        /// <summary>
        /// Gets the thickness of the plate.
        /// </summary>
        /// <value>
        /// The thickness of the plate.
        /// </value>
        public double PlateThickness
        {
            get { return m_thickness; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has welds group.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has welds group; otherwise, <c>false</c>.
        /// </value>
        public bool HasWeldsGroup
        {
            get { return (m_weldsGroup != null); }
        }

        /// <summary>
        /// Gets the welds group.
        /// </summary>
        /// <value>
        /// The welds group.
        /// </value>
        public global::SteelFrameConnectionElements.Drawing._3D.RWeldGroups WeldsGroup
        {
            get
            {
                // Builds a new drawing object on every read, with a zero origin; it throws if no
                // weld has been assigned.
                return new Drawing._3D.RWeldGroups(m_weldsGroup.Points, xyz.ZERO, m_weldsGroup.Size, m_weldsGroup.FilletType);
            }
        }



        /// <summary>
        /// Gets the column weld data.
        /// </summary>
        /// <value>
        /// The column weld data.
        /// </value>
        public global::SteelFrameConnectionElements.Definitions.Elements.RWeldInfo ColumnWeldData
        {
            get { return m_columnWeldData; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has anchor group.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has anchor group; otherwise, <c>false</c>.
        /// </value>
        public bool HasAnchorGroup
        {
            get { return (m_anchorsGroup != null); }
        }

        /// <summary>
        /// Gets the anchor group.
        /// </summary>
        /// <value>
        /// The anchor group.
        /// </value>
        public global::SteelFrameConnectionElements.Drawing._3D.RAnchorsGroupData AnchorsGroupGeometry
        {
            // Throws when HasAnchorGroup is false.
            get { return m_anchorsGroup.Geometry; }
        }
  


        /// <summary>
        /// Gets the weld transversal offset.
        /// </summary>
        /// <value>
        /// The weld transversal offset.
        /// </value>
        public double WeldTransversalOffset
        {
            get { return m_weldTransversalOffset; }
        }

        /// <summary>
        /// Gets the weld longitudinal offset.
        /// </summary>
        /// <value>
        /// The weld longitudinal offset.
        /// </value>
        public double WeldLongitudinalOffset
        {
            get { return m_weldLongitudinalOffset; }
        }

        /// <summary>
        /// Gets the contour points.
        /// </summary>
        /// <value>
        /// The contour points.
        /// </value>
        public xyz[] ContourPoints
        {
            get { return m_contourPoints; }
        }

        /// <summary>
        /// For the weak-axis built-up I, the flange chosen by m_columnFlangePosition comes first
        /// and the other flange second.
        /// </summary>
        public global::SteelFrameConnectionElements.Drawing._3D.RSectionIDimensions SectionIDimensions
        {
            get
            {
                switch (m_columnSection.Shape)
                {
                    case ConnectionDesignFramework.Database.SectionShapes.I:
                        // Uses the overridable depth from GetColumnDepth, while the other shapes
                        // use the section's catalog d.
                        return new Drawing._3D.RSectionIDimensions(GetColumnDepth(),
                            m_columnSection.tw, m_columnSection.k1,
                            m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.bfTop : m_columnSection.bfBot,
                            m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.tfTop : m_columnSection.tfBot,
                            m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.kTop : m_columnSection.kBot,
                            m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.bfBot : m_columnSection.bfTop,
                            m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.tfBot : m_columnSection.tfTop,
                            m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.kBot : m_columnSection.kTop);

                    case ConnectionDesignFramework.Database.SectionShapes.I2C:
                        // Web thickness and flange width are doubled for this shape, so tw 0.5 and
                        // bf 6 are reported as 1.0 and 12.
                        return new Drawing._3D.RSectionIDimensions(
                            m_columnSection.d, 2.0 * m_columnSection.tw, 2.0 * m_columnSection.bf, m_columnSection.tf);
                    default:
                        return new Drawing._3D.RSectionIDimensions(
                            m_columnSection.d, m_columnSection.tw, m_columnSection.bf, m_columnSection.tf);
                }

            }
        }




        /// <summary>
        /// Gets the shape of the section.
        /// </summary>
        /// <value>
        /// The shape of the section.
        /// </value>
        public ConnectionDesignFramework.Database.SectionShapes SectionShape
        {
            get { return m_columnSection.Shape; }
        }



        /// <summary>
        /// Setting a value makes it override the section depth for all later reads; there is no way
        /// to clear it back to null here.
        /// </summary>
        public double Sectiond
        {
            get { return GetColumnDepth(); }
            set { m_columnDepth = value; }
        }

        private double GetColumnDepth()
        {
            if (m_columnDepth != null) return m_columnDepth.Value;
            return m_columnSection.d;
        }

        /// <summary>
        /// Gets the rectangular HSS section dimensions.
        /// </summary>
        /// <value>
        /// The rectangular HSS section dimensions.
        /// </value>
        public Drawing._3D.RSectionHssRect SectionHssRect
        {
            get
            {
                // Reads Width, Depth and T whatever the shape is, so callers should use it only
                // for rectangular HSS columns.
                return new Drawing._3D.RSectionHssRect(m_columnSection.Width, m_columnSection.Depth, m_columnSection.T);
            }
        }



        /// <summary>
        /// Gets the column data.
        /// </summary>
        /// <value>
        /// The column.
        /// </value>
        public Drawing._3D.RSectionDXFData ColumnSection
        {
            get
            {
                switch (m_columnSection.Shape)
                {
                    case ConnectionDesignFramework.Database.SectionShapes.I:
                        return new Drawing._3D.RSectionDXFData(
                            m_columnSection.bfTop, m_columnSection.bfBot, m_columnSection.tfTop, m_columnSection.tfBot,
                            m_columnSection.tw, GetColumnDepth());

                    case ConnectionDesignFramework.Database.SectionShapes.I2C:
                        return new Drawing._3D.RSectionDXFData(m_columnSection.bf, m_columnSection.d,
                            m_columnSection.tw, m_columnSection.tf, m_columnSection.Shape);

                    default:
                        // The default case passes only Depth and the shape.
                        return new Drawing._3D.RSectionDXFData(m_columnSection.Depth, m_columnSection.Shape);
                }


            }
        }
        /// <summary>
        /// Gets the anchors group dimensions.
        /// </summary>
        /// <value>
        /// The anchors group.
        /// </value>
        public Drawing._3D.RAnchorsGroupDXFData AnchorsGroup
        {
            // Throws when HasAnchorGroup is false.
            get { return m_anchorsGroup.Data; }
        }

        public bool ExternalFlangeFaceWeldOnly
        {
            get { return m_externalFlangeFaceWeldsOnly; }
        }

        #endregion

    }
}
