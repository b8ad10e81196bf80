namespace MathExtensions
{
    /// <summary>
    /// How MathEx.Round takes a value to a multiple of its step.
    /// </summary>
    public enum ERoundingType
    {
        /// <summary>To the nearest multiple; halves go to the even multiple.</summary>
        Unbiased,
        /// <summary>To the nearest multiple; halves go away from zero.</summary>
        MathematicalRounding,
        /// <summary>Away from zero, to the next multiple.</summary>
        RoundUp,
        /// <summary>Toward plus infinity, to the next multiple.</summary>
        Ceiling,
        /// <summary>Toward zero, to the multiple of the unit fraction (1/8, 1/16 ...) below it.</summary>
        Fractional,
        RoundTheValueToTheSpecifiedUnitFractionType = Fractional
    }
}
