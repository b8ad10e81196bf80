/*
 * Models one connection plate that can be bolted or welded, holding its dimensions, bolt grid,
 * weld fillets, coping and report data. Public properties forward to private getter and setter
 * pairs; most setters ignore changes within MathEx.ZERO, and those that reshape the bolt grid null
 * the cached bolt groups so they are rebuilt. The bolt and weld group lists are built lazily the
 * first time the 3D arrays or the report info are read. PlateType decides which of the two lists
 * may be built, and AddRow switches bolts from one grid at InsertionX/InsertionY to one single-row
 * group per row. The three fillet lengths are laid out as segments and merged into weld groups
 * wherever their ends meet. Static helpers convert weld sizes in sixteenths of an inch and format,
 * round and bound plate dimensions by the global length unit.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;
using Bentley.SXPlatform.Core;
using Bentley.Structural.UnitsApi1;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// Generic plate description. Version I
    /// </summary>
    public class TGenericPlate
    {
        #region Local variables
        /// <summary>
        /// Fillet arrangement passed into every TWeldsGroup; when it is Full, GetWeldLength counts
        /// the side fillet twice.
        /// </summary>
        private FilletArrangeType FFilletType = FilletArrangeType.TopLateralBottom;
        private SlotDirection FVertSlot = SlotDirection.TransverseToForce;
        /// <summary>
        /// Lazily built cache of weld groups; null means "not built yet", and UpdateWeldsGroups
        /// fills it on the next read unless the plate is bolted.
        /// </summary>
        private List<TWeldsGroup> FWeldsGroups;
        /// <summary>
        /// Lazily built cache of bolt groups; null means "not built yet", and UpdateBoltsGroups
        /// fills it on the next read unless the plate is welded.
        /// </summary>
        private List<TBoltsGroup> FBoltsGroups;
        /// <summary>
        /// Explicit bolt rows added through AddRow; when non-empty, each row becomes its own
        /// single-row bolt group instead of one nrow by ncol grid.
        /// </summary>
        private readonly List<RRow> FRows = new List<RRow>();

        /// <summary>
        /// Connection kind; it selects the formulas in GetLength, GetWidth, GetFastedLength,
        /// GetWeldSize and GetTotalBoltsNumber, and which group cache may be built.
        /// </summary>
        private ConnectionTypes FType;

        private Section FSection;

        private Material   FMaterial;

        private double FL;
        private double Fh;
        private double Fb;
        private double Ftp;
        private double FVerticalStagger;        
        private TCoped FCoped;
        private TDogBone FDogBone;
        private double FSetback;        
        private Weld   FWeld;

        private double FWeldSize;
        private double FTopFillet;
        private double FBottomFillet;
        private double FSideFillet;
        private bool FOneSidedWeld;
        private int FWeldsArrange;
        private WeldTypeDraw FWeldType;
        /// <summary>
        /// Stored limits returned by MaxColumns and MaxRows only while no Section is set; with a
        /// section, both are computed instead.
        /// </summary>
        private int FMaxColumns;
        private int FMaxRows;

        private Bolt FBolt;

        // User stuff 
        private int Fnrow;
        private int Fncol;
        private double FLeV;
        private double FLeH;
        private double FSpaV;
        private double FSpaH;
        private double FPf;
        private HoleTypes FHoleType;
        private double FBoltLength;
        private bool FBoltCentered;
        #endregion
        #region property getter/setter

        /// <summary>
        /// X of the bolt-group insertion point: the bolt nearest the free edge sits LeH in from b,
        /// and the grid spans SpaHTotal back from there. Example: b=150, LeH=40, ncol=2, SpaH=75
        /// gives 150-40-75=35.
        /// </summary>
        private double GetInsertionX()
        {
            double Result = this.Fb - this.LeH - this.SpaHTotal;
            return Result;
        }

        /// <summary>
        /// Y of the insertion point with the origin at plate mid-height: top row LeV below L/2,
        /// then down SpaVTotal. Example: L=300, LeV=40, nrow=3, SpaV=80 gives 150-40-160=-50, the
        /// lowest row.
        /// </summary>
        private double GetInsertionY()
        {
            double Result = this.L / 2 - this.LeV - this.SpaVTotal;
            return Result;
        }

        /// <summary>
        /// Unit used to express plate sizes as fractions; metric units map to mm or cm, and every
        /// other unit, listed or not, falls back to inches.
        /// </summary>
        private static double GetPlateDimensionsUnit()
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:

                    return GlobalUnitSystem.Length.mm;

                case LengthUnit.Centimeter:
                    
                    return GlobalUnitSystem.Length.cm;
                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:

                    return GlobalUnitSystem.Length.In;
            }

            return GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Copies each cached TBoltsGroup into an RBoltsGroup value for the 3D builder; returns
        /// null (not an empty array) for welded plates, since no bolt cache is built for them.
        /// </summary>
        private RBoltsGroup[] GetArrayOfBoltsGroup()
        {
            RBoltsGroup[] Result = null;

            this.UpdateBoltsGroups();

            // Stays null only when UpdateBoltsGroups declined to build, i.e. for a welded plate.
            if (this.FBoltsGroups == null)
            {
                return Result;
            }

            Result = new RBoltsGroup[this.FBoltsGroups.Count];
            for (int i = 0; i < this.FBoltsGroups.Count; i++)
            {
                Result[i] = new RBoltsGroup(this.FBoltsGroups[i].InsertionPoint, this.FBoltsGroups[i].ColumnCount, this.FBoltsGroups[i].RowCount, this.FBoltsGroups[i].Diameter, this.FBoltsGroups[i].HorizontalSpacing, this.FBoltsGroups[i].VerticalSpacing, this.FBoltsGroups[i].BoltLength);
            }

            return Result;
        }

        /// <summary>
        /// Same pattern as the bolt array: builds the weld cache on demand and returns each group's
        /// Data, or null for a bolted plate.
        /// </summary>
        private RWeldGroups[] GetArrayOfWeldsGroup()
        {
            RWeldGroups[] Result = null;

            this.UpdateWeldsGroups();

            if (this.FWeldsGroups == null)
            {
                return Result;
            }

            Result = new RWeldGroups[this.FWeldsGroups.Count];
            for (int i = 0; i < this.FWeldsGroups.Count; i++)
            {
                Result[i] = this.FWeldsGroups[i].Data;
            }

            return Result;
        }

        /// <summary>
        /// Builds the bolt cache once; plates of any type other than Welded, including unconnected
        /// ones, get bolt groups.
        /// </summary>
        private void UpdateBoltsGroups()
        {
            // The cache is cleared only by the setters that call InvalidateBoltsGroups. Changing
            // Bolt or b, or calling AddRow, leaves a stale list in place.
            if ((this.FBoltsGroups != null) || this.IsWeldedPlate())
            {
                return;
            }

            // Assigned before the groups are added, so a second call returns early even if this
            // one only produced an empty list.
            this.FBoltsGroups = new List<TBoltsGroup>();
            // Without explicit rows the whole plate is a single nrow by ncol grid anchored at the
            // insertion point.
            if (this.FRows.Count ==  0)
            {
                this.FBoltsGroups.Add(new TBoltsGroup(new xyz(this.InsertionX, this.InsertionY), this.FBolt, this.Fnrow, this.Fncol, this.FSpaV, this.FSpaH, this.FBoltLength, this.FHoleType, this.FVertSlot));
                return;
            }

            for (int i = 0; i < this.FRows.Count; i++)
            {
                // Each row is a one-row group at the row's Y, with zero vertical spacing and an X
                // of half the column span to the left; for ncol=3 and SpaH=70 the X is -70.
                this.FBoltsGroups.Add(new TBoltsGroup(new xyz(-this.SpaHTotal/2, this.FRows[i].Y), this.FBolt, 1, this.Fncol, 0, this.FSpaH, this.FBoltLength, this.FHoleType, this.FVertSlot));
            }            
        }

        /// <summary>
        /// Joins the three fillet segments into as few groups as their shared endpoints allow,
        /// compared with the xyz == operator. Segments of length at most MathEx.ZERO are left out,
        /// and groups that end up with no length are discarded. Example: double-sided, b=100,
        /// L=300, Top=Bottom=50, Side=300 gives one C-shaped group through (50,-150), (100,-150),
        /// (100,150), (50,150).
        /// </summary>
        private void UpdateWeldsGroups_Update(RFillet Top, RFillet Side, RFillet Bottom)
        {
            TWeldsGroup GroupTopSide;
            TWeldsGroup GroupBottom = null;
            TWeldsGroup GroupTopBottomSide = null;

            // All three segments are continuous: one polyline is traced from the bottom's far end,
            // up the side, and out to the top's far end.
            if ((Top.EndPoint == Side.StartPoint) && (Bottom.StartPoint == Side.EndPoint))
            {
                GroupTopSide = new TWeldsGroup(xyz.ZERO, this.FWeld, this.FWeldSize, FFilletType);
                // Bottom.EndPoint is added first; the side's EndPoint, which equals
                // Bottom.StartPoint here, supplies the corner.
                if (Bottom.Length > MathEx.ZERO)
                {
                    GroupTopSide.AddPoint(Bottom.EndPoint);
                }
                if (Side.Length > MathEx.ZERO)
                {
                    GroupTopSide.AddPoint(Side.EndPoint);
                    GroupTopSide.AddPoint(Side.StartPoint);
                }
                if (Top.Length > MathEx.ZERO)
                {
                    GroupTopSide.AddPoint(Top.StartPoint);
                }
            }
            else if (Top.EndPoint == Side.StartPoint && Bottom.StartPoint != Side.EndPoint)
            {
                // Top runs into the side but the bottom is detached: top and side share a group,
                // and the bottom gets its own two-point group.
                GroupTopSide = new TWeldsGroup(xyz.ZERO, this.FWeld, this.FWeldSize, FFilletType);
                GroupBottom = new TWeldsGroup(xyz.ZERO, this.FWeld, this.FWeldSize, FFilletType);

                if (Side.Length > MathEx.ZERO)
                {
                    GroupTopSide.AddPoint(Side.EndPoint);
                    GroupTopSide.AddPoint(Side.StartPoint);
                }
                if (Top.Length > MathEx.ZERO)
                {
                    GroupTopSide.AddPoint(Top.StartPoint);
                }
                if (Bottom.Length > MathEx.ZERO)
                {
                    GroupBottom.AddPoint(Bottom.EndPoint);
                    GroupBottom.AddPoint(Bottom.StartPoint);
                }
            }
            else if (Top.EndPoint != Side.StartPoint && Bottom.StartPoint == Side.EndPoint)
            {
                // Side runs into the bottom but the top is detached. The group named GroupBottom
                // carries both the bottom and the side, and the top stands alone.
                GroupTopSide = new TWeldsGroup(xyz.ZERO, this.FWeld, this.FWeldSize, FFilletType);
                GroupBottom = new TWeldsGroup(xyz.ZERO, this.FWeld, this.FWeldSize, FFilletType);

                if (Top.Length > MathEx.ZERO)
                {
                    GroupTopSide.AddPoint(Top.EndPoint);
                    GroupTopSide.AddPoint(Top.StartPoint);
                }
                if (Bottom.Length > MathEx.ZERO)
                {
                    GroupBottom.AddPoint(Bottom.EndPoint);
                }
                if (Side.Length > MathEx.ZERO)
                {
                    GroupBottom.AddPoint(Side.EndPoint);
                    GroupBottom.AddPoint(Side.StartPoint);
                }
            }
            else
            {
                // No segment joins another, so each one becomes its own group; GroupTopBottomSide
                // holds only the side segment.
                GroupTopSide = new TWeldsGroup(xyz.ZERO, this.FWeld, this.FWeldSize, FFilletType);
                GroupBottom = new TWeldsGroup(xyz.ZERO, this.FWeld, this.FWeldSize, FFilletType);
                GroupTopBottomSide = new TWeldsGroup(xyz.ZERO, this.FWeld, this.FWeldSize, FFilletType);

                if (Top.Length > MathEx.ZERO)
                {
                    GroupTopSide.AddPoint(Top.EndPoint);
                    GroupTopSide.AddPoint(Top.StartPoint);
                }
                if (Side.Length > MathEx.ZERO)
                {
                    GroupTopBottomSide.AddPoint(Side.EndPoint);
                    GroupTopBottomSide.AddPoint(Side.StartPoint);
                }
                if (Bottom.Length > MathEx.ZERO)
                {
                    GroupBottom.AddPoint(Bottom.EndPoint);
                    GroupBottom.AddPoint(Bottom.StartPoint);
                }
            }

            // Groups are appended in a fixed order: top group, bottom group, then the separate
            // side group.
            if ((GroupTopSide != null) && (GroupTopSide.Length > MathEx.ZERO))
            {
                this.FWeldsGroups.Add(GroupTopSide);
            }
            if ((GroupBottom != null) && (GroupBottom.Length > MathEx.ZERO))
            {
                this.FWeldsGroups.Add(GroupBottom);
            }
            if ((GroupTopBottomSide != null) && (GroupTopBottomSide.Length > MathEx.ZERO))
            {
                this.FWeldsGroups.Add(GroupTopBottomSide);
            }
        }

        /// <summary>
        /// Builds the weld cache once from the fillet lengths; it runs for every plate type except
        /// Bolted.
        /// </summary>
        private void UpdateWeldsGroups()
        {
            // Once built, the weld list stays until InvalidateWeldsGroups runs, which happens only
            // from SetWeld and SetWeldSize.
            if ((this.FWeldsGroups != null) || this.IsBoltedPlate())
            {
                return;
            }

            this.FWeldsGroups = new List<TWeldsGroup>();

            RFillet Fillet_Top, Fillet_Side, Fillet_Bottom;
            // One-sided layout: the side fillet lies on x=0, and the top and bottom run inward
            // from x=b. The top ends at x=b-TopFillet, so the top joins the side only when
            // TopFillet equals b.
            if (this.FOneSidedWeld)
            {
                Fillet_Top = new RFillet(new xyz(this.Fb, this.FL / 2), new xyz(this.Fb - this.FTopFillet, this.FL / 2));
                Fillet_Side = new RFillet(new xyz(0, this.FSideFillet / 2), new xyz(0, -this.FSideFillet / 2));
                Fillet_Bottom = new RFillet(new xyz(this.Fb - this.FBottomFillet, -this.FL / 2), new xyz(this.Fb, -this.FL / 2));
            }
            else
            {
                // Two-sided layout: all three segments hug the edge x=b. Top runs out to the
                // corner (b, L/2) and the side runs from +SideFillet/2 down to -SideFillet/2, so
                // they join only when SideFillet equals L.
                Fillet_Top = new RFillet(new xyz(this.Fb - this.FTopFillet, this.FL / 2), new xyz(this.Fb, this.FL / 2));
                Fillet_Side = new RFillet(new xyz(this.Fb, this.FSideFillet / 2), new xyz(this.Fb, -this.FSideFillet / 2));
                Fillet_Bottom = new RFillet(new xyz(this.Fb, -this.FL / 2), new xyz(this.Fb - this.FBottomFillet, -this.FL / 2));
            }

            this.UpdateWeldsGroups_Update(Fillet_Top, Fillet_Side, Fillet_Bottom);
        }

        // Read methods
        private double Getb()
        {
            double Result = this.Fb;
            return Result;
        }
        private Bolt GetBolt()
        {
            Bolt Result = this.FBolt;
            return Result;
        }
        private bool GetBoltCentered()
        {
            bool Result = this.FBoltCentered;
            return Result;
        }
        /// <summary>
        /// Report rows for the bolt groups, one per group; a welded plate yields an empty array
        /// rather than null, so collectors can iterate without a null check.
        /// </summary>
        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            RBoltGroupElementReportInfo[] Result = new RBoltGroupElementReportInfo[0];

            this.UpdateBoltsGroups();

            if (this.FBoltsGroups == null)
            {
                return Result;
            }

            // The name comes through the field and the grade through the property; both read the
            // same list.
            Result = new RBoltGroupElementReportInfo[this.FBoltsGroups.Count];
            for (int i = 0; i < this.FBoltsGroups.Count; i++)
            {
                Result[i] = new RBoltGroupElementReportInfo(FBoltsGroups[i].Bolt.Name, this.FBoltsGroups[i].Bolt.Grade, this.FBoltsGroups[i].RowCount, this.FBoltsGroups[i].ColumnCount, this.FBoltsGroups[i].BoltLength, this.FBoltsGroups[i].Diameter, ConnectorLocation, ElementLocation);
            }

            return Result;
        }
        /// <summary>
        /// Report rows for the weld groups, one per group; a bolted plate yields an empty array.
        /// The weld type comes from the plate, not the group.
        /// </summary>
        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            RWeldGroupElementReportInfo[] Result = new RWeldGroupElementReportInfo[0];

            this.UpdateWeldsGroups();

            if(this.FWeldsGroups == null)
            {
                return Result;
            }

            Result = new RWeldGroupElementReportInfo[this.FWeldsGroups.Count];
            for (int i = 0; i < this.FWeldsGroups.Count; i++)
            {
                Result[i] = new RWeldGroupElementReportInfo(FWeldsGroups[i].Weld.Name, this.FWeldType, this.FWeldsGroups[i].Weld.Fexx, this.FWeldsGroups[i].Length, this.FWeldsGroups[i].Size, ConnectorLocation, ElementLocation);
            }

            return Result;
        }
        private double GetBoltLength()
        { return this.FBoltLength; }
        private double GetBottomFillet()
        {
            return this.FBottomFillet;
        }
        private TCoped GetCoped()
        {
            return this.FCoped;
        }
        private double GetCopedCb()
        {
            if (this.FCoped != null)
            {
                return this.FCoped.cb;
            }
            return 0.0;
        }
        private double GetCopedCt()
        {
            if (this.FCoped != null)
            {
                return this.FCoped.ct;
            }
            return 0.0;
        }
        private double GetCopedDc1()
        {
            if (this.FCoped != null)
            {
                return this.FCoped.dc1;
            }
            return 0.0;
        }
        private double GetCopedDc2()
        {
            if (this.FCoped != null)
            {
                return this.FCoped.dc2;
            }
            return 0.0;
        }
        private string GetDescription()
        {
            string Result = PlateTools.BuildPlateDescription(this.FL, this.Fb, this.Ftp);

            return Result;
        }
        private TDogBone GetDogBone()
        {
            return this.FDogBone;
        }
        /// <summary>
        /// Lever arm from the support: the deeper of the top and bottom cope lengths plus the
        /// setback. Example: ct=100, cb=60, setback=15 gives 115. With no cope, only the setback is
        /// used.
        /// </summary>
        private double GetEccentricity()                
        {          
            double Result;
            if (this.HasCoped)
            {
                Result = Math.Max(this.FCoped.ct, this.FCoped.cb);
            }
            else
            {
                Result = 0;
            }
            Result = Result + this.FSetback;          

            return Result;        
        }
        /// <summary>
        /// Without a TCoped object this returns the section's T. With one, it returns the depth d
        /// minus whichever cope depths apply, so a TCoped with no copes gives the full d, not T.
        /// Example: d=400, top cope dc1=40 gives 360. Requires Section to be set.
        /// </summary>
        private double GetEffectiveLength()
        {
            if (this.FCoped == null)
            {
                return this.FSection.T;
            }

            return this.FSection.d - (this.FCoped.HasTopCoped() ? this.CopedDc1 : 0) - (this.FCoped.HasBottomCoped() ? this.CopedDc2 : 0);
        }
        /// <summary>
        /// Span actually covered by fasteners: for bolts, first-to-last row distance (nrow=4,
        /// SpaV=75 gives 225); for welds, the plate length L; for other types, 0.
        /// </summary>
        private double GetFastedLength()
        {
            switch (this.FType)
            {
                case ConnectionTypes.Bolted:

                    return (this.Fnrow - 1) * this.FSpaV;

                case ConnectionTypes.Welded:

                    return this.FL;
            }

            return 0;
        }
        /// <summary>
        /// Distance of the weld group's centroid from the side weld line: each horizontal run of
        /// length a contributes a·a/2 to the moment, divided by the total length. Example:
        /// Top=Bottom=50, Side=300 gives 5000/400/2=6.25. All-zero fillets give 0/0, i.e. NaN.
        /// </summary>
        private double GetGravityCenterX()
        {
            double Result = (Math.Pow(this.FTopFillet, 2) + Math.Pow(this.FBottomFillet, 2)) / (this.FTopFillet + this.FBottomFillet + this.FSideFillet) / 2.0;
            return Result;
        }
        private double Geth()
        {
            double Result = this.Fh;
            return Result;
        }
        private bool GetHasCoped()
        {
            bool Result = (this.FCoped != null) && this.FCoped.HasCoped();
            return Result;
        }
        private bool GetHasDoubleCoped()
        {
            bool Result = (this.FCoped != null) && this.FCoped.HasDoubleCoped();            
            return Result;
        }
        private HoleTypes GetHoleType()
        { return this.FHoleType; }
        private double GetL()
        {
            double Result = this.FL;
            return Result;
        }
        private double GetLeH()
        { return this.FLeH; }
        /// <summary>
        /// Plate height: for bolted plates it is derived from the grid plus two vertical edge
        /// distances, so L is ignored. Example: nrow=3, SpaV=80, LeV=40 gives 240. Welded plates
        /// use the stored L.
        /// </summary>
        private double GetLength()
        {
            double Result;
            switch (this.FType)
            {
                case ConnectionTypes.Bolted:

                    Result = (this.Fnrow-1.0)*this.FSpaV + 2.0*this.FLeV;
                    break;
                case ConnectionTypes.Welded:

                    Result = this.FL; 
                    break;
                default:

                    Result = 0.0;
                    break;
            }

            return Result;
        }
        /// <summary>
        /// Plate width by the same rule: the bolted width is the column span plus two horizontal
        /// edge distances (ncol=2, SpaH=75, LeH=40 gives 155), while welded plates use b.
        /// </summary>
        private double GetWidth()
        {
            double Result;
            switch (this.FType)
            {
                case ConnectionTypes.Bolted:

                    Result = (this.Fncol - 1.0) * this.FSpaH + 2.0 * this.FLeH;
                    break;
                case ConnectionTypes.Welded:

                    Result = this.Fb;
                    break;
                default:

                    Result = 0.0;
                    break;
            }

            return Result;
        }

        private double GetLengthConnectorHorizontal()
        {
            double Result = this.Width;
            return Result;
        }      
        
        private double GetLev()
        { return this.FLeV; }
        private Material GetMaterial()
        {
            Material Result = this.FMaterial;
            return Result;
        }
        /// <summary>
        /// Largest column count that fits across b. When the spacing is zero it returns the cap of
        /// 10 directly. For T and C shapes the fillet distance k is also kept clear. Requires Bolt
        /// to be set when a section is present.
        /// </summary>
        private int GetMaxColumns()
        {
            if (this.FSection == null)
            {
                return this.FMaxColumns;
            }

            if (MathEx.IsZero(this.FSpaH))
            {
                return 10;
            }

            double k;
            switch (this.FSection.Shape)
            {
                case SectionShapes.T:
                case SectionShapes.C:
                    k = this.FSection.k;
                    break;
                default:
                    k = 0;
                    break;
            }

            // Result is clamped to 1..10. Example: b=200, LeH=40, k=0, bolt diameter 20, SpaH=70
            // gives ceil(150/70)=3.
            return Math.Max(1, Math.Min(10, MathEx.Ceil((this.Fb - this.FLeH - k - this.FBolt.Diameter / 2) / this.FSpaH)));
        }
        private int GetMaxRows()
        {
            int Result = this.FMaxRows;
            if (this.FSection == null)
            {
                return Result;
            }

            double PlateWidth;
            switch (this.FSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    PlateWidth = this.FSection.d - 2 * this.FSection.k;
                    break;
                default:
                    PlateWidth = this.L;
                    break;
            }

            // Subtracting MathEx.ZERO before Trunc lowers an exact quotient by one step. Example:
            // d=400, k=30 gives a depth of 340; with LeV=40 and SpaV=75, 260/75 truncates to 3, so
            // 4 rows. The minimum result is 2.
            Result = Math.Max(2, (MathEx.Trunc(( PlateWidth - 2.0 * this.LeV) / this.SpaV - MathEx.ZERO)) + 1 );
            return Result;
        }
        private int GetNCol()
        { return this.Fncol; }
        private int GetNRow()
        { return this.Fnrow; }
        private bool GetOneSidedWeld()
        {
            bool Result = this.FOneSidedWeld;
            return Result;
        }
        private double GetPf()
        { return this.FPf; }
        private int GetRowCount()
        {
            int Result = this.FRows.Count;
            return Result;
        }
        private double GetRowTag(int Index)
        {
            return this.FRows[Index].Tag;
        }
        private Section GetSection()
        { return this.FSection; }
        private double GetSetBack()
        { return this.FSetback; }
        private double GetSideFillet()
        {
            double Result = this.FSideFillet;
            return Result;
        }
        private double GetSpaH()
        { return this.FSpaH; }
        private double GetSpaHTotal()
        {
            // Centre-to-centre span of the outer columns; it is negative if ncol is 0.
            double Result = (this.Fncol - 1) * this.FSpaH;
            return Result;
        }
        private double GetSpaV()
        { return this.FSpaV; }
        private double GetSpaVTotal()
        {
            double Result = (this.Fnrow - 1) * this.FSpaV;
            return Result;
        }

        private double GetTopFillet()
        {
            double Result = this.FTopFillet;
            return Result; 
        }
        /// <summary>
        /// Only bolted plates report bolts, nrow·ncol; every other type reports zero even if a grid
        /// is configured.
        /// </summary>
        private int GetTotalBoltsNumber()
        {
            int Result;
            switch (this.FType)
            {
                case ConnectionTypes.Bolted:
                    Result = this.Fnrow * this.Fncol;
                    break;
                case ConnectionTypes.Welded:
                    Result = 0;
                    break;
                default :
                    Result = 0;
                    break;
            }
            return Result;
        }
        private double Gettp()
        {
            double Result = this.Ftp;
            return Result;
        }
        private double GetVerticalStagger()
        {
            double Result = this.FVerticalStagger;
            return Result;
        }
        private SlotDirection GetVertSlot()        
        {
            return this.FVertSlot;
        }
        private Weld GetWeld()
        {
            Weld Result = this.FWeld;
            return Result;
        }
        private int GetWeldD()
        {
            int Result = WeldTools.WeldSizeToWeldD(this.FWeldSize);
            return Result;
        }
        /// <summary>
        /// Total weld run: the three fillets summed, with the side counted a second time for the
        /// Full arrangement. Example: 50+50+300=400, or 700 when Full.
        /// </summary>
        private double GetWeldLength()
        {
            double l = this.TopFillet + this.BottomFillet + this.SideFillet;

            if(this.FilletType == FilletArrangeType.Full)
            {
                l += this.SideFillet;
            }
            return l;
        }
        private int GetWeldsArrange() 
        {
            int Result = this.FWeldsArrange;
            return Result;
        }
        /// <summary>
        /// The stored size is exposed only for welded plates; bolted and unconnected plates report
        /// 0 while keeping the stored value.
        /// </summary>
        private double GetWeldSize()
        {
            switch (this.FType)
            {
                case ConnectionTypes.Unconnected:
                case ConnectionTypes.Bolted:

                    return 0.0;

                case ConnectionTypes.Welded:

                    return this.FWeldSize;
            }

            return 0;
        }

        private WeldTypeDraw GetWeldType()
        {
            WeldTypeDraw Result = this.FWeldType;
            return Result;
        }

        /// <summary>
        /// Forces UpdateBoltsGroups to rebuild on the next read of the bolt array or the report
        /// info.
        /// </summary>
        private void InvalidateBoltsGroups()
        {
            this.FBoltsGroups = null;
        }
        
        /// <summary>
        /// Called only from SetWeld and SetWeldSize.
        /// </summary>
        private void InvalidateWeldsGroups()
        {
            this.FWeldsGroups = null;
        }

        private bool IsBoltedPlate()
        {
            bool Result = this.FType == ConnectionTypes.Bolted;
            return Result;
        }

        private bool IsWeldedPlate()
        {
            bool Result = this.FType == ConnectionTypes.Welded;
            return Result;
        }

        /// <summary>
        /// As in most setters below, a change smaller than MathEx.ZERO is treated as no change and
        /// returns before anything is written or invalidated.
        /// </summary>
        private void Setb(double Value)
        {
            if (Math.Abs(this.Fb - Value) < MathEx.ZERO)
            { return; }
            this.Fb = Value;            
        }
        private void SetBolt(Bolt Value)
        {
            if (this.FBolt == Value)
            { return; }
            this.FBolt = Value;
        }
        private void SetBoltCentered(bool Value)
        {
            if (this.FBoltCentered == Value)
            { return; }
            this.FBoltCentered = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetBoltLength(double Value)
        {
            if (this.FBoltLength == Value)
            { return; }
            this.FBoltLength = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetBottomFillet(double Value)
        {
            if (Math.Abs(this.FBottomFillet - Value) < MathEx.ZERO)
            { return; }
            this.FBottomFillet = Value;
        }
        /// <summary>
        /// Stores the reference itself; the Coped* property setters then edit that shared TCoped
        /// object in place.
        /// </summary>
        private void SetCoped(TCoped Value)
        {
            if (this.FCoped == Value)
            { return; }
            this.FCoped = Value;
        }
        /// <summary>
        /// Requires Coped to be set first, since this reads and writes through FCoped without a
        /// null check. The same holds for the ct, dc1 and dc2 setters.
        /// </summary>
        private void SetCopedCb(double Value)
        {
            if (Math.Abs(this.FCoped.cb - Value) < MathEx.ZERO)
            { return; }
            this.FCoped.cb = Value;
        }
        private void SetCopedCt(double Value)
        {
            if (Math.Abs(this.FCoped.ct - Value) < MathEx.ZERO)
            { return; }
            this.FCoped.ct = Value;
        }
        private void SetCopedDc1(double Value)
        {
            if (Math.Abs(this.FCoped.dc1 - Value) < MathEx.ZERO)
            { return; }
            this.FCoped.dc1 = Value;
        }
        private void SetCopedDc2(double Value)
        {
            if (Math.Abs(this.FCoped.dc2 - Value) < MathEx.ZERO)
            { return; }
            this.FCoped.dc2 = Value;
        }
        private void SetDogBone(TDogBone Value)
        {
            if (this.FDogBone == Value)
            { return; }
            this.FDogBone = Value;
        }
        private void Seth(double Value)
        {
            if (Math.Abs(this.Fh - Value) < MathEx.ZERO)
            { return; }
            this.Fh = Value;
        }
        private void SetHoleType (HoleTypes Value)
        {
            if (this.FHoleType == Value)
            { return; }
            this.FHoleType = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetL(double Value)
        {
            if (Math.Abs(this.FL - Value) < MathEx.ZERO)
            { return; }
            this.FL  = Value;
        }

        private void SetLeH(double Value)
        {
            if (Math.Abs(this.FLeH - Value) < MathEx.ZERO)
            { return; }
            this.FLeH = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetLev(double Value)
        {
            if (Math.Abs(this.FLeV - Value) < MathEx.ZERO)
            { return; }
            this.FLeV = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetMaterial(Material Value)
        {
            if (this.FMaterial == Value)
            { return; }
            this.FMaterial = Value;
        }
        private void SetMaxColumns(int Value)
        {
            if (this.FMaxColumns == Value)
            { return; }
            this.FMaxColumns = Value;
        }
        private void SetMaxRows(int Value)
        {
            if (this.FMaxRows == Value)
            { return; }
            this.FMaxRows = Value;
        }
        private void SetNCol(int Value)
        {
            if (this.Fncol == Value)
            { return; }
            this.Fncol = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetNRow(int Value)
        {
            if (this.Fnrow == Value)
            { return; }
            this.Fnrow = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetOneSidedWeld(bool Value)
        {
            if (this.FOneSidedWeld == Value)
            { return; }
            this.FOneSidedWeld = Value;
        }
        private void SetPf(double Value)
        {
            if (Math.Abs(this.FPf - Value) < MathEx.ZERO)
            { return; }

            this.FPf = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetSection(Section Value)
        {
            if (this.FSection == Value)
            { return; }
            this.FSection = Value;
        }
        private void SetSetBack(double Value)
        {
            if (Math.Abs(this.FSetback - Value) < MathEx.ZERO)
            { return; }
            this.FSetback = Value;
        }
        private void SetSideFillet(double Value)
        {
            if (Math.Abs(this.FSideFillet - Value) < MathEx.ZERO)
            { return; }
            this.FSideFillet = Value;
        }
        private void SetSpaH(double Value)
        {
            if (Math.Abs(this.FSpaH - Value) < MathEx.ZERO)
            { return; }
            this.FSpaH = Value;
            this.InvalidateBoltsGroups();
        }
        private void SetSpaV(double Value)
        {
            if (Math.Abs(this.FSpaV - Value) < MathEx.ZERO)
            { return; }
            this.FSpaV = Value;
            this.InvalidateBoltsGroups();
        }

        private void SetTopFillet(double Value)
        {
            if (Math.Abs(this.FTopFillet - Value) < MathEx.ZERO)
            { return; }
            this.FTopFillet = Value;
        }
        private void Settp(double Value)
        {
            if (Math.Abs(this.Ftp - Value) < MathEx.ZERO)
            { return; }
            this.Ftp = Value;
        }
        private void SetType(ConnectionTypes Value)
        {
            if (this.FType == Value)
            { return; }
            this.FType = Value;
        }
        private void SetVerticalStagger(double Value)
        {
            if (Math.Abs(this.FVerticalStagger - Value) < MathEx.ZERO)
            { return; }
            this.FVerticalStagger = Value;
        }

        private void SetVertSlot(SlotDirection Value)
        {
            if (this.FVertSlot == Value)
            { return; }
            this.FVertSlot = Value;
            this.InvalidateBoltsGroups();
        }

        /// <summary>
        /// Weld and WeldSize are the only setters that clear the weld-group cache, because the
        /// TWeldsGroup objects hold the weld and its size.
        /// </summary>
        private void SetWeld(Weld Value)
        {
            if (this.FWeld == Value)
            { return; }
            this.FWeld = Value;
            this.InvalidateWeldsGroups();
        }
        private void SetWeldSize(double Value)
        {
            if (Math.Abs(this.FWeldSize - Value) < MathEx.ZERO)
            { return; }
            this.FWeldSize = Value;
            this.InvalidateWeldsGroups();
        }
        private void SetWeldType(WeldTypeDraw Value)
        {
            if (this.FWeldType == Value)
            { return; }
            this.FWeldType = Value;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds both report arrays, each of which fills its cache on demand, and hands them to
        /// TElementsCollector, which adds them to the supplied list. For a given plate type, one of
        /// the two arrays is normally empty.
        /// </summary>
        public void AddBasicElements(TConnectionElementList ConnectionElementList, string ConnectorLocation, string ElementLocation)
        {
            TElementsCollector ConnectionElements = new TElementsCollector(this.GetBoltGroupElementReportInfo(ConnectorLocation, ElementLocation), this.GetWeldGroupElementReportInfo(ConnectorLocation, ElementLocation));
            ConnectionElements.Collect(ConnectionElementList);
        }

        /// <summary>
        /// Appends a row whose Y is used directly as that row's bolt-group Y, relative to plate
        /// mid-height. Duplicate Y values are kept as separate rows.
        /// </summary>
        public void AddRow(double Y, int Tag)
        {
            RRow Row = new RRow(Y, Tag);
            this.FRows.Add(Row);
        }

        /// <summary>
        /// Add new rows to wide plate, 
        /// </summary>
        /// <param name="Y">Dimension Y of the plate.</param>
        public void AddRow(double Y)
        {
            // Tag -1 marks a row added without an explicit tag.
            this.AddRow(Y, -1);
        }
        public void Transpose()
        {
            // Default transposition also flips the slot direction.
            this.Transpose(true);
        }
        /// <summary>
        /// Swaps the row and column counts, spacings and edge distances, turning the grid 90°. The
        /// slot direction is transposed as well unless ChangeVertSlot is false. The bolt-group
        /// cache is cleared so the groups are rebuilt.
        /// </summary>
        public void Transpose(bool ChangeVertSlot)
        {
            //Swap w and h
            Utilities.Swap(ref Fnrow, ref Fncol);
            Utilities.Swap(ref FSpaV, ref FSpaH);
            Utilities.Swap(ref FLeV, ref FLeH);
            if (ChangeVertSlot)
            {
                // The new slot value is written straight to the field, so SetVertSlot's own
                // invalidation does not run here; the call below covers it.
                FVertSlot = SlotDirectionExtension.Tranposed(this.VertSlot);
            }
            // Needed because the swaps write the fields directly and bypass the setters that would
            // clear the bolt cache.
            this.InvalidateBoltsGroups();
        }
        #endregion
        #region Utility Methods

        /// <summary>
        /// Converts sixteenths of an inch to a length in the internal unit. Example: 5 gives 5/16
        /// in.
        /// </summary>
        public static double WeldDToWeldSize(int WeldD)
        {
            double Result = WeldD / 16.0 * GlobalUnitSystem.Length.In;

            return Result;
        }

        public static int WeldSizeToWeldD(double WeldSize)
        {
            // Inverse of WeldDToWeldSize, rounded to the nearest sixteenth. Math.Round defaults to
            // banker's rounding, so an exact half such as 2.5 sixteenths gives 2.
            int Result = Convert.ToInt32(Math.Round(WeldSize * 16 / GlobalUnitSystem.Length.In));

            return Result;
        }

        /// <summary>
        /// Formats the plate as thickness, width, length in that order through the localized
        /// template. Metric units use ToSmartString, imperial units use inch fractions, and any
        /// other unit yields an empty string.
        /// </summary>
        public static string BuildPlateDescription(double Length, double Width, double Thickness)
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:

                    return String.Format(LanguageStrings.LanguageReport.PlateDescription, Thickness.ToSmartString(), Width.ToSmartString(), Length.ToSmartString());

                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:

                    // Each value is divided by the inch unit before formatting, so the fraction
                    // reads in inches even when the global unit is feet or yards.
                    return String.Format(LanguageStrings.LanguageReport.PlateDescription, (Thickness / TGenericPlate.GetPlateDimensionsUnit()).asSPower2Fraction(), (Width / TGenericPlate.GetPlateDimensionsUnit()).asSPower2Fraction(), (Length / TGenericPlate.GetPlateDimensionsUnit()).asSPower2Fraction());
            }

            return String.Empty;
        }


        /// <summary>
        /// Same unit handling as BuildPlateDescription, with diameter then thickness passed to the
        /// circular template.
        /// </summary>
        public static string BuildCircularPlateDescription(double diameter, double thickness)
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:

                    return String.Format(LanguageStrings.LanguageReport.CircularPlateDescription, diameter.ToSmartString(), thickness.ToSmartString());

                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:

                    return String.Format(LanguageStrings.LanguageReport.CircularPlateDescription, (diameter / TGenericPlate.GetPlateDimensionsUnit()).asSPower2Fraction(), (thickness / TGenericPlate.GetPlateDimensionsUnit()).asSPower2Fraction());
            }

            return String.Empty;
        }

        /// <summary>
        /// Minimum edge distance for the current unit system: 50 mm for metric units, 3 in for
        /// imperial, and 0 for any unit not listed.
        /// </summary>
        public static double MinDistanceToEdge()
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:
                    return 50.0 * GlobalUnitSystem.Length.mm;
                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:
                    return 3.0 * GlobalUnitSystem.Length.In;
            }
            return 0.0;
        }

        // tryed to adopted as rounded number 5 mm or 1/2 in
        public static double RoundPlateDistance(double Distance)
        {
            // Step is 5 mm for metric units and 0.5 in for imperial; an unlisted unit returns 0
            // instead of the input distance.
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:

                    return MathEx.Round(ERoundingType.MathematicalRounding, Distance, 5.0 * GlobalUnitSystem.Length.mm);
                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:

                    return MathEx.Round(ERoundingType.MathematicalRounding, Distance, 0.5 * GlobalUnitSystem.Length.In);
            }

            return 0.0;
        }

        #endregion
        #region Public Methods



        /// <summary>
        /// Reads the row at Index directly from the list, so an Index outside 0..RowCount-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public double GetRowY(int Index)
        {
            return this.FRows[Index].Y;
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Writes the field directly. Neither group cache is cleared here, so an already built bolt
        /// or weld list survives a type change.
        /// </summary>
        public ConnectionTypes PlateType
        {
            get { return this.FType; }
            set { this.FType = value; }
        }

        public Section Section
        {
            get { return this.GetSection(); }
            set { this.SetSection(value); }
        }
        public Material Material
        {
            get { return this.GetMaterial(); }
            set { this.SetMaterial(value); }
        }

        public double Length
        {
            get { return this.GetLength(); }
        }

        public double FastedLength
        {
            get { return this.GetFastedLength(); }
        }

        public double LengthHorizontal
        {
            get { return this.GetLengthConnectorHorizontal(); }
        }
        public double Width
        {
            get { return this.GetWidth(); }
        }

        public double Eccentricity
        {
            get { return this.GetEccentricity(); }
        }

        /// <summary>
        /// True only when a TCoped is present and it reports a cope; a TCoped with no copes counts
        /// as uncoped.
        /// </summary>
        public bool HasCoped
        {
            get { return this.GetHasCoped(); }
        }
        public bool HasDoubleCoped
        {
            get { return this.GetHasDoubleCoped(); }
        }
        /// <summary>
        /// See GetEffectiveLength for the split between the section's T and the coped depth.
        /// </summary>
        public double EffectiveLength
        {
            get { return this.GetEffectiveLength(); }
        }

        public string Description
        {
            get { return this.GetDescription(); }
        }

        // welded connections
        public double L
        {
            get { return this.GetL(); }
            set { this.SetL(value); }
        }
        public double h
        {
            get { return this.Geth(); }
            set { this.Seth(value); }
        }
        public double b
        {
            get { return this.Getb(); }
            set { this.Setb(value); }
        }
        public double tp
        {
            get { return this.Gettp(); }
            set { this.Settp(value); }
        }
        public double VerticalStagger
        {
            get { return this.GetVerticalStagger(); }
            set { this.SetVerticalStagger(value); }
        }        

        public TCoped Coped
        {
            get { return this.GetCoped(); }
            set { this.SetCoped(value); }
        }
        /// <summary>
        /// The Coped* getters read 0 when no TCoped is set, but their setters require one.
        /// </summary>
        public double CopedDc1
        {
            get { return this.GetCopedDc1(); }
            set { this.SetCopedDc1(value); }
        }
        public double CopedDc2
        {
            get { return this.GetCopedDc2(); }
            set { this.SetCopedDc2(value); }
        }
        public double CopedCt
        {
            get { return this.GetCopedCt(); }
            set { this.SetCopedCt(value); }
        }     
        public double CopedCb
        {
            get { return this.GetCopedCb(); }
            set { this.SetCopedCb(value); }
        }        
        public TDogBone DogBone
        {
            get { return this.GetDogBone(); }
            set { this.SetDogBone(value); }
        }
        public double Setback
        {
            get { return this.GetSetBack(); }
            set { this.SetSetBack(value); }
        }

        /// <summary>
        /// Derived from the three fillets and FilletType; it is computed on each read, not cached.
        /// </summary>
        public double WeldLength
        {
            get { return this.GetWeldLength(); }
        }
        /// <summary>
        /// Measured from the side weld line toward the plate interior.
        /// </summary>
        public double GravityCenterX
        {
            get { return this.GetGravityCenterX(); }
        }

        public Weld Weld
        {
            get { return this.GetWeld(); }
            set { this.SetWeld(value); }
        }
        public int WeldD
        {
            get { return this.GetWeldD(); }
        }
        public double WeldSize
        {
            get { return this.GetWeldSize(); }
            set { this.SetWeldSize(value); }
        }
        public double TopFillet
        {
            get { return this.GetTopFillet(); }
            set { this.SetTopFillet(value); }
        }
        public double BottomFillet
        {
            get { return this.GetBottomFillet(); }
            set { this.SetBottomFillet(value); }
        }

        public FilletArrangeType FilletType
        {
            get { return this.FFilletType; }
            set
            {
                if (this.FFilletType == value)
                { return; }
                this.FFilletType = value;
            }
        }

        public double SideFillet
        {
            get { return this.GetSideFillet(); }
            set { this.SetSideFillet(value); }
        }
        public bool OneSidedWeld
        {
            get { return this.GetOneSidedWeld(); }
            set { this.SetOneSidedWeld(value); }
        }
        public int WeldsArrange
        {
            get { return this.GetWeldsArrange(); }
        }
        public WeldTypeDraw WeldType
        {
            get { return this.GetWeldType(); }
            set { this.SetWeldType(value); }
        }

        public int RowCount
        {
            get { return this.GetRowCount(); }
        }
        /// <summary>
        /// Reading this may use Section, Bolt, b, LeH and SpaH; writing it only stores the fallback
        /// used without a section.
        /// </summary>
        public int MaxColumns
        {
            get { return this.GetMaxColumns(); }
            set { this.SetMaxColumns(value); }
        }
        /// <summary>
        /// Reading this uses Section, L, LeV and SpaV; the value written is returned only while
        /// Section is null.
        /// </summary>
        public int MaxRows
        {
            get { return this.GetMaxRows(); }
            set { this.SetMaxRows(value); }
        }

        // bolted conecction
        public Bolt Bolt
        {
            get { return this.GetBolt(); }
            set { this.SetBolt(value); }
        }
        /// <summary>
        /// Changing nrow or ncol clears the bolt cache, which also moves the insertion point on the
        /// next rebuild.
        /// </summary>
        public int nrow
        {
            get { return this.GetNRow(); }
            set { this.SetNRow(value); }
        }
        public int ncol
        {
            get { return this.GetNCol(); }
            set { this.SetNCol(value); }
        }
        public double LeV
        {
            get { return this.GetLev(); }
            set { this.SetLev(value); }
        }
        public double LeH
        {
            get { return this.GetLeH(); }
            set { this.SetLeH(value); }
        }
        public double SpaV
        {
            get { return this.GetSpaV(); }
            set { this.SetSpaV(value); }
        }
        public double SpaH
        {
            get { return this.GetSpaH(); }
            set { this.SetSpaH(value); }
        }
        /// <summary>
        /// Both totals are derived on each read from the counts and spacings.
        /// </summary>
        public double SpaVTotal
        {
            get { return this.GetSpaVTotal(); }
        }
        public double SpaHTotal
        {
            get { return this.GetSpaHTotal(); }
        }
        public double Pf
        {
            get { return this.GetPf(); }
            set { this.SetPf(value); }
        }        
        public HoleTypes HoleType
        {
            get { return this.FHoleType; }
            set { this.FHoleType = value; }
        }
        public SlotDirection VertSlot
        {
            get { return this.GetVertSlot(); }
            set { this.SetVertSlot(value); }
        }

        // bolt length
        public double BoltLength
        {
            get { return this.GetBoltLength(); }
            set { this.SetBoltLength(value); }
        }
        public bool BoltCentered
        {
            get { return this.GetBoltCentered(); }
            set { this.SetBoltCentered(value); }
        }

        public int TotalBoltsNumber
        {
            get { return this.GetTotalBoltsNumber(); }
        }

        // composed property for build 3D connection
        public double InsertionX
        {
            get { return this.GetInsertionX(); }
        }
        public double InsertionY
        {
            get { return this.GetInsertionY(); }
        }
        /// <summary>
        /// Each read may trigger a lazy rebuild and always allocates a new array; returns null for
        /// welded plates.
        /// </summary>
        public RBoltsGroup[] ArrayOfBoltsGroup
        {
            get { return this.GetArrayOfBoltsGroup(); }
        }

        /// <summary>
        /// Each read may trigger a lazy rebuild and returns null for bolted plates.
        /// </summary>
        public RWeldGroups[] ArrayOfWeldsGroup
        {
            get { return this.GetArrayOfWeldsGroup(); }
        }
        #endregion
    }
}
