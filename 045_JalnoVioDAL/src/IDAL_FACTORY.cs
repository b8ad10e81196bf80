/*
 * Factory contract that returns an IDAL picked by an integer selector, optionally with connection,
 * user and app strings.
 */
namespace JalnoVio.DAL
{
    public interface IDAL_Factory
    {
        IDAL CreateDAL(int selectedDAL, string connection, string user, string app);
        IDAL CreateDAL(int selectedDAL);
    }
}
