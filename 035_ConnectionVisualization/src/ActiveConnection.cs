using Bentley.GeometryNET;
using Bentley.SXPlatform.Core.DataRepository;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Dxf;
using Bentley.SXPlatform.DesktopControls.Drawing;
using Bentley.SXPlatform.DesktopControls.ModelImage;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionGraphics._3D;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ConnectionVisualization
{
    /// <summary>
    /// Wraps one connection ID and forwards work to either a Win32 COM callback or a WPF callback,
    /// chosen by constructor.
    /// </summary>
    internal class ActiveConnection
    {
        const int PRINT_QUALITY = 4;
        private Guid mConnectionID;
        private readonly IConnections mConnections;
        private readonly ClientApplicationType mClientApplicationType;
        private IConnectionVisualizationCallbackWin32 mCallbackWin32;
        private IConnectionVisualizationCallbackWPF mCallbackWpf;

        /// <summary>
        /// Constructor for ActiveConnection
        /// </summary>
        /// <param name="ConnectionID">ID of the connection</param>
        /// <param name="Connections">Connections class reference</param>
        private ActiveConnection(Guid ConnectionID, IConnections Connections)
        {
            mConnectionID = ConnectionID;
            mConnections = Connections;
        }

        /// <summary>
        /// Returns the bitmap from a bitmap callback
        /// </summary>
        /// <param name="Bitmap">Reference of the Win32 bitmap</param>
        /// <param name="width">width of the bitmap</param>
        /// <param name="height">height of the bitmap</param>
        private BitmapSource GetImage(IBitmapCallback Bitmap, int width, int height)
        {
            // Wraps the HBITMAP in a BitmapSource scaled to width x height in device-independent
            // units.
            return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(Bitmap.Handle, IntPtr.Zero, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromWidthAndHeight(width, height));
        }

        /// <summary>
        /// Gets the headings of the report
        /// </summary>
        public string[] GetReportHeadings()
        {
            if (mCallbackWin32 != null)
            {
                try
                {
                    // COM failures from the host are rewrapped so callers see one exception type
                    // for report callbacks.
                    return mCallbackWin32.PrintingTitles;
                }
                catch (COMException e)
                {
                    throw new ReportCallbackException(e);
                }
            }
            if (mCallbackWpf != null)
                return mCallbackWpf.PrintingTitles;
            // No callback gives no headings rather than null, so callers can iterate safely.
            return new string[] { };
        }

        /// <summary>
        /// Saves a Bitmap source to a disk file
        /// </summary>
        /// <param name="FileName">file name with path</param>
        /// <param name="Format">Image format types like bmp,jpg and png</param>
        /// <param name="Source">Bitmapsource to save to disk</param>
        private void SaveImageToFile(string FileName, FormatImage Format, BitmapSource Source)
        {
            // FileMode.Create overwrites any existing file at that path.
            using (var tFileStream = new System.IO.FileStream(FileName, System.IO.FileMode.Create))
            {
                System.Windows.Media.Imaging.BitmapEncoder tEncoder = null;
                switch (Format)
                {
                    case FormatImage.Bmp:
                        tEncoder = new System.Windows.Media.Imaging.BmpBitmapEncoder();
                        break;
                    case FormatImage.Jpg:
                        tEncoder = new System.Windows.Media.Imaging.JpegBitmapEncoder();
                        break;
                    case FormatImage.Png:
                        tEncoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
                        break;
                    default:
                        tEncoder = new System.Windows.Media.Imaging.BmpBitmapEncoder();
                        break;
                }
                tEncoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(Source));
                tEncoder.Save(tFileStream);
            }
            // A message box is shown on every successful save, so this method needs a UI thread.
            MessageBox.Show(string.Format(LanguageConnectionPad.SavedFileSuccessfully, FileName));
        }

        /// <summary>
        /// Transformes Rendering3dConfiguration to Configuration3d
        /// for being used in Gdi+ Engine
        /// </summary>
        /// <param name="Configuration">Configuration to be transformed</param>
        /// <param name="panDeltaX">PanDelta.X multiplier factor</param>
        /// <param name="panDeltaY">PanDelta.Y multiplier factor</param>
        private Rendering3DConfiguration TransformConfiguration(Rendering3DConfiguration Configuration,
                                                        double panDeltaX,
                                                        double panDeltaY)
        {
            // Only the pan is scaled; zoom and view matrix pass through unchanged. E.g. pan (10,
            // 4) with factors 2 and 0.5 gives (20, 2).
            Configuration3D tConfig = new Configuration3D(new DVector2d(Configuration.PanDelta.X * panDeltaX,
                                                                              Configuration.PanDelta.Y * panDeltaY),
                                                                        Configuration.ViewMatrix,
                                                                        Configuration.ZoomFactor);
            return new Rendering3DConfiguration(tConfig, Configuration.ZoomText);
        }

        /// <summary>
        /// Constructor for ActiveConnection
        /// </summary>
        /// <param name="ConnectionID">ID of the connection</param>
        /// <param name="Connections">Connections class reference</param>
        /// <param name="Callback">IConnectionVisualizationCallbackWin32 implmentation</param>
        public ActiveConnection(Guid ConnectionID, IConnections Connections, IConnectionVisualizationCallbackWin32 Callback)
            : this(ConnectionID, Connections)
        {
            mClientApplicationType = ClientApplicationType.Win32;
            mCallbackWin32 = Callback;
        }

        /// <summary>
        /// Constructor for ActiveConnection
        /// </summary>
        /// <param name="ConnectionID">ID of the connection</param>
        /// <param name="Connections">Connections class reference</param>
        /// <param name="Callback">IConnectionVisualizationCallbackWPF implmentation</param>
        public ActiveConnection(Guid ConnectionID, IConnections Connections, IConnectionVisualizationCallbackWPF Callback)
            : this(ConnectionID, Connections)
        {
            mClientApplicationType = ClientApplicationType.WPF;
            mCallbackWpf = Callback;
        }

        /// <summary>
        /// Constructor for ActiveConnection
        /// </summary>
        /// <param name="ConnectionID">ID of the connection</param>
        /// <param name="Connections">Connections class reference</param>
        /// <param name="Callback">IConnectionVisualizationCallback implmentation</param>
        public ActiveConnection(Guid ConnectionID, IConnections Connections, IConnectionVisualizationCallback Callback)
            : this(ConnectionID, Connections)
        {
            mClientApplicationType = ClientApplicationType.WPF;
            // The plain callback is wrapped so it is treated as a WPF client and renders through
            // the local WPF engine.
            mCallbackWpf = new ConnectionVisualizationCallbackWPF(Connections, Callback);
        }

        /// <summary>
        /// Obtains a bitmap from the renderer engine
        /// </summary>
        /// <param name="Width">width</param>
        /// <param name="Height">height</param>
        /// <param name="Color">background color</param>
        /// <param name="Rendering3DConfiguration">configuration to render</param>
        /// <param name="Transparent">render mode be transparent</param>
        /// <param name="OutLine">render mode be outline</param>
        public BitmapSource RenderImage3D(int Width, int Height, System.Windows.Media.Color Color, IRendering3DConfiguration Rendering3DConfiguration, bool Transparent, bool OutLine)
        {
            IBitmapCallback tBitmap = null;
            // The WPF path returns directly; the Win32 path needs pixel sizes and a System.Drawing
            // colour.
            if (mClientApplicationType == ClientApplicationType.WPF)
            {
                return mCallbackWpf.Render3D(mConnectionID, Width, Height,
                                                      Color, Rendering3DConfiguration,
                                                      Transparent, OutLine);
            }
            try
            {
                // Win32 receives pixel sizes converted from device-independent units, while
                // GetImage scales back to the original Width and Height.
                tBitmap = mCallbackWin32.Render3D(mConnectionID, ConverterDiuToPixel.ConvertWidth(Width), ConverterDiuToPixel.ConvertHeight(Height), System.Drawing.Color.FromArgb(Color.A, Color.R, Color.G, Color.B), Rendering3DConfiguration, Transparent, OutLine);
                return GetImage(tBitmap, Width, Height);
            }
            finally
            {
                // The COM bitmap is released even if conversion throws, so the native handle is
                // not held.
                if (tBitmap != null && Marshal.IsComObject(tBitmap))
                {
                    Marshal.ReleaseComObject(tBitmap);
                }
            }
        }

        /// <summary>
        /// Renders the current connection to an bitmap with transparent backgound
        /// </summary>
        /// <param name="Width">width</param>
        /// <param name="Height">height</param>
        /// <param name="Color">background color</param>
        /// <param name="Rendering3DConfiguration">configuration to render</param>
        public BitmapSource RenderTransparentImage(int Width, int Height, System.Windows.Media.Color Color, IRendering3DConfiguration Rendering3DConfiguration)
        {
            return RenderImage3D(Width, Height, Color, Rendering3DConfiguration, true, false);
        }

        /// <summary>
        /// Renders the geometry of the current connection to an bitmap with transparent backgound
        /// </summary>
        /// <param name="Width">width</param>
        /// <param name="Height">height</param>
        /// <param name="Color">background color</param>
        /// <param name="Rendering3DConfiguration">configuration to render</param>
        public BitmapSource RenderOutLineImage(int Width, int Height, System.Windows.Media.Color Color, IRendering3DConfiguration Rendering3DConfiguration)
        {
            // Outline mode here is never transparent.
            return RenderImage3D(Width, Height, Color, Rendering3DConfiguration, false, true);
        }

        /// <summary>
        /// Returns a specific DXF graphic
        /// </summary>
        /// <param name="Index">Index of the diagram</param>
        /// <param name="Width">image width</param>
        /// <param name="Height">image height</param>
        /// <param name="backGroundColor">background color</param>
        /// <param name="rendering3DConfiguration">configuration to render</param>
        /// <param name="inActiveLayers">layers inactives for rendering</param>
        public IDxfRender RenderImageDxf(int Index, int Width, int Height, System.Windows.Media.Color backGroundColor, IRendering3DConfiguration rendering3DConfiguration, ILayer[] inActiveLayers)
        {
            // Each call builds a fresh drawer, so no layer or zoom state carries over between
            // renders.
            DXFDrawer tDxfRender = new DXFDrawer(GraphQuadrant.QuadrantI);
            tDxfRender.TextZoomFactor = rendering3DConfiguration.ZoomText;
            mConnections.RenderDxf(mConnectionID, tDxfRender, Index);
            var tRender = new DXFRendering(tDxfRender, inActiveLayers, showTextBoundaries: false, printingMode: false);
            DrawingResults tResults = tRender.Render(Width, Height,
                                                     rendering3DConfiguration.ZoomFactor,
                                                     rendering3DConfiguration.ZoomText,
                                                     RGBAColor.FromRGBa(backGroundColor.R,
                                                                        backGroundColor.G,
                                                                        backGroundColor.B,
                                                                        backGroundColor.A));
            return new DxfRender(tResults, tDxfRender.Layers, inActiveLayers);
        }

        /// <summary>
        /// Uses for print a DXF
        /// </summary>
        /// <param name="index"></param>
        /// <param name="width">image width</param>
        /// <param name="height">image height</param>
        /// <param name="backGroundColor">background color</param>
        /// <param name="rendering3DConfiguration">configuration to render</param>
        /// <param name="layers">layers inactives for rendering</param>
        public void PrintGraphicDxf(int index, int width, int height, System.Windows.Media.Color backGroundColor, IRendering3DConfiguration rendering3DConfiguration, ILayer[] layers)
        {
            var imagePrinter = new ImageSourcePrinter(width, height);
            string[] tHeadings = GetReportHeadings();
            foreach (var tHeading in tHeadings)
            {
                imagePrinter.AddTitle(tHeading, TitleType.TopLeft);
            }
            // Headings are added before the dialog here, but after it in PrintGraphic3D; nothing
            // renders if the dialog is cancelled.
            if (imagePrinter.ShowDialog())
            {
                var tDxfRender = new DXFDrawer(GraphQuadrant.QuadrantI);
                tDxfRender.TextZoomFactor = rendering3DConfiguration.ZoomText;
                mConnections.RenderDxf(mConnectionID, tDxfRender, index);
                // Pan is scaled by the printer aspect ratio on both axes so the printed view keeps
                // the on-screen framing.
                MathExtensions.XYZ.xyz tOffSetPan = new MathExtensions.XYZ.xyz(rendering3DConfiguration.PanDelta.X * imagePrinter.ImageAspectRatio,
                                                                               rendering3DConfiguration.PanDelta.Y * imagePrinter.ImageAspectRatio);
                DXFRendering tRender = new DXFRendering(tDxfRender, layers, showTextBoundaries: false, printingMode: true);

                var tSource = tRender.RenderToImageSource(imagePrinter.ImageWidth, imagePrinter.ImageHeight, rendering3DConfiguration.ZoomFactor, rendering3DConfiguration.ZoomText, tOffSetPan,
                    RGBAColor.FromRGBa(backGroundColor.R, backGroundColor.G, backGroundColor.B, backGroundColor.A));
                imagePrinter.Print(tSource);
            }
        }

        /// <summary>
        /// Uses for print a 3D graphic
        /// </summary>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <param name="backGroundColor">background color</param>
        /// <param name="rendering3DConfiguration">configuration to render</param>
        /// <param name="transparent">render mode be transparent</param>
        /// <param name="outLine">render mode be outline</param>
        public void PrintGraphic3D(int width, int height, System.Windows.Media.Color backGroundColor, Rendering3DConfiguration rendering3DConfiguration, bool transparent, bool outLine)
        {
            var tPrinter = new ImageSourcePrinter(width, height);
            if (tPrinter.ShowDialog())
            {
                string[] tHeadings = GetReportHeadings();
                foreach (string tHeading in tHeadings)
                {
                    tPrinter.AddTitle(tHeading, TitleType.TopLeft);
                }
                // Both pan factors use the same printer ratio, unlike the file exports, which take
                // separate horizontal and vertical factors.
                Rendering3DConfiguration Configuration = TransformConfiguration(rendering3DConfiguration, tPrinter.ImageAspectRatio, tPrinter.ImageAspectRatio);
                ImageSource tSource = RenderImage3D((int)tPrinter.ImageWidth, (int)tPrinter.ImageHeight, backGroundColor, Configuration, transparent, outLine);
                tPrinter.Print(tSource);
            }
        }

        /// <summary>
        /// Uses for shows the Design report
        /// </summary>
        public void DesignReport()
        {
            if (mClientApplicationType == ClientApplicationType.Win32)
            {
                try
                {
                    mCallbackWin32.DesignReport(mConnectionID);
                }
                catch (COMException e)
                {
                    throw new ReportCallbackException(e);
                }
            }
            else
            {
                mCallbackWpf.DesignReport(mConnectionID);
            }
        }

        /// <summary>
        /// Uses for shows the data report
        /// </summary>
        public void DataReport()
        {
            if (mClientApplicationType == ClientApplicationType.Win32)
            {
                try
                {
                    mCallbackWin32.DataReport(mConnectionID);
                }
                catch (COMException e)
                {
                    throw new ReportCallbackException(e);
                }
            }
            else
            {
                mCallbackWpf.DataReport(mConnectionID);
            }
        }

        /// <summary>
        /// Executes the adjust geometry command
        /// </summary>
        public void AdjustGeometry()
        {
            mConnections.AdjustGeometry(mConnectionID);
        }

        /// <summary>
        /// Executes the Optimize command
        /// </summary>
        public void Optimize()
        {
            mConnections.Optimize(mConnectionID);
        }

        /// <summary>
        /// Returns true if all data is valid
        /// </summary>
        public bool IsDataValid()
        {
            return mConnections.IsValid(mConnectionID);
        }

        /// <summary>
        /// Reads external data for the current connection
        /// </summary>
        /// <param name="Data">data readed</param>
        public void Read(IData Data)
        {
            mConnections.Read(mConnectionID, Data);
        }

        /// <summary>
        /// Restore state from external data
        /// </summary>
        /// <param name="Data">data to restore</param>
        public void Restore(IData Data)
        {
            // Restore reads through the same path as Read.
            mConnections.Read(mConnectionID, Data);
        }

        /// <summary>
        /// Writes a external data with current connection data
        /// </summary>
        /// <param name="Data">data to write</param>
        public void Write(IData Data)
        {
            mConnections.Write(mConnectionID, Data);
        }

        /// <summary>
        /// Export a specific diagram to DXF format
        /// </summary>
        /// <param name="index"></param>
        /// <param name="fileName">name and path to export</param>
        public void ExportToDXF(int index, string fileName)
        {
            mConnections.ExportToDXF(mConnectionID, index, fileName);
        }

        /// <summary>
        /// Export a specific diagram to image format
        /// </summary>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <param name="backGroundColor">background color</param>
        /// <param name="configuration3D">configurarion to render</param>
        /// <param name="transparent">render mode be transparent</param>
        /// <param name="outLine">render mode be outline</param>
        /// <param name="fileName">name and path to save</param>
        /// <param name="formatImage">format to export</param>
        /// <param name="verticalAspectRatioFactor">ver. aspect ratio mutiplier factor</param>
        /// <param name="horizontalAspectRatioFactor">hor. aspect ratio mutiplier factor</param>
        public void Save3DToImageFile(int width,
                               int height,
                               System.Windows.Media.Color backGroundColor,
                               Rendering3DConfiguration configuration3D,
                               bool transparent,
                               bool outLine,
                               string fileName,
                               FormatImage formatImage, double verticalAspectRatioFactor, double horizontalAspectRatioFactor)
        {
            // Horizontal factor scales pan X and vertical scales pan Y; the argument order is
            // reversed relative to this method's parameters.
            var tConfiguration = this.TransformConfiguration(configuration3D, horizontalAspectRatioFactor, verticalAspectRatioFactor);
            var tSource = this.RenderImage3D(width, height, backGroundColor, tConfiguration, transparent, outLine);
            this.SaveImageToFile(fileName, formatImage, tSource);
        }

        /// <summary>
        /// Export a specific diagram to image format
        /// </summary>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <param name="backGroundColor">background color</param>
        /// <param name="fileName">name and path to save</param>
        /// <param name="configuration">configurarion to render</param>
        /// <param name="index"></param>
        /// <param name="inActiveLayers">layers inactives for rendering</param>
        /// <param name="formatImage">format to export</param>
        /// <param name="verticalAspectRatioFactor">ver. aspect ratio mutiplier factor</param>
        /// <param name="horizontalAspectRatioFactor">hor. aspect ratio mutiplier factor</param>
        public void SaveDXFToImageFile(int width,
                                      int height,
                                      System.Windows.Media.Color backGroundColor,
                                      string fileName,
                                      Rendering3DConfiguration configuration,
                                      int index,
                                      ILayer[] inActiveLayers,
                                      FormatImage formatImage, double verticalAspectRatioFactor, double horizontalAspectRatioFactor)
        {
            var tConfiguration = TransformConfiguration(configuration, horizontalAspectRatioFactor, verticalAspectRatioFactor);
            // The scaled pan is used as the offset, but zoom and text zoom come from the unscaled
            // configuration, which is the same for both.
            var tOffSetPan = new MathExtensions.XYZ.xyz(tConfiguration.PanDelta.X, tConfiguration.PanDelta.Y);
            DXFDrawer tDxfRender = new DXFDrawer(GraphQuadrant.QuadrantI);
            tDxfRender.TextZoomFactor = configuration.ZoomText;
            mConnections.RenderDxf(mConnectionID, tDxfRender, index);
            DXFRendering tRender = new DXFRendering(tDxfRender, inActiveLayers, showTextBoundaries: false, printingMode: true);
            var tSource = tRender.RenderToBitmapSource(width, height, configuration.ZoomFactor, configuration.ZoomText,
                                                tOffSetPan, RGBAColor.FromRGBa(backGroundColor.R, backGroundColor.G,
                                                                               backGroundColor.B, backGroundColor.A));
            this.SaveImageToFile(fileName, formatImage, tSource);
        }

        /// <summary>
        /// Returns the diagram names
        /// </summary>
        public string[] DiagramNamesDxf()
        {
            return mConnections.RenderDxfNames(mConnectionID);
        }

        /// <summary>
        /// Returns a implementation of IConnectionView interface
        /// </summary>
        public object ViewModel()
        {
            return mConnections.ViewModel(mConnectionID);
        }

        /// <summary>
        /// Returns a IDesignResults implementation
        /// </summary>
        public IDesignResults Design()
        {
            return mConnections.Design(mConnectionID);
        }

        /// <summary>
        /// Returns all errors
        /// </summary>
        public IVariableErrors Errors
        {
            get
            {
                return mConnections.Errors(mConnectionID);
            }
        }

        /// <summary>
        /// Returns the current connection name
        /// </summary>
        public string Name
        {
            get
            {
                return mConnections[mConnectionID].Name;
            }
        }

        /// <summary>
        /// Returns Optimzible property
        /// </summary>
        public bool Optimizable
        {
            get
            {
                return mConnections[mConnectionID].Optimize;
            }
        }

        /// <summary>
        /// Returns Analysis Control
        /// </summary>
        public object AnalysisControl
        {
            get
            {
                return mConnections[mConnectionID].AnalysisControl;
            }
        }

        /// <summary>
        /// Release all resources 
        /// </summary>
        public void Release()
        {
            // Only the Win32 callback is a COM object to release; the WPF one is simply dropped.
            if (mClientApplicationType == ClientApplicationType.Win32 && Marshal.IsComObject(mCallbackWin32))
            {
                Marshal.ReleaseComObject(mCallbackWin32);
            }
            mCallbackWin32 = null;
            mCallbackWpf = null;
            // After Release the ID is Guid.Empty, so further calls target no valid connection.
            mConnectionID = default(Guid);
        }
    }
}
