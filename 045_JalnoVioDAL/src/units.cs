namespace JalnoVio.DAL
{
    /// <summary>
    /// The units a data layer works in; the data layer keeps one for itself and one for its
    /// client.
    /// </summary>
    public class units
    {
    }
}
