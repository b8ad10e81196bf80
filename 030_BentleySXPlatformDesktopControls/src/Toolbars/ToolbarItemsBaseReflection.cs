using System;
using System.Reflection;
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.Toolbars
{
	/// <summary>
	/// Implements bridge class that can build an according item and return a corresponding
	///  content class instance.
	/// It also stores information specific to the current item being iterated.
	/// </summary>
	/// <typeparam name="TItem">Type of the toolbar item for which to build ItemsCollection (should be a type 
	/// that inherits from ItemBaseInfo).</typeparam>
	/// <typeparam name="TContentItem">Type of the content of the toolbar item for which to build ItemsCollection 
	/// (should be a type that inherits from IContentItem).</typeparam>
	internal class ToolbarItemsBaseReflection<TItem, TContentItem> where TItem : ItemBaseInfo<TContentItem>, new()
	{
		private readonly object mOwner;

		/// <summary>
		/// The 'Owner' property represents this class related owner.
		/// </summary>
		public object Owner
		{
			get { return mOwner; }
		}

		/// <summary>The storage of the collection of toolbar items.</summary>
		private readonly Dictionary<int, TItem> mItems = new Dictionary<int, TItem>();

		// store information about the heading
		private string mUriResource;
		private string mBackIconName;

		public ToolbarItemsBaseReflection(object Owner)
		{
			mOwner = Owner;
		}

		/// <summary>
		/// The 'UriResource' property holds the a string with the identity of this heading. 
		/// </summary>
		public string UriResource
		{
			get { return mUriResource; }
		}

		/// <summary>
		/// The 'BackIconName' property holds the a string with identity of this heading. 
		/// </summary>
		public string BackIconName
		{
			get { return mBackIconName; }
		}

		/// <summary>
		/// The 'mOnClickMethod' method belonging to this instance of ToolbarItemsReflection. 
		/// </summary>
		private MethodInfo mOnClickMethod;

		public MethodInfo OnClickMethod
		{
			get { return mOnClickMethod; }
		}

		/// <summary>
		/// Standard internal error routine if duplicate toolbar item definition id's occur.
		/// </summary>
		/// <param name="Id">The duplicated id.</param>
		private void ThrowDuplicateItemDefinitionException(int Id)
		{
			throw new ArgumentException(string.Format("There is more than one Item definition with Id \"{0}\"", Id));
		}

		/// <summary>
		/// Access the collection of valid toolbar items.
		/// </summary>
		protected TItem[] GetSortedItemInfoCollection()
		{
			// Copies the items out before sorting, so the stored dictionary is never reordered;
			// the sort relies on TItem's own comparison (ItemBaseInfo must be comparable or
			// Array.Sort throws).
			TItem[] LResult = new TItem[mItems.Values.Count];
			mItems.Values.CopyTo(LResult, 0);

			Array.Sort(LResult);
			return LResult;
		}

		/// <summary>
		/// Virtual method to fetch the content instance corrensponding to the Owner class.
		/// </summary>
		protected virtual TContentItem GetContentItem(object Owner) { return default(TContentItem); }

		/// <summary>
		/// Standard virtual empty routine for reading the group item reflection.
		/// </summary>
		protected virtual void ReadHeadingCustomAttribute(object CustomAttribute) { }

		/// <summary>
		/// Standard virtual empty routine for overriding treating the property.
		/// </summary>
		protected virtual void ReadPropertyCustomAttribute(PropertyInfo Property, object CustomAttribute) { }

		/// <summary>
		/// Standard virtual empty routine for reading the method belonging to this Toolbar items.
		/// </summary>
		protected virtual void ReadMethodCustomAttribute(MethodInfo Method, object CustomAttribute) { }

		/// <summary>
		/// Creates a member of class ItemReflectionInfo for every property marked with
		///  the ToolbarCheckItemAttribute flags.
		/// </summary>
		private void ReadProperty(PropertyInfo Property)
		{
			foreach (Attribute LCustomAttribute in Property.GetCustomAttributes())
			{
				if (LCustomAttribute is ToolbarCheckItemAttribute)
				{
					// store information about the item
					ToolbarCheckItemAttribute LItem = LCustomAttribute as ToolbarCheckItemAttribute;

					// Two toggle properties sharing an Id is always an error, because properties
					// are read before methods and nothing can have filled this slot validly yet.
					if (this.mItems.ContainsKey(LItem.Id))
						ThrowDuplicateItemDefinitionException(LItem.Id);

					TItem LItemInfo = new TItem();
					mItems.Add(LItem.Id, LItemInfo);
					LItemInfo.ID = LItem.Id;
					// An OrderIndex of -1 means "not set", so the item falls back to sorting by
					// its Id; e.g. Id 7 with no OrderIndex sorts as 7.
					if (LItem.OrderIndex != -1)
						LItemInfo.OrderIndex = LItem.OrderIndex;
					else
						LItemInfo.OrderIndex = LItem.Id;
					LItemInfo.StatePropertyName = Property.Name;
					LItemInfo.ItemType = ItemButtonType.Toggle;
					LItemInfo.Hint = LItem.Hint;
					LItemInfo.Caption = LItem.Caption;
					LItemInfo.IconName = LItem.IconName;
					LItemInfo.Command = LItem.Command;
					LItemInfo.ShadowInverted = LItem.ShadowInverted;
				}
				else
					this.ReadPropertyCustomAttribute(Property, LCustomAttribute);
			} // endforeach property customattribute        
		}

		/// <summary>
		/// Creates a member of class ItemReflectionInfo for every method marked with
		///  ToolbarItemsAttribute flags.
		/// </summary>
		private void ReadMethod(MethodInfo Method)
		{
			foreach (Attribute LCustomAttribute in Method.GetCustomAttributes())
			{
				if (LCustomAttribute is ToolbarItemAttribute)
				{
					ToolbarItemAttribute LItem = LCustomAttribute as ToolbarItemAttribute;

					TItem LItemInfo;

					// A method item may reuse the slot of an existing entry with the same Id; it
					// only throws when that entry already reports itself valid.
					if (mItems.ContainsKey(LItem.Id))
					{
						LItemInfo = mItems[LItem.Id];
						if (LItemInfo.IsValid())
						{
							ThrowDuplicateItemDefinitionException(LItem.Id);
						}
					}
					else
					{
						LItemInfo = new TItem();
						mItems.Add(LItem.Id, LItemInfo);
					}

					// Values from the method attribute overwrite whatever the earlier entry held
					// for this Id.
					LItemInfo.ID = LItem.Id;
					if (LItem.OrderIndex != -1)
						LItemInfo.OrderIndex = LItem.OrderIndex;
					else
						LItemInfo.OrderIndex = LItem.Id;
					LItemInfo.Command = LItem.Command;
					LItemInfo.Hint = LItem.Hint;
					LItemInfo.Caption = LItem.Caption;
					LItemInfo.IconName = LItem.IconName;
					LItemInfo.ShadowInverted = LItem.ShadowInverted;

					switch (LItem.ItemType)
					{
						case ItemActionType.Action:
							LItemInfo.ItemType = ItemButtonType.Button;
							LItemInfo.ActionMethod = Method;
							break;
						case ItemActionType.Compose:
							{
								LItemInfo.ItemType = ItemButtonType.Group;
								object LResult = null;
								try
								{
									// Compose methods are called once during Read, with no
									// arguments, on the owner; the returned object becomes the
									// source for the nested group content.
									LResult = Method.Invoke(this.mOwner, null);
								}
								catch (TargetInvocationException LEx)
								{
									// Rethrows the exception raised inside the invoked method
									// instead of the reflection wrapper, so callers see the real
									// failure.
									if (LEx.InnerException == null)
										throw LEx;
									else
										throw LEx.InnerException;
								}
								LItemInfo.Content = GetContentItem(LResult);
							}
							break;
					} // endswitch
				}//endif

				// property is OnClick method - only one instance of this used in the page
				if (LCustomAttribute is ToolbarOnClickMethodAttribute)
				{
					mOnClickMethod = Method;
				}
			} // endforeach method customattribute        
		}

		private void ReadHeading(Type TypeClass)
		{
			IEnumerable<Attribute> LCustomAttributes = TypeClass.GetCustomAttributes();
			if (LCustomAttributes != null)
			{
				// Any attribute that is not the heading attribute is handed to the overridable
				// hook, so subclasses can pick up their own class-level markers.
				foreach (object LCustomAttribute in LCustomAttributes)
				{
					if (LCustomAttribute is ToolbarHeadingAttribute)
					{
						ToolbarHeadingAttribute LItem = LCustomAttribute as ToolbarHeadingAttribute;
						this.mUriResource = LItem.UriResource;
						this.mBackIconName = LItem.BackIconName;
					}
					else
						this.ReadHeadingCustomAttribute(LCustomAttribute);
				}
			} // endif there are any attributes
		}

		/// <summary>
		/// Scans the properties and methods of Owner instance, looking for items marked with
		/// attributes.  Information found is used to fill the member Collection.
		/// </summary>
		public void Read()
		{
			// Get the Type related to the Owner.
			Type TypeClass = this.mOwner.GetType();
			// Heading first, then properties, then methods: method items depend on property items
			// already being in the dictionary for the duplicate rule.
			this.ReadHeading(TypeClass);
			// Only public instance members are scanned; static or non-public members are never
			// turned into items.
			PropertyInfo[] LProperties = TypeClass.GetProperties(BindingFlags.Public | BindingFlags.Instance);
			if (LProperties != null)
			{
				foreach (PropertyInfo LProperty in LProperties)
				{
					this.ReadProperty(LProperty);
				}
			} // endif there are properties

			MethodInfo[] LMethods = TypeClass.GetMethods(BindingFlags.Public | BindingFlags.Instance);
			if (LMethods != null)
			{
				foreach (MethodInfo LMethod in LMethods)
				{
					this.ReadMethod(LMethod);
				}
			} // endif there are methods
		}
	}
}
