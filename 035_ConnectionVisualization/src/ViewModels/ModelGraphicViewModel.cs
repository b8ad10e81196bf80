/*
 * Builds the image shown for a connection in one of three stages (3D, DXF, Analysis), keeping a
 * separate pan, view matrix and zoom configuration for each stage. Rendering is lazy: any change
 * calls InvalidateImage, which clears mIsValidImage and raises PropertyChanged for ImageSource,
 * and the bound getter then calls UpdateImage to render for the current stage. The DXF stage
 * caches its render object in mDxfRender and rebuilds it only when mRedrawDXF is set, by a new
 * diagram, layers, text scale, size, data or zoom factor. Pan and zoom are then applied to the
 * cached drawing. Event handlers subscribed with the Background option also set these flags. The
 * class also hit-tests DXF variables under the mouse, and saves, prints and exports the current
 * stage.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls;
using Bentley.SXPlatform.DesktopControls.Drawing;
using Bentley.SXPlatform.DesktopControls.ModelImage;
using ConnectionDesignFramework;
using ConnectionDesignFramework.LanguageStrings;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ConnectionVisualization.ViewModels
{
    internal class ModelGraphicViewModel : BaseViewModel, IModelGraphicViewModel, IModelGraphicDxfActions, IModelGraphicActions
    {
        /// <summary>
        /// Step for the DXF text scale. From mZoomText = 1, IncreaseText gives 1.2, 1.44, and so
        /// on, within the bounds below.
        /// </summary>
        const double ZOOM_FACTOR = 1.2;
        const double ZOOM_TEXT_MIN = 0.1;
        const double ZOOM_TEXT_MAX = 100;

        /// <summary>
        /// The dark colour is the on-screen background. Saved and printed images use white instead.
        /// </summary>
        readonly Color
            m_BackgroundColor = Color.FromArgb(255, 0, 27, 74),
            m_BackgroundColorForImage = Color.FromArgb(255, 255, 255, 255);
        /// <summary>
        /// Index of the DXF diagram used for rendering, exporting, saving and printing.
        /// </summary>
        int mDxfDiagramSelectedIndex;
        /// <summary>
        /// -1 means no DXF variable is under the mouse. MouseMove sets it and MouseClick reads it.
        /// </summary>
        int mCurrentDxfVariableId = -1;
        /// <summary>
        /// True when the cached DXF render must be rebuilt. It starts true so the first DXF update
        /// renders. It is volatile because handlers subscribed with the Background option write it.
        /// </summary>
        volatile bool mRedrawDXF = true;
        StageSelected mSelectedStage;
        SelectedDxfVariableIdDelegate mOnSelectedDxfVariableId;
        /// <summary>
        /// Layers left out when the DXF is rendered, saved or printed. An empty array excludes
        /// nothing.
        /// </summary>
        ILayer[] m_InActiveLayers = new ILayer[0];
        ModelDisplay mModelDisplay;
#pragma warning disable CC0052 // Remove unused private member
        static Bentley.GeometryNET.DMatrix3d DefaultViewMatrix = DMatrix3d.Identity;
#pragma warning restore CC0052 // Remove unused private member
        /// <summary>
        /// True while mImageSource matches the current state. InvalidateImage clears it and
        /// UpdateImage sets it.
        /// </summary>
        volatile bool mIsValidImage;
        readonly ActiveConnection mConnection;
        ImageSource mImageSource;
        /// <summary>
        /// Cached DXF render, null until the first DXF update. MouseMove and ObtainCurrentLayers
        /// read it.
        /// </summary>
        IDxfRender mDxfRender;
        /// <summary>
        /// One view configuration per stage. The Configuration3D property reads and writes the one
        /// for mSelectedStage.
        /// </summary>
        Configuration3D m_3DConfig3D, m_DxfConfig3D, m_AnalysisConfig3D;
        /// <summary>
        /// Text scale passed into every Rendering3DConfiguration. It is kept between 0.1 and 100 by
        /// IncreaseText and DecreaseText.
        /// </summary>
        double mZoomText = 1;
        readonly ICommand mZoomFactorCommand, mResetCommand;
        /// <summary>
        /// Pixel size of the on-screen image, rounded from AssignImageSize.
        /// </summary>
        int mWidth, mHeight;
        UserControl mCustomControl;
        Visibility mCustomControlVisibility;

        /// <summary>
        /// Returns the new configuration as well as storing it, through the value of the
        /// assignment.
        /// </summary>
        private Configuration3D ResetImageAnalysis()
        {
            return m_AnalysisConfig3D = new Configuration3D(DVector2d.Zero, Bentley.GeometryNET.DMatrix3d.Identity, 1);
        }

        /// <summary>
        /// Resetting the DXF view also forces a rebuild, because the render is built with the zoom
        /// of m_DxfConfig3D.
        /// </summary>
        private void ResetImageDxf()
        {
            mRedrawDXF = true;
            m_DxfConfig3D = new Configuration3D(DVector2d.Zero, DMatrix3d.Identity, 1);
        }

        private void ResetImage3D()
        {
            m_3DConfig3D = new Configuration3D(DVector2d.Zero, DefaultViewMatrix, 1);
        }

        /// <summary>
        /// The Analysis control stays hidden until the Analysis stage is selected.
        /// </summary>
        private void InitializeRender()
        {
            CustomControlVisibility = Visibility.Collapsed;
            ResetImage3D();
            ResetImageDxf();
            ResetImageAnalysis();
        }

        /// <summary>
        /// Resets only the current stage's view. The value is assigned back through Configuration3D
        /// so PropertyChanged is raised. For DXF and Analysis the setter keeps the identity matrix.
        /// </summary>
        private void ResetConfiguration3D()
        {
            switch (mSelectedStage)
            {
                case StageSelected._3D:
                    ResetImage3D();
                    Configuration3D = m_3DConfig3D;
                    break;
                case StageSelected.DXF:
                    ResetImageDxf();
                    Configuration3D = m_DxfConfig3D;
                    break;
                case StageSelected.Analysis:
                    ResetImageAnalysis();
                    Configuration3D = m_AnalysisConfig3D;
                    break;
            }
            InvalidateImage();
        }

        /// <summary>
        /// While the connection data is invalid, the last image stays on screen.
        /// </summary>
        private void POnRegionZonePropertyValueChanged(RegionsZonesPropertyValueChangedEvent Event)
        {
            if (mConnection.IsDataValid() == false)
                return;

            mRedrawDXF = true;
            InvalidateImage();
        }

        private void POnConnectionDataValuesChanged(ConnectionDesignExecuteEvent Event)
        {
            mRedrawDXF = true;
            InvalidateImage();
        }

        private void NotifyImageChanged()
        {
            OnPropertyChanged(nameof(ImageSource));
        }

        private void SubscribeEvents()
        {
            EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(POnRegionZonePropertyValueChanged, SubscriptionThreadOption.Background, true);
            EventSystemManager.Subscribe<ConnectionDesignExecuteEvent>(POnConnectionDataValuesChanged, SubscriptionThreadOption.Background, true);
        }

        /// <summary>
        /// Notifies only on the change from valid to invalid. Several invalidations before the next
        /// ImageSource read raise a single notification.
        /// </summary>
        private void InvalidateImage()
        {
            if (mIsValidImage == false)
                return;

            mIsValidImage = false;
            NotifyImageChanged();
        }

        /// <summary>
        /// Does nothing while the image is valid, so repeated getter calls do not re-render.
        /// </summary>
        private void UpdateImage()
        {
            if (mIsValidImage == true)
                return;

            // Set before rendering, and even if rendering gives null (for example in the analysis
            // stage), so a change arriving during rendering invalidates the image again.
            mIsValidImage = true;

            switch (mSelectedStage)
            {
                case StageSelected._3D:
                    mImageSource = Get3DImage();
                    break;

                case StageSelected.DXF:
                    // The DXF render is rebuilt only when flagged. A pan alone reuses the cached
                    // drawing and only re-applies the offset and zoom below.
                    if (mRedrawDXF == true)
                    {
                        mRedrawDXF = false;
                        mDxfRender = RenderImageDxf(new Rendering3DConfiguration(m_DxfConfig3D, mZoomText));
                    }
                    IUpdaterDrawing updaterDrawing = mDxfRender.UpdaterDrawing;
                    updaterDrawing.ApplyPanningAndZoom(m_DxfConfig3D.ZoomFactor, new xyz(m_DxfConfig3D.PanDelta.X, m_DxfConfig3D.PanDelta.Y));
                    mImageSource = updaterDrawing.Image;
                    break;

                case StageSelected.Analysis:
                    mImageSource = RenderAnalyisisImage(mWidth, mHeight, m_BackgroundColor);
                    break;
            }
            // A null image stays until the next invalidation.
        }

        /// <summary>
        /// The two flags passed to RenderImage3D select transparent or outline drawing. Any
        /// unlisted display mode renders as Solid.
        /// </summary>
        private ImageSource Get3DImage()
        {
            switch (mModelDisplay)
            {
                case ModelDisplay.Solid:
                    return mConnection.RenderImage3D(mWidth, mHeight, m_BackgroundColor, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false);
                case ModelDisplay.Transparent:
                    return mConnection.RenderImage3D(mWidth, mHeight, m_BackgroundColor, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), true, false);
                case ModelDisplay.OutLine:
                    return mConnection.RenderImage3D(mWidth, mHeight, m_BackgroundColor, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, true);
                default:
                    return mConnection.RenderImage3D(mWidth, mHeight, m_BackgroundColor, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false);
            }
        }

        /// <summary>
        /// Gives no image. In the Analysis stage ChangeSelectedStage shows CustomControl instead.
        /// </summary>
        private ImageSource RenderAnalyisisImage(double Width, double Height, Color Color)
        {
            return null;
        }

        private IDxfRender RenderImageDxf(IRendering3DConfiguration rendering3DConfiguration)
        {
            return mConnection.RenderImageDxf(mDxfDiagramSelectedIndex, mWidth, mHeight, m_BackgroundColor, rendering3DConfiguration, m_InActiveLayers);
        }

        /// <summary>
        /// Uses the requested pixel size and the white background, not the on-screen size and
        /// colour. The display-mode flags match Get3DImage.
        /// </summary>
        private void Save3DImageToFile(int width, int height, string fileName, FormatImage format, double verticalAspectRatioFactor, double horizontalAspectRatioFactor)
        {
            switch (mModelDisplay)
            {
                case ModelDisplay.Solid:
                    mConnection.Save3DToImageFile(width, height, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false, fileName, format, verticalAspectRatioFactor, horizontalAspectRatioFactor);
                    break;
                case ModelDisplay.Transparent:
                    mConnection.Save3DToImageFile(width, height, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), true, false, fileName, format, verticalAspectRatioFactor, horizontalAspectRatioFactor);
                    break;
                case ModelDisplay.OutLine:
                    mConnection.Save3DToImageFile(width, height, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, true, fileName, format, verticalAspectRatioFactor, horizontalAspectRatioFactor);
                    break;
                default:
                    mConnection.Save3DToImageFile(width, height, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false, fileName, format, verticalAspectRatioFactor, horizontalAspectRatioFactor);
                    break;
            }
        }

        /// <summary>
        /// Prints at the on-screen size with the white background. The flags follow mModelDisplay
        /// as in Get3DImage.
        /// </summary>
        private void PrintIMage3D()
        {
            switch (mModelDisplay)
            {
                case ModelDisplay.Solid:
                    mConnection.PrintGraphic3D(mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false);
                    break;
                case ModelDisplay.Transparent:
                    mConnection.PrintGraphic3D(mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), true, false);
                    break;
                case ModelDisplay.OutLine:
                    mConnection.PrintGraphic3D(mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, true);
                    break;
                default:
                    mConnection.PrintGraphic3D(mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_3DConfig3D, mZoomText), false, false);
                    break;
            }
        }

        /// <summary>
        /// The command parameter is parsed from its string form and multiplied into the current
        /// zoom. For example, "1.2" with ZoomFactor 2 gives 2.4. mRedrawDXF is not set here, so a
        /// cached DXF drawing gets the new zoom through ApplyPanningAndZoom.
        /// </summary>
        private void PonZoomFactorChange(object zoomFactor)
        {
            double factor = double.Parse(zoomFactor.ToString());
            Configuration3D = new Configuration3D(Configuration3D.PanDelta, Configuration3D.ViewMatrix, factor * Configuration3D.ZoomFactor);
            InvalidateImage();
        }

        private void PonReset(object Param)
        {
            ResetConfiguration3D();
        }

        /// <summary>
        /// A non-null AnalysisControl that is not a UserControl leaves mCustomControl null.
        /// InitializeRender gives every stage its default view before the first image is requested.
        /// </summary>
        public ModelGraphicViewModel(ActiveConnection Connection)
        {
            mConnection = Connection;
            if (Connection.AnalysisControl != null)
            {
                mCustomControl = Connection.AnalysisControl as UserControl;
            }
            mZoomFactorCommand = new UICommand(PonZoomFactorChange);
            mResetCommand = new UICommand(PonReset);
            mModelDisplay = ModelDisplay.Solid;
            SubscribeEvents();
            InitializeRender();
        }

        /// <summary>
        /// The getter renders on demand. A value given to the setter is kept only while the image
        /// is valid, because the next invalid read overwrites it.
        /// </summary>
        public ImageSource ImageSource
        {
            get
            {
                UpdateImage();
                return mImageSource;
            }
            set
            {
                mImageSource = value;
                OnPropertyChanged(nameof(ImageSource));
            }
        }

        /// <summary>
        /// Returns the configuration of the current stage, or the default value for a stage not
        /// listed.
        /// </summary>
        public Configuration3D Configuration3D
        {
            get
            {
                switch (mSelectedStage)
                {
                    case StageSelected._3D:
                        return m_3DConfig3D;
                    case StageSelected.DXF:
                        return m_DxfConfig3D;
                    case StageSelected.Analysis:
                        return m_AnalysisConfig3D;
                }
                return default(Configuration3D);
            }
            // For DXF and Analysis only pan and zoom are kept, and the view matrix is forced to
            // identity. Only the 3D stage keeps a rotation, matching AllowRotation.
            set
            {
                switch (mSelectedStage)
                {
                    case StageSelected._3D:
                        m_3DConfig3D = value;
                        break;
                    case StageSelected.DXF:
                        m_DxfConfig3D = new Configuration3D(value.PanDelta, DMatrix3d.Identity, value.ZoomFactor);
                        break;
                    case StageSelected.Analysis:
                        m_AnalysisConfig3D = new Configuration3D(value.PanDelta, DMatrix3d.Identity, value.ZoomFactor);
                        break;
                }
                OnPropertyChanged(nameof(Configuration3D));
            }
        }

        public ICommand ZoomFactorCommand
        {
            get { return mZoomFactorCommand; }
        }

        public ICommand ResetCommand
        {
            get { return mResetCommand; }
        }

        public bool AllowRotation
        {
            get
            {
                return mSelectedStage == StageSelected._3D;
            }
        }

        /// <summary>
        /// Selecting the stage already active does nothing. For 3D and DXF the stage's stored view
        /// is assigned back through Configuration3D to notify the view. Analysis leaves the
        /// configuration alone and shows the control captured in the constructor.
        /// </summary>
        public void ChangeSelectedStage(StageSelected Stage)
        {
            if (mSelectedStage == Stage) return;

            switch (Stage)
            {
                case StageSelected._3D:
                    mSelectedStage = StageSelected._3D;
                    Configuration3D = m_3DConfig3D;
                    CustomControlVisibility = Visibility.Collapsed;
                    break;
                case StageSelected.DXF:
                    mSelectedStage = StageSelected.DXF;
                    Configuration3D = m_DxfConfig3D;
                    CustomControlVisibility = Visibility.Collapsed;
                    break;
                case StageSelected.Analysis:
                    mSelectedStage = StageSelected.Analysis;
                    CustomControlVisibility = Visibility.Visible;
                    CustomControl = mCustomControl;
                    break;
            }
            OnPropertyChanged(nameof(AllowRotation));
            InvalidateImage();
        }

        /// <summary>
        /// Hit-tests only in the DXF stage. The current pan and zoom are passed so mDxfRender can
        /// map the screen point onto the drawing. The id found is kept for MouseClick.
        /// </summary>
        public void MouseMove(System.Windows.Point point, out bool isMouseOverAnyElement)
        {
            isMouseOverAnyElement = false;

            if (mSelectedStage != StageSelected.DXF)
                return;

            System.Windows.Point panDelta = new System.Windows.Point(Configuration3D.PanDelta.X, Configuration3D.PanDelta.Y);
            double zoomFactor = Configuration3D.ZoomFactor;
            mCurrentDxfVariableId = mDxfRender.VariableID(point, panDelta, zoomFactor);
            if (mCurrentDxfVariableId != -1)
            {
                isMouseOverAnyElement = true;
            }
        }
        /// <summary>
        /// Forwards the id last found by MouseMove to the registered callback, if there is one.
        /// </summary>
        public void MouseClick()
        {
            if (mCurrentDxfVariableId == -1) return;

            if (mOnSelectedDxfVariableId != null)
            {
                mOnSelectedDxfVariableId(mCurrentDxfVariableId);
            }
        }

        public SelectedDxfVariableIdDelegate OnSelectedVariableId
        {
            get { return mOnSelectedDxfVariableId; }
            set { mOnSelectedDxfVariableId = value; }
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer, with halves going to even, so 100.5
        /// becomes 100 and 101.5 becomes 102. The DXF render is rebuilt because it is made at this
        /// pixel size.
        /// </summary>
        public void AssignImageSize(double Width, double Height)
        {
            mWidth = Convert.ToInt32(Width);
            mHeight = Convert.ToInt32(Height);
            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// A change of zoom, compared with the current stage's configuration, forces a DXF rebuild.
        /// A change of pan or rotation alone reuses the cached drawing.
        /// </summary>
        public void ConfigurationChange(Configuration3D configuration3D)
        {
            if (configuration3D.ZoomFactor != Configuration3D.ZoomFactor)
            {
                mRedrawDXF = true;
            }
            Configuration3D = configuration3D;
            InvalidateImage();
        }

        /// <summary>
        /// ZoomWindows derives, from the image size, a configuration that frames the given
        /// rectangle.
        /// </summary>
        public void Select(Rect rectamgle)
        {
            Configuration3D = Configuration3D.ZoomWindows(mWidth, mHeight, rectamgle);
            InvalidateImage();
        }

        /// <summary>
        /// The dialog fills fileName by reference. The export runs only when Save returns true.
        /// </summary>
        void IModelGraphicDxfActions.ExportToFile()
        {
            string fileName = string.Empty;
            if (Bentley.SXPlatform.DesktopControls.FileIO.CommonDialogs.Save("DXF (.dxf)|*.dxf", ".dxf", ref fileName))
            {
                mConnection.ExportToDXF(mDxfDiagramSelectedIndex, fileName);
            }
        }

        void IModelGraphicDxfActions.SelectDiagram(int ItemIndex)
        {
            mDxfDiagramSelectedIndex = ItemIndex;
            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// Returns null before any DXF render exists. Active layers are added with true and
        /// inactive ones with false.
        /// </summary>
        LayerCollection IModelGraphicDxfActions.ObtainCurrentLayers()
        {
            if (mDxfRender == null) return null;

            var layers = new LayerCollection();
            foreach (ILayer layer in mDxfRender.ActiveLayers)
            {
                layers.Add(layer.Group, layer.Name, true);
            }
            foreach (ILayer layer in mDxfRender.InactiveLayers)
            {
                layers.Add(layer.Group, layer.Name, false);
            }
            return layers;
        }

        /// <summary>
        /// Each item of each group goes into the excluded-layer list. No property of an item is
        /// checked here, and the result replaces the previous list.
        /// </summary>
        void IModelGraphicDxfActions.AssignLayers(LayerCollection Collection)
        {
            List<ILayer> layers = new List<ILayer>();
            foreach (var group in Collection)
            {
                foreach (LayerItem layerItem in group.Value)
                {
                    layers.Add(new Layer(group.Key, layerItem.Name));
                }
            }
            m_InActiveLayers = layers.ToArray();
            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// A step that would pass 100 is refused. From 1 the highest reachable value is 1.2^25,
        /// about 95.4, because the next step would be about 114.5.
        /// </summary>
        void IModelGraphicDxfActions.IncreaseText()
        {
            double proposedText = mZoomText * ZOOM_FACTOR;
            if (proposedText > ZOOM_TEXT_MAX)
                return;

            mZoomText = proposedText;
            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// A step that would go below 0.1 is refused. From 1 the lowest reachable value is
        /// 1/1.2^12, about 0.112, because the next step would be about 0.093.
        /// </summary>
        void IModelGraphicDxfActions.DecreaseText()
        {
            double proposedText = mZoomText / ZOOM_FACTOR;
            if (proposedText < ZOOM_TEXT_MIN)
                return;

            mZoomText = proposedText;
            mRedrawDXF = true;
            InvalidateImage();
        }

        /// <summary>
        /// Throws before rendering if the target folder does not exist. Width and height are
        /// rounded from the dialog values. The Analysis stage saves nothing.
        /// </summary>
        public void SaveImageToFile(ModelGraphicSaverData DataInput)
        {
            if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(DataInput.FileName)) == false)
            {
                throw new System.IO.DirectoryNotFoundException(string.Format(Exceptions.DirectoryNotFound));
            }
            int width = Convert.ToInt32(DataInput.HorizontalValue);
            int height = Convert.ToInt32(DataInput.VerticalValue);

            switch (mSelectedStage)
            {
                case StageSelected._3D:
                    Save3DImageToFile(width, height, DataInput.FileName, DataInput.Format, DataInput.VerticalAspectRatioFactor, DataInput.HorizontalAspectRatioFactor);
                    break;
                case StageSelected.DXF:
                    mConnection.SaveDXFToImageFile(width, height, m_BackgroundColorForImage, DataInput.FileName, new Rendering3DConfiguration(m_DxfConfig3D, mZoomText), mDxfDiagramSelectedIndex, m_InActiveLayers, DataInput.Format, DataInput.VerticalAspectRatioFactor, DataInput.HorizontalAspectRatioFactor);
                    break;
                case StageSelected.Analysis:
                    break;
            }
        }

        /// <summary>
        /// Any stage other than DXF, Analysis included, prints the 3D image.
        /// </summary>
        public void PrintImage()
        {
            if (mSelectedStage == StageSelected.DXF)
            {
                mConnection.PrintGraphicDxf(mDxfDiagramSelectedIndex, mWidth, mHeight, m_BackgroundColorForImage, new Rendering3DConfiguration(m_DxfConfig3D, mZoomText), m_InActiveLayers);
            }
            else
            {
                PrintIMage3D();
            }
        }

        /// <summary>
        /// A display-mode change only invalidates the image. It affects 3D rendering, saving and
        /// printing.
        /// </summary>
        public void Image3DAsSolid()
        {
            mModelDisplay = ModelDisplay.Solid;
            InvalidateImage();
        }

        public void Image3DAsOutlines()
        {
            mModelDisplay = ModelDisplay.OutLine;
            InvalidateImage();
        }

        public void Image3DAsTransparent()
        {
            mModelDisplay = ModelDisplay.Transparent;
            InvalidateImage();
        }
        public double ImageWidth
        {
            get
            {
                return mWidth;
            }
        }

        public double ImageHeight
        {
            get
            {
                return mHeight;
            }
        }

        public UserControl CustomControl
        {
            get
            {
                return mCustomControl;
            }
            set
            {
                mCustomControl = value;
                OnPropertyChanged(nameof(CustomControl));
            }
        }

        public Visibility CustomControlVisibility
        {
            get
            {
                return mCustomControlVisibility;
            }
            set
            {
                mCustomControlVisibility = value;
                OnPropertyChanged(nameof(CustomControlVisibility));
            }
        }
    }
}
