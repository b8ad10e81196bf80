namespace ConnectionDesignFramework.Database
{
	/// <summary>
	/// This interface adds supports for accessing element list fields in
	/// SectionDatabase, Material Database, Bolt Database, and Weld Database
	/// classes in the same way.
	/// </summary>
	internal interface ITableCrawler
	{
		/// <summary>
		/// Returns the nested Table Section, Material, Bolt, or Weld that 
		/// is before any other at each database table. 
		/// </summary>
		/// <param name="Item">A nested Table Section, Material, Bolt, or Weld that
		/// serves as a reference.</param>
		/// <returns></returns>
		object First(object Item);

		/// <summary>
		/// Returns the nested Table Section, Material, Bolt, or Weld that 
		/// is after any other at each database table. 
		/// </summary>
		/// <param name="Item">A nested Table Section, Material, Bolt, or Weld that
		/// serves as a reference.</param>
		/// <returns></returns>
		object Last(object Item);

		/// <summary>
		/// Returns the nested Table Section, Material, Bolt, or Weld that 
		/// is before Item at its database table. 
		/// </summary>
		/// <param name="Item">A nested Table Section, Material, Bolt, or Weld that
		/// serves as a reference.</param>
		/// <returns></returns>
		object Previous(object Item);

		/// <summary>
		/// Returns the nested Table Section, Material, Bolt, or Weld that 
		/// is after Item at its database table. 
		/// </summary>
		/// <param name="Item">A nested Table Section, Material, Bolt, or Weld that
		/// serves as a reference.</param>
		/// <returns></returns>
		object Next(object Item);
	}
}
