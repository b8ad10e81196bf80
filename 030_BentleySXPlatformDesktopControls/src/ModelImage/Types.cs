/*
 * Model image control types. ImageControlStatus holds none, pan, rotate or select. The other types
 * name the rotation axis and the selection modes. Handler signatures cover element removal,
 * clicks, 3D configuration changes, mouse moves, rotation changes and selection, each typed by its
 * own event argument class.
 */
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
{
    internal enum ImageControlStatus
    {
        None,
        Pan,
        Rotate,
        Select
    }

    public delegate void RemoveElementsEventHandler(object sender, RoutedEventArgs e);

    public enum RotateAbout
    {
        X,
        Y,
        Z
    }

    public delegate void RoutedMouseClickEventHandler(object sender, RoutedEventArgs e);
    public delegate void RoutedPropertyClickEventHandler(object sender, RoutedEventArgs e);
    public delegate void RoutedPropertyConfiguration3DChangeEventHandler(object sender, Configuration3DEventArgs e);
    public delegate void RoutedPropertyMouseMoveEventHandler(object sender, MouseMoveEventArgs e);
    public delegate void RoutedPropertyRotationChangeEventHandler(object sender, ViewMatrixEventArgs e);
    public delegate void RoutedPropertySelectEventHandler(object sender, SelectEventArgs e);

    public enum SelectionMode
    {
        Replace,
        Box,
        InvertBox,
        All,
        Invert
    }
}
