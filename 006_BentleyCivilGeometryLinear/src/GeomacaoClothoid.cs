using System;
using Bentley.Geometry ;


namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// %GeomacaoClothoid  is a  Clothoid element with GeoMacao algorithm
/// </summary>
/// <seealso cref="Clothoid"/>
/// <seealso cref="Cosine"/>
/// <seealso cref="CubicParabola"/>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public class GeomacaoClothoid : Clothoid
    {
    /// <summary>
    /// Wraps an existing native clothoid tagged as GeoMacao.
    /// </summary>
    internal unsafe GeomacaoClothoid (IBcLinearClothoid * bcClothoid) : base (bcClothoid, ClothoidType.GeoMacao)
        { }


    /// <summary>
    /// Constructs a %GeomacaoClothoid from its principal components.
    /// </summary>
    /// <param name="startPoint">Start point.</param>
    /// <param name="startRadius">Radius at start of spiral, 0 for tangent.</param>
    /// <param name="endRadius">Radius at end of spiral, 0 for tangent.</param>
    /// <param name="length">Length of spiral.</param>
    /// <param name="startDirection">Angle of line tangent at start point (radians).</param>
    /// <param name="hand">Hand of the clothoid.</param>
    public GeomacaoClothoid (
        DPoint3d startPoint, double startRadius, double endRadius, double length, double startDirection, Hand hand
        )
        {
        Boolean fNewObj = false ;
        try
            {
            this.m_ClothoidType = ClothoidType.GeoMacao;

            double A1, AA, X1, Y1 ;
            int abci ;
            // Every later calculation depends on abci, which is the spiral category derived from
            // the two radii.
            abci = GpkClothoidUtil.CalculateSpiralType (startRadius, endRadius);
            A1 = GpkClothoidUtil.CalculateParameter (abci, length, startRadius, endRadius);
            X1 = GpkClothoidUtil.CalculateStartAbscissa (abci, A1, length, startRadius, endRadius);
            Y1 = GpkClothoidUtil.CalculateEndAbscissa (abci, A1, length, startRadius, endRadius);
            // The sign of A1 encodes the turning direction relative to the order of the two
            // abscissae, so the same radii give opposite hands.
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

            // The literal 2 selects the GeoMacao variant in these helpers; GeopakClothoid passes 1
            // at the same places.
            AA = GpkClothoidUtil.CalculateDirection (abci, 2, A1, X1, startDirection);
            DPoint3d pt = GpkClothoidUtil.CalculateIntrinsicPoint (abci, startPoint, 2, A1, X1, Y1, AA);

            // Must be passed the same variant number, 2, as the two calls above.
            this.InitializeGEOPAKClothoid (pt, AA, A1, startRadius, endRadius, 2);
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
    /// <returns>ClothoidType.GeoMacao</returns>
    public override ClothoidType ClothoidType
        {
        get
            {
            return ClothoidType.GeoMacao;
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
        return new GeomacaoClothoid (startPoint, startRadius, endRadius, length, startDirection, hand);
        }

    /// <summary>
    /// Reverse the instance.
    /// </summary>
    public override void Reverse()
        {
        // Only delegates to the base class; it is kept for symmetry with the other clothoids.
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
