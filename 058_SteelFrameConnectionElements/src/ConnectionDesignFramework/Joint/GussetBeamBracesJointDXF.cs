/*
 * Draws the gusset beam-brace joint to DXF and 3D. View 0 first draws the column and any beams as
 * plain outlines and then hands off to the base drawing. The overridden connector and gusset steps
 * add continuous clip-angle plates, and they draw either one K gusset per K side or the individual
 * brace gusset plates. Setup, the variable callback and finalisation are passed on to every
 * connector that exists. The attributed public methods are the rendering and diagram-name entry
 * points.
 */
using System;
using MathExtensions;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Members;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Joint
{
    public class GussetBeamBracesJointDXF : GussetBeamBracesJoint
    {
        /// <summary>
        /// `UpdateMembersData` runs first so the outlines match the current member data. Dimensions
        /// and text are switched off between `PushAttrib` and `PopAttrib`, which restores the
        /// attribute state for the connector drawing that follows.
        /// </summary>
        private void DrawMembers(IDxf Dxf)
        {
            UpdateMembersData();
            Dxf.PushAttrib();
            Dxf.Disable(Element.Dimension);
            Dxf.Disable(Element.Text);
            DrawMembers_DrawColumn(Dxf);
            DrawMembers_DrawBeamLeft(Dxf);
            DrawMembers_DrawBeamRight(Dxf);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// The same K vertex list drives both the plate outline and its polygon dimensions; the
        /// location code comes from the helper (2 for right, 1 for left).
        /// </summary>
        private void DrawKGussetPlateDxf(IDxf Dxf, BeamPosition Position)
        {
            Dxf.PushAttrib();
            Dxf.ConnectorGeometry();
            Dxf.cdxfPlate(GetKBraceVertexes(Position));
            Dxf.cdxfPolygonDimensions(DrawKGussetPlateDxf_GetKGussetLocation(Position), GetKBraceVertexes(Position), false);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// Translating by the negated insertion point moves the K plate so that the connector's
        /// insertion point sits at the origin; `Disable` is called with no argument, and `PopAll`
        /// restores all drawing state afterwards.
        /// </summary>
        private void DrawKGussetPlateReferenceDxf(IDxf Dxf, ConnectorPosition Position, BeamPosition Side)
        {
            Dxf.PushAll();
            Dxf.Disable();
            var xyz = GetConnectorInsertionPoint(Position);
            Dxf.Translate(-xyz.x, -xyz.y);
            Dxf.cdxfPlate(GetKBraceVertexes(Side));
            Dxf.PopAll();
        }
        /// <summary>
        /// Skipped unless `IsContinuous` holds. The plate is placed at the insertion point's x but
        /// at the continuous eccentricity in y, rotated about z, and then shifted by half the clip
        /// angle's b and by its vertical eccentricity. It is drawn with width b, the continuous
        /// global length and thickness tp.
        /// </summary>
        private void DrawContinuousConnectors(IDxf Dxf, ConnectorPosition ConnectorPosition)
        {
            if (!IsContinuous(ConnectorPosition))
            {
                return;
            }
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            var xyz = GetConnectorInsertionPoint(ConnectorPosition);
            Dxf.Translate(xyz.x, GetContinuousEccentricity(ConnectorPosition));
            Dxf.Rotate(GetConnectorRotationAngleAboutZ(ConnectorPosition));
            TClipAngleGussetConnectorDXF angle = GetClipAngle(ConnectorPosition);
            Dxf.Translate(angle.AngleBeam.b / 2.0, angle.VerticalEccentricity);
            Dxf.cdxfGeneralPlate(angle.AngleBeam.b, GetContinuousGlobalLength(ConnectorPosition), angle.AngleBeam.tp);
            Dxf.PopAll();
        }
        /// <summary>
        /// The column is shifted right by half its depth and vertically by the column difference,
        /// and drawn with member index 0.
        /// </summary>
        private void DrawMembers_DrawColumn(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetColumnDepth() / 2.0, GetColumnDifference());
            TSupportDxfDrawing Drawing = new TSupportDxfDrawing(Dxf, GetSupportDataToDrawing(Column, 0), Column.PositionType, false, OnDxfVariable);
            Drawing.DrawDXFLateral();
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Drawn from the column's left face and mirrored with `FlipHorizontal`, so the same
        /// lateral beam drawing points left. It is raised by half the beam's vertical difference
        /// and uses member index 1, where the right beam uses 2.
        /// </summary>
        private void DrawMembers_DrawBeamLeft(IDxf Dxf)
        {
            if (LeftBeam == null)
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(-GetColumnDepth() / 2.0, GetBeamVerticalDifference(BeamPosition.Left) / 2.0);
            Dxf.FlipHorizontal();
            TBeamDxfDrawing Drawing = new TBeamDxfDrawing(Dxf, GetBeamDataToDrawing(LeftBeam, 1, LeftBeamFlangePosition), LeftBeam.DogBone, LeftBeam.Coped, OnDxfVariable);
            Drawing.DrawDXFLateral(0.0);
            Dxf.PopMatrix();
        }
        private void DrawMembers_DrawBeamRight(IDxf Dxf)
        {
            if (RightBeam == null)
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(GetColumnDepth() / 2.0, GetBeamVerticalDifference(BeamPosition.Right) / 2.0);
            TBeamDxfDrawing Drawing = new TBeamDxfDrawing(Dxf, GetBeamDataToDrawing(RightBeam, 2, RightBeamFlangePosition), RightBeam.DogBone, RightBeam.Coped, OnDxfVariable);
            Drawing.DrawDXFLateral(0.0);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Any position other than right or left gives 0.
        /// </summary>
        private int DrawKGussetPlateDxf_GetKGussetLocation(BeamPosition Position)
        {
            switch (Position)
            {
                case BeamPosition.Right:
                    return 2;
                case BeamPosition.Left:
                    return 1;
            }
            return 0;
        }
        /// <summary>
        /// Members are drawn only for view 0; every view then goes through the base builder.
        /// </summary>
        protected override void BuilderDxf(IDxf Dxf, int ViewIndex)
        {
            if (ViewIndex == 0)
            {
                DrawMembers(Dxf);
            }
            base.BuilderDxf(Dxf, ViewIndex);
        }
        /// <summary>
        /// Every `ConnectorPosition` value is tried after the base connectors; positions that are
        /// not continuous return early inside `DrawContinuousConnectors`.
        /// </summary>
        protected override void DrawConnectorsDxf(IDxf Dxf)
        {
            base.DrawConnectorsDxf(Dxf);
            foreach (ConnectorPosition Location in Enum.GetValues(typeof(ConnectorPosition)))
                DrawContinuousConnectors(Dxf, Location);
        }
        /// <summary>
        /// Each side draws either one combined K plate or its separate brace gussets, never both.
        /// The return on a left K side only skips the left brace plates, because the right side has
        /// already been handled.
        /// </summary>
        protected override void DrawGussetsDxf(IDxf Dxf)
        {
            if (IsKSide(BeamPosition.Right))
            {
                DrawKGussetPlateDxf(Dxf, BeamPosition.Right);
            }
            else
            {
                if (UpperRightBrace != null)
                {
                    UpperRightBrace.DrawGussetPlateDxf(Dxf);
                }
                if (LowerRightBrace != null)
                {
                    LowerRightBrace.DrawGussetPlateDxf(Dxf);
                }
            }
            if (IsKSide(BeamPosition.Left))
            {
                DrawKGussetPlateDxf(Dxf, BeamPosition.Left);
                return;
            }
            if (UpperLeftBrace != null)
            {
                UpperLeftBrace.DrawGussetPlateDxf(Dxf);
            }
            if (LowerLeftBrace != null)
            {
                LowerLeftBrace.DrawGussetPlateDxf(Dxf);
            }
        }
        /// <summary>
        /// A K reference plate is used only for the upper column position on a side that is a K
        /// side; every other case uses the base reference drawing.
        /// </summary>
        protected override void DrawGussetPlateReference(IDxf Dxf, int FilteredIndex)
        {
            ConnectorPosition position = GetConnectorPosition(DifferentConnector(FilteredIndex).Location);
            if ((position == ConnectorPosition.UpperLeftColumn) && IsKSide(BeamPosition.Left))
            {
                DrawKGussetPlateReferenceDxf(Dxf, position, BeamPosition.Left);
            }
            else if ((position == ConnectorPosition.UpperRightColumn) && IsKSide(BeamPosition.Right))
            {
                DrawKGussetPlateReferenceDxf(Dxf, position, BeamPosition.Right);
            }
            else
            {
                base.DrawGussetPlateReference(Dxf, FilteredIndex);
            }
        }
        /// <summary>
        /// The base is initialised first, then each connector that exists; `GetConnector` is called
        /// twice per position.
        /// </summary>
        protected override void InitializeDxf(IDxf Dxf)
        {
            base.InitializeDxf(Dxf);
            foreach (ConnectorPosition Position in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(Position) != null)
                {
                    GetConnector(Position).InitialiceDxf(Dxf);
                }
            }
        }
        /// <summary>
        /// The new callback is stored in the base and copied to each connector that exists, so
        /// callbacks set later reach every connector present at that time.
        /// </summary>
        protected override void SetOnDxfVariable(TOnDxfVariable Value)
        {
            base.SetOnDxfVariable(Value);
            foreach (ConnectorPosition Position in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(Position) != null)
                {
                    GetConnector(Position).OnDxfVariable = Value;
                }
            }
        }
        protected override void FinalizeDxf()
        {
            base.FinalizeDxf();
            foreach (ConnectorPosition Position in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(Position) != null)
                {
                    GetConnector(Position).FinaliceDxf();
                }
            }
        }

        /// <summary>
        /// The `DrawMembers` flag chooses between drawing members with connectors or drawing
        /// connectors alone.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
            {
                DrawConnectors(d3d);
            }
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            DrawDxf(Dxf, Index);
        }

        [DiagramNamesDxfMethod]
        public string[] DiagramNamesDxf()
        {
            return DxfConnectorNames();
        }
    }
}
