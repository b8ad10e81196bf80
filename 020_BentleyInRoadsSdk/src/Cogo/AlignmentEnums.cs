/*
 * Enumerations for alignment kinds, curve direction, transition curves and rate handling.
 * AlignmentType and TransitionType values are single bits, except TransitionType.Linear, which is
 * zero.
 */
namespace Bentley.InRoads.Sdk.Cogo
{
    public enum AlignmentType
    {
        Turnout = 1024,
        Cant = 128,
        VerticalEvent = 64,
        HorizontalEvent = 32,
        Equation = 16,
        Vertical = 8,
        Horizontal = 4,
        Cogo = 2,
    }

    public enum CurvatureType
    {
        /// <summary>
        /// The direction is held as a sign: Right is 1 and Left is -1.
        /// </summary>
        Right = 1,
        Left = -1,
    }

    public enum TransitionType
    {
        Linear = 0,
        Constant = 1,
        Clothoid = 1024,
        Bloss = 2048,
        Sinusoid = 4096,
        Cubic = 8192,
        Biquadratic = 16384,
        Cosine = 65536,
        Viennese = 262144
    }

    public enum RateIsType
    {
        Ignore = 0,
        NormalCrown = 1,
        ReverseCrown = 2
    }
}
