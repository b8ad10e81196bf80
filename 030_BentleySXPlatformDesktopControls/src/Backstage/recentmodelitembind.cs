/*
 * Bound data for one recent model entry, holding three captions, a hint and a thumbnail, with
 * Action read from the linker passed at construction.
 */
namespace Bentley.SXPlatform.DesktopControls.Backstage
{
    using Bentley.SXPlatform.Constructs;
    using System;
    using System.Windows.Input;
    using System.Windows.Media;

    public class RecentModelItemBind
    {
        private readonly IMethodLinker m_linker;

        public RecentModelItemBind(IMethodLinker linker)
        {
            m_linker = linker;
        }

        public ICommand Action
        {
            // Dereferences the linker directly, so a null linker makes this getter throw.
            get { return m_linker.Command; }
        }

        public ImageSource Thumbnail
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

        public string AuxiliarCaption { get; set; }

        public string Hint { get; set; }
    }
}
