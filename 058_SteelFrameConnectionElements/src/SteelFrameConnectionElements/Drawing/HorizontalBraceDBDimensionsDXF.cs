/*
 * Draws the bolt-group annotation and the bolt spacing dimensions for a horizontal brace
 * connection into a DXF output. DrawDimensions pushes the DXF state, translates to the view
 * position, switches to the connector dimension style, then calls the bolt description, the
 * vertical spacing and the horizontal spacing helpers in that order. Each helper wraps its own
 * drawing in a push/pop pair, so state changed by one helper does not carry into the next. Command
 * ids are a base id plus the location, and the location also keys the delegate's variables.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using XYZ = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing
{
    // ***************************************************************************
    // 
    // ***************************************************************************
    internal class HorizontalBraceDBDimensionsDXF
    {
        private IDxf m_dxf;
        private TOnDxfVariable m_onDxfVariable;

        public HorizontalBraceDBDimensionsDXF(IDxf dxf, TOnDxfVariable onDxfVariable)
        {
            this.m_dxf = dxf;
            this.m_onDxfVariable = onDxfVariable;
        }

        /// <summary>
        /// Base plus location; for example, base 9 at location 200 gives 209.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location) { return Id + location; }

        /// <summary>
        /// Returns two inches expressed in the global unit system's length unit.
        /// </summary>
        private Double DimOffset() { return 2.0 * GlobalUnitSystem.Length.In; }

        /// <summary>
        /// Writes the count with the bolts label and four hole and slot labels to indices 6 to 10
        /// at the given location; index 7 carries the member hole-type label. It does nothing when
        /// no delegate was given.
        /// </summary>
        private void DxfVariablesForBraceBolts(Object Sender, Int32 BoltsCount, int location)
        {
            if (m_onDxfVariable == null) return;
            m_onDxfVariable(location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            m_onDxfVariable(location, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            m_onDxfVariable(location, 10, LanguageDXF.DirectionSlot, string.Empty);
            m_onDxfVariable(location, 7, LanguageDXF.MemberHoleType, string.Empty);
            m_onDxfVariable(location, 8, LanguageDXF.DirectionSlot, string.Empty);
        }


        private void DrawBoltGroupDescription(XYZ viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            this.m_dxf.PushAll();
            try
            {
                // The group is anchored at half the calculated length and at the negative gusset
                // horizontal edge distance; for example, length 300 and LeH 40 give (150, -40),
                // with deltas of twice SpaV and twice SpaH.
                var location5 = new XYZ(
                    braceConnection.CalculatedLength / 2.0,
                    -braceConnection.GussetLeH
                    );


                var xyz = new XYZ(
                    2 * braceConnection.SpaV,
                    braceConnection.SpaH * 2
                    );

                // For the display of coordenates. 
                var deltaXYZ = xyz - XYZ.ZERO;

                TDxfBoltedInfo boltedinfo = new TDxfBoltedInfo(this.m_dxf, location);
                // The handler is attached before Draw, so any bolt-info event raised while drawing
                // reaches the variable writer with this location.
                boltedinfo.OnDxfVariablesInfo += (object Sender, int BoltsCount) =>
                {
                    this.DxfVariablesForBraceBolts(Sender, BoltsCount, location);

                };

                // The bolt count is columns times rows, so zero in either gives zero bolts.
                boltedinfo.Draw(3, location5, deltaXYZ.x, deltaXYZ.y, braceConnection.Ncols * braceConnection.Nrows);
            }
            finally
            {
                this.m_dxf.PopAll();
            }

        }

        private void DrawBoltGroupSpaVDimension(XYZ viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            m_dxf.PushAll();
            try
            {
                // Starts at the left end, below by width plus LeH; width 100 and LeH 40 give y
                // -140, drawn with an offset of 2.75·LeH, which is 110.
                var location1 = new XYZ(
                    -braceConnection.CalculatedLength / 2.0,
                    -braceConnection.CalculatedWidth - braceConnection.GussetLeH
                    );


                var xyz1 = new XYZ(
                    braceConnection.SpaV,
                    0.0
                    );

                this.m_dxf.dxfConnectionDim(this.m_onDxfVariable,
                    GetCompleteCommandID(9, location),
                    location,
                    1,
                    location1, xyz1, 2.75 * braceConnection.GussetLeH
                    );
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupSpaHDimension(XYZ viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            // Skipped for fewer than two columns, including zero or negative counts, since there
            // is then no horizontal spacing.
            if (braceConnection.Ncols < 2) return;

            m_dxf.PushAll();
            try
            {
                var location2 = new XYZ(
                    -braceConnection.CalculatedLength / 2.0,
                    -braceConnection.GussetLeH
                    );


                var xyz2 = new XYZ(
                    0.0,
                    -braceConnection.SpaH
                    );

                // The dimension runs down by SpaH from the left end at -LeH, offset by SpaV.
                this.m_dxf.dxfConnectionDim(this.m_onDxfVariable, GetCompleteCommandID(9, location),
                    location,
                    2,
                    location2, xyz2, braceConnection.SpaV
                    );
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupLevDimension(XYZ viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            m_dxf.PushAll();
            try
            {
                var location3 = new XYZ(
                    -0.0,
                    -0.0
                    );


                // Measures from the view origin diagonally to (LeV, LeH), offset by 1.75·LeH.
                var xyz3 = new XYZ(
                    braceConnection.GussetLeV,
                    braceConnection.GussetLeH
                    );


                this.m_dxf.dxfConnectionDim(this.m_onDxfVariable, GetCompleteCommandID(9, location),
                    location,
                    4,
                    location3, xyz3, 1.75 * braceConnection.GussetLeH
                    );
            }
            finally { m_dxf.PopAll(); }
        }

        private void DrawBoltGroupLehDimension(XYZ viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            m_dxf.PushAll();
            try
            {
                var location4 = new XYZ(
                    -braceConnection.CalculatedLength / 2.0,
                    -0.0
                    );


                // Runs down by the gusset horizontal edge distance from the left end at y 0,
                // offset by SpaV.
                var xyz4 = new XYZ(
                    -0.0,
                    -braceConnection.GussetLeH
                    );

                this.m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location),
                    location,
                    5,
                    location4, xyz4,
                     braceConnection.SpaV

                    );
            }
            finally { m_dxf.PopAll(); }
        }

        private void DrawBraceSectionMaterialDescription(XYZ viewPosition, double memberDepth, double Xorigin, int location, double drawingLength)
        {
            m_dxf.PushAll();
            try
            {
                // The leader starts at 35% of the drawing length and half the member depth; for
                // example, length 1000 and depth 300 give (350, 150), with a first length of -300.
                // Its texts go to variables 15 and 16 at the location.
                var location6 = new XYZ(
                    .35 * drawingLength,
                    memberDepth / 2.0
                    );

                this.m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(4, location),
                    location6, -memberDepth, memberDepth / 2.0, m_onDxfVariable,
                    new int[] { location, location },
                    new int[] { 15, 16 }
                    );
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        public void DrawDimensions(XYZ viewPosition, HorizontalGussetBraceDBData braceConnection, int location)
        {
            m_dxf.PushAll();
            try
            {
                // The translation happens inside the push, so it is undone at PopAll, and the
                // helpers draw relative to the view position.
                m_dxf.Translate(viewPosition.x, viewPosition.y);
                m_dxf.ConnectorDimension();


                // Only the description and the two spacing dimensions are drawn; the horizontal
                // one still returns early when there is a single column.
                DrawBoltGroupDescription(viewPosition, braceConnection, location);

                DrawBoltGroupSpaVDimension(viewPosition, braceConnection, location);

                DrawBoltGroupSpaHDimension(viewPosition, braceConnection, location);
            }
            finally { m_dxf.PopAll(); }
        }

    }
}
