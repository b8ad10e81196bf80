namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The shear key under a base plate: none, or a shear lug plate.
    /// </summary>
    public enum ShearKeyType
    {
        None,
        Lug
    }
}
