/*
 * Holds one entry of the backstage access list for binding: either a separator, made by the
 * parameterless constructor, or a captioned item with an ItemDescription, a hint and an optional
 * method linker whose command becomes Action.
 */
namespace Bentley.SXPlatform.DesktopControls.Backstage
{
    using Bentley.SXPlatform.Constructs;
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class AccessItemBind
    {
        private readonly IMethodLinker m_linker;

        public ICommand Action
        {
            get
            {
                // Items built without a linker, such as info items, expose a null command instead
                // of throwing.
                if (m_linker != null)
                {
                    return m_linker.Command;
                }
                
                return null;
            }
        }

        public AccessItemBind()
        {
            // Only this constructor marks a separator; the other two leave IsSeparator false.
            this.IsSeparator = true;
        }

        public AccessItemBind(ItemDescription description, string hint)
            : this(description, hint, null)
        {

        }
        public AccessItemBind(ItemDescription description, string hint, IMethodLinker linker)
        {
            m_linker = linker;
            this.Description = description;
            this.Hint = hint;
        }

        public ItemDescription Description
        {
            get;
            private set;
        }

        public string Hint
        {
            get;
            private set;
        }

        public bool IsSeparator
        {
            get;
            private set;
        }
    }
}
