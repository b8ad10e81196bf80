namespace Bentley.SXPlatform.Core
{
    /// <summary>
    /// The unit kind of a value: which dimension a plain double holds and in which units it is
    /// shown (see BaseUnitSystem). Values are kept in the global unit system; the small lengths
    /// are in its length unit, the large lengths in feet or meters.
    /// </summary>
    public enum DataType
    {
        /// <summary>A plain number without units (factors, ratios, counts).</summary>
        None,
        /// <summary>A length of a part: thickness, distance, spacing (L).</summary>
        Length,
        /// <summary>A length of a member or span (L, large unit).</summary>
        LargeLength,
        /// <summary>A displacement (L).</summary>
        Deflection,
        /// <summary>An area of a section or a plate (L2).</summary>
        Area,
        /// <summary>An area in the large length unit (L2).</summary>
        LargeLength2,
        /// <summary>A section modulus or another length cubed (L3).</summary>
        SectionModulus,
        /// <summary>A volume in the large length unit (L3).</summary>
        LargeLength3,
        /// <summary>A moment of inertia (L4).</summary>
        MomentOfInertia,
        /// <summary>A warping constant (L6).</summary>
        SmallLength6,
        /// <summary>A force or point load (F).</summary>
        Force,
        /// <summary>A moment or torque (F*L).</summary>
        Moment,
        /// <summary>A moment in the large length unit (F*L).</summary>
        Moment_LargeLength,
        /// <summary>A stress (F/L2).</summary>
        Stress,
        /// <summary>A strength of a material (F/L2).</summary>
        MaterialStrength,
        /// <summary>A load per length (F/L).</summary>
        DistributedLoad,
        /// <summary>A weight per volume (F/L3).</summary>
        UnitaryWeigth,
        /// <summary>A translational stiffness (F/L).</summary>
        TraslationStiffener,
        /// <summary>A rotational stiffness (F*L/angle).</summary>
        RotationStiffener,
        /// <summary>An angle.</summary>
        Angle,
        /// <summary>A time.</summary>
        Time
    }
}
