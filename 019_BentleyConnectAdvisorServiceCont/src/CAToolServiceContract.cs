/*
 * Defines a session-bound WCF service contract and the serializable settings struct passed to its
 * initialization call. The required session mode means every client calls these operations over a
 * binding that supports sessions, so calls from one proxy reach the same session.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Bentley.Connect.Advisor.ServiceContract
{
    // Service contract
    [ServiceContract (SessionMode = SessionMode.Required)]
    public interface ICAServiceContract
    {
        [OperationContract]
        bool IsServiceAlive ();

        /// <summary>
        /// Being one-way, the call returns without waiting for the service, and any failure inside
        /// the service is not reported back.
        /// </summary>
        [OperationContract (IsOneWay = true)]
        void ExitService ();

        [OperationContract]
        int BeginInitialize (CAApiDataContract data);

        [OperationContract]
        int FinishInitialize ();

        [OperationContract]
        int Show (string searchString);

        [OperationContract]
        int SaveUserSettings ();

        [OperationContract]
        IntPtr GetAdvisorWindowHandle ();
    };

    // Data
    [DataContract]
    public struct CAApiDataContract
    {
        [DataMember] public int ProductId { get; set; }
        [DataMember] public string ProductBeCommunitiesUrlBuddi { get; set; }
        [DataMember] public string ProductGenerationName { get; set; }
        [DataMember] public string ProductYoutubeChannelName { get; set; }
        [DataMember] public string UICultureInfo { get; set; }
        [DataMember] public string ReleaseLabel { get; set; }
        /// <summary>
        /// The handle crosses the service boundary as a plain numeric value.
        /// </summary>
        [DataMember] public IntPtr ParentWindowHandle { get; set; }
        [DataMember] public string ProductDocumentationDirectory { get; set; }
    }
}
