namespace LRFD06
{
    /// <summary>
    /// Interface describing the design code's capacities that were evaluated.
    /// </summary>
    public interface ILRFD06CrossFramesCapacities : SteelDesignLibrary.ICapacities
    {
        /// <summary>
        /// Gets the list of compression factored capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList SlendernessTypeCapacity { get; }

        /// <summary>
        /// Gets the list of compression factored capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList SlendernessLimitCompressionCapacity { get; }

        /// <summary>
        /// Gets the list of tension capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList SlendernessLimitTensionCapacity { get; }
    }
}
