/*
 * Declares the design unit systems and a WCF service contract with a single Ping operation.
 */
using System.ServiceModel;

namespace MelviNix
{
    /// <summary>
    /// Unknown is -1, so a zero-initialized value reads as Metric.
    /// </summary>
    public enum EDesignUnits
    {
        Unknown = -1,
        Metric = 0,
        Imperial = 1,
        USSurvey = 2
    }

    [ServiceContract]
    public interface IWcfService
    {        
        /// <summary>
        /// Takes a string and returns raw bytes; the meaning of the bytes is left to the
        /// implementation.
        /// </summary>
        [OperationContract]
        byte[] Ping(string ping);
    }
}
