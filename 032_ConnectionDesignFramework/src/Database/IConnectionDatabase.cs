/*
 * Interface exposing the bolt, material, section, weld and anchor lists, with Clear and
 * Invalidate.
 */
namespace ConnectionDesignFramework.Database
{
	public interface IConnectionDatabase
	{
		void Clear();
		void Invalidate();

		BoltList Bolts { get; }
		MaterialList Materials { get; }
		SectionList Sections { get; }
		WeldList Welds { get; }
		AnchorList Anchors { get; }
    }
}
