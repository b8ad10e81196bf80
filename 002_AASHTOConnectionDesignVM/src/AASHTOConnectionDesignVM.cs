using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesignVM.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

namespace AASHTOConnectionDesignVM
{
    /// <summary>
    /// The view model component of the AASHTO splices, loaded by name beside the design component
    /// (001): pairs each splice connection with its connection pad view model and its input data
    /// report.
    /// </summary>
    public class AASHTOConnectionDesignVM : IConnectionDesignComponent
    {
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterConnectionViewModel<FlangeSplicePlate, FlangeSplicePlate_VM, FlangeSplicePlate_Report>();
            Registry.RegisterConnectionViewModel<WebSplicePlate, WebSplicePlate_VM, WebSplicePlate_Report>();
        }

        string IConnectionDesignComponent.Name
        {
            get { return "AASHTO Connection Design View Models"; }
        }
    }
}
