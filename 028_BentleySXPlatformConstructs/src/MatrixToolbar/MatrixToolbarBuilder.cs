/*
 * Builds a MatrixStructure by reflecting over a source object's attributes. Read first scans the
 * class for the heading and resource URIs. It then turns each indexed item the reader hands back
 * into one toolbar entry, and finally checks every method for the click handler; Structure
 * assembles what was collected. Group entries come from a nested builder run on the object a group
 * method returns, so nested source objects become nested toolbar groups. Read must run before
 * Structure, and running it twice adds everything again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Data;

namespace Bentley.SXPlatform.Constructs.MatrixToolbar
{
    public class MatrixToolbarBuilder
    {
        private readonly object m_source;

        private readonly List<MatrixBaseItem> m_items = new List<MatrixBaseItem>();
        private IconDescriptor m_backicon;
        private IMethodLinker m_onClickMethodLinker;
        private List<ResourceDictionaryUri> m_resourceUriList = new List<ResourceDictionaryUri>();

        /// <summary>
        /// Overwrites the item's icon. It throws NullReferenceException if no item exists yet, for
        /// example when an Icon attribute is read before any toggle, group or button attribute of
        /// the same indexed item.
        /// </summary>
        private void CreateIconDescriptor(IconAttribute icon, MatrixBaseItem item)
        {
            item.Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
        }

        private void ReadClassAttribute(IAttributesReader reader)
        {
            if(reader.HasAttribute<MatrixToolbarHeadingAttribute>())
            {
                var attribute = reader.Attribute<MatrixToolbarHeadingAttribute>();
                m_backicon = new IconDescriptor(attribute.ID, attribute.BackIconName, attribute.IconSize);
            }

            // Each resource URI attribute registers its first URI under ID+"Large" and, when
            // present, its second under ID+"Small". For an ID of "Tools" that gives "ToolsLarge"
            // and "ToolsSmall".
            if (reader.HasAttribute<ResourceUriAttribute>())
            {
                var attributes = reader.Attributes<ResourceUriAttribute>();
                foreach (var attribute in attributes)
                {
                    m_resourceUriList.Add(new ResourceDictionaryUri(attribute.ID + "Large",
                        attribute.ResourceDictionaryUri_1));

                    if(!string.IsNullOrEmpty(attribute.ResourceDictionaryUri_2))
                        m_resourceUriList.Add(new ResourceDictionaryUri(attribute.ID + "Small",
                            attribute.ResourceDictionaryUri_2));
                }
            }
        }

        private void ReadIndexedAttributes(IndexedAttributesItem item)
        {
            // One entry per indexed item. The first toggle, group or button attribute found
            // creates it. Later ones cast it and overwrite its command name and hint, which throws
            // InvalidCastException if the kinds differ.
            MatrixBaseItem m_createdItemBase = null;
            // A visibility property seen before the item exists is held here and attached once the
            // item is created. It is then cleared so it is used only once.
            IPropertyLinker<bool> isVisible = null;
            foreach (var property in item.Properties)
            {
                #region ToggleButton
                if(property.Reader.HasAttribute<ToggleButtonItemAttribute>())
                {
                    var attribute = property.Reader.Attribute<ToggleButtonItemAttribute>();
                    if (m_createdItemBase == null)
                    {
                        // The toggle reads and writes the source property through the property's
                        // getter and setter.
                        m_createdItemBase = new MatrixToogleItem(new PropertyLinker<bool>(m_source,
                            property.Data.Getter, property.Data.Setter))
                        {
                  
                        };
                    }

                    var toggleItem = (MatrixToogleItem) m_createdItemBase;
                    toggleItem.CommandName = attribute.CommandName;
                    toggleItem.Hint = attribute.Hint;

                    if (isVisible != null)
                    {
                        toggleItem.IsVisible = isVisible;
                        isVisible = null;
                    }

                    // When the source is a Notifier, its notifications are also routed to the
                    // toggle's NotifyChange, so a change on the source is raised on the item too.
                    var notifier = m_source as Notifier;
                    if (notifier != null)
                        notifier.NotifyHandler += toggleItem.NotifyChange;
                }
                #endregion

                #region Icon
                if (property.Reader.HasAttribute<IconAttribute>())
                {
                    var attribute = property.Reader.Attribute<IconAttribute>();
                    CreateIconDescriptor(attribute, m_createdItemBase);
                }
                #endregion
                
                #region IsVisible
                if (property.Reader.HasAttribute<MatrixToolbarIsVisibleAttribute>())
                {
                    isVisible = new PropertyLinker<bool>(m_source, property.Data.Getter, property.Data.Setter);
                    if (m_createdItemBase != null)
                    {
                        m_createdItemBase.IsVisible = isVisible;
                        isVisible = null;
                    }
                }
                #endregion
            }

            // Methods are scanned after all properties, so a held visibility property can still
            // reach an item that a method creates.
            foreach (var method in item.Methods)
            {
                #region Group
                if (method.Reader.HasAttribute<MatrixButtonItemAttribute>())
                {
                    var attribute = method.Reader.Attribute<MatrixButtonItemAttribute>();
                    // The group method is called with no arguments, and its result becomes the
                    // source of a nested builder whose items form the group's children. A null
                    // result makes the nested Read throw.
                    var groupObject = method.Data.Invoke(m_source, null);
                    var matrixBuilder = new MatrixToolbarBuilder(groupObject);
                    matrixBuilder.Read();
                    if (m_createdItemBase == null)
                    {
                        m_createdItemBase = new MatrixGroupItem(matrixBuilder.Structure.Items);
                    }

                    var groupItem = (MatrixGroupItem) m_createdItemBase;
                    groupItem.CommandName = attribute.CommandName;
                    groupItem.Hint = attribute.Hint;

                    if (isVisible != null)
                    {
                        groupItem.IsVisible = isVisible;
                        isVisible = null;
                    }
                }
                #endregion


                #region Button
                if (method.Reader.HasAttribute<ButtonItemAttribute>())
                {
                    var attribute = method.Reader.Attribute<ButtonItemAttribute>();
                    if (m_createdItemBase == null)
                    {
                        m_createdItemBase = new MatrixButtonItem(new MethodLinker(m_source, method.Data));
                    }

                    var buttonItem = (MatrixButtonItem) m_createdItemBase;
                    buttonItem.CommandName = attribute.CommandName;
                    buttonItem.Hint = attribute.Hint;

                    if (isVisible != null)
                    {
                        buttonItem.IsVisible = isVisible;
                        isVisible = null;
                    }
                }
                #endregion

                #region Icon
                if (method.Reader.HasAttribute<IconAttribute>())
                {
                    var attribute = method.Reader.Attribute<IconAttribute>();
                    CreateIconDescriptor(attribute, m_createdItemBase);
                }
                #endregion

            }

            // Added as it is; an indexed item with none of the item attributes contributes a null
            // entry.
            m_items.Add(m_createdItemBase);
        }
        
        private void ReadOnclikMethod(MethodDataInfo methodInfo)
        {
            if(methodInfo.Reader.HasAttribute<MatrixToolbarOnClickMethodAttribute>())
            {
                methodInfo.Reader.Attribute<MatrixToolbarOnClickMethodAttribute>();

                // If several methods carry the click attribute, the last one read wins.
                m_onClickMethodLinker = new MethodLinker(m_source, methodInfo.Data);

            }
        }

        public MatrixToolbarBuilder(object source)
        {
            m_source = source;
        }

        public void Read()
        {
            // The source's runtime type is scanned; a null source throws here.
            var reader = new AttributeReflectionReader(m_source.GetType());
            ReadClassAttribute(reader.ReadAttributesClass());
            reader.ReadIndexedAttributes(new AttributesIndexedElementsHandler(ReadIndexedAttributes));
            reader.ReadAttributesMethods(new AttributesMethodsHandler(ReadOnclikMethod));
            
        }

        public MatrixStructure Structure
        {
            get
            {
                // Each read builds a new structure from the current lists. Without a click
                // attribute the linker is null, and the structure's ClickMethod then throws.
                var structure = new MatrixStructure(m_items.ToArray(), m_onClickMethodLinker, m_backicon);
                foreach (var resource in m_resourceUriList)
                {
                    structure.AddResourceDictionary(resource.ID, resource.Uri);
                }
                return structure;
            }
        }
    }
}
