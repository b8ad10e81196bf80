namespace AASHTOConnectionDesign.Loads
{
    /// <summary>The design loads of a member at a connection, one entry a load case of the cursor.</summary>
    public interface IDesignLoads
    {
    }

    /// <summary>The load factors of the load combinations, one entry a load case of the cursor.</summary>
    public interface IDesignLoadCombinations
    {
    }

    /// <summary>Whether a load combination acts on the non-composite or on the composite girder.</summary>
    public enum CompositeLoadType
    {
        NonComposite,
        Composite
    }
}
