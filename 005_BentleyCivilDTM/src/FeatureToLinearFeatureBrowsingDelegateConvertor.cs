using System;
using System.Runtime.InteropServices;
namespace Bentley.Civil.DTM {
    /// <summary>
    /// Class to act as a delegator between a FeaturesBrowsingDelegate and LinearFeaturesBrowsingDelegate.
    /// </summary>
    internal class FeatureToLinearFeatureBrowsingDelegateConvertor {
        /// <summary>
        /// Target of every forwarded call. It is set once by the constructor and never replaced, so
        /// a null delegate passed in fails only when Delegate is first invoked.
        /// </summary>
        FeaturesBrowsingDelegate m_delegate;

        /// <summary>
        /// Initializes an instance of the <see cref="FeatureToLinearFeatureBrowsingDelegateConvertor">
        /// FeatureToLinearFeatureBrowsingDelegateConvertor</see> class.
        /// </summary>
        /// <param name="theDelegate">
        /// The delegate for which calls are to be made.
        /// </param>
        public FeatureToLinearFeatureBrowsingDelegateConvertor (FeaturesBrowsingDelegate theDelegate) {
            m_delegate = theDelegate;
        }

        /// <summary>
        /// Passes the arguments on to the saved delegate.
        /// </summary>
        /// <param name="featureInfo">
        /// Feature information for this browsing call.</param>
        /// <param name="tPoint">
        /// Point array for this browsing call.  
        /// For any type of linear, the start and end points are stored here.</param>
        /// <param name="oArg">The user argument that was used in the original
        /// BroweseFeatures call.</param>
        [return:MarshalAs (UnmanagedType.U1)]
        public bool Delegate (DTMFeatureInfo featureInfo, Bentley.Geometry.DPoint3d[] tPoint, object oArg) {
            // The signature matches LinearFeaturesBrowsingDelegate, so this method can be handed
            // to BrowseLinearFeatures. The result is passed back unchanged, so returning false
            // from the wrapped delegate still stops browsing. The U1 attribute marshals the bool
            // to native code as a single byte.
            return m_delegate (featureInfo, tPoint, oArg);
        }
    }
}
