using System;

namespace Bentley.Civil
{
    #region ModificationType
    /// <summary>
    /// Members take implicit integer values in declaration order starting at zero, so inserting or
    /// reordering a member renumbers every later one wherever values are stored or compared as
    /// numbers.
    /// </summary>
    public enum ModificationType
    {
        /// <summary>
        /// RotationPointChanged - the rotation point of the Position was changed.  Happens when a rotation is set before position is set.
        /// PositionAndRotation - Happens when objects comes back from a build, position is immediately followed by a reposition.
        /// HorizGeomChanged - Used for strings, the chain has changed points or position type
        /// </summary>
        Position, RotationPointChanged, PositionAndRotation, HorizGeomChanged,
        Horizontal, Alignment, Feature, HorizAlign, String, Segment, HorizSpiral, SpiralIn, SpiralOut,

        Vertical, VertAlign, Profile,
        VertSpiral, VertSpiralIn, VertSpiralOut,

        SuperElevation, Crossfall,
        PlanView, ProfileLook,
        Tin, Surface, Watertable, FeatureSurface,
        SectionedFeature, ProfileFromSurface, Section, SectionView,
        ComputationAlway, ComputationNonGraphical, ComputationOffline, ComputationGraphical, DetailedView,
        FeatureToSuperelevationView, SuperelevationView,
        LegendInfo, 
        SectionStackView,
        AlignmentMapping,
        AlignmentMappingLinear,
        AlignmentMappingAlongVertex,
        AlignmentMappingComparison,
        AlignmentMappingIntersect,     
        RoadMapping,
        ComparisonSurface, FeatureSurfaceDriver,
        Corridor, Pipe, PipeNetwork, StructureNetwork,
        LongSection,
        Station,
        Simple,
        View,
        SampleLine, 
        Structure,
        Entity, Composite,
        Offset, OffsetType, Elevation, ElevationType,
        PointFeature, PointString, Point, Shape, Spacer,
        GeomPointRule, GeomSegRule, ElevPointRule,
        /// <summary>
        /// Used when larger object replaces content in one consistent thing, so
        /// that the receiver doesn't need to resend other messages for all the 
        /// updates.
        /// </summary>
        Reset,
        /// <summary>
        /// A temporary object has been created.  It is the duty of the receiver to
        /// remove this object from any of its listener lists and for the receiver
        /// who created this temporary object to attach as a listener.  Very crucial.
        /// </summary>
        TemporaryObjectCreated,
        /// <summary>
        /// Unknown is declared last, so its numeric value grows whenever a member is added above
        /// it.
        /// </summary>
        Unknown
    }
    #endregion

    public class ModifiedEventArgs : EventArgs
    {
        #region Member variables

        /// <summary>
        /// This initializer runs before the constructor body, so the constructor's argument always
        /// replaces Unknown.
        /// </summary>
        private ModificationType m_Type =
            ModificationType.Unknown;
        #endregion

        #region Constructors

        /// <summary>
        /// Any ModificationType value is accepted unchecked, including integers cast to it that
        /// match no named member.
        /// </summary>
        public ModifiedEventArgs(ModificationType type)
        {
            m_Type = type;
        }
        #endregion        
    }
}
