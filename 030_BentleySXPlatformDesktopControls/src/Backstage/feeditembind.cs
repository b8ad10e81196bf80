/*
 * Bound data for one welcome screen feed entry: texts set by the factory, plus a command taken
 * from the method linker given at construction.
 */
namespace Bentley.SXPlatform.DesktopControls.Backstage
{
    using Bentley.SXPlatform.Constructs;
    using System;
    using System.ComponentModel;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class FeedItemBind
    {
        private readonly IMethodLinker m_linker;

        public FeedItemBind(IMethodLinker linker)
        {
            m_linker = linker;
        }

        public ICommand Action
        {
            get
            {
                // There is no null check here, unlike in AccessItemBind: the linker must be
                // non-null or reading Action throws.
                return m_linker.Command;
            }
        }

        public string MainCaption
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string TimeStamp
        {
            get;
            set;
        }

        public Canvas FeedIcon
        {
            get;
            set;
        }

        public string Hint
        {
            get;
            set;
        }
    }
}
