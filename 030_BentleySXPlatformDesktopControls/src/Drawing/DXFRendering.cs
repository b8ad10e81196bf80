/*
 * Turns the drawing commands held by an IDXFRender into output: an on-screen drawing result, a WPF
 * ImageSource or BitmapSource, a bitmap file, or a DXF file. Each rendering method builds a fresh
 * GfxLibrary, copies the options given to the constructor onto it, and runs one
 * DXFGraphicalCommandDrawer per command in order so the library collects the primitives. It then
 * asks the library for the final output. DXF export uses the same per-command loop but writes into
 * a DXFFileFormatWriter instead of the library. The inactive layer IDs are computed once in the
 * constructor, handed to every drawer, and also removed from the layer table written to the DXF
 * file.
 */
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Dxf;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
  public class DXFRendering
  {
    private readonly IDXFRender m_DXFRender;
    /// <summary>
    /// Layer IDs converted once from the ILayer array. They are shared by every command drawer and
    /// are subtracted from the exported layer list.
    /// </summary>
    private readonly string[] m_InActiveLayers;
    private readonly bool m_ShowTextBoundaries;
    private readonly bool m_PrintingMode;

    public DXFRendering(IDXFRender DXFRender, ILayer[] inActiveLayers, bool showTextBoundaries, bool printingMode)
    {
      m_DXFRender = DXFRender;
      m_InActiveLayers = DrawingTools.LayerIDsToArray(inActiveLayers);
      m_ShowTextBoundaries = showTextBoundaries;
      m_PrintingMode = printingMode;
    }

    /// <summary>
    /// All options, including the text zoom, are set on the fresh library before any command is
    /// drawn. Draw then produces the result for the given canvas size and canvasZoom, which is
    /// applied separately from textZoom.
    /// </summary>
    public DrawingResults Render(double width, double height, double canvasZoom, double textZoom, RGBAColor backGroundColor)
    {
      var gfxLibrary = new GfxLibrary();
      gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
      gfxLibrary.BackgroundColor(backGroundColor);
      gfxLibrary.PrintingMode = m_PrintingMode;
      gfxLibrary.TextZoomFactor = textZoom;
      foreach (var command in m_DXFRender.Commands)
      {
        var drawerCommand = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
        drawerCommand.Draw();
      }
      return gfxLibrary.Draw(width, height, canvasZoom);
    }

    public void ExportToDXF(string fileName)
    {
      var layers = m_DXFRender.LayersToString;
      // Except is a set difference, so it drops inactive IDs and also collapses duplicate layer
      // names, keeping first-seen order. For example, layers {A, B, A, C} with inactive {B} give
      // {A, C}.
      var layersDxfFormat = layers.Except(m_InActiveLayers).ToArray();
      // The writer receives the drawing limits and the filtered layer table up front. Each command
      // drawer still gets the inactive IDs as well.
      DXFFileFormatWriter dxfFileFormatWriter = new DXFFileFormatWriter(m_DXFRender.Limits, layersDxfFormat);
      foreach (var command in m_DXFRender.Commands)
      {
        var dxfDrawerCommand = new DXFFileFormatCommadDrawer(command, m_InActiveLayers, dxfFileFormatWriter, m_DXFRender.GraphQadrant);
        dxfDrawerCommand.Draw();
      }
      // The file is written only after every command has been drawn into the writer.
      dxfFileFormatWriter.DXFfileSaveToFile(fileName);
    }

        /// <summary>
        /// Same drawing pass as Render, but the panning offset is passed to the library together
        /// with the zoom.
        /// </summary>
        public ImageSource RenderToImageSource(double width, double height, double canvasZoom, double textZoom, xyz panning, RGBAColor backGroundColor)
    {
      var gfxLibrary = new GfxLibrary();
      gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
      gfxLibrary.BackgroundColor(backGroundColor);
      gfxLibrary.PrintingMode = m_PrintingMode;
      gfxLibrary.TextZoomFactor = textZoom;
      foreach (var command in m_DXFRender.Commands)
      {
        var drawerCommand = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
        drawerCommand.Draw();
      }
      return gfxLibrary.DrawToImageSource(width, height, canvasZoom, panning);
    }

    public BitmapSource RenderToBitmapSource(int width, int height, double canvasZoom, double textZoom,  xyz panning, RGBAColor backGroundColor)
    {
      var gfxLibrary = new GfxLibrary();
      gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
      gfxLibrary.BackgroundColor(backGroundColor);
      gfxLibrary.PrintingMode = m_PrintingMode;
      gfxLibrary.TextZoomFactor = textZoom;
      foreach (var command in m_DXFRender.Commands)
      {
        var drawerCommand = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
        drawerCommand.Draw();
      }
      return gfxLibrary.DrawToBitmapSource(width, height, canvasZoom, panning);
    }


    /// <summary>
    /// Uses a fixed white background, and unlike the other rendering methods it never sets
    /// TextZoomFactor.
    /// </summary>
    public void SaveAsBitmapFile(string fileName, int width, int height)
    {
      var gfxLibrary = new GfxLibrary();
      gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
      gfxLibrary.BackgroundColor(RGBAColor.White);
      gfxLibrary.PrintingMode = m_PrintingMode;
      foreach (var command in m_DXFRender.Commands)
      {
        var drawerCommand = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
        drawerCommand.Draw();
      }
      gfxLibrary.SaveBitmapToFile(fileName, width, height);
    }
  }
}
