using System;
using System.Windows;
using System.Windows.Media;

using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    public class GraphicsRenderer : IGraphicsRenderer, IDisposable
    {
        private readonly Dxf.DXFGraphicsDrawer mGraphicsDrawer;

        public GraphicsRenderer()
        {
            mGraphicsDrawer = new Dxf.DXFGraphicsDrawer();
        }

 
        public void SaveBitmapToFile(int pixelWidth, int pixelHeight, string fileName)
        {
            // It takes the DXF Drawer to convert the commands
            Dxf.DXFDrawer dxfDrawer = mGraphicsDrawer.DxfDrawer;

            // It creates a new graphics library to draw on
            Dxf.GfxLibrary lGfxLibrary = new Dxf.GfxLibrary();

            // The background is set before any command is drawn.
            lGfxLibrary.BackgroundColor(RGBAColor.White);

            // Uses the scaleFactor of the DXFDrawer
            lGfxLibrary.ScaleFactor = dxfDrawer.CorrectionFontSizeFactor;

            // It draw each command with the Graphics library
            foreach(Dxf.Command cmd in dxfDrawer.Commands)
            {
                // The empty array is passed for every command as the same argument.
                var lGraphicalDrawer = new Dxf.DXFGraphicalCommandDrawer(cmd, new string[] { }, lGfxLibrary, dxfDrawer.GraphQadrant);
                lGraphicalDrawer.Draw();
            }
            


            // We use this function in order to save the File
            lGfxLibrary.SaveBitmapToFile(fileName, pixelWidth, pixelHeight);
        }

        public IDXFGraphicsDrawer DxfGraphicsDrawer
        {
            get
            {
                return mGraphicsDrawer;
            }
        }

        public void Dispose()
        {

        }
    }
}
