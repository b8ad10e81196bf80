using System;

using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// A spiral element having a curvature varying as the cube of its length. The general form has
/// a cubed component followed by an angled component.
/// </summary>
/// <seealso cref="CzechCubicParabola"/>
/// <seealso cref="Clothoid"/>
/// <seealso cref="Cosine"/>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public class CubicParabola : Spiral
    {
    /// <summary>
    /// Kept on the managed side, so CubicParabolaType can be read without going to native code.
    /// </summary>
    private CubicParabolaType m_Type;

    /// <summary>
    /// Used by subclasses such as CzechCubicParabola to pass in their own type.
    /// </summary>
    internal unsafe CubicParabola(IBcLinearSpiral *bcSpiral, CubicParabolaType cpType) : base(bcSpiral) 
        { 
        Boolean fNewObj = false;
        try
            {
            this.m_Type           = cpType;
            fNewObj = true;
            }
        finally
            {
            // Releases base resources only when the assignment above did not complete.
            if (!fNewObj)
                {
                //Call this.Dispose(true) route if Dispose did not done
                base.Dispose(true);                
                }
            }      
        }
    internal unsafe CubicParabola(IBcLinearSpiral *bcSpiral) : base(bcSpiral)
        {
        Boolean fNewObj = false;
        try
            {
            // Native wrappers built without an explicit type are treated as Normal.
            m_Type               = CubicParabolaType.Normal;
            fNewObj = true;
            }
        finally
            {
            if (!fNewObj)
                {
                //Call this.Dispose(true) route if Dispose did not done
                base.Dispose(true);                
                }
            }

        }

    /// <summary>
    /// Initializes a new instance of the CubicParabola class.
    /// </summary>
    /// <param name="startPoint">Start point and tangent direction.</param>
    /// <param name="startRadius">Radius at start of spiral, 0 for tangent.</param>
    /// <param name="endRadius">Radius at end of spiral, 0 for tangent.</param>
    /// <param name="length">Length of spiral.</param>
    /// <param name="startDirection">Angle of line tangent at start point (radians).</param>
    /// <param name="hand">Hand of the cubic parabola.</param>
    public CubicParabola(DPoint3d startPoint, double startRadius, double endRadius, double length, double startDirection, Hand hand)
        :
        base(startPoint, startRadius, endRadius, length, startDirection, SpiralType.CubicParabola, CubicParabolaType.Normal, ClothoidType.None, hand)
        {
        Boolean fNewObj = false;
        try
            {
            // Must match the CubicParabolaType.Normal passed to the base constructor.
            m_Type = CubicParabolaType.Normal;
            fNewObj = true;
            }
        finally
            {
            if (!fNewObj)
                {
                //Call this.Dispose(true) route if Dispose did not done
                base.Dispose(true);                
                }
            }  
        }

    /// <summary>
    /// Initializes a new instance of the CubicParabola class.
    /// This constructor is protected in case of with REGTANGENT cubic parabola sprial. 
    /// </summary>
    /// <param name="startPoint">Start point and tangent direction.</param>
    /// <param name="startRadius">Radius at start of spiral, 0 for tangent.</param>
    /// <param name="endRadius">Radius at end of spiral, 0 for tangent.</param>
    /// <param name="length">Length of spiral.</param>
    /// <param name="startDirection">Angle of line tangent at start point (radians).</param>
    /// <param name="type">Type of cubic parabola.</param>
    /// <param name="hand">Hand of the cubic parabola.</param>
    protected CubicParabola(DPoint3d startPoint, double startRadius, double endRadius, double length, double startDirection,
                     CubicParabolaType type, Hand hand)
        :
        base(startPoint, startRadius, endRadius, length, startDirection, SpiralType.CubicParabola, type, ClothoidType.None, hand)
        {
        Boolean fNewObj = false;
        try
            {
            // The same type is given to the base constructor and stored here, so native and
            // managed stay consistent.
            m_Type = type;
            fNewObj = true;
            }
        finally
            {
            if (!fNewObj)
                {
                //Call this.Dispose(true) route if Dispose did not done
                base.Dispose(true);                
                }
            }
        }

    /// <summary>
    /// Return the type of spiral of the instance.
    /// </summary>
    /// <returns>SpiralType.CubicParabola</returns>
    public override SpiralType SpiralType
        {
        get {return SpiralType.CubicParabola;}
        }

    /// <summary>
    /// Returns the cubic parabola type.
    /// </summary>
    public CubicParabolaType CubicParabolaType
        {
        get {return m_Type;}
        }



    /// <summary>
    /// Clone the instance
    /// </summary>
    /// <returns>The clone.</returns>
    public override object Clone()
        {
        DPoint3d startPoint = this.StartPoint.Coordinates;
        double startDirection = this.StartPoint.TangentDirection;
        double length = this.Length;
        double startRadius = this.StartRadius;
        double endRadius = this.EndRadius;
        Hand hand = this.Hand;

        // Always builds a Normal cubic parabola; subclasses with another type override Clone so
        // they keep it.
        return new CubicParabola(startPoint, startRadius, endRadius, length, startDirection, hand);
        }

    /// <summary>
    /// Call the Visit method of the visitor to perform further actions on the instance
    /// </summary>
    /// <param name="visitor">The instance of the LinearElementVisitor.</param>
    public override void Accept(LinearElementVisitor visitor)
        {
        visitor.Visit(this);
        }
    } // class CubicParabola

} // namespace Bentley.Civil.Geometry.Linear
