using Bentley.Geometry;


namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// UnManaged Factory
/// This is singleton factory
/// </summary>
public class ManagedFactory
    {

    /// <summary>
    /// Created lazily on first access, with no locking.
    /// </summary>
    private static ManagedFactory m_Instance;

    /// <summary>
    /// Singleton object must uses getInstance
    /// </summary>
    private ManagedFactory()
        {
        }

    /// <summary>
    /// GetInstance
    /// </summary>
    /// <returns></returns>    
    public static ManagedFactory GetInstance()
        {
        // Two threads reaching here at the same time could each create an instance.
        if (null == m_Instance)
            {
            m_Instance = new ManagedFactory();
            }
        return m_Instance;
        }
    }
} // namespace Bentley.Civil.Geometry.Linear
