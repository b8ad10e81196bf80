namespace Bentley.SXPlatform.DesktopControls.Toolbars
{
	/// <summary>
	/// Reads toggle items whose Compose groups are built from CheckItemClassReflection instead of
	/// nested toolbar reflection.
	/// </summary>
	internal class ToolbarCheckItemsReflection : ToolbarItemsBaseReflection<CheckItemTreeInfo, CheckItemGroupInfo>
	{
		/// <summary>
		/// Sorts the collection of valid toolbar items and returns it.
		/// </summary>
		public CheckItemTreeInfo[] Collection
		{
			get
			{
				return GetSortedItemInfoCollection();
			}
		}

		/// <summary>
		/// Read the Group Item - builds the check item group from the class of the owner.
		/// </summary>        
		protected override CheckItemGroupInfo GetContentItem(object Owner)
		{
			// The group is read from the runtime type of the object returned by the Compose
			// method; a null return would fail here.
			CheckItemClassReflection LCheckItem = new CheckItemClassReflection();
			LCheckItem.Read(Owner.GetType());

			return new CheckItemGroupInfo(Owner, LCheckItem.GroupTitle, LCheckItem.Collection, LCheckItem.EnablingControllerPropertyName, LCheckItem.ControllerTitle);
		}

		public ToolbarCheckItemsReflection(object owner)
			: base(owner)
		{ }

	}
}
