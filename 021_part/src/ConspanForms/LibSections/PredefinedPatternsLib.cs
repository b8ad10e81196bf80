// The program's form library (ConspanForms) is not here; the module only keeps its predefined strand patterns in a
// handle for the native code, so the class is declared with no members.
namespace ConspanForms.LibSections
{
    internal class PredefinedPatternsLib
    {
    }
}
