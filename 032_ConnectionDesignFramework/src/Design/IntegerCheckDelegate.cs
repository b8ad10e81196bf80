/*
 * Callback with no arguments that returns the IntegerCheckConstrains for an integer check.
 */
namespace ConnectionDesignFramework.Design
{
	public delegate IntegerCheckConstrains IntegerCheckDelegate();
}
