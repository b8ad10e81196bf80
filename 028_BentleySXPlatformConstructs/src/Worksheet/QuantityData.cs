using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Constructs.Worksheet
{

    ///<summary>Defines the expected data for a quantity cell.</summary>
    public struct QuantityData
    {

        #region Public Properties

        /// <summary>Assists in selecting the correct unit type for the quantity, and provides the default display unit.</summary>
        public Quantity ExampleValue { get; private set; }

        /// <summary>Draw the unit in the same cell as the quantity.</summary>
        public bool ShowUnits { get; private set; }
        #endregion Public Properties

        /// <summary>Initializes an instance of the <see cref="QuantityData"/> struct.</summary>
        public QuantityData(Quantity ExampleValue, bool ShowUnits) : this()
        {
            // The this() chain zero-fills the backing fields first, since a struct constructor
            // cannot call auto-property setters until every field is assigned. The parameters
            // share the property names, so this. selects the property.
            this.ExampleValue = ExampleValue;
            this.ShowUnits = ShowUnits;
        }

        /// <summary>Initializes an instance of the <see cref="QuantityData"/> struct.</summary>
        public QuantityData(Quantity ExampleValue) : this(ExampleValue, false) { }
        
    } // QuantityData

} // namespace
