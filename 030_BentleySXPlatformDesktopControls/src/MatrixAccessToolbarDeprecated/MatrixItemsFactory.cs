/*
 * Turns arrays of ItemTreeInfo descriptions into MatrixItem arrays wrapped in MatrixElements,
 * looking up each item's icon by name in a resource dictionary loaded from the URI given to the
 * constructor. Build converts the top-level entries, and BuildMatrixItem picks the MatrixItem
 * constructor by item type. A group item gets a delegate that calls CreateContentItem, which feeds
 * the group's children back through BuildMatrixItem, so nested groups are built the same way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Bentley.SXPlatform.DesktopControls.MatrixToolbar;
using Bentley.SXPlatform.DesktopControls.MatrixToolbarDeprecated;
using Bentley.SXPlatform.DesktopControls.Toolbars;

namespace Bentley.SXPlatform.DesktopControls.MatrixAccessToolbarDeprecated
	{
	internal class MatrixItemsFactory
		{
		/// <summary>
		/// If no URI is given, the dictionary stays without a source, so icon lookups have nothing
		/// loaded to find.
		/// </summary>
		private readonly ResourceDictionary mResources = new ResourceDictionary ();

		/// <summary>
		/// Constructor de <see cref="MatrixItemsFactory"/>
		/// </summary>
		public MatrixItemsFactory (string UriResource)
			{
			// RelativeOrAbsolute accepts both relative resource paths and absolute URIs; setting
			// Source loads the dictionary straight away.
			if (!string.IsNullOrEmpty (UriResource))
				{
				mResources.Source = new Uri (UriResource, UriKind.RelativeOrAbsolute);
				}
			}

		/// <summary>
		/// The output keeps the input order, and every top-level item gets the same Owner; an entry
		/// of an unhandled type leaves a null slot in the array.
		/// </summary>
		public MatrixElements Build (Object Owner, ItemTreeInfo[] ItemsInfo)
			{
			MatrixItem[] NewMatrixItems = new MatrixItem[ItemsInfo.Length];
			int i = 0;
			foreach (ItemTreeInfo SourceItem in ItemsInfo)
				{
				NewMatrixItems[i] = BuildMatrixItem (Owner, SourceItem);
				i++;
				}

			return new MatrixElements (NewMatrixItems);
			}

		/// <summary>
		/// Construye los items contenidos en un grupo a partir de su colección de origen.
		/// </summary>
		/// <param name="SourceItemCollection"></param>
		/// <param name="NewMatrixItems"></param>
		private void CreateContentItem (ItemTreeInfoCollection SourceItemCollection, out MatrixItem[] NewMatrixItems)
			{
			// Child items take the collection's own Owner, not the owner passed to Build.
			NewMatrixItems = new MatrixItem[SourceItemCollection.Items.Length];
			int i = 0;
			foreach (ItemTreeInfo SourceItem in SourceItemCollection.Items)
				{
				NewMatrixItems[i] = BuildMatrixItem (SourceItemCollection.Owner, SourceItem);
				i++;
				}
			}

		private object GetIcon (string IconName)
			{
			if (mResources != null && !string.IsNullOrEmpty (IconName))
				{
				return mResources[IconName];
				}
			return null;
			}

		/// <summary>
		/// Button and Toggle items pass ActionMethod and StatePropertyName respectively in the same
		/// argument position. Group items use the constructor without an owner and receive a lambda
		/// that builds a fresh child array each time it is invoked.
		/// </summary>
		private MatrixItem BuildMatrixItem (Object Owner, ItemTreeInfo ItemInfo)
			{
			MatrixItem Item = null;

			switch (ItemInfo.ItemType)
				{
				case ItemButtonType.Button:
					Item = new MatrixItem (ItemInfo.ID,
												Owner,
												GetIcon (ItemInfo.IconName),
												ItemInfo.Hint,
												ItemInfo.Command,
												ItemInfo.ActionMethod,
												ItemInfo.ShadowInverted);
					break;

				case ItemButtonType.Toggle:
					Item = new MatrixItem (ItemInfo.ID,
												Owner,
												GetIcon(ItemInfo.IconName),
												ItemInfo.Hint,
												ItemInfo.Command,
												ItemInfo.StatePropertyName,
												ItemInfo.ShadowInverted);
					break;

				case ItemButtonType.Group:
					Item = new MatrixItem (ItemInfo.ID,
												GetIcon (ItemInfo.IconName),
												ItemInfo.Hint,
												ItemInfo.Command,
												ItemInfo.ShadowInverted,
												(out MatrixItem[] NewMatrixItems) =>
												{
													// ItemInfo is captured by the lambda, so its Content
													// is read when the lambda runs rather than when the
													// group is created.
													CreateContentItem (ItemInfo.Content, out NewMatrixItems);
												});
					break;
				}
			// Null for any ItemType not matched above.
			return Item;
			}

		/// <summary>
		/// Devuelve el icono de retroceso a partir de su nombre en los recursos.
		/// </summary>
		/// <param name="IconName"></param>
		/// <returns></returns>
		public object CreateBackIcon (string IconName)
			{
			if (!string.IsNullOrEmpty (IconName))
				{
				return GetIcon (IconName);
				}
			return null;
			}
		}
	}
