/*
 * Draws the bolts and their dimensions for a bolted support plate in top, lateral and front views,
 * by overriding the base class's bolt and dimension hooks. The dimensions use fixed ids that the
 * base turns into complete ids. Where a value is editable, DrawInY receives the variable callback
 * and location; where it is not, the plain overload is used. Spacing dimensions appear only when
 * there is more than one row or column.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    public class TDxfBoltedForGeneralSupport : TDxfBoltedBaseSupport
    {
        private const int STDDIMID_gageBot = 45;
        private const int STL_DIMID_LeHBot = 46;
        private const int STL_DIMID_spaV = 47;
        private const int STL_DIMID_LeV = 48;
        private const int STL_DIMID_LeVFrt = 49;
        private const int STL_DIMID_SpaVFront = 50;

        private readonly IDxf mDxf;

        private void DrawTopViewDimensionGageBottom()
        {
            TGenericPlate bolts = FBolts;

            // Starts one gage space in from the first column's LeH position, so the dimension
            // drawn with the negative length runs back over the gage; its text covers the ncol - 1
            // equal spaces.
            RDimensionValues rDimension = new RDimensionValues(mDxf, GetCompleteDimensionID(STDDIMID_gageBot),
                    -bolts.BoltLength, -bolts.b + bolts.LeH + GetGageSpaH());
            rDimension.AssignTextForSectionDimension(bolts.ncol - 1, GetGageSpaH());
            rDimension.DrawInY(-GetGageSpaH(), -GetHorizontalSizeForDims() * 0.6, FOnDxfVariable, FLocation, 26);
        }

        private void DrawTopViewDimensionLeHBottom()
        {
            TGenericPlate bolts = FBolts;

            RDimensionValues DimLeHBottom = new RDimensionValues(mDxf, GetCompleteDimensionID(STL_DIMID_LeHBot),
                -bolts.BoltLength, -bolts.b);
            DimLeHBottom.DrawInY(bolts.LeH, GetHorizontalSizeForDims(), FOnDxfVariable, FLocation, 29);
        }

        private void DrawLateralViewDimensionSpaV()
        {
            TGenericPlate bolts = FBolts;

            RDimensionValues DimSpaV = new RDimensionValues(mDxf, GetCompleteDimensionID(STL_DIMID_spaV),
                -bolts.BoltLength, bolts.L / 2.0 - bolts.LeV - GetSPitchSpaV());
            DimSpaV.AssignTextForSectionDimension(FBolts.nrow - 1, GetSPitchSpaV());
            // With exactly two rows there is a single space, so the text is placed inside the
            // dimension lines.
            if (FBolts.nrow == 2)
            {
                DimSpaV.Style = Bentley.SXPlatform.Core.Drawing.DimStyles.InSide;
            }
            DimSpaV.DrawInY(GetSPitchSpaV(), GetHorizontalSizeForDims() * 0.5, FOnDxfVariable, FLocation, 25);
        }

        private void DrawLateralViewDimensionLeV()
        {
            TGenericPlate bolts = FBolts;

            RDimensionValues DimLeV = new RDimensionValues(mDxf, GetCompleteDimensionID(STL_DIMID_LeV), -bolts.BoltLength,
                                                           bolts.L / 2.0);
            // The callback is passed only when LeV can be edited, making the dimension interactive
            // only in that case.
            if (IsEditableLeV())
            {
                DimLeV.DrawInY(-bolts.LeV, -GetHorizontalSizeForDims(), FOnDxfVariable, FLocation, 28);
            }
            else
            {
                DimLeV.DrawInY(-bolts.LeV, -GetHorizontalSizeForDims());
            }
        }

        private void DrawFrontViewDimensionLeV()
        {
            TGenericPlate bolts = FBolts;

            RDimensionValues DimLeVFront = new RDimensionValues(mDxf, GetCompleteDimensionID(STL_DIMID_LeVFrt),
                                                                -bolts.b, bolts.L / 2.0);
            if (IsEditableLeV())
            {
                // The front-view LeV dimension sits 1.5 times the dimension spacing out.
                DimLeVFront.DrawInY(-bolts.LeV, -GetHorizontalSizeForDims() * 1.5, FOnDxfVariable, FLocation, 28);
            }
            else
            {
                DimLeVFront.DrawInY(-bolts.LeV, -GetHorizontalSizeForDims() * 1.5);
            }
        }

        private void DrawFrontViewDimensionSpaV()
        {
            TGenericPlate bolts = FBolts;

            RDimensionValues DimSpaVFront = new RDimensionValues(mDxf, GetCompleteDimensionID(STL_DIMID_SpaVFront),
                                                                 -bolts.b, bolts.L / 2.0 - bolts.LeV - GetSPitchSpaV());
            DimSpaVFront.AssignTextForSectionDimension(bolts.nrow - 1, GetSPitchSpaV());
            DimSpaVFront.DrawInY(GetSPitchSpaV(), GetHorizontalSizeForDims(), FOnDxfVariable, FLocation, 25);
        }

        protected override void dxfBoltsLateralView()
        {
            base.dxfBoltsLateralView();
            mDxf.PushMatrix();
            TGenericPlate bolts = FBolts;
            // Shifts the origin to the row start at L/2 - LeV - GetSPitchSpaV() and centres the
            // bolt length on tp - BoltLength/2 before the base draws the nrow bolts at SpaV pitch.
            mDxf.Translate(bolts.tp - bolts.BoltLength / 2, bolts.L / 2.0 - bolts.LeV - GetSPitchSpaV());
            dxfRectangularBolts(bolts.nrow, bolts.SpaV, Diameter, bolts.BoltLength);
            mDxf.PopMatrix();
        }

        protected override void dxfBoltsFrontView()
        {
            base.dxfBoltsFrontView();
            mDxf.PushMatrix();
            TGenericPlate bolts = FBolts;
            // Uses the same row start as the lateral view and, horizontally, the first column LeH
            // in from -b.
            mDxf.Translate(bolts.LeH - bolts.b, bolts.L / 2.0 - bolts.LeV - GetSPitchSpaV());
            dxfCircularBolts(bolts.nrow, bolts.ncol, bolts.SpaV, bolts.SpaH, Diameter);
            mDxf.PopMatrix();
        }

        protected override void dxfDimsTopView()
        {
            TGenericPlate bolts = FBolts;

            // A gage dimension needs at least two columns.
            if (bolts.ncol > 1)
            {
                DrawTopViewDimensionGageBottom();
            }
            DrawTopViewDimensionLeHBottom();
        }

        protected override void dxfDimsLateralView()
        {
            TGenericPlate bolts = FBolts;

            // For centred bolts the LeV dimension is drawn under a vertical flip, mirroring it
            // about the horizontal axis; the matrix push/pop keeps the flip from affecting the
            // spacing dimension.
            if (bolts.BoltCentered)
            {
                mDxf.PushMatrix();
                mDxf.FlipVertical();
                DrawLateralViewDimensionLeV();
                mDxf.PopMatrix();
            }
            else
            {
                DrawLateralViewDimensionLeV();
            }

            if (bolts.nrow > 1)
            {
                DrawLateralViewDimensionSpaV();
            }
        }

        protected override void dxfDimsFrontView()
        {
            DrawFrontViewDimensionLeV();
            if (FBolts.nrow > 1)
            {
                DrawFrontViewDimensionSpaV();
            }
        }

        public TDxfBoltedForGeneralSupport(IDxf Dxf, TGenericPlate Bolts, ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, int Location)
                : base(Dxf, Bolts, OnDxfVariable, Location)
        {
            // Keeps its own reference to the drawing target for use in the overrides.
            mDxf = Dxf;
        }
    }
}
