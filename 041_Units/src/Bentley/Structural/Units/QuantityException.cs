using System;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// An operation on quantities that their units do not allow.
    /// </summary>
    public class QuantityException : Exception
    {
        public QuantityException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Quantities whose units are not compatible were combined or converted, e.g. a length into a force.
    /// </summary>
    public class InvalidQuantityOperationException : QuantityException
    {
        public InvalidQuantityOperationException(string sourceUnits, string targetUnits)
            : base(string.Format("The units '{0}' and '{1}' are not compatible", sourceUnits, targetUnits))
        {
        }
    }
}
