namespace JalnoVio.DAL
{
    // Component kinds that add no members of their own: each one names a kind of load, column,
    // girder, bridge, pile or shaft, and its members are those of the interface it extends.
    public interface ITransientLoad : IComponentLoad { }
    public interface IPermanentLoad : IComponentLoad { }
    public interface ILiveLoad : ITransientLoad { }
    public interface ITemperatureLoad : ITransientLoad { }
    public interface ITempUniformLoad : ITemperatureLoad { }
    public interface ITempGradientLoad : ITemperatureLoad { }
    public interface IShrinkageTL : ITransientLoad { }
    public interface IDeadLoad : IPermanentLoad { }
    public interface IPrestressPL : IPermanentLoad { }
    public interface IDiaphragmDL : IDeadLoad { }
    public interface IWearSurfDL : IDeadLoad { }
    public interface IStaticLLRSA : IDeadLoad { }
    public interface ICompWeightDL : IDeadLoad { }

    public interface IConcreteColumn : IColumn { }
    public interface IRectConcCol : IConcreteColumn { }
    public interface IRectChamferConcCol : IConcreteColumn { }
    public interface IRectBevelConcCol : IConcreteColumn { }
    public interface IRectFilletConcCol : IConcreteColumn { }
    public interface ICircConcCol : IConcreteColumn { }
    public interface IHammerheadConcCol : IConcreteColumn { }

    public interface IPSGirder : IGirder { }
    public interface IBoxgirder : IGirder { }
    public interface IOpenGirderBridge : IBridge { }

    public interface ICircularPile : IPile { }
    public interface IRectangularPile : IPile { }
    public interface IChamferPile : IPile { }
    public interface IHPile : IPile { }
    public interface ICircularShaft : IShaft { }
    public interface IRectangularShaft : IShaft { }
}
