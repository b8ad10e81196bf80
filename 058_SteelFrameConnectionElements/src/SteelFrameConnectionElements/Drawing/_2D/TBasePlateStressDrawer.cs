/*
 * Feeds a base plate analysis to a BasePlateAnalysisDrawer and adds the column and gusset outlines
 * to its picture. UpdateAnalysisData stores the values and, on the first valid call, builds
 * analysis results and a TAnalysisData holding the anchors and section polygons. Draw chooses
 * contour fill or bar stress, binds the private POn callbacks into the base plate drawer and lets
 * it draw; that drawer pulls geometry and stress values back through those callbacks. Each
 * callback returns defaults until both analysis objects exist. For the minor axis, points are
 * rotated between the analysis frame and the drawing frame.
 */
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace SteelFrameConnectionElements.Drawing._2D;

public class TBasePlateStressDrawer
{
    private readonly IDXFGraphicsDrawer mDrawer;

    /// <summary>
    /// Latest values passed in. The axis switches and the column and gusset drawing read this field
    /// even after the analysis data is no longer rebuilt.
    /// </summary>
    private RValues mValues;
    private readonly BasePlateAnalysisDrawer mBasePlateDrawer;

    /// <summary>
    /// Both analysis objects are set together in Update and are null until then; IsValid checks
    /// both.
    /// </summary>
    private TAnalysisData FData;
    private TBasePlateAnalysisResults FAnalysisResults;

    public TBasePlateStressDrawer(IDXFGraphicsDrawer Drawer)
    {
        mDrawer = Drawer;
        mValues = default;
        
        mBasePlateDrawer= new BasePlateAnalysisDrawer(mDrawer);
    }

    /// <summary>
    /// Always replaces mValues, but Update builds the analysis only when none exists yet. A later
    /// call with another axis therefore changes the rotation used by the callbacks, while the
    /// stored analysis stays the one built first.
    /// </summary>
    public void UpdateAnalysisData(RValues Values)
    {
        mValues = Values;
        Update(mValues);
    }

    private bool IsValid()
    {
        return (FData != null && FAnalysisResults != null);
    }

    /// <summary>
    /// Copies every anchor point into FData with the single shared anchor diameter.
    /// </summary>
    private void Update_AddAnchor(RValues Values)
    {            
        for (var a = 0; a < Values.Loads.AnchorCount; a++)
        {
            FData.AddAnchor(Values.Loads.AnchorPoint(a).x, Values.Loads.AnchorPoint(a).y, Values.Loads.AnchorDiameter);
        }
    }

    /// <summary>
    /// Each base plate curve becomes a new section polygon, addressed by the handle that
    /// AddSectionPolygon returns. Its points are appended in order.
    /// </summary>
    private void Update_AddSection(RValues Values)
    {
        for (var a = 0; a < Values.Loads.BasePlateCurvesCount; a++)
        {
            var b = FData.AddSectionPolygon();
                
            for (var c = 0; c < Values.Loads.BasePlateCurvesPointCount(a); c++)
                FData.AddSectionPoint(b, Values.Loads.BasePlateCurvesPoint(a, c).x, Values.Loads.BasePlateCurvesPoint(a, c).y);
        }
    }

    /// <summary>
    /// Returns early once the analysis exists or when Values fails its own check. Otherwise it
    /// creates results for the chosen axis and load index, then adds anchors and section to the
    /// FData built from them.
    /// </summary>
    private void Update(RValues Values)
    {
        if (FAnalysisResults != null && FData != null)
            return;

        if (!Values.IsValid())
            return;

        FAnalysisResults = Values.Loads.CreateAnalysisResults(Values.Axis.Value, Values.LoadIndex);
        FData= new TAnalysisData(FAnalysisResults);
            
        Update_AddAnchor(Values);
        Update_AddSection(Values);


    }

    #region Eventos
    
    private void POnBars(int Index, out double X, out double Y, out double Diameter)
    {
        X = default;
        Y = default;
        Diameter = default;

        if (!IsValid())
            return;

        FData.GetAnchorData(Index, out X, out Y, out Diameter);
    }

    private int POnBarsCount()
    {
        if (!IsValid())
            return default;

        return FData.AnchorCount;
    }

    private double POnGetBarValue(int Index)
    {
        if (!IsValid())
            return default;

        return FData.AnchorTension(Index);
    }

    /// <summary>
    /// For the minor axis the query point is rotated by -90 degrees, (X, Y) to (Y, -X), into the
    /// analysis frame; this undoes the rotation in POnSectiosStressPoint. Example: analysis point
    /// (2, 1) is drawn at (-1, 2), and querying (-1, 2) asks for (2, 1). Any other axis value gives
    /// 0.
    /// </summary>
    private double POnGetSectionvalue(double X, double Y)
    {
        if (!IsValid())
            return default;

        switch (mValues.Axis)
        {
            case BasePlateAxis.Major:
                return FData.StressedSectionValue(X, Y);
            case BasePlateAxis.Minor:
                return FData.StressedSectionValue(Y, -X);
        }

        return default;
    }

    /// <summary>
    /// The concrete and steel limits come straight from FData; all four are 0 before the analysis
    /// exists.
    /// </summary>
    private void POnGetValueLimits(out double MaxConcrete, out double MinConcrete, out double MaxSteel,
        out double MinSteel)
    {
        MaxConcrete = default;
        MinConcrete = default;
        MaxSteel = default;
        MinSteel = default;

        if (!IsValid())
            return;

        MaxConcrete = FData.MaxConcrete;
        MinConcrete = FData.MinConcrete;
        MaxSteel = FData.MaxSteel;
        MinSteel = FData.MinSteel;
    }

    private int POnSectionsPolygonsCount()
    {
        if (!IsValid())
            return default;

        return FData.SectionPolygonCount;
    }

    private int POnSectionsPointsCount(int Polygon)
    {
        if (!IsValid())
            return default;

        return FData.SectionPointCount(Polygon);
    }

    private void POnSectiosPoint(int Polygon, int Point, out double X, out double Y)
    {
        X = default;
        Y = default;

        if (!IsValid())
            return;

        FData.GetSectionPoint(Polygon, Point, out X, out Y);
    }

    private int POnSectionsStressPolygonsCount()
    {
        if (!IsValid())
            return default;

        return FData.StressedSectionPolygonCount;
    }

    private int POnSectionsStressPointsCount(int Polygon)
    {
        if (!IsValid())
            return default;

        return FData.StressedSectionPointCount(Polygon);
    }

    /// <summary>
    /// Stressed outline points come back in the analysis frame and are turned +90 degrees for the
    /// minor axis, (X0, Y0) to (-Y0, X0). For any other axis value, X and Y stay 0.
    /// </summary>
    private void POnSectiosStressPoint(int Polygon, int Point, out double X, out double Y)
    {
        X = default;
        Y = default;

        if (!IsValid())
            return;

        FData.GetStressedSectionPoint(Polygon, Point, out double X0, out double Y0);

        switch (mValues.Axis)
        {
            case BasePlateAxis.Major:
                X = X0;
                Y = Y0;
                break;
            case BasePlateAxis.Minor:
                X = -Y0;
                Y = X0;
                break;
            default:
                return;
        }
    }

    private void SetAxisDescription(TOnAxisDescription Value)
    {

    }

    private void SetLoadCaseDescription(TOnLoadCaseDescription Value)
    {

    }

    private bool POnSectionStressedValid()
    {
        if (!IsValid())
            return false;

        return FData.StressSolved;
    }
    #endregion
    private void DrawSolidColumn()
    {
        RColumnSection b = mValues.ColumnSection;
        var polyline = b.Border;

        mDrawer.PushAll();

        mDrawer.Translate(mValues.ColumnSection.ColumnTransversal, mValues.ColumnSection.ColumnLongitudinal);
        mDrawer.Color(RGBAColor.Navy);

        switch (b.Shape)
        {
            case SectionShapes.HSS_RECT:
                mDrawer.Polygon(polyline[0]);
                break;
            case SectionShapes.C:
            case SectionShapes.I:
                for (var a = 0; a <= polyline[0].Length - 2; a++)
                    mDrawer.Quad(polyline[0][a], polyline[1][a], polyline[1][a + 1], polyline[0][a + 1]);
                break;
            case SectionShapes.HSS_CIRC:
                mDrawer.Polygon(polyline[0]);
                mDrawer.Polygon(polyline[1]);
                break;
        }

        mDrawer.PopAll();
    }

    /// <summary>
    /// Gussets are filled in olive without the column translation. Either stiffener may be null and
    /// is then skipped.
    /// </summary>
    private void DrawSolidGussets()
    {
        mDrawer.PushAttribute();
        
        mDrawer.Color(RGBAColor.Olive);
        
        if (mValues.Stiffener1 != null)
            mDrawer.Polygon(mValues.Stiffener1);

        if (mValues.Stiffener2 != null)
            mDrawer.Polygon(mValues.Stiffener2);

        mDrawer.PopAttribute();
    }

    /// <summary>
    /// Outlines each column border loop at the same offset as the solid fill; the colour comes from
    /// the caller.
    /// </summary>
    private void DrawColumnBorder()
    {
        var b = mValues.ColumnSection;

        mDrawer.PushMatrix();

        mDrawer.Translate( b.ColumnTransversal, b.ColumnLongitudinal);
        
        foreach( var a in b.Border)
            mDrawer.LineLoop(a);

        mDrawer.PopMatrix();
    }

    private void DrawGussetsBorder()
    {
        if (mValues.Stiffener1 != null)
            mDrawer.LineLoop(mValues.Stiffener1);

        if (mValues.Stiffener2 != null)
            mDrawer.LineLoop(mValues.Stiffener2);
    }

    /// <summary>
    /// Hook that the base plate drawer calls to add extra geometry. With contour fill on, only
    /// black outlines are drawn, leaving the filled stress field uncovered; otherwise the column
    /// and gussets are drawn solid.
    /// </summary>
    private void POnAddDraw()
    {        
        mDrawer.PushMatrix();
            
        if (mBasePlateDrawer.CountourFillStress)
        {
            mDrawer.PushAttribute();
            mDrawer.Color(RGBAColor.Black);
            DrawColumnBorder();
            DrawGussetsBorder();
            mDrawer.PopAttribute();
        }
        else
        {
            DrawSolidColumn();
            DrawSolidGussets();
        }

        mDrawer.PopMatrix();
    }

    /// <summary>
    /// Does nothing before the analysis exists. Contour fill and bar stress are set as opposites,
    /// and the callbacks are rebound on every call before the base plate drawer draws.
    /// </summary>
    public void Draw(bool CountourFill)
    {
        if (!IsValid())
            return;
        
        mBasePlateDrawer.CountourFillStress = CountourFill;
        mBasePlateDrawer.BarStress = !CountourFill;
        SetBasePlateAnalysisProperties();
            
        mBasePlateDrawer.Draw();
    }

    /// <summary>
    /// Gives each POn method to the base plate drawer as a data source. These handlers only read
    /// FData and mValues and never rebuild them.
    /// </summary>
    private void SetBasePlateAnalysisProperties()
    {
        mBasePlateDrawer.OnSectionsPolygonCount = POnSectionsPolygonsCount;
        mBasePlateDrawer.OnSectionsPointCount = POnSectionsPointsCount;
        mBasePlateDrawer.OnSectionsPoint = POnSectiosPoint;
        mBasePlateDrawer.OnSectionsStressPolygonCount = POnSectionsStressPolygonsCount;
        mBasePlateDrawer.OnSectionsStressPointCount = POnSectionsStressPointsCount;
        mBasePlateDrawer.OnSectionsStressPoint = POnSectiosStressPoint;
        mBasePlateDrawer.OnBarsCount = POnBarsCount;
        mBasePlateDrawer.OnBars = POnBars;
        mBasePlateDrawer.OnValueLimits = POnGetValueLimits;
        mBasePlateDrawer.OnGetSectionValue = POnGetSectionvalue;
        mBasePlateDrawer.OnGetBarValue = POnGetBarValue;
        mBasePlateDrawer.OnAddToDraw = POnAddDraw;
    }
}
