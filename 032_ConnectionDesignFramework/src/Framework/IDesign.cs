/*
 * Two actions on a design object, Report and Optimize, neither taking parameters; DesignerDelegate
 * returns this type.
 */
namespace ConnectionDesignFramework.Framework
{
	public interface IDesign
	{
		void Report();
		void Optimize();
	}
}
