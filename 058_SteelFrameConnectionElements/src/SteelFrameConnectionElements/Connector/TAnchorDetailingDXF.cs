/*
 * Draws a side view of one anchor bolt, with its ground hatch and its length, diameter and hook
 * dimensions. The caller builds it with a drawing target, the anchor geometry and a base dimension
 * spacing, then calls DrawDxf for the geometry and DrawDimensionsDXF for the dimensions. Every
 * drawing step wraps its transforms in PushMatrix/PopMatrix, so each one starts from the caller's
 * origin. The thread length is not passed in: it is cached as a side effect whenever the total
 * length is computed, and the dimension code relies on that order.
 */
using System;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Bolts;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Holds no drawing state of its own apart from the cached thread length; every length is
    /// recomputed from FAnchorInfo on each call.
    /// </summary>
    public class TAnchorDetailingDXF
    {
        private readonly IDxf mDxf;
        private RAnchorGeometricalInfo FAnchorInfo;
        readonly TOnDxfVariable FOnDXFVariable;

        private readonly double FDetailingDim;
        /// <summary>
        /// Written only by the two total-length helpers; it stays 0 until GetAnchorTotalLength has
        /// run once for a headed or hooked anchor.
        /// </summary>
        private double FThreadLength;

        /// <summary>
        /// Places two hatch strips at the point that is EffectiveLength along the bolt from its
        /// -Length end, one on each side of the shank; for Diameter 20 each strip is 60 long and
        /// offset 10 from the axis.
        /// </summary>
        private void DrawGroundHatch()
        {
            mDxf.PushMatrix();
            mDxf.Translate(-FAnchorInfo.Length + FAnchorInfo.EffectiveLength, 0.0);
            // Rotating by -90 makes the hatch run across the bolt axis rather than along it.
            mDxf.Rotate(-90);
            mDxf.Translate(FAnchorInfo.Diameter / 2.0, 0.0);
            mDxf.cdxfGroundHatch(GetGroundHatchGroundHatchLength(), FAnchorInfo.Diameter / 2.0);    //first GroundHatch
            // Moves the full diameter to the opposite face; the negative length then draws the
            // second strip in the mirrored direction.
            mDxf.Translate(-FAnchorInfo.Diameter, 0.0);
            mDxf.cdxfGroundHatch(-GetGroundHatchGroundHatchLength(), FAnchorInfo.Diameter / 2.0);    //second GroundHatch
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Stacks the dimensions by offset: effective and outside lengths at half the spacing,
        /// total length at 1.5 times it so it clears them, and thread length on the far side of the
        /// shank.
        /// </summary>
        private void DrawAnchorLengthDimensions()
        {
            mDxf.PushMatrix();
            // All length dimensions are measured from the bolt end at -Length, raised one diameter
            // off the axis.
            mDxf.Translate(-FAnchorInfo.Length, FAnchorInfo.Diameter);
            //------effective length-------
            mDxf.dxfConnectionDim(FOnDXFVariable, GetCompleteDimensionID(217), 1010, new xyz(0.0, 0.0),
                new xyz(GetAnchorEffectiveLength(), 0.0), -0.5 * FDetailingDim);
            //-------outside length--------
            mDxf.Translate(GetAnchorEffectiveLength(), 0.0);
            // GetAnchorOutsideLength calls GetAnchorTotalLength, which also refreshes
            // FThreadLength.
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(218), GetAnchorOutsideLength(), 0.5 * FDetailingDim,
                GetAnchorOutsideLength().ToSmartString(DataType.None));
            mDxf.PopMatrix();
            //------total length------
            mDxf.PushMatrix();
            // Restarts from the same origin as the effective length, so the total dimension spans
            // both segments.
            mDxf.Translate(-FAnchorInfo.Length, FAnchorInfo.Diameter);
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(219), GetAnchorTotalLength(), 1.5 * FDetailingDim,
                GetAnchorTotalLength().ToSmartString(DataType.None));
            mDxf.PopMatrix();

            //------Thread Length--------
            mDxf.PushMatrix();
            // Calling GetAnchorTotalLength here also sets FThreadLength before the next line reads
            // it; reordering these calls would dimension a stale or zero thread.
            mDxf.Translate(-FAnchorInfo.Length + GetAnchorTotalLength(), -FAnchorInfo.Diameter);
            // The negative length measures the thread back from the bolt's far end toward the
            // start.
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(220), -FThreadLength, 0.5 * FDetailingDim,
                FThreadLength.ToSmartString(DataType.None));
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Places a vertical dimension at the far end of the bolt, spanning from +Diameter/2 down
        /// to -Diameter/2.
        /// </summary>
        private void DrawAnchorDiameterDimension()
        {
            mDxf.PushMatrix();
            mDxf.Translate(GetAnchorTotalLength() - FAnchorInfo.Length, FAnchorInfo.Diameter / 2.0);
            mDxf.dxfConnectionDim(FOnDXFVariable, GetCompleteDimensionID(221), 1009, new xyz(0.0, 0.0),
                new xyz(0.0, -FAnchorInfo.Diameter), -0.5 * FDetailingDim);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Headed anchors have no hook, so they draw nothing here. An L hook is dimensioned by its
        /// internal height and a J hook by its internal width, both measured downward.
        /// </summary>
        private void DrawAnchorHookWidthDimension()
        {
            if (FAnchorInfo.AnchorType == AnchorTypes.Headed)
            {
                return;
            }

            TAnchorHookedBoltGeometry anchorHookedBoltGeom = new TAnchorHookedBoltGeometry(
                FAnchorInfo.Diameter, FAnchorInfo.Length, FAnchorInfo.LockNutProvided);

            mDxf.PushMatrix();
            mDxf.Translate(-FAnchorInfo.Diameter - FAnchorInfo.Length, -FAnchorInfo.Diameter / 2.0);
            switch (FAnchorInfo.AnchorType)
            {
                case AnchorTypes.HookedL:
                    {
                        mDxf.cdxfDimensionInY(GetCompleteDimensionID(222), -anchorHookedBoltGeom.HookInternalHeight, -0.5 * FDetailingDim,
                            anchorHookedBoltGeom.HookInternalHeight.ToSmartString(DataType.None));
                        break;
                    }
                case AnchorTypes.HookedJ:
                    {
                        mDxf.cdxfDimensionInY(GetCompleteDimensionID(223), -anchorHookedBoltGeom.HookInternalWidth, -0.5 * FDetailingDim,
                            anchorHookedBoltGeom.HookInternalWidth.ToSmartString(DataType.None));
                        break;
                    }
            }
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Only J hooks get this second, horizontal hook dimension, placed 2*HookRadius plus half a
        /// diameter below the axis.
        /// </summary>
        private void DrawAnchorHookHeightDimension()
        {
            if (FAnchorInfo.AnchorType != AnchorTypes.HookedJ)
            {
                return;
            }

            TAnchorHookedBoltGeometry anchorHookedBoltGeom = new TAnchorHookedBoltGeometry(
                FAnchorInfo.Diameter, FAnchorInfo.Length, FAnchorInfo.LockNutProvided);

            mDxf.PushMatrix();
            mDxf.Translate(-FAnchorInfo.Length, -2.0 * anchorHookedBoltGeom.HookRadius - FAnchorInfo.Diameter / 2.0);
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(224), anchorHookedBoltGeom.HookInternalHeight, -0.5 * FDetailingDim,
                anchorHookedBoltGeom.HookInternalHeight.ToSmartString(DataType.None));
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Sends the anchor to the drawer that matches its type; any other type draws no bolt.
        /// </summary>
        private void DrawSingleBolt()
        {
            switch (FAnchorInfo.AnchorType)
            {
                case AnchorTypes.Headed:
                    {
                        DrawSingleBoltHeadedAnchorBolt(FAnchorInfo.Diameter, FAnchorInfo.Length,
                            FAnchorInfo.LockNutProvided, FAnchorInfo.HeadType);
                        break;
                    }
                case AnchorTypes.HookedL:
                    {
                        DrawSingleBoltHookedAnchorBoltL(FAnchorInfo.Diameter, FAnchorInfo.Length,
                            FAnchorInfo.LockNutProvided);
                        break;
                    }
                case AnchorTypes.HookedJ:
                    {
                        DrawSingleBoltHookedAnchorBoltJ(FAnchorInfo.Diameter, FAnchorInfo.Length,
                            FAnchorInfo.LockNutProvided);
                        break;
                    }
            }
        }

        /// <summary>
        /// Gets the drawn length for the anchor type and caches the thread engagement length as a
        /// side effect; an unmatched type returns 0 and leaves FThreadLength as it was.
        /// </summary>
        private double GetAnchorTotalLength()
        {
            switch (FAnchorInfo.AnchorType)
            {
                case AnchorTypes.Headed:
                    {
                        return GetAnchorTotalLengthAnchorBoltLength(FAnchorInfo.Diameter, FAnchorInfo.Length,
                            FAnchorInfo.LockNutProvided, FAnchorInfo.HeadType);
                    }
                case AnchorTypes.HookedL:
                case AnchorTypes.HookedJ:
                    {
                        return GetAnchorTotalLengthHookedAnchorBoltLength(FAnchorInfo.Diameter, FAnchorInfo.Length,
                            FAnchorInfo.LockNutProvided);
                    }
            }
            return 0;
        }

        /// <summary>
        /// Returns the id unchanged; every dimension id passes through here.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id;
        }

        private double GetAnchorEffectiveLength()
        {
            return FAnchorInfo.EffectiveLength;
        }

        /// <summary>
        /// For a total of 650 and an effective length of 500, this returns 150.
        /// </summary>
        private double GetAnchorOutsideLength()
        {
            return GetAnchorTotalLength() - GetAnchorEffectiveLength();
        }

        private double GetGroundHatchGroundHatchLength()
        {
            return FAnchorInfo.Diameter * 3.0;
        }

        /// <summary>
        /// Caches the thread engagement length from the same geometry object that supplies the
        /// returned length.
        /// </summary>
        private double GetAnchorTotalLengthAnchorBoltLength(double Diameter, double Length, bool LockNutProvided,
                                                    AnchorHeadTypes HeadType)
        {
            TAnchorBoltGeometry anchorBoltGeometry =
                new TAnchorBoltGeometry(Diameter, Length, LockNutProvided, HeadType);
            
            FThreadLength = anchorBoltGeometry.ThreadEngagementLength;
            return anchorBoltGeometry.Length;
        }

        private double GetAnchorTotalLengthHookedAnchorBoltLength(double Diameter, double Length, bool LockNutProvided)
        {
            TAnchorHookedBoltGeometry anchorHookedBoltGeom = new TAnchorHookedBoltGeometry(Diameter, Length, LockNutProvided);
            FThreadLength = anchorHookedBoltGeom.ThreadEngagementLength;
            // Adds the hook radius and takes away the bar radius; for Length 600, HookRadius 60
            // and Radius 10 this gives 650.
            return anchorHookedBoltGeom.Length + anchorHookedBoltGeom.HookRadius - anchorHookedBoltGeom.Radius;
        }

        /// <summary>
        /// Moves the origin along the second axis by OffsetInX, then draws the effective length
        /// and, after stepping past it, the outside length, both at DimSize; the translation is not
        /// undone here.
        /// </summary>
        private void DrawAnchorLengthDimensionsAnchorLengths(double OffsetInX, double DimSize)
        {
            mDxf.Translate(0, OffsetInX);
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(215), GetAnchorEffectiveLength(), DimSize,
                GetAnchorEffectiveLength().ToSmartString(DataType.None));
            //-------outside length--------
            mDxf.Translate(GetAnchorEffectiveLength(), 0);
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(216), GetAnchorOutsideLength(), DimSize,
                GetAnchorOutsideLength().ToSmartString(DataType.None));
        }

        /// <summary>
        /// Each drawer builds fresh geometry from the same four anchor values and draws it in the
        /// lateral view.
        /// </summary>
        private void DrawSingleBoltHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided,
                                           AnchorHeadTypes HeadType)
        {
            TAnchorBoltGeometry anchorBoltGeometry =
                new TAnchorBoltGeometry(Diameter, Length, LockNutProvided, HeadType);
            TAnchorBoltDXF anchorBoltDxf = new TAnchorBoltDXF(mDxf, anchorBoltGeometry);
            anchorBoltDxf.DrawBolt(ViewType.Lateral);
        }

        private void DrawSingleBoltHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided)
        {
            TAnchorHookedBoltGeometry anchorHookedBoltGeom = new TAnchorHookedBoltGeometry(Diameter, Length, LockNutProvided);
            TAnchorBoltLDXF hookedBoltLDxf = new TAnchorBoltLDXF(mDxf, anchorHookedBoltGeom, BasePlateAnchorsHookOrientation.Longitudinal);
            hookedBoltLDxf.DrawBolt(ViewType.Lateral);
        }

        private void DrawSingleBoltHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided)
        {
            TAnchorHookedBoltGeometry anchorHookedBoltGeom = new TAnchorHookedBoltGeometry(Diameter, Length, LockNutProvided);
            TAnchorBoltJDXF hookedBoltJDxf = new TAnchorBoltJDXF(mDxf, anchorHookedBoltGeom, BasePlateAnchorsHookOrientation.Longitudinal);
            hookedBoltJDxf.DrawBolt(ViewType.Lateral);
        }

        public TAnchorDetailingDXF(IDxf Dxf, RAnchorGeometricalInfo AnchorsInfo, TOnDxfVariable OnDxfVariable, double DetailingDim)
        {
            mDxf = Dxf;
            FAnchorInfo = AnchorsInfo;
            FOnDXFVariable = OnDxfVariable;
            FDetailingDim = DetailingDim;
        }

        /// <summary>
        /// The bolt is drawn before the hatch, so the hatch is laid over it.
        /// </summary>
        public void DrawDxf()
        {
            DrawSingleBolt();
            DrawGroundHatch();
        }

        public void DrawDimensionsDXF()
        {
            DrawAnchorLengthDimensions();
            DrawAnchorDiameterDimension();
            DrawAnchorHookWidthDimension();
            DrawAnchorHookHeightDimension();
        }
    }
}
