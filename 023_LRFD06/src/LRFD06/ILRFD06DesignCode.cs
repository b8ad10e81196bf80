namespace LRFD06
{
    /// <summary>
    /// Interface describing the AASHTO LRFD 06's design code class which has the implementation for the 
    /// specifications and provides an interface to the code.
    /// </summary>
    public interface ILRFD06DesignCode
    {
        /// <summary>
        /// Gets the resistance factor for shear, used to factor nominal shear resistance in the
        /// checks and reported capacities.
        /// </summary>
        double PhivShear();

        /// <summary>
        /// From the specified reference id, stamps the reference in the design report.
        /// </summary>
        /// ReferenceId: Specification reference
        void StampReference(ELRFD06Reference ReferenceId);
    }
}
