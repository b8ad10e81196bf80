/*
 * Draws a 2D base-plate analysis view through an IDXFGraphicsDrawer: section outlines, anchor
 * bars, an optional stress map, an axis and a colour legend. All geometry, values and limits come
 * from delegate properties set by the caller. An unset delegate yields zero counts or zero values,
 * so the view is empty rather than failing. Each Draw re-reads the polygons and bars, discards
 * both section drawers and builds new ones, then draws in a fixed order inside a pushed attribute
 * state. The two stress flags choose what is drawn and which limits and units the legend uses.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;
using MathExtensions.XYZ;
using Bentley.SXPlatform.Core;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Drawing._2D
{
    public class BasePlateAnalysisDrawer
    {
        public delegate void TOnAddDraw();

        /// <summary>
        /// Called for each Index from 0 to the bar count minus 1.
        /// </summary>
        public delegate void TOnBars(int Index, out double X, out double Y, out double Diameter);

        public delegate int TOnBarsCount();

        public delegate void TOnSectionsPoint(int Polygon, int Point, out double X, out double Y);

        public delegate int TOnSectionsPointCount(int Polygon);

        public delegate int TOnSectionsPolygonCount();

        public delegate void TOnSectionsStressPoint(int Polygon, int Point, out double X, out double Y);

        public delegate int TOnSectionsStressPointCount(int Polygon);

        public delegate int TOnSectionsStressPolygonCount();

        /// <summary>
        /// Supplies both a concrete and a steel range; GetLimits decides which pair reaches the
        /// stress drawer and the legend.
        /// </summary>
        public delegate void TOnValueLimits(out double MaxConcrete, out double MinConcrete, out double MaxSteel, out double MinSteel);

        private readonly IDXFGraphicsDrawer mDrawer;
        /// <summary>
        /// Both drawers are set to null by InvalidateDrawers and built again from the current
        /// arrays in UpdateDrawers.
        /// </summary>
        private TBiaxialSectionDrawer FSectionDrawer;
        private TBiaxialStressedSectionDrawer FSectionsStressDrawer;
        /// <summary>
        /// Plain section polygons; besides being drawn, they set the extents used to place and size
        /// the legend.
        /// </summary>
        private xyz[][] mContourn;
        private bool mCountourFillStress;
        private bool mBarsStress;
        private bool mGrayScale;
        private xyz[][] mStressedContourn;
        private Circle[] mBars;
        /// <summary>
        /// One colour per legend band; the array length (15) sets the number of bands and the
        /// divisor of the value step.
        /// </summary>
        private RGBColor[] mColors;

        public BasePlateAnalysisDrawer(IDXFGraphicsDrawer Drawer)
        {
            mDrawer = Drawer;
            mColors = new RGBColor[15];
            FillDefaultColors();
        }

        public void Draw()
        {
            // Sections are re-read from the callbacks on every Draw, and the drawers are rebuilt
            // from those arrays and the current limits each time.
            UpdateDrawers();
            // Pushing before the colour change and popping at the end keeps this method's colours
            // from leaking into the caller's drawing state.
            mDrawer.PushAttribute();
            {
                mDrawer.Color(RGBAColor.White);
                FSectionDrawer.DrawCurves();
                // If either stress flag is set, the stress drawer is used; plain bars are drawn
                // only when neither flag is set.
                if (mCountourFillStress || mBarsStress)
                    FSectionsStressDrawer.Draw();

                if ((!mCountourFillStress) && (!mBarsStress))
                    FSectionDrawer.DrawBars();

                // Caller-supplied drawing comes after the section content and before the axis and
                // legend.
                DoOnAddToDraw();
                FSectionDrawer.DrawAxis();
                DrawLegend();
            }
            mDrawer.PopAttribute();
        }

        public bool CountourFillStress
        {
            get { return mCountourFillStress; }
            // Changing a flag drops the drawers because the stress drawer captures its limits when
            // it is built.
            set { SetCountourFillStress(value); }
        }

        public bool BarStress
        {
            get { return mBarsStress; }
            set { SetBarsStress(value); }
        }

        public TOnSectionsStressPolygonCount OnSectionsStressPolygonCount { get; set; }

        public TOnSectionsStressPointCount OnSectionsStressPointCount { get; set; }

        public TOnSectionsStressPoint OnSectionsStressPoint { get; set; }

        public TOnSectionsPolygonCount OnSectionsPolygonCount { get; set; }

        public TOnSectionsPointCount OnSectionsPointCount { get; set; }

        public TOnSectionsPoint OnSectionsPoint { get; set; }

        public TOnBarsCount OnBarsCount { get; set; }

        public TOnBars OnBars { get; set; }

        public TOnGetSectionValue OnGetSectionValue { get; set; }

        public TOnGetBarValue OnGetBarValue { get; set; }

        public TOnValueLimits OnValueLimits { get; set; }

        public TOnAddDraw OnAddToDraw { get; set; }

        /// <summary>
        /// Handed to the stress drawer in place of the raw property, so a missing callback gives 0,
        /// and the property is read again on every call.
        /// </summary>
        private double POnGetSectionValue(double X, double Y)
        {
            double Result = 0;
            if (OnGetSectionValue != null)
                Result = OnGetSectionValue(X, Y);

            return Result;
        }

        private double POnGetBarValue(int Index)
        {
            double Result = 0;
            if (OnGetBarValue != null)
                Result = OnGetBarValue(Index);

            return Result;
        }
        private void UpdateSections() 
        {
            // Plain and stressed outlines come from separate callback sets, chosen by the flag
            // passed to UpdateSection.
            mContourn = UpdateSection(false);
            mStressedContourn = UpdateSection(true);
            UpdateBars();  
        }

        private void UpdateBars()
        {
            int Count = DoGetBarsCount();
            mBars = new Circle[Count];
            for (int I = 0; I < Count; I++){
                double X;
                double Y;
                double Diameter;
                DoGetBarData(I, out X, out Y, out Diameter);
                mBars[I] = new Circle(X, Y, Diameter);
            }    
        }

        /// <summary>
        /// Example: a count of 2 polygons, with point counts of 4 and 3, gives a jagged array of
        /// lengths 4 and 3, filled in callback order.
        /// </summary>
        private xyz[][] UpdateSection(bool SectionStress)
        {
            int PolygonsCount = GetPolygonCount(SectionStress);
            xyz[][] Stress = new xyz[PolygonsCount][];
            for (int I = 0; I < PolygonsCount; I++)
            {
                int PointCount = GetPointCount(SectionStress, I);
                xyz[] Polygon = new xyz[PointCount];
                for (int J = 0; J < PointCount; J++){
                    double X;
                    double Y;
                    GetPoint(SectionStress, I, J, out X, out Y);
                    Polygon[J] = new xyz(X, Y);
                }
                Stress[I] = Polygon;
            }
            return Stress;
        }

        /// <summary>
        /// An unset count callback gives 0, so the section becomes an empty array.
        /// </summary>
        private int GetPolygonCount(bool SectionStress)
        {
            int Result = 0;
            if (SectionStress)
            {
                if (OnSectionsStressPolygonCount != null)
                    Result = OnSectionsStressPolygonCount();
            }
            else
                if (OnSectionsPolygonCount != null)
                    Result = OnSectionsPolygonCount();
            return Result;
        }

        private int DoGetBarsCount()
        {
            if (OnBarsCount != null)
                return OnBarsCount();
            return 0;
        }

        /// <summary>
        /// Out parameters must be assigned on every path, so a missing callback leaves a bar at the
        /// origin with zero diameter.
        /// </summary>
        private void DoGetBarData(int Index, out double X, out double Y, out double Diameter)
        {
            if (OnBars != null)
                OnBars(Index, out X, out Y, out Diameter);
            else
            {
                X = 0;
                Y = 0;
                Diameter = 0;
            }
        }

        private void DoOnAddToDraw()
        {
            if (OnAddToDraw != null)
                OnAddToDraw();
        }

        private int GetPointCount(bool SectionStress, int Polygon)
        {
            int Result = 0;
            if (SectionStress)
            {
                if (OnSectionsStressPointCount != null)
                    Result = OnSectionsStressPointCount(Polygon);
            }
            else
                if (OnSectionsPointCount != null)
                    Result = OnSectionsPointCount(Polygon);
            return Result;
        }

        private void GetPoint(bool SectionStress, int Polygon, int Point, out double X, out double Y)
        {
            // Pre-set to zero because out parameters must be assigned even when the chosen
            // callback is unset.
            X = 0;
            Y = 0;
            if (SectionStress)
            {
                if (OnSectionsStressPoint != null)
                    OnSectionsStressPoint(Polygon, Point, out X, out Y);
            }
            else
                if (OnSectionsPoint != null)
                    OnSectionsPoint(Polygon, Point, out X, out Y);
        }

        private void GetValueLimits(out double MaxConcrete, out double MinConcrete, out double MaxSteel, out double MinSteel)
        {
            if (OnValueLimits != null)
                OnValueLimits(out MaxConcrete, out MinConcrete, out MaxSteel, out MinSteel);
            else
            {
                MaxConcrete = 0;
                MinConcrete = 0;
                MaxSteel = 0;
                MinSteel = 0;
            }
        }

        /// <summary>
        /// Example: with only contour fill set, the concrete pair is passed and the steel pair is
        /// null; with neither flag set, a default RValueLimits is returned.
        /// </summary>
        private RValueLimits GetLimits()
        {
            double MaxConcrete;
            double MinConcrete;
            double MaxSteel;
            double MinSteel;
            GetValueLimits(out MaxConcrete, out MinConcrete, out MaxSteel, out MinSteel);
            
            if (mCountourFillStress && mBarsStress)
                return new RValueLimits(MaxConcrete, MinConcrete, MaxSteel, MinSteel);

            if (mCountourFillStress)
                return new RValueLimits(MaxConcrete, MinConcrete, null, null);

            if (mBarsStress)
                return new RValueLimits(null, null, MaxSteel, MinSteel);

            return new RValueLimits();
        }

        private void UpdateDrawers()
        {
            // Sections must be read before the drawers are built, because their constructors take
            // the arrays; the invalidation makes the null checks below always rebuild during Draw.
            UpdateSections();
            InvalidateDrawers();
            UpdateSectionDrawer();
            UpdateSectionStressDrawer();
        }

        private void UpdateSectionDrawer()
        {
            if (FSectionDrawer != null)
                return;
            FSectionDrawer = new TBiaxialSectionDrawer(mDrawer, mContourn, mBars);
        }

        private void UpdateSectionStressDrawer()
        {
            if (FSectionsStressDrawer != null)
                return;
            // Limits are read once here, so a stress drawer built earlier does not see later flag
            // changes; the setters invalidate it for that reason.
            FSectionsStressDrawer = new TBiaxialStressedSectionDrawer(mDrawer, mStressedContourn, mBars, mColors, GetLimits());
            FSectionsStressDrawer.OnGetSectionValue = POnGetSectionValue;
            FSectionsStressDrawer.OnGetBarValue = POnGetBarValue;
        }

        /// <summary>
        /// Entries are stored as (alpha, red, green, blue) with alpha 255 in each. Index 0 is the
        /// lowest band, and the legend draws index 14 at the top.
        /// </summary>
        private void FillDefaultColors()
        {
            mColors[14] = new RGBColor(255, 136, 0, 0);
            mColors[13] = new RGBColor(255, 204, 0, 0);
            mColors[12] = new RGBColor(255, 255, 68, 0);
            mColors[11] = new RGBColor(255, 255, 136, 0);
            mColors[10] = new RGBColor(255, 255, 204, 0);
            mColors[9] = new RGBColor(255, 255, 254, 0);
            mColors[8] = new RGBColor(255, 136, 255, 0);
            mColors[7] = new RGBColor(255, 0, 255, 0);
            mColors[6] = new RGBColor(255, 0, 255, 136);
            mColors[5] = new RGBColor(255, 0, 255, 191);
            mColors[4] = new RGBColor(255, 0, 255, 247);
            mColors[3] = new RGBColor(255, 0, 208, 255);
            mColors[2] = new RGBColor(255, 0, 153, 255);
            mColors[1] = new RGBColor(255, 0, 98, 255);
            mColors[0] = new RGBColor(255, 0, 47, 255);
            if (mGrayScale) {
                for (int i = 0; i < mColors.Length; i++) {
                    // Example: temp is i/14, so i=0 gives 0, i=14 gives 255, and i=7 gives
                    // Math.Round(127.5), which is 128 under round-half-to-even.
                    double temp = i / ((double)mColors.Length - 1);
                    byte color = (byte)(Math.Round(255 * temp, 0));
                    mColors[i] = new RGBColor(255, color, color, color);
                }
            }
        }

        private void SetCountourFillStress(bool value)
        {
            mCountourFillStress = value;
            InvalidateDrawers();
        }

        private void SetBarsStress(bool value)
        {
            mBarsStress = value;
            InvalidateDrawers();
        }



        private void InvalidateDrawers()
        {
            FSectionDrawer = null;
            FSectionsStressDrawer = null;
        }

        /// <summary>
        /// One thousandth of the larger extent; for example, a 400 by 300 outline gives 0.4.
        /// </summary>
        private double GetPenWidthToInitializeDrawings()
        {
            double maxX;
            double maxY;
            double minX;
            double minY;
            GetDrawLimits(out maxX, out maxY, out minX, out minY);
            return Math.Max(Math.Abs(maxX - minX), Math.Abs(maxY - minY)) / 1000;
        }

        private void DrawText(string Text, double Size, double X, double Y)
        {
            // PushAll and PopAll in finally restore the translation and font size even if Text
            // throws.
            mDrawer.PushAll();
            try
            {
                mDrawer.Translate(X, Y);
                mDrawer.TextFontSize(Size);

                mDrawer.Text(Text);
            }
            finally
            {
                mDrawer.PopAll();
            }
        }

        /// <summary>
        /// Sizes are taken from the plain outline's extents. Example: for 600 by 300, ZoneWidth is
        /// 100, a swatch is 42 by 21, the font is about 15.56, and the swatches start about 62.2
        /// below the frame's top.
        /// </summary>
        private void DrawLegend()
        {
            double maxX;
            double maxY;
            double minX;
            double minY;
            GetDrawLimits(out maxX, out maxY, out minX, out minY);

            double ZoneWidth = Math.Max(Math.Abs(maxX - minX), Math.Abs(maxY - minY)) / 6;

            double ColorWidth = Math.Abs(maxX - minX) * 7 / 100;
            double ColorHeight = Math.Abs(maxY - minY) * 7 / 100;
            double InnerFontSize = ColorHeight / 1.35;
            double IniTitulos = 4 * InnerFontSize;

            // The frame is widened by ZoneWidth on each side; the swatches and labels are then
            // placed from its top-right corner.
            maxX = maxX + ZoneWidth;
            maxY = maxY + ZoneWidth;
            minX = minX - ZoneWidth;
            minY = minY - ZoneWidth;
            
            xyz[] Zone = new xyz[4];
            Zone[0] = new xyz(maxX, maxY);
            Zone[1] = new xyz(maxX, minY);
            Zone[2] = new xyz(minX, minY);
            Zone[3] = new xyz(minX, maxY);

            var Limits = GetLimits();
            mDrawer.PushAttribute();
            mDrawer.Color(RGBAColor.White);
            mDrawer.LineLoop(Zone);
            mDrawer.PopAttribute();

            double Y = maxY - InnerFontSize;
            mDrawer.PushAttribute();
            try
            {
                mDrawer.Color(RGBAColor.Black);
                DrawText(LanguageReport.BasePlate, InnerFontSize, maxX, Y);
                // The bar flag wins when both flags are set, so the heading and unit then describe
                // anchor tension.
                if(mBarsStress){
                    DrawText(LanguageReport.AnchorsTension, InnerFontSize, maxX, Y - InnerFontSize);
                    // A zero quantity of the chosen data type is formatted so that the third line
                    // shows the user unit.
                    Quantity Value = 0.0.FromDataType(DataType.Force);
                    DrawText(Value.UserUnitString(true), InnerFontSize, maxX, Y - 2 * InnerFontSize);
                }
                else{
                    DrawText(LanguageReport.ConcreteStress, InnerFontSize, maxX, Y - InnerFontSize);
                    Quantity Value = 0.0.FromDataType(DataType.Stress);
                    DrawText(Value.UserUnitString(true), InnerFontSize, maxX, Y - 2 * InnerFontSize);
                }
            }
            finally
            {
                mDrawer.PopAttribute();
            }

            for (int I = 0; I < mColors.Length; I++) {
                xyz P1 = new xyz(maxX, maxY - I * ColorHeight - IniTitulos);
                xyz P2 = new xyz(maxX + ColorWidth, maxY - I * ColorHeight - IniTitulos);
                xyz P3 = new xyz(maxX + ColorWidth, maxY - (I + 1) * ColorHeight - IniTitulos);
                xyz P4 = new xyz(maxX, maxY - (I + 1) * ColorHeight - IniTitulos);
                int Index = mColors.Length - 1 - I;
                mDrawer.PushAttribute();
                try
                {
                    mDrawer.Color(RGBAColor.FromRGBa(mColors[Index].R, mColors[Index].G, mColors[Index].B, mColors[Index].A));
                    mDrawer.Polygon(new[] { P1, P2, P3, P4 });
                }
                finally
                {
                    mDrawer.PopAttribute();
                }

                mDrawer.PushAttribute();
                try
                {
                    mDrawer.Color(RGBAColor.Black);  
                    // Each swatch is labelled at its upper-right corner with MaxValue - I * Delta.
                    var Quantity = GetQuantityValue(I, Limits);
                    DrawText(GetValueWithTwoDecimals(Quantity.Value), InnerFontSize, P2.x + InnerFontSize / 2, P2.y - InnerFontSize / 2);     
                    // After the last swatch, one more label at step 15 gives MinValue at the
                    // bottom, so 15 bands carry 16 labels. For example, a max of 10 and a min of
                    // -5 give 10, 9, …, -5.
                    if (I == (mColors.Length - 1)){
                        Quantity = GetQuantityValue(mColors.Length, Limits);
                        P2 = new xyz(maxX + ColorWidth + InnerFontSize / 2, maxY - mColors.Length * ColorHeight - IniTitulos - InnerFontSize / 2);
                        DrawText(GetValueWithTwoDecimals(Quantity.Value), InnerFontSize, P2.x, P2.y);
                    }      
                }
                finally
                {
                    mDrawer.PopAttribute();
                }
            }
        }
        
        private string GetValueWithTwoDecimals(double Value)
        {              
            // Rounding happens before formatting, so the text shows at most two decimals.
            return (Math.Round(Value, 2)).ToSmartString(DataType.None);
        }

        private Quantity GetQuantityValue(int Step, RValueLimits Values){
            var Delta = GetValuesDelta(Values);
            var Value = Values.MaxValue - Step * Delta;
			
            // Units follow the bar flag alone, matching the legend heading.
            if(mBarsStress)
                return Value.FromDataType(DataType.Force);
            return Value.FromDataType(DataType.Stress);
        }
        
        private double GetValuesDelta(RValueLimits Values){
            // The range is split into as many equal steps as there are colours.
            return (Values.MaxValue - Values.MinValue)/mColors.Length;
        }

        private void GetDrawLimits(out double maxX, out double maxY, out double minX, out double minY)
        {
            // LimitsXY takes its outputs as min/max pairs per axis; the named arguments map them
            // onto this method's max-first order.
            MathXYZ.LimitsXY(mContourn, out minX, out maxX, out minY, out maxY);
        }
    }
}
