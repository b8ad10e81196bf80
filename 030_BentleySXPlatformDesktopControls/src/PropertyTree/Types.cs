/*
 * Property tree definitions: geometry constants, node image kinds and IDataEditorHandler. An
 * in-tree editor implements IDataEditorHandler to create and remove its control. It runs an edit
 * through prepare, then commit or cancel, and reports errors and whether the parent may take key
 * navigation. It raises navigation, selection, focus and data-change events.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Bentley.SXPlatform.Constructs.Navigation;
using Bentley.SXPlatform.DesktopControls.PropertyDataEditor;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    internal static class GeometryConstants
    {
        public const double MAX_DIVISION_VALUE = 1d;
        public const double DIVISION_SIZE = 15d;
        public const double IMAGE_SIZE = 8d;
    }

    public interface IDataEditorHandler
    {
        UIElement Control { get; }
        void CreateControl();
        void RemoveControl();
        bool CanParentTakeKeyNavigation();
        bool HasError();
        void PrepareForEdition();
        void CommitEdition();
        void CancelEdition();
        void InvalidateData();
        event EventHandler<NavigationArrowEventArgs> NavigationArrowKey;
        event EventHandler<SelectedElementEventArgs> SelectedElements;
        event EventHandler<EventArgs> ControlGotFocus;
        event EventHandler<EventArgs> ControlLostFocus;
        /// <summary>
        /// CancelEventArgs lets a subscriber set Cancel before the data changes.
        /// </summary>
        event EventHandler<CancelEventArgs> BeforeDataChange;
        event EventHandler<EventArgs> DataChanged;
    }

    internal enum NodeImageType
    {
        none,
        collapsed,
        expanded,
        leaf
    }
}
