/*
 * Wraps weld drawing so that each weld is drawn on the weld layer in the weld-dimension colour,
 * and the caller's drawing attributes are restored afterward. There are two entry points: one
 * draws a fillet weld tied to a plate and connector location, and the other draws a standalone
 * fillet weld with a leader.
 */
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.WeldedPlate;

namespace SteelFrameConnectionElements.Drawing
{
    public class DrawCompoundDXF
    {
        private readonly TOnDxfVariable mOnDxfVariable;
        private readonly IDxf mDxf;

        public DrawCompoundDXF(IDxf Dxf, TOnDxfVariable OnDxfVariable)
        {
            mDxf = Dxf;
            mOnDxfVariable = OnDxfVariable;
        }

        /// <summary>
        /// Sets the layer group, layer and colour used for welds; the callers save attributes
        /// before calling this.
        /// </summary>
        public void SetWeldedProperties()
        {
            mDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            mDxf.Layer(LanguageDXF.DxfLayerWelds);
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        public void dxfWeldFilletBasic(TGenericPlate Welded, xyz[] Points, int Location, int VarName, int Symbol, int ConnectorLocation)
        {
            // A plate that is not welded is skipped silently, and no attributes are pushed.
            if (Welded.PlateType != ConnectionTypes.Welded)
            {
                return;
            }

            TDxfWeldedBase weldedBase = new TDxfWeldedBase(mDxf, Welded, Symbol, mOnDxfVariable, ConnectorLocation);
            // The push/pop pair keeps the weld layer and colour from leaking into drawing done
            // after this call.
            mDxf.PushAttrib();
            SetWeldedProperties();
            weldedBase.DrawWeldFillet(Points, Location, VarName);
            mDxf.PopAttrib();
        }

        /// <summary>
        /// Unlike the plate overload, this one does no connection-type check and always draws.
        /// </summary>
        public void dxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
        {
            TDxfWelded weldedBase = new TDxfWelded(mDxf, Symbol, mOnDxfVariable);
            mDxf.PushAttrib();
            SetWeldedProperties();
            weldedBase.dxfWeldFilletWithLeader(Points, Location, VarName);
            mDxf.PopAttrib();
        }
    }
}
