/*
 * Bound data for one welcome screen link: captions, a hint and an optional icon canvas, with
 * Action forwarding to the command of the linker passed to the constructor.
 */
namespace Bentley.SXPlatform.DesktopControls.Backstage
{
    using Bentley.SXPlatform.Constructs;
    using System;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class LinkItemBind
    {
        private readonly IMethodLinker m_linker;

        public LinkItemBind(IMethodLinker linker)
        {
            m_linker = linker;
        }

        public ICommand Action
        {
            get
            {
                // Reads the linker on each access, so the linker must not be null.
                return m_linker.Command;
            }
        }

        public Canvas Icon
        {
            get;
            set;
        }

        public string MainCaption
        {
            get;
            set;
        }

        public string SecondaryCaption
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
