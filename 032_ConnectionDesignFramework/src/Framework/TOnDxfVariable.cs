/*
 * Callback taking a location code, a variable code, and PreText and PostText strings.
 */
namespace ConnectionDesignFramework.Framework
{
	public delegate void TOnDxfVariable(
		int							Location,
		int							VarName,
		string						PreText,
		string						PostText
	);
}
