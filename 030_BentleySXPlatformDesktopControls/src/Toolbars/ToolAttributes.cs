/*
 * Declares attributes that tag a toolbar owner's methods, properties and classes with ids,
 * captions, hints, icons and order, plus internal info classes that describe item trees and
 * check-item groups. Captions and hints can be given as plain text or as resource keys, which are
 * resolved through ResourceType.ResourceString when the attribute is constructed.
 * CheckItemClassReflection reads a type's class-level group attribute and its per-property
 * check-item and controller attributes into ItemCheckInfo records. ItemBaseInfo and ItemCheckInfo
 * compare by OrderIndex so that collections of them can be sorted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Bentley.SXPlatform.Core;


namespace Bentley.SXPlatform.DesktopControls.Toolbars
{
	/// <summary>
	/// At most one per method; it carries the data for one toolbar item.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class ToolbarItemAttribute : Attribute
	{
		private readonly int mId;
		private readonly ItemActionType mType;
		private readonly string mHint;
		private readonly string mCaption;
		/// <summary>
		/// -1 stands for "not set"; ItemBaseInfo.IsValid treats an order index of -1 as invalid.
		/// </summary>
		private int mOrderIndex = -1;

		public ToolbarItemAttribute(int Id, ItemActionType ItemType, string Caption, string Hint)
		{
			mId = Id;
			mType = ItemType;
			mCaption = Caption;
			mHint = Hint;
		}

		/// <summary>
		/// Hint-only form: the caption stays null.
		/// </summary>
		public ToolbarItemAttribute(int Id, ItemActionType ItemType, string Hint)
			: this(Id, ItemType, null, Hint) { }

		/// <summary>
		/// Both keys are resolved immediately, so the attribute stores the looked-up strings, not
		/// the keys.
		/// </summary>
		public ToolbarItemAttribute(int Id, ItemActionType ItemType, string IdCaption,  string IdHint, Type ResourceType)
			: this(Id, ItemType, ResourceType.ResourceString(IdCaption), ResourceType.ResourceString(IdHint)) { }

		/// <summary>
		/// Passes null as the caption key, so the caption is whatever ResourceString returns for a
		/// null key.
		/// </summary>
		public ToolbarItemAttribute(int Id, ItemActionType ItemType, string IdHint, Type ResourceType)
			: this(Id, ItemType, null, IdHint, ResourceType) { }

		public string IconName { get; set; }
		public string Command { get; set; }
		public bool ShadowInverted { get; set; }

		public int Id
		{
			get { return mId; }
		}

		public ItemActionType ItemType
		{
			get { return mType; }
		}

		public int OrderIndex
		{
			get { return mOrderIndex; }
			set { mOrderIndex = value; }
		}

		public string Hint
		{
			get { return mHint; }
		}

		public string Caption
		{
			get { return mCaption; }
		}
	}


	/// <summary>
	/// Marker with no data; it only flags a method.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class ToolbarOnClickMethodAttribute : Attribute
	{ }


	/// <summary>
	/// Applies to properties, one per property; CheckItemClassReflection turns each such property
	/// into an ItemCheckInfo.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class ToolbarCheckItemAttribute : Attribute
	{
		private readonly int mId;
		private readonly string mCaption;
		private readonly string mHint;
		private string mIconName;
		private int mOrderIndex = -1;

		public ToolbarCheckItemAttribute(int Id, string Caption, string Hint) 
		{
			mId = Id;
			mCaption = Caption;
			mHint = Hint;
		}

		public ToolbarCheckItemAttribute(int Id, string Hint)
			: this(Id, null, Hint) { }

		public ToolbarCheckItemAttribute(int Id, string IdCaption, string IdHint, Type ResourceType)
			: this(Id, ResourceType.ResourceString(IdCaption), ResourceType.ResourceString(IdHint)) { }

		/// <summary>
		/// Unlike the four-argument overload, the caption is set to null directly and is not looked
		/// up.
		/// </summary>
		public ToolbarCheckItemAttribute(int Id, string IdHint, Type ResourceType)
			: this(Id, null, ResourceType.ResourceString(IdHint)) { }

		public int Id
		{
			get { return mId; }
		}

		public string Command { get; set; }
		public bool ShadowInverted { get; set; }

		public string Caption
		{
			get { return mCaption; }
		}

		public string Hint
		{
			get { return mHint; }
		}

		public int OrderIndex
		{
			get { return mOrderIndex; }
			set { mOrderIndex = value; }
		}

		public string IconName
		{
			get { return mIconName; }
			set { mIconName = value ; }
		}
	}


	/// <summary>
	/// Without AttributeUsage the default applies: any target, at most one per element.
	/// </summary>
	public class ToolbarSelectedItemIndexAttribute : Attribute
	{ }


	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class ToolbarHeadingAttribute : Attribute
	{
		private readonly string mUriResource;

		public ToolbarHeadingAttribute(string UriResource)
		{
			mUriResource = UriResource;
		}

		public string UriResource
		{
			get { return mUriResource; }
		}

		public string BackIconName { get; set; }
	}


	/// <summary>
	/// Read from the class by CheckItemClassReflection to set the group title.
	/// </summary>
	public class ToolbarItemGroupAttribute : Attribute
	{
		private readonly string mTitle;

		public ToolbarItemGroupAttribute(string Title)
		{
			mTitle = Title;
		}

		public string Title
		{
			get { return mTitle; }
		}
	}


	/// <summary>
	/// Marks the property that enables a check group; its caption becomes the controller title.
	/// </summary>
	public class EnablingCheckItemsControllerAttribute : Attribute
	{
		private readonly string mCaption;

		public EnablingCheckItemsControllerAttribute(string Caption)
		{
			mCaption = Caption;
		}

		/// <summary>
		/// Caption is treated as a resource key here.
		/// </summary>
		public EnablingCheckItemsControllerAttribute(string Caption, Type ResourceType)
			: this(ResourceType.ResourceString(Caption))
		{ }

		public string Caption
		{
			get { return mCaption; }
		}
	}


	/// <summary>
	/// TContent is the nested content: ItemTreeInfo nests an ItemTreeInfoCollection and
	/// CheckItemTreeInfo nests a CheckItemGroupInfo.
	/// </summary>
	internal class ItemBaseInfo<TContent>: IComparable<ItemBaseInfo<TContent>>
	{
		private TContent mContent;

		public int ID { get; set; }
		public int OrderIndex { get; set; }
		public ItemButtonType ItemType { get; set; }
		public string Hint { get; set; }
		public string Caption { get; set; }
		public string IconName { get; set; }
		public string Command { get; set; }
		public bool ShadowInverted { get; set; }
		public string StatePropertyName { get; set; }
		public MethodInfo StateGetMethod { get; set; }
		public MethodInfo ActionMethod { get; set; }

		public TContent Content
		{
			get { return mContent; }
			set { mContent = value; }
		}

		/// <summary>
		/// A null content marks a leaf; SelectorItemsFactory.BuildItem uses this to choose between
		/// a branch item and an action item.
		/// </summary>
		public bool HasContent()
		{
			return (mContent != null);
		}

		/// <summary>
		/// Explicit implementation used by sorting; for order indexes 3 and 1 the item with 1 sorts
		/// first. A null Other throws.
		/// </summary>
		int IComparable<ItemBaseInfo<TContent>>.CompareTo(ItemBaseInfo<TContent> Other)
		{
			return OrderIndex.CompareTo(Other.OrderIndex);
		}

		/// <summary>
		/// A new instance has OrderIndex 0 and counts as valid; only an explicit -1, such as the
		/// attributes' default, makes it invalid.
		/// </summary>
		public bool IsValid() { return (OrderIndex != -1); }
	}


	internal class ItemTreeInfo: ItemBaseInfo<ItemTreeInfoCollection>
	{
	}


	internal class CheckItemTreeInfo: ItemBaseInfo<CheckItemGroupInfo>
	{ }


	internal class ItemCheckInfo: IComparable<ItemCheckInfo>
	{
		public int OrderIndex { get; set; }
		public int ID { get; set; }
		public string PropertyName { get; set; }
		public string Hint { get; set; }
		public string Command { get; set; }
		public string Caption { get; set; }

		/// <summary>
		/// Same ordering rule as ItemBaseInfo but public; a null Other throws.
		/// </summary>
		public int CompareTo(ItemCheckInfo Other)
		{
			return OrderIndex.CompareTo(Other.OrderIndex);
		}
	}


	internal class ItemTreeInfoCollection
	{
		public object Owner { get; private set; }
		public ItemTreeInfo[] Items { get; private set; }
		public string UriResource { get; private set; }
		public MethodInfo OnClickMethod { get; private set; }
		public string BackIconName { get; private set; }
		public string SelectedIndexPropertyName { get; private set; }

		public ItemTreeInfoCollection(object Owner, ItemTreeInfo[] Items, string UriResource, string BackIconName, string SelectedIndexPropertyName, MethodInfo OnClickMethod)
		{
			this.Owner = Owner;
			this.Items = Items;
			this.UriResource = UriResource;
			this.BackIconName = BackIconName;
			this.SelectedIndexPropertyName = SelectedIndexPropertyName;
			this.OnClickMethod = OnClickMethod;
		}

		public int ItemCount
		{
			// A null Items array counts as zero items.
			get { return (Items != null) ? Items.Length : 0; }
		}
	}


	internal class CheckItemGroupInfo
	{
		private readonly object mOwner;
		private readonly string mTitle;
		private readonly string mEnablingControllerTitle;
		private readonly string mEnablingControllerPropertyName;
		private readonly ItemCheckInfo[] mItems;

		public CheckItemGroupInfo(object Owner, string Title, ItemCheckInfo[] Items, string EnablingControllerPropertyName, string EnablingControllerTitle)
		{
			mOwner = Owner;
			mTitle = Title;
			mItems = Items;
			mEnablingControllerTitle = EnablingControllerTitle;
			mEnablingControllerPropertyName = EnablingControllerPropertyName;
		}

		public object Owner
		{
			get { return mOwner; }
		}

		public string Title
		{
			get { return mTitle; }
		}

		public ItemCheckInfo[] Items
		{
			get { return mItems; }
		}

		public string EnablingControllerPropertyName
		{
			get { return mEnablingControllerPropertyName; }
		}

		public string EnablingControllerTitle
		{
			get { return mEnablingControllerTitle; }
		}
	}


	/// <summary>
	/// State accumulates across calls: a second Read appends more items and overwrites the titles.
	/// </summary>
	internal class CheckItemClassReflection
	{
		private string mGroupTitle;
		private string mControllerTitle;
		private string mEnablingControllerPropertyName;
		private readonly List<ItemCheckInfo> mItems = new List<ItemCheckInfo>();

		private void ReadHeadingCustomAttribute(IAttributesReader reader)
		{
			if (reader.HasAttribute<ToolbarItemGroupAttribute>())
			{
				ToolbarItemGroupAttribute att = reader.Attribute<ToolbarItemGroupAttribute>();
				mGroupTitle = att.Title;
			}
		}

		/// <summary>
		/// A property may carry both attributes and both are processed; if several properties carry
		/// the controller attribute, the last one read wins.
		/// </summary>
		private void ReadPropertyCustomAttribute(string PropertyName, IAttributesReader reader)
		{
			if (reader.HasAttribute<ToolbarCheckItemAttribute>())
			{
				ToolbarCheckItemAttribute AttItem = reader.Attribute<ToolbarCheckItemAttribute>();
				// ID, order index, command, caption, hint and property name are copied, so items
				// sort by their declared order index.
				ItemCheckInfo item = new ItemCheckInfo();
				mItems.Add(item);
				item.ID = AttItem.Id;
				item.OrderIndex = AttItem.OrderIndex;
				item.Command = AttItem.Command;
				item.Caption = AttItem.Caption;
				item.Hint = AttItem.Hint;
				item.PropertyName = PropertyName;
			}
			if (reader.HasAttribute<EnablingCheckItemsControllerAttribute>())
			{
				mEnablingControllerPropertyName = PropertyName;
				mControllerTitle = reader.Attribute<EnablingCheckItemsControllerAttribute>().Caption;
			}
		}

		/// <summary>
		/// The class attributes are read before the properties, and each property is handed to
		/// ReadPropertyCustomAttribute through the callback.
		/// </summary>
		public void Read(Type type)
		{
			AttributeReflectionReader RefelcReader = new AttributeReflectionReader(type);
			ReadHeadingCustomAttribute(RefelcReader.ReadAttributesClass());
			RefelcReader.ReadAttributesProperties(propertyInfo => ReadPropertyCustomAttribute(propertyInfo.Data.Name, propertyInfo.Reader));
		}

		public string GroupTitle
		{
			get { return mGroupTitle; }
		}

		public string ControllerTitle
		{
			get { return mControllerTitle; }
		}

		public string EnablingControllerPropertyName
		{
			get { return mEnablingControllerPropertyName; }
		}

		public ItemCheckInfo[] Collection
		{
			// Returns a new array on each call, in reading order and unsorted.
			get { return mItems.ToArray(); }
		}
	}
}
