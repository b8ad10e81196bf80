using Bentley.Structural.Units;
using System;
using System.ComponentModel;

namespace Bentley.SXPlatform.Constructs.DisplayTable
{
    /// <summary>
    /// Provides type for columns of the QuantityGrid
    /// </summary>
    [TypeConverter(typeof(QuantityFilterColumnConverter))]
    public class QuantityFilterColumn : IEquatable<QuantityFilterColumn>
    {
        /// <summary>
        /// Equality and ordering both depend on whether the unit string is empty, so the same
        /// quantity may compare differently depending on which side it is on.
        /// </summary>
        private readonly Quantity m_qtty;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuantityFilterColumn" /> class.
        /// </summary>
        /// <param name="qtty">Value of the column in <see cref="Bentley.Structural.Units.Quantity" />
        /// type.</param>
        public QuantityFilterColumn(Quantity qtty)
        {
            m_qtty = qtty;
        }

        /// <summary>
        /// Gets value of the column in <seealso cref="Bentley.Structural.Units.Quantity" />
        /// type.
        /// </summary>
        public Quantity Quantity { get { return m_qtty; } }

        /// <inheritdoc />
        public bool Equals(QuantityFilterColumn other)
        {
            // Only the other operand's unit is checked: with an empty user unit the comparison
            // uses the raw Value, so 12 with no unit equals 12 kip. A null other throws.
            if (string.IsNullOrEmpty(other.m_qtty.UserUnitString()))
            {
                return m_qtty.Value == other.m_qtty.Value;
            }
            // When a unit is present, the Quantity equality operator decides the result.
            return m_qtty == other.m_qtty;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // An exact type match is required, so instances of a derived type never compare equal
            // here.
            if (obj == null || obj.GetType() != typeof(QuantityFilterColumn))
            {
                return false;
            }
               
            return Equals(obj as QuantityFilterColumn);
        }

        /// <summary>
        /// Converts the string representation of the <see cref="Bentley.Structural.Units.Quantity" />
        /// type for use in the <see cref="Bentley.SXPlatform.Constructs.DisplayTable.QuantityFilterGrid" />. Requires
        /// floating point value followed by unit label. For example: 12.0 KIP.
        /// </summary>
        /// <exception cref="System.ArgumentException">(Cannot parse given text to quantity)</exception>
        /// <exception cref="System.ArgumentNullException">(Text to parse cannot be null) Result in unspecified
        /// values.</exception>
        /// <exception cref="System.ArgumentException">(Cannot parse given text to angle) Will result in
        /// unspecified values</exception>
        /// <param name="text">String containing text representation of quantity</param>
        /// <returns>
        /// Returns type that encapsulates magnitude and unit label for columns in <see cref="Bentley.SXPlatform.Constructs.DisplayTable.QuantityFilterGrid" />.
        /// </returns>
        public static QuantityFilterColumn Parse(string text)
        {
            // Quantity.Parse reports failures by throwing; nothing is caught here.
            return new QuantityFilterColumn(Quantity.Parse(text));
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return m_qtty.ToString();
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash uses the whole quantity, while Equals may compare only Value, so two
            // columns that are equal through the unitless path can hash differently.
            return m_qtty.GetHashCode();
        }

        /// <summary>
        /// Implements the lesser operator
        /// </summary>
        /// <param name="left">The left <see cref="Bentley.SXPlatform.Constructs.DisplayTable.QuantityFilterColumn" /> to compare</param>
        /// <param name="right">The right <see cref="Bentley.SXPlatform.Constructs.DisplayTable.QuantityFilterColumn" /> to compare</param>
        /// <returns>result of the operator</returns>
        /// <exception cref="System.ArgumentException">(Quantities must have same dimension)</exception>
        public static bool operator <(QuantityFilterColumn left, QuantityFilterColumn right)
        {
            // Only the right-hand unit is checked: with an empty unit on the right, the raw Values
            // are compared whatever the left side's unit is.
            if (string.IsNullOrEmpty(right.m_qtty.UserUnitString()))
            {
                return left.m_qtty.Value < right.m_qtty.Value;
            }
            // With units on both sides, this defers to Quantity's operator, which throws when the
            // dimensions differ.
            return left.m_qtty < right.m_qtty;
        }

        /// <summary>
        /// Implements the great operator
        /// </summary>
        /// <param name="left">The left <see cref="Bentley.SXPlatform.Constructs.DisplayTable.QuantityFilterColumn" /> to compare</param>
        /// <param name="right">The right <see cref="Bentley.SXPlatform.Constructs.DisplayTable.QuantityFilterColumn" /> to compare</param>
        /// <returns>result of the operator</returns>
        /// <exception cref="System.ArgumentException">(Quantities must have same dimension)</exception>
        public static bool operator >(QuantityFilterColumn left, QuantityFilterColumn right)
        {
            // Same rule as the < operator: an empty unit on the right side forces a comparison of
            // raw values.
            if (string.IsNullOrEmpty(right.m_qtty.UserUnitString()))
            {
                return left.m_qtty.Value > right.m_qtty.Value;
            }
            return left.m_qtty > right.m_qtty;
        }
    }
}
