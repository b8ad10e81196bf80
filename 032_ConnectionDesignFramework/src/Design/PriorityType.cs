/*
 * Three priorities with implicit values High 0, Medium 1 and Low 2, so reordering them changes
 * their numbers.
 */
namespace ConnectionDesignFramework.Design
{
	public enum PriorityType
	{
		High,
		Medium,
		Low
	}
}
