/*
 * Exposes a factory to COM through a dual interface, so clients can call it by vtable or through
 * IDispatch. Its one method returns a new ModelJointDesignSupportBeam on every call, so callers
 * never share an instance.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Model;

namespace AASHTOConnectionDesign
{
    /// <summary>Makes the model joint design parameters that a host fills for AASHTO splices.</summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAASHTOModelJointFactory
    {
        [DispId(1)]
        IModelJointDesignSupportBeam CreateModelJointDesignSupportBeamMomentAASHTO();
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AASHTOModelJointFactory : IAASHTOModelJointFactory
    {
        public IModelJointDesignSupportBeam CreateModelJointDesignSupportBeamMomentAASHTO()
        {
            return new ModelJointDesignSupportBeam();
        }
    }
}
