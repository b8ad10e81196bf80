/*
 * One validation message tied to a variable by its ID and name.
 */
namespace ConnectionDesignFramework.Framework
{
	public interface IVariableError
	{
		int VariableID { get; }
		string VariableName { get; }
		string ErrorMessage { get; }
	}
}
