/*
 * One unit set: for each quantity an enum that Convert turns into a factor, plus a label returned
 * by Convert's Str properties, both read from Convert.ValueUnit.
 */
namespace UnitConversions
{
    public interface IValueUnits
    {
        ELength Length { get; }
        string LengthString { get; }

        ELength SmallLength { get; }
        string SmallLengthString { get; }

        EForce Force { get; }
        string ForceString { get; }

        EArea Area { get; }
        string AreaString { get;  }

        EMoment Moment { get; }
        string MomentString { get; }

        EStress Stress { get; }
        string StressString { get; }

        EUnitWeight UnitWeight { get; }
        string UnitWeightString { get;  }
    }
}
