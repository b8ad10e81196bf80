/*
 * Forwards connection-visualization callbacks to the CLbsCDFLinker given to the constructor. Each
 * forwarding member checks that linker for null first; without a linker, a call does nothing,
 * returns null or returns false. OnDesignReport and OnDataReport go through the public
 * DesignReport and DataReport methods, so both entry points share one null check and one set of
 * arguments. OnGetStrUnit and PrintingTitles return fixed values whether or not a linker is
 * attached.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using ConnectionVisualization;

namespace EvdaDex
{
	/// <summary>
	/// this class will be used to handle all callbacks to the application for every <see cref="IConnectionVisualization"/> object created.
	/// </summary>
	public class ConnectionVisualisationCallbackWin32 : IConnectionVisualizationCallbackWin32
	{
        /// <summary>
        /// Only the constructor assigns this field, and it may be null; a null linker turns every
        /// forwarding callback into a no-op.
        /// </summary>
        private CLbsCDFLinker mLbsCDFLinker;

        #region IConnectionVisualizationCallbackWin32 Members
        public void OnDraw3D(object Sender, System.Guid ConnectionGuid)
        {
            if (mLbsCDFLinker != null)
                mLbsCDFLinker.OnDraw3D(Sender, ConnectionGuid);
        }

        public bool OnGetDrawingLimits(object Sender, System.Guid ID, out RDrawingLimitsData DrawingLimitsData)
        {
            // An out parameter must be assigned on every path, so it is cleared first; when the
            // linker is null the && short-circuits, and the caller gets false with null limits.
            DrawingLimitsData = null;
            return mLbsCDFLinker != null && mLbsCDFLinker.OnGetDrawingLimits(Sender, ID, out DrawingLimitsData);
        }

        public void OnDesignReport(object Sender, System.Guid ConnectionGuid)
        {
            // Goes through DesignReport so the null check and the fixed report arguments are kept
            // in one place.
            DesignReport(ConnectionGuid);
        }

        public void OnDataReport(object Sender, System.Guid ConnectionGuid)
        {
            DataReport(ConnectionGuid);
        }

        public string OnGetStrUnit(object Sender)
        {
            // Always returns an empty string, with or without a linker.
            return "";
        }

        /// <exclude />
        public IBitmapCallback Render3D(System.Guid ID, int Width, int Heigth, System.Drawing.Color BackgoundColor, IRendering3DConfiguration RenderingConfiguration, bool Transparent, bool OutLine)
        {
            if (mLbsCDFLinker != null)
            {
                return mLbsCDFLinker.Render3D(ID, Width, Heigth, BackgoundColor, RenderingConfiguration, Transparent, OutLine);
            }

            // With no linker nothing is rendered, and the caller receives null instead of a bitmap
            // callback.
            return null;
        }

        /// <exclude />
        public void DesignReport(System.Guid ID)
        {
            if (mLbsCDFLinker != null)
            {
                // OutputOption Field is not used so use default of 0
                mLbsCDFLinker.DesignReport(ID, 0, 0, 0);
            }
        }

        /// <exclude />
        public void DataReport(System.Guid ID)
        {
            if (mLbsCDFLinker != null)
            {
                mLbsCDFLinker.DataReport(ID);
            }
        }

        /// <exclude />
        public void PrintGraphic3D(System.Guid ID, int ClientWidth, int ClientHeight, int PrintQuality, bool PrintAxis, System.Drawing.Color BackgoundColor, IRendering3DConfiguration Configuration, bool Transparent, bool OutLine)
        {
            if (mLbsCDFLinker != null)
            {
                mLbsCDFLinker.PrintGraphic3D(ID, ClientWidth, ClientHeight, PrintQuality, PrintAxis, BackgoundColor, Configuration, Transparent, OutLine);
            }
        }

        /// <exclude />
        public void PrintGraphicDXF(System.Guid ID, int ClientWidth, int ClientHeight, int PrintQuality, System.Drawing.Color BackgoundColor, IRendering3DConfiguration Configuration, int Index)
        {
            if (mLbsCDFLinker != null)
            {
                mLbsCDFLinker.PrintGraphicDXF(ID, ClientWidth, ClientHeight, PrintQuality, BackgoundColor, Configuration, Index);
            }
        }

        /// <exclude />
        public void ExportDxfToFile(System.Guid ID, int Index)
        {
            if (mLbsCDFLinker != null)
            {
                mLbsCDFLinker.ExportDxfToFile(ID, Index);
            }
        }

        /// <exclude />
        public string[] PrintingTitles
        {
            get
            {
                // Not yet implemented up stream so don't support this in the adapter for now
                return null;
            }
        }

        /// <summary>
        /// Constructor for the visualisation callback
        /// </summary>
        /// <param name="_instance"></param>
        public ConnectionVisualisationCallbackWin32(CLbsCDFLinker _instance)
        {
            // A null argument is accepted; the result is a callback that ignores drawing, printing
            // and report requests.
            this.mLbsCDFLinker = _instance;
        }

        /// <summary>
        /// a reference to the LbsCDFLinker for when we need to call it.
        /// </summary>
        public CLbsCDFLinker LbsCDFLinker
        {
            get
            {
                // Returns the same instance that the callbacks forward to, which may be null.
                return mLbsCDFLinker;
            }
        } 

        /// <summary>
        /// the drawing types
        /// </summary>
        private enum DrawingType
        {
            dt3D, dtWireframe, dtDxf
        }
        #endregion
    }
}
