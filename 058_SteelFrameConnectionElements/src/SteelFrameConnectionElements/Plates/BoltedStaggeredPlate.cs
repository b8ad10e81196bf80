/*
 * Describes a rectangular plate, with clipped corners if a clip location is given, that carries
 * uniform and staggered bolt groups. Callers add groups one at a time through the two Assign
 * methods. Bolts then merges both lists into drawing bolt groups, with uniform groups first. The
 * plate contour is built once in the constructor from the length, width and clip sizes.
 */
using SteelFrameConnectionElements.Drawing._3D;
using System.Collections.Generic;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Plates
{
    public class BoltedStaggeredPlate
    {
        #region Fields

        readonly List<TBoltsGroup> m_uniformBoltsGroups;
        readonly List<StaggeredBoltsGroup> m_staggeredBoltsGroups;
        readonly xyz[] m_contourPoints;
        readonly HoleTypes m_holeType;
        readonly SlotDirection m_slotDirection;
        readonly double m_length;
        readonly double m_width;
        readonly double m_thickness;
        #endregion

        #region Methods

        /// <summary>
        /// Builds a new array on every call, so changes made to it do not reach the plate's groups.
        /// For 2 uniform and 1 staggered group, indexes 0 and 1 hold the uniform groups and index 2
        /// holds the staggered one.
        /// </summary>
        private global::SteelFrameConnectionElements.Drawing._3D.BoltsGroup[] GetBolts()
        {
            BoltsGroup[] m_bolts = new BoltsGroup[m_uniformBoltsGroups.Count + m_staggeredBoltsGroups.Count];
            for (int i = 0; i < m_uniformBoltsGroups.Count; i++)
                m_bolts[i] = new BoltsGroup(m_uniformBoltsGroups[i].InsertionPoint, m_uniformBoltsGroups[i].BoltsPositions, m_uniformBoltsGroups[i].Diameter, m_uniformBoltsGroups[i].BoltLength);
            // Staggered groups are offset by the uniform count so they follow the uniform groups
            // without overwriting them.
            for (int i = 0; i < m_staggeredBoltsGroups.Count; i++)
                m_bolts[m_uniformBoltsGroups.Count + i] = new BoltsGroup(m_staggeredBoltsGroups[i].InsertionPoint, m_staggeredBoltsGroups[i].BoltsPositions, m_staggeredBoltsGroups[i].Diameter, m_staggeredBoltsGroups[i].BoltLength);
            return m_bolts;
        }

        #endregion

        #region Constructor

        public BoltedStaggeredPlate(double length, double width, double thickness, double cornerClipLength, double cornerClipWidth, CornerClip cornerClipLocation,
            HoleTypes holeType, SlotDirection slotDirection)
        {
            m_uniformBoltsGroups = new List<TBoltsGroup>();
            m_staggeredBoltsGroups = new List<StaggeredBoltsGroup>();
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_length = length;
            m_width = width;
            m_thickness = thickness;
            // Any location other than None uses the clipped contour with the given clip length and
            // width; with None, the clip sizes are not used.
            if (cornerClipLocation != CornerClip.None)
                m_contourPoints = PlateConstructors.CreateRectangleWithCornerClips(length, width, cornerClipLength, cornerClipWidth, cornerClipLocation);
            else
                m_contourPoints = PlateConstructors.CreateRectangle(length, width);

        }
        #endregion

        #region Properties

        public xyz[] ContourPoints
        {
            get { return m_contourPoints; }
        }

        public void AssignUniformBoltsGroup(global::SteelFrameConnectionElements.Definitions.Elements.BoltGroupInfo? boltGroupsInfo)
        {
            // An absent info adds nothing; each present info is appended, so calling twice with
            // the same info adds two groups.
            if (!boltGroupsInfo.HasValue)
                return;

            // FlipBolts is not passed here; only staggered groups use it.
            TBoltsGroup group = new TBoltsGroup(boltGroupsInfo.Value.InsertionPoint, boltGroupsInfo.Value.Bolt, boltGroupsInfo.Value.RowCount, boltGroupsInfo.Value.ColumnCount, 
                boltGroupsInfo.Value.VerticalSpacing, boltGroupsInfo.Value.HorizontalSpacing, boltGroupsInfo.Value.BoltLength, boltGroupsInfo.Value.HoleType, boltGroupsInfo.Value.SlotDirection);

            m_uniformBoltsGroups.Add(group);
        }

        public void AssignStaggeredBoltsGroup(global::SteelFrameConnectionElements.Definitions.Elements.BoltGroupInfo? boltGroupsInfo)
        {
            if (!boltGroupsInfo.HasValue)
                return;
            
            // Passes FlipBolts, which decides which checkerboard cells of the grid get bolts.
            StaggeredBoltsGroup group = new StaggeredBoltsGroup(boltGroupsInfo.Value.InsertionPoint, boltGroupsInfo.Value.Bolt, boltGroupsInfo.Value.RowCount, boltGroupsInfo.Value.ColumnCount,
                boltGroupsInfo.Value.VerticalSpacing, boltGroupsInfo.Value.HorizontalSpacing, boltGroupsInfo.Value.BoltLength, boltGroupsInfo.Value.HoleType, boltGroupsInfo.Value.SlotDirection,
                boltGroupsInfo.Value.FlipBolts);

            m_staggeredBoltsGroups.Add(group);
        }

        public double Length { get { return m_length; } }
        public double Width { get { return m_width; } }
        public double Thickness { get { return m_thickness; } }

        /// <summary>
        /// Recomputed on each read through GetBolts, which in turn reads each staggered group's
        /// BoltsPositions.
        /// </summary>
        public global::SteelFrameConnectionElements.Drawing._3D.BoltsGroup[] Bolts { get { return GetBolts(); } }
        #endregion
    }
}
