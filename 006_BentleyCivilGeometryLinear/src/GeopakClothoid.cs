using System;
using Bentley.Geometry ;


namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// %GeopakClothoid  is a  Clothoid element with GEOPAK algorithm
/// </summary>
/// <seealso cref="Clothoid"/>
/// <seealso cref="Cosine"/>
/// <seealso cref="CubicParabola"/>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public class GeopakClothoid : Clothoid
    {
    /// <summary>
    /// Wraps an existing native clothoid tagged as GEOPAK.
    /// </summary>
    internal unsafe GeopakClothoid (IBcLinearClothoid* bcClothoid) : base (bcClothoid, ClothoidType.GEOPAK)
        { }


    /// <summary>
    /// Constructs a GeopakClothoid from its principal components.
    /// </summary>
    /// <param name="startPoint">Start point.</param>
    /// <param name="startRadius">Radius at start of spiral, 0 for tangent.</param>
    /// <param name="endRadius">Radius at end of spiral, 0 for tangent.</param>
    /// <param name="length">Length of spiral.</param>
    /// <param name="startDirection">Angle of line tangent at start point (radians).</param>
    /// <param name="hand">Hand of the clothoid.</param>
    public GeopakClothoid (
        DPoint3d startPoint, double startRadius, double endRadius, double length, double startDirection, Hand hand
        )
        {
        Boolean fNewObj = false ;
        try
            {
            this.m_ClothoidType = ClothoidType.GEOPAK;

            double A1, AA, X1, Y1 ;
            int abci ;
            // The spiral category from the radii determines how the parameter and abscissae are
            // computed.
            abci = GpkClothoidUtil.CalculateSpiralType (startRadius, endRadius);
            A1 = GpkClothoidUtil.CalculateParameter (abci, length, startRadius, endRadius);
            X1 = GpkClothoidUtil.CalculateStartAbscissa (abci, A1, length, startRadius, endRadius);
            Y1 = GpkClothoidUtil.CalculateEndAbscissa (abci, A1, length, startRadius, endRadius);
            // Flips the sign of A1 so the curve turns with the requested hand given the abscissa
            // order.
            if (hand == Hand.CounterClockwise)
                {
                if (X1 > Y1)
                    {
                    A1 = -A1;
                    }
                }
            else if (hand == Hand.Clockwise && X1 < Y1)
                {
                A1 = -A1;
                }

            // The literal 1 selects the GEOPAK variant; it must match the final initialise call.
            AA = GpkClothoidUtil.CalculateDirection (abci, 1, A1, X1, startDirection);
            DPoint3d pt = GpkClothoidUtil.CalculateIntrinsicPoint (abci, startPoint, 1, A1, X1, Y1, AA);

            this.InitializeGEOPAKClothoid (pt, AA, A1, startRadius, endRadius, 1);
            fNewObj = true;
            }
        finally
            {
            if (!fNewObj)
                {
                //Call this.Dispose(true) route if Dispose did not done
                base.Dispose (true);
                }
            }
        }

    /// <summary>
    /// Return the type of clothoid of the instance.
    /// </summary>
    /// <returns>ClothoidType.GEOPAK</returns>
    public override ClothoidType ClothoidType
        {
        get
            {
            return ClothoidType.GEOPAK;
            }
        }

    /// <summary>
    /// Clone the instance
    /// </summary>
    /// <returns>The clone.</returns>
    public override object Clone ()
        {
        DPoint3d startPoint = StartPoint.Coordinates;
        double startDirection = this.StartPoint.TangentDirection;
        double length = this.Length;
        double startRadius = this.StartRadius;
        double endRadius = this.EndRadius ;
        Hand hand = this.Hand;
        return new GeopakClothoid (startPoint, startRadius, endRadius, length, startDirection, hand);
        }

    /// <summary>
    /// Reverse the instance.
    /// </summary>
    public override void Reverse()
        {
        base.Reverse();
        }

    /// <summary>
    /// Call the Visit method of the visitor to perform further actions on the instance
    /// </summary>
    /// <param name="visitor">The instance of the LinearElementVisitor.</param>
    public override void Accept (LinearElementVisitor visitor)
        {
        visitor.Visit (this);
        }
    }

} // namespace Bentley.Civil.Geometry.Linear
