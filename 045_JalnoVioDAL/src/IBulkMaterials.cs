namespace JalnoVio.DAL
{
    /// <summary>
    /// Water in bulk. The unit weight is in the caller's force per cubic length; without a stored
    /// density it follows from the water temperature.
    /// </summary>
    public interface IBulkWater : ICompWithoutDim
    {
        double UnitWeight();
        void UnitWeight(double UW);
    }

    /// <summary>
    /// Solids in bulk, such as soil, with their unit weight.
    /// </summary>
    public interface IBulkSolids : ICompWithoutDim
    {
        double UnitWeight();
        void UnitWeight(double UW);
    }
}
