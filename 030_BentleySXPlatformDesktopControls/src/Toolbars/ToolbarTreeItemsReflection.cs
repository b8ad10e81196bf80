using System.Reflection;

namespace Bentley.SXPlatform.DesktopControls.Toolbars
{
	/// <summary>
	/// Class that implements an object factory reading concrete item list definiton and generating a
	/// HierarchicalTreeItemsCollection.
	/// </summary>
	internal class ToolbarTreeItemsReflection : ToolbarItemsBaseReflection<ItemTreeInfo, ItemTreeInfoCollection>
	{
		/// <summary>
		/// The 'PropertyName' property stores the property name that holds the 
		/// index of the seletced item in specific tree structures.
		/// </summary>
		private string mSelectedItemIndexPropertyName;

		/// <summary>
		/// Returns an instance of ItemTreeInfoCollection populated and
		/// ready to be returned as an item collection.
		/// </summary>
		public ItemTreeInfoCollection Collection
		{
			// Builds a new collection on every access, so callers should keep the result rather
			// than read the property repeatedly.
			get { return new ItemTreeInfoCollection(this.Owner, this.GetSortedItemInfoCollection(), this.UriResource, this.BackIconName, this.mSelectedItemIndexPropertyName, this.OnClickMethod); }
		}

		/// <summary>
		/// Read the Group Item - this is a collection of the other items with a method
		/// that returns the Collection.
		/// </summary>     
		protected override ItemTreeInfoCollection GetContentItem(object Owner)
		{
			// Recurses: each Compose method's return value is read as its own toolbar owner, so
			// group nesting is as deep as the returned objects go.
			ToolbarTreeItemsReflection LTreeItem = new ToolbarTreeItemsReflection(Owner);
			LTreeItem.Read();

			// Passes the nested reader's selected-index property and click method, not this
			// instance's, so each group keeps its own heading and handlers.
			return new ItemTreeInfoCollection(Owner, LTreeItem.GetSortedItemInfoCollection(),
				LTreeItem.UriResource, LTreeItem.BackIconName, LTreeItem.mSelectedItemIndexPropertyName, LTreeItem.OnClickMethod);
		}

		/// <summary>
		/// Stores the name of the property marked with ToolbarSelectedItemIndexAttribute.
		/// </summary>
		protected override void ReadPropertyCustomAttribute(PropertyInfo Property, object CustomAttribute)
		{
			// If several properties carry this attribute, the last one read is kept.
			if (CustomAttribute is ToolbarSelectedItemIndexAttribute)
				mSelectedItemIndexPropertyName = Property.Name;
		}

		public ToolbarTreeItemsReflection(object owner)
			: base(owner)
		{ }
	}
}
