/*
 * Connects a 3D connection view to a CLbsCDFLinker. ConnectionDrawer keeps one connection GUID and
 * forwards drawing and extent requests to the linker, while RDrawingData, RDrawingLimitsData and
 * RRenderConfiguration are value holders passed along those calls. A draw request runs Draw,
 * Draw3D, POnDraw3D and OnDraw3D in turn; only the render configuration travels down that chain,
 * and the linker receives it before it is asked to draw. Extent requests fall back to fixed limits
 * when there is no linker or it reports failure.
 */
using System;
using System.Collections.Generic;
using ConnectionVisualization;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;

namespace EvdaDex
{
    class ConnectionDrawer
    {
        /// <summary>
        /// May be null; then drawing does nothing and DoOnGetDrawingLimits returns its fixed
        /// fallback.
        /// </summary>
        private CLbsCDFLinker mLbsCDFLinker = null;
        private CLbsCDFLinker.EDrawingType FDrawingType = default(CLbsCDFLinker.EDrawingType);
        private bool FEnableTransparency = false;
        private List<string> FActiveLayers = new List<string>();
        /// <summary>
        /// The connection that POnDraw3D and DoOnGetDrawingLimits always ask about; OnDraw3D and
        /// OnGetDrawingLimits also accept another GUID directly.
        /// </summary>
        private Guid FConnectionGuid;
        public bool EnableTransparency
        {
            get { return FEnableTransparency; }
            set { FEnableTransparency = value; }
        }

        public ConnectionDrawer(CLbsCDFLinker.EDrawingType _DrawingType, Guid _ID, CLbsCDFLinker _lbsCDFLinker)
        {
            FDrawingType = _DrawingType;
            FConnectionGuid = _ID;
            mLbsCDFLinker = _lbsCDFLinker;
        }

        /// <summary>
        /// Stores the configuration on the linker before the draw call so the draw runs with it;
        /// this drawer is passed as the sender.
        /// </summary>
        public void OnDraw3D(RRenderConfiguration Configuration3D,Guid ConnectionGuid)
        {
            if (mLbsCDFLinker != null)
            {
                mLbsCDFLinker.SetConfiguration3D(Configuration3D);
                mLbsCDFLinker.OnDraw3D(this, ConnectionGuid);
            }
        }

        public bool OnGetDrawingLimits(object Sender, Guid ID, out RDrawingLimitsData DrawingLimitsData)
        {
            // Assigned first because an out parameter must be set on every path, including the
            // false return when there is no linker.
            DrawingLimitsData = null;
            if (mLbsCDFLinker != null)
            {
                // The linker's return value and output are passed through as given.
                return mLbsCDFLinker.OnGetDrawingLimits(Sender, ID, out DrawingLimitsData);
            }
            return false;
        }

        public void POnDraw3D(RRenderConfiguration Configuration3D)
        {
            OnDraw3D(Configuration3D, FConnectionGuid);
        }

        /// <summary>
        /// Fixed size used for every coordinate of the fallback limits.
        /// </summary>
        private double GetSize()
        {
            return 50;
        }

        public RDrawingLimitsData DoOnGetDrawingLimits()
        {
            RDrawingLimitsData Result = null;
            // All six limits are 50, so the fallback has min equal to max on each axis, the single
            // point (50, 50, 50).
            RDrawingLimitsData DefaultResult = new RDrawingLimitsData(GetSize(), GetSize(), GetSize(), GetSize(), GetSize(), GetSize());
            if (!OnGetDrawingLimits(this, FConnectionGuid, out Result))
            {
                return DefaultResult;
            }
            // A true result returns whatever the linker produced, even if it left the data null.
            return Result;
        }

        public void Draw3D(RDrawingData DrawingData, RRenderConfiguration Configuration3D)
        {
            POnDraw3D(Configuration3D);
        }

        public void Draw(RDrawingData DrawingData, RRenderConfiguration Configuration3D)
        {
            Draw3D(DrawingData, Configuration3D);
        }
    }

    /// <summary>
    /// Describes a render target: its pixel size, background colour, native bitmap, device-context
    /// and OpenGL handles, and a texture path. Only the two colour flags can change after
    /// construction.
    /// </summary>
    class RDrawingData
    {
        private string mCDFTexturePath;
        private int mWidth = 0;
        private int mHeight = 0;
        private System.Drawing.Color mBackgroundColor = System.Drawing.Color.Black;
        /// <summary>
        /// Native handles are stored as given; nothing in this class creates or releases them.
        /// </summary>
        private IntPtr mHandleBMP = IntPtr.Zero;
        private IntPtr mHDC = IntPtr.Zero;
        private IntPtr mOpenGLContext = IntPtr.Zero;
        private bool mUsePrinterColors = false;
        private bool mUseOnlyBlackColors = false;
        public bool UsePrinterColors
        {
            get
            {
                return mUsePrinterColors;
            }
            set
            {
                mUsePrinterColors = value;
            }
        }
        public bool UseOnlyBlackColors
        {
            get
            {
                return mUseOnlyBlackColors;
            }
            set
            {
                mUseOnlyBlackColors = value;
            }
        }
        public int Width
        {
            get
            {
                return mWidth;
            }
        }
        public int Height
        {
            get
            {
                return mHeight;
            }
        }
        public System.Drawing.Color BackgroundColor
        {
            get
            {
                return mBackgroundColor;
            }
        }
        public IntPtr HandleBMP
        {
            get
            {
                return mHandleBMP;
            }
        }
        public IntPtr HDC
        {
            get
            {
                return mHDC;
            }
        }
        public IntPtr OpenGLContext
        {
            get
            {
                return mOpenGLContext;
            }
        }
        public string CDFTexturePath
        {
            get
            {
                return mCDFTexturePath;
            }
        }
        public RDrawingData(int _Width, int _Height, System.Drawing.Color _BackColor, IntPtr _HandleBMP, bool _UsePrinterColors, bool _UseOnlyBlack, IntPtr _HDC, IntPtr _OpenGLContext, string _CDFTexturePath)
        {
            mWidth = _Width;
            mHeight = _Height;
            mBackgroundColor = _BackColor;
            mHandleBMP = _HandleBMP;
            mUsePrinterColors = _UsePrinterColors;
            mUseOnlyBlackColors = _UseOnlyBlack;
            mHDC = _HDC;
            mOpenGLContext = _OpenGLContext;
            mCDFTexturePath = _CDFTexturePath;
        }
    }

    /// <summary>
    /// Axis-aligned drawing extent with public, writable fields; the constructor takes the three
    /// minima before the three maxima.
    /// </summary>
    public class RDrawingLimitsData
    {
        public double minX;
        public double minY;
        public double minZ;
        public double maxX;
        public double maxY;
        public double maxZ;
        public RDrawingLimitsData(double _minX, double _minY, double _minZ, double _maxX, double _maxY, double _maxZ)
        {
            minX = _minX;
            minY = _minY;
            minZ = _minZ;
            maxX = _maxX;
            maxY = _maxY;
            maxZ = _maxZ;
        }
    }

    /// <summary>
    /// Pan offsets, three view axis vectors and two zoom values, all fixed at construction and
    /// exposed only through getters.
    /// </summary>
    public class RRenderConfiguration
    {
        private int FPanDeltaX;
        private int FPanDeltaY;
        private MathExtensions.XYZ.xyz FVectorX;
        private MathExtensions.XYZ.xyz FVectorY;
        private MathExtensions.XYZ.xyz FVectorZ;
        private double FZoomFactor;
        private double FZoomText;
        public int PanDeltaX
        {
            get { return FPanDeltaX; }
        }
        public int PanDeltaY
        {
            get { return FPanDeltaY; }
        }
        public MathExtensions.XYZ.xyz VectorX
        {
            get { return FVectorX; }
        }
        public MathExtensions.XYZ.xyz VectorY
        {
            get { return FVectorY; }
        }
        public MathExtensions.XYZ.xyz VectorZ
        {
            get { return FVectorZ; }
        }
        public double ZoomFactor
        {
            get { return FZoomFactor; }
        }
        public double ZoomText
        {
            get { return FZoomText; }
        }
        /// <summary>
        /// Arguments are stored in the order given; the axis vectors are not normalised or checked.
        /// </summary>
        public RRenderConfiguration(int _FPanDeltaX, int _FPanDeltaY, MathExtensions.XYZ.xyz _FVectorX, MathExtensions.XYZ.xyz _FVectorY, MathExtensions.XYZ.xyz _FVectorZ, double _FZoomFactor, double _FZoomText)
        {
            FPanDeltaX = _FPanDeltaX;
            FPanDeltaY = _FPanDeltaY;
            FVectorX = _FVectorX;
            FVectorY = _FVectorY;
            FVectorZ = _FVectorZ;
            FZoomFactor = _FZoomFactor;
            FZoomText = _FZoomText;
        }
    }
}
