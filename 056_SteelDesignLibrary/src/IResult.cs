/*
 * Result whose Value may be null, with references that can be set.
 */
namespace SteelDesignLibrary
{

    public interface IResult
    {

        double? Value { get; }

        SteelDesignLibrary.References.IReferences References { get; set; }

    }

}
