namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// Collection of <see cref="ProfiledLinearPoint"/> items.
/// </summary>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public class ProfiledLinearPointCollection : LinearPointCollection
    {
    /// <summary>
    /// A thin typed wrapper whose storage and behaviour all come from LinearPointCollection.
    /// </summary>
    internal unsafe ProfiledLinearPointCollection(IBcLinearElPointArray* linearPointP, ProfiledElement el) : base(linearPointP, el)
        {}
} // class ProfiledLinearPointCollection

} // namespace Bentley.Civil.Geometry.Linear
