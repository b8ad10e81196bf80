/*
 * Holds the parameters of a bolted moment end-plate joint (plate, bolt groups and welds) and turns
 * them into plate dimensions, bolt counts and info objects for drawing, design checks and reports.
 * Most numeric inputs are alert values, each built with an ID constant and a shared change
 * callback, and then handed to the plate and bolt-group wrappers so both read the same instances.
 * Public properties route through private Get/Set helpers into those wrappers, while the public
 * methods derive geometry from them. Material, Bolts and the Weld objects are never set by the
 * constructor, so they must be assigned before the info and report methods read them.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.DataReport;

namespace SteelFrameConnectionElements
{
	/// <summary>
	/// Each instance describes one end-plate joint; callers configure it through properties and
	/// then ask for derived geometry or info objects, passing beam depth, slope, haunch depth and
	/// member type as arguments rather than storing them.
	/// </summary>
	public class TMomentEndPlateJointData
	{

		#region Constantes privées
        /// <summary>
        /// IDs given to each alert value at construction so the shared change callback can tell
        /// which optimizable parameter changed; each value here is used for exactly one alert
        /// field, and none may be shared between two fields.
        /// </summary>
        private const int ID_PLATE_THICKNESS = 0;
        private const int ID_BEAM_TOP_FLANGE_WELDSIZE = 1;
        private const int ID_BEAM_BOTTOM_FLANGE_WELDSIZE = 2;
        private const int ID_BEAM_WEB_WELDSIZE = 3;
        private const int ID_HAUNCH_FLANGE_WELDSIZE = 4;
        private const int ID_HAUNCH_TO_BEAM_WELDSIZE = 5;
        private const int ID_BOLTS_NROW_OUTER_TOP = 6;
        private const int ID_BOLTS_NROW_OUTER_BOTTOM = 7;
        private const int ID_BOLTS_NROW_INNER_TOP = 8;
        private const int ID_BOLTS_NROW_INNER_TOP_FLUSHED = 9;
        private const int ID_BOLTS_NROW_INNER_BOTTOM = 10;
        private const int ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED = 11;
        private const int ID_BOLTS_NROW_INNER_HAUNCH = 12;
        private const int ID_BOLTS_NROW_OUTER_HAUNCH = 13;
        private const int ID_BOLTS_HORIZONTAL_SPA = 14;
        private const int ID_BOLTS_LEH = 15;
        private const int ID_CONNECTION_PLATE_THICKNESS = 16;
        private const int ID_BOLTS_NROW_INNER_HAUNCH_FLUSHED = 17;
		#endregion

		#region Variables privées

		#region welds

		/// <summary>
		/// Each weld below is a pair: an RWeldDataAlert that holds the weld, its type and D, plus
		/// the readonly alert size it wraps, so writing WeldSize through the data object and
		/// reading the size alert refer to the same weld.
		/// </summary>
		private RWeldDataAlert m_topFlangeWeldData;
		private readonly TValueAlertDbl m_topFlangeWeldSize;
		

		private RWeldDataAlert m_webWeldData;
		private readonly TValueAlertDbl m_webWeldSize;

		private RWeldDataAlert m_bottomFlangeWeldData;
		private readonly TValueAlertDbl m_bottomFlangeWeldSize;

		private RWeldDataAlert m_haunchFlangeWeldData;
		private readonly TValueAlertDbl m_haunchFlangeWeldSize;

		private RWeldDataAlert m_haunchWebToBeamWeldData;
		private readonly TValueAlertDbl m_haunchWebToBeamWeldSize;

        /// <summary>
        /// Stored and returned only through HSSSupportWeld; no method in this class reads it.
        /// </summary>
        private Weld m_hssBackSupportWeld;

		#endregion

		/// <summary>
		/// Plate material, null until the Material property is assigned; plate info and the plate
		/// data report pass it on as is.
		/// </summary>
		private Material m_plateMaterial;

		#region bolts

		/// <summary>
		/// Bolt rows, spacings, flange distances, horizontal spacing, column count and bolt type;
		/// built in the constructor around the row-count alert fields, so those fields and this
		/// object describe the same rows.
		/// </summary>
		private RBoltGroupCollectionDataAlert m_boltsData;
		/// <summary>
		/// Plate thickness, connection plate thickness, edge distances, extension type, flush
		/// extensions, alignment and behaviour; built around the two thickness alert fields.
		/// </summary>
		private RPlateDataAlert m_plateData;
        /// <summary>
        /// Hole type and slot direction of the support side; it is not created in the constructor,
        /// so its state is whatever the field holds by default until set.
        /// </summary>
        private RBoltHoleData m_supportData;

        // Alert Parameters for optimization
        private readonly TValueAlertDbl m_plateThickness, m_connectionPlateThickness;
        /// <summary>
        /// Horizontal spacing is also handed to m_boltsData, whereas the horizontal edge distance
        /// lives only here and is read directly by GetPlateLeH and the bolt-hole info.
        /// </summary>
        private readonly TValueAlertDbl m_horizontalSpacing, m_plateLeH;
        /// <summary>
        /// Row-count alerts for each bolt group; the flushed variants are read directly by the
        /// flushed-row properties instead of through m_boltsData.
        /// </summary>
        private readonly TValueAlertInt m_nrowOuterTop;
	    private readonly TValueAlertInt m_nrowOuterBottom;
	    private readonly TValueAlertInt m_nrowInnerTop;
	    private readonly TValueAlertInt m_nrowInnerBottom;
	    private readonly TValueAlertInt m_nrowInnerTopFlushed;
	    private readonly TValueAlertInt m_nrowInnerBottomFlushed;
	    private readonly TValueAlertInt m_nrowHaunchInner;
	    private readonly TValueAlertInt m_nrowHaunchInnerFlushed;
	    private readonly TValueAlertInt m_nrowHaunchOuter;

	    /// <summary>
	    /// Initial depth of a tapered beam, used only when a drawing is built for a Tapered member;
	    /// it stays 0 until BeamTaperedInitialDepth is set.
	    /// </summary>
	    private double m_beamTaperedInitialDepth;
		#endregion
		#endregion

		#region Private methods
		/// <summary>
		/// Reads the alert directly; no copy exists in m_plateData.
		/// </summary>
		private double GetPlateLeH()
        {
            return m_plateLeH.Value;
        }
        /// <summary>
        /// Height of plate above the top beam flange: bolt rows set it for extended-top plates,
        /// otherwise the flush extension does.
        /// </summary>
        private double GetPlateLengthAboveBeamFlange()
        {

            // ArrayList.Contains compares the boxed enum with Equals, so this matches ExtendedTop
            // and ExtendedBoth only; ExtendedBottom and the default value fall to the flush
            // branch.
            if (new ArrayList() { ExtendedPlateConfiguration.ExtendedTop, ExtendedPlateConfiguration.ExtendedBoth }.Contains(
                m_plateData.BEPType))
            {

                // Vertical edge distance plus the span of the outer top rows plus the gap from the
                // flange to the nearest row; e.g. LeV 40, 2 rows at 80 spacing, 50 to flange gives
                // 40 + 80 + 50 = 170. One row gives no spacing term; zero rows would subtract one
                // spacing.
                return m_plateData.LeV + ((m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV) + m_boltsData.OuterTopDistToFlange;
            }
            else
            {
                // Plates not extended at the top only reach FlushExtension past the flange.
                return m_plateData.FlushExtension;
            }
        }
        /// <summary>
        /// Width comes from PlateWidth, i.e. horizontal spacing plus two edge distances, and the
        /// thickness is handed over as the alert object rather than its number.
        /// </summary>
        private RRectangularPlateInfo PlateInfo_GetRectangularPlateInfo(double PlateHeight)
        {
            return new RRectangularPlateInfo(PlateHeight, PlateWidth, this.m_plateThickness, this.m_plateMaterial);
        }
        /// <summary>
        /// Bundles the horizontal edge distance alert with vertical edge distance, hole type and
        /// slot direction for the end plate holes.
        /// </summary>
        private RBoltHolesOptimizableInfo PlateInfo_GetBoltHoleInfo()
        {
            return new RBoltHolesOptimizableInfo(this.m_plateLeH, this.m_plateData.LeV, this.m_plateData.HoleType, this.m_plateData.VertSlot);
        }
        private int GetOuterBottomBoltNrow()
        {
            return this.m_boltsData.OuterBottomNrow;
        }
        private double GetOuterBottomBoltSpaV()
        {
            return this.m_boltsData.OuterBottomSpaV;
        }
        private int GetOuterTopBoltNrow()
        {
            return this.m_boltsData.OuterTopNrow;
        }
        private double GetOuterTopBoltsDistToFlange()
        {
            return this.m_boltsData.OuterTopDistToFlange;
        }
        private double GetOuterTopBoltSpaV()
        {
            return this.m_boltsData.OuterTopSpaV;
        }
        private int GetOuterHaunchBoltRow()
        {
            return this.m_boltsData.OuterHaunchNrow;
        }
        private double GetOuterHaunchBoltSpaV()
        {
            return this.m_boltsData.OuterHaunchSpaV;
        }
        private double GetOuterHaunchBoltFlangeDistance()
        {
            return this.m_boltsData.OuterHaunchDistToFlange;
        }
        private int GetInnerHaunchBoltRow()
        {
            return this.m_boltsData.InnerHaunchNrow;
        }
        private double GetInnerHaunchBoltSpaV()
        {
            return this.m_boltsData.InnerHaunchSpaV;
        }
        private double GetInnerHaunchBoltFlangeDistance()
        {
            return this.m_boltsData.InnerHaunchDistToFlange;
        }
        /// <summary>
        /// Grip length used for bolts: end plate thickness plus either the connection plate
        /// thickness or the support flange thickness passed in; e.g. 20 plate with a 25 connection
        /// plate gives 45, and the support thickness is then ignored.
        /// </summary>
        private double GetBoltLength(bool IncludeConnectionPlate, double SupportFlangeThickness)
        {
            return this.m_plateData.Thickness + (IncludeConnectionPlate ? this.m_plateData.ConnectionPlateThickness : SupportFlangeThickness);
        }
        /// <summary>
        /// The Alert builders pass the row-count alert objects themselves, while the plain builders
        /// below read their current integer Value, which is copied at the call.
        /// </summary>
        private RBoltGroupInfoAlert BoltsInfo_OuterTopBoltsAlert()
        {
            return new RBoltGroupInfoAlert(this.m_nrowOuterTop, this.m_boltsData.OuterTopSpaV, this.m_boltsData.OuterTopDistToFlange);
        }
        private RBoltGroupInfo BoltsInfo_OuterTopBolts()
        {
            return new RBoltGroupInfo(this.m_nrowOuterTop.Value, this.m_boltsData.OuterTopSpaV, this.m_boltsData.OuterTopDistToFlange);
        }
        /// <summary>
        /// Inner groups measure from the flange less the given eccentricity; e.g. a distance of 60
        /// with eccentricity 10 becomes 50. The outer groups take their distances unchanged.
        /// </summary>
        private RBoltGroupInfoAlert BoltsInfo_InnerTopBoltsAlert(double BeamFlangeBoltEccentricity)
        {
            return new RBoltGroupInfoAlert(this.m_nrowInnerTop, this.m_boltsData.InnerTopSpaV, this.m_boltsData.InnerTopDistToFlange - BeamFlangeBoltEccentricity);
        }
        private RBoltGroupInfo BoltsInfo_InnerTopBolts(double BeamFlangeBoltEccentricity)
        {
            return new RBoltGroupInfo(this.m_nrowInnerTop.Value, this.m_boltsData.InnerTopSpaV, this.m_boltsData.InnerTopDistToFlange - BeamFlangeBoltEccentricity);
        }
        private RBoltGroupInfoAlert BoltsInfo_InnerBottomBoltsAlert(double BeamFlangeBoltEccentricity)
        {
            return new RBoltGroupInfoAlert(this.m_nrowInnerBottom, this.m_boltsData.InnerBottomSpaV, this.m_boltsData.InnerBottomDistToFlange - BeamFlangeBoltEccentricity);
        }
        private RBoltGroupInfo BoltsInfo_InnerBottomBolts(double BeamFlangeBoltEccentricity)
        {
            return new RBoltGroupInfo(this.m_nrowInnerBottom.Value, this.m_boltsData.InnerBottomSpaV, this.m_boltsData.InnerBottomDistToFlange - BeamFlangeBoltEccentricity);
        }
        private RBoltGroupInfoAlert BoltsInfo_OuterBottomBoltsAlert()
        {
            // The outer bottom distance is read through the public property, which goes to the
            // same m_boltsData field the other groups use.
            return new RBoltGroupInfoAlert(this.m_nrowOuterBottom, this.m_boltsData.OuterBottomSpaV, this.OuterBottomBoltsDistToFlange);
        }
        private RBoltGroupInfo BoltsInfo_OuterBottomBolts()
        {
            return new RBoltGroupInfo(this.m_nrowOuterBottom.Value, this.m_boltsData.OuterBottomSpaV, this.OuterBottomBoltsDistToFlange);
        }
        private RBoltGroupInfoAlert BoltsInfo_InnerHaunchBoltsAlert(double HaunchFlangeEccentricity)
        {
            return new RBoltGroupInfoAlert(this.m_nrowHaunchInner, this.m_boltsData.InnerHaunchSpaV, this.m_boltsData.InnerHaunchDistToFlange - HaunchFlangeEccentricity);
        }
        private RBoltGroupInfo BoltsInfo_InnerHaunchBolts(double HaunchFlangeEccentricity)
        {
            return new RBoltGroupInfo(this.m_nrowHaunchInner.Value, this.m_boltsData.InnerHaunchSpaV, this.m_boltsData.InnerHaunchDistToFlange - HaunchFlangeEccentricity);
        }
        private RBoltGroupInfoAlert BoltsInfo_OuterHaunchBoltsAlert()
        {
            return new RBoltGroupInfoAlert(this.m_nrowHaunchOuter, this.m_boltsData.OuterHaunchSpaV, this.m_boltsData.OuterHaunchDistToFlange);
        }
        private RBoltGroupInfo BoltsInfo_OuterHaunchBolts()
        {
            return new RBoltGroupInfo(this.m_nrowHaunchOuter.Value, this.m_boltsData.OuterHaunchSpaV, this.m_boltsData.OuterHaunchDistToFlange);
        }

        private int GetBeamTopFlangeWeldD()
        {
            return this.m_topFlangeWeldData.WeldD;
        }
        private double GetBeamTopFlangeWeldSize()
        {
            return this.m_topFlangeWeldData.WeldSize;
        }
        private int GetBeamBottomFlangeWeldD()
        {
            return this.m_bottomFlangeWeldData.WeldD;
        }
        private double GetBeamBottomFlangeWeldSize()
        {
            return this.m_bottomFlangeWeldData.WeldSize;
        }
        private int GetHaunchFlangeWeldD()
        {
            return this.m_haunchFlangeWeldData.WeldD;
        }
        private double GetHaunchFlangeWeldSize()
        {
            return this.m_haunchFlangeWeldData.WeldSize;
        }
        private int GetHaunchToBeamWeldD()
        {
            return this.m_haunchWebToBeamWeldData.WeldD;
        }
        private double GetHaunchToBeamWeldSize()
        {
            return this.m_haunchWebToBeamWeldData.WeldSize;
        }
        private double GetHaunchTf(Section HaunchSection)
        {
            switch (HaunchSection.Shape)
            {
                case SectionShapes.I:
                    {
                        return HaunchSection.tfBot;
                    }
                default:
                    {
                        return 0d;
                    }
            }
        }
        private double GetBeamTftop(Section BeamSection)
        {
            switch (BeamSection.Shape)
            {
                case SectionShapes.I:
                    {
                        return BeamSection.tfTop;
                    }
                default:
                    {
                        return 0d;
                    }
            }
        }
        private double GetBeamTfbot(Section BeamSection)
        {
            switch (BeamSection.Shape)
            {
                case SectionShapes.I:
                    {
                        return BeamSection.tfBot;
                    }
                default:
                    {
                        return 0d;
                    }
            }
        }
        
        private int GetBeamWebWeldD()
        {
            return this.m_webWeldData.WeldD;
        }
        private double GetBeamWebWeldSize()
        {
            return this.m_webWeldData.WeldSize;
        }
        private int GetInnerBottomBoltNrow()
        {
            return this.m_boltsData.InnerBottomNrow;
        }
        /// <summary>
        /// Flushed row counts are held only by their alert fields, so both getters and setters go
        /// straight to the alert Value.
        /// </summary>
        private int GetInnerBottomBoltNrowFlushed()
        {
            return this.m_nrowInnerBottomFlushed.Value;
        }
        private double GetInnerBottomBoltsDistToFlange()
        {
            return this.m_boltsData.InnerBottomDistToFlange;
        }
        private double GetInnerBottomBoltSpaV()
        {
            return this.m_boltsData.InnerBottomSpaV;
        }
        private int GetInnerTopBoltNrow()
        {
            return this.m_boltsData.InnerTopNrow;
        }
        private int GetInnerTopBoltNrowFlushed()
        {
            return this.m_nrowInnerTopFlushed.Value;
        }
        private double GetInnerTopBoltsDistToFlange()
        {
            return this.m_boltsData.InnerTopDistToFlange;
        }
        private double GetInnerTopBoltSpaV()
        {
            return this.m_boltsData.InnerTopSpaV;
        }
        /// <summary>
        /// Reports Four only when both outer groups have exactly one row; inner rows are not
        /// checked, so inner 2 with outer 1 still reads Four, and any other outer count reads
        /// Eight.
        /// </summary>
        private MEPBoltConfiguration GetFourBolts()
        {
            if ((this.m_boltsData.OuterTopNrow == 1) && (this.m_boltsData.OuterBottomNrow == 1))
            {
                return MEPBoltConfiguration.Four;
            }
            return MEPBoltConfiguration.Eight;
        }
        private double GetHorizontalSpacing()
        {
            return this.m_boltsData.HorizontalSpacing;
        }
        private double GetPlateThickness()
        {
            return this.m_plateData.Thickness;
        }
        private double GetConnectionPlateThickness()
        {
            double connectionPlateThickness = this.m_plateData.ConnectionPlateThickness;
            return connectionPlateThickness;
        }
        private int GetSupportNrowWind()
        {
            return this.m_boltsData.InnerTopNrow;
        }
        /// <summary>
        /// Counts beam bolt rows: the outer top rows, then the inner top rows (flushed or regular
        /// by extension type), and for non-haunched members also the bottom groups. Haunched
        /// members skip the bottom groups because their bottom rows are counted as haunch rows.
        /// </summary>
        private int GetTotalRowCount_GetBeamTotalCount(MemberSectionType BeamType)
        {
            int rowCount = this.OuterTopBoltNrow;
            // default(ExtendedPlateConfiguration) is the enum's zero value; with it or
            // ExtendedBottom the top is not extended, so the flushed inner top count is used
            // instead of InnerTopNrow.
            if (new ArrayList() { ExtendedPlateConfiguration.ExtendedBottom, default(ExtendedPlateConfiguration) }.Contains(
                this.m_plateData.BEPType))
            {
                rowCount = rowCount + this.InnerTopBoltRowFlushed;
            }
            else
            {
                rowCount = rowCount + this.InnerTopBoltNrow;
            }
            if (BeamType == MemberSectionType.Haunched)
            {
                return rowCount;
            }
            rowCount = rowCount + this.OuterBottomBoltNrow;
            // Mirror of the top case: with no bottom extension (ExtendedTop or zero value) the
            // flushed inner bottom count is used. E.g. ExtendedBoth with 2 rows in each of the
            // four groups gives 2 + 2 + 2 + 2 = 8.
            if (new ArrayList() { ExtendedPlateConfiguration.ExtendedTop, default(ExtendedPlateConfiguration) }.Contains(this.m_plateData.BEPType))
            {
                rowCount = rowCount + this.InnerBottomBoltRowFlushed;
            }
            else
            {
                rowCount = rowCount + this.InnerBottomBoltNrow;
            }
            return rowCount;

        }
        /// <summary>
        /// Haunch rows added on top of the beam top rows for haunched members; the flushed inner
        /// haunch alert is not included in this count.
        /// </summary>
        private int GetTotalRowCount_GetHaunchTotalCount()
        {
            return this.InnerHaunchBoltRow + this.OuterHaunchBoltRow;
        }
        /// <summary>
        /// Total rows written into the bolt group report; e.g. a haunched member with 1 outer top,
        /// 2 inner top, 2 inner haunch and 1 outer haunch rows reports 6.
        /// </summary>
        private int GetTotalRowCount(MemberSectionType BeamType)
        {
            int GetTotalRowCount2 = this.GetTotalRowCount_GetBeamTotalCount(BeamType);
            if (BeamType == MemberSectionType.Haunched)
            {
                return GetTotalRowCount2 + this.GetTotalRowCount_GetHaunchTotalCount();
            }
            return GetTotalRowCount2;
        }
        
		private void POnChangeOptimizableValue(int ID)
		{
		}
        private void SetBeamTopFlangeWeldD(int Value)
        {
            this.m_topFlangeWeldData.WeldD = Value;
        }
        private void SetBeamTopFlangeWeldSize(double Value)
        {
            this.m_topFlangeWeldData.WeldSize = Value;
        }
        private void SetBeamBottomFlangeWeldD(int Value)
        {
            this.m_bottomFlangeWeldData.WeldD = Value;
        }
        private void SetBeamBottomFlangeWeldSize(double Value)
        {
            this.m_bottomFlangeWeldData.WeldSize = Value;
        }
        private void SetHaunchFlangeWeldD(int Value)
        {
            this.m_haunchFlangeWeldData.WeldD = Value;
        }
        private void SetHaunchFlangeWeldSize(double Value)
        {
            this.m_haunchFlangeWeldData.WeldSize = Value;
        }
        private void SetHaunchToBeamWeldD(int Value)
        {
            this.m_haunchWebToBeamWeldData.WeldD = Value;
        }
        private void SetHaunchToBeamWeldSize(double Value)
        {
            this.m_haunchWebToBeamWeldData.WeldSize = Value;
        }
        private void SetBeamWebWeldD(int Value)
        {
            this.m_webWeldData.WeldD = Value;
        }
        private void SetBeamWebWeldSize(double Value)
        {
            this.m_webWeldData.WeldSize = Value;
        }
        /// <summary>
        /// Writes the same row count to all four beam groups: 1 each for a four-bolt value,
        /// otherwise 2 each. Haunch rows are left untouched. After this, reading FourBolts returns
        /// the value that was set.
        /// </summary>
        private void SetFourBolts(MEPBoltConfiguration Value)
        {
            if (MEPBoltConfigurationExtension.IsFourBolts(Value))
            {
                this.m_boltsData.InnerTopNrow = 1;
                this.m_boltsData.InnerBottomNrow = 1;
                this.m_boltsData.OuterTopNrow = 1;
                this.m_boltsData.OuterBottomNrow = 1;
                return;
            }
            this.m_boltsData.InnerTopNrow = 2;
            this.m_boltsData.InnerBottomNrow = 2;
            this.m_boltsData.OuterTopNrow = 2;
            this.m_boltsData.OuterBottomNrow = 2;
        }
        private void SetHorizontalSpacing(double Value)
        {
            this.m_boltsData.HorizontalSpacing = Value;
        }
        private void SetInnerBottomBoltNrow(int Value)
        {
            this.m_boltsData.InnerBottomNrow = Value;
        }
        private void SetInnerBottomBoltNrowFlushed(int Value)
        {
            this.m_nrowInnerBottomFlushed.Value = Value;
        }
        private void SetInnerBottomBoltsDistToFlange(double Value)
        {
            this.m_boltsData.InnerBottomDistToFlange = Value;
        }
        private void SetInnerBottomBoltSpaV(double Value)
        {
            this.m_boltsData.InnerBottomSpaV = Value;
        }
        private void SetInnerTopBoltNrow(int Value)
        {
            this.m_boltsData.InnerTopNrow = Value;
        }
        private void SetInnerTopBoltNrowFlushed(int Value)
        {
            this.m_nrowInnerTopFlushed.Value = Value;
        }
        private void SetInnerTopBoltsDistToFlange(double Value)
        {
            this.m_boltsData.InnerTopDistToFlange = Value;
        }
        private void SetInnerTopBoltSpaV(double Value)
        {
            this.m_boltsData.InnerTopSpaV = Value;
        }
        private void SetOuterBottomBoltNrow(int Value)
        {
            this.m_boltsData.OuterBottomNrow = Value;
        }
        private void SetOuterBottomBoltSpaV(double Value)
        {
            this.m_boltsData.OuterBottomSpaV = Value;
        }
        private void SetOuterTopBoltNrow(int Value)
        {
            this.m_boltsData.OuterTopNrow = Value;
        }
        private void SetOuterTopBoltsDistToFlange(double Value)
        {
            this.m_boltsData.OuterTopDistToFlange = Value;
        }
        private void SetOuterTopBoltSpaV(double Value)
        {
            this.m_boltsData.OuterTopSpaV = Value;
        }
        private void SetInnerHaunchBoltRow(int Value)
        {
            this.m_boltsData.InnerHaunchNrow = Value;
        }
        private void SetInnerHaunchBoltSpaV(double Value)
        {
            this.m_boltsData.InnerHaunchSpaV = Value;
        }
        private void SetInnerHaunchBoltFlangeDistance(double Value)
        {
            this.m_boltsData.InnerHaunchDistToFlange = Value;
        }
        private void SetOuterHaunchBoltRow(int Value)
        {
            this.m_boltsData.OuterHaunchNrow = Value;
        }
        private void SetOuterHaunchBoltSpaV(double Value)
        {
            this.m_boltsData.OuterHaunchSpaV = Value;
        }
        private void SetOuterHaunchBoltFlangeDistance(double Value)
        {
            this.m_boltsData.OuterHaunchDistToFlange = Value;
        }
        private void SetPlateLeH(double Value)
        {
            this.m_plateLeH.Value = Value;
        }
        private void SetPlateThickness(double Value)
        {
            this.m_plateData.Thickness = Value;
        }
        private void SetConnectionPlateThickness(double Value)
        {
            this.m_plateData.ConnectionPlateThickness = Value;
        }
        /// <summary>
        /// Each weld report entry takes name and Fexx from the Weld object, so the matching Weld
        /// property must be set first, and takes its length from the supplied lengths info.
        /// </summary>
        private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.m_topFlangeWeldData.Weld.Name, this.m_topFlangeWeldData.WeldType, this.m_topFlangeWeldData.Weld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength, this.m_topFlangeWeldData.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.m_bottomFlangeWeldData.Weld.Name, this.m_bottomFlangeWeldData.WeldType, this.m_bottomFlangeWeldData.Weld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength, this.m_bottomFlangeWeldData.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.m_webWeldData.Weld.Name, this.m_webWeldData.WeldType, this.m_webWeldData.Weld.Fexx, WeldsSectionILengthsInfo.WebWeldLength, this.m_webWeldData.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetHaunchFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.m_haunchFlangeWeldData.Weld.Name, this.m_haunchFlangeWeldData.WeldType, this.m_haunchFlangeWeldData.Weld.Fexx, WeldsSectionILengthsInfo.HaunchFlangeWeldLength, this.m_haunchFlangeWeldData.WeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetHaunchWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(this.m_webWeldData.Weld.Name, this.m_webWeldData.WeldType, this.m_webWeldData.Weld.Fexx, WeldsSectionILengthsInfo.HaunchWebWeldLength, this.m_webWeldData.WeldSize, ConnectorLocation, ElementLocation);
        }
        /// <summary>
        /// Plate size comes from CreatePlateInfo with the given beam geometry, so these entries
        /// always match the drawn and checked plate.
        /// </summary>
        private RPlateGroupElementReportInfo GetPlateElementReportInfo(string ConnectorLocation, string ElementLocation, double BeamSectionDepth, double SlopeAngle, double HaunchInitialDepth, MemberSectionType BeamType)
        {
            REndPlateInfo PlateInfo = this.CreatePlateInfo(BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType);
            return new RPlateGroupElementReportInfo(PlateInfo.MaterialName, PlateInfo.Length, PlateInfo.Width, PlateInfo.Thickness, ConnectorLocation, ElementLocation);
        }
        /// <summary>
        /// Same length, width and material as the end plate but with the connection plate
        /// thickness; CreatePlateInfo is computed again for this call.
        /// </summary>
        private RPlateGroupElementReportInfo GetConnectionPlateElementReportInfo(string ConnectorLocation, string ElementLocation, double BeamSectionDepth, double SlopeAngle, double HaunchInitialDepth, MemberSectionType BeamType)
        {
            REndPlateInfo PlateInfo = this.CreatePlateInfo(BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType);
            return new RPlateGroupElementReportInfo(PlateInfo.MaterialName, PlateInfo.Length, PlateInfo.Width, this.m_plateData.ConnectionPlateThickness, ConnectorLocation, ElementLocation);
        }
		#endregion

		#region Constructeur
        /// <summary>
        /// Builds every alert value before the wrapper that receives it, since the wrappers take
        /// these instances as arguments; all optimizable fields are readonly and can only be
        /// assigned here.
        /// </summary>
        public TMomentEndPlateJointData()
        {
            this.m_plateThickness = new TValueAlertDbl(ID_PLATE_THICKNESS, new TOnChange(this.POnChangeOptimizableValue));
            this.m_connectionPlateThickness = new TValueAlertDbl(ID_CONNECTION_PLATE_THICKNESS, new TOnChange(this.POnChangeOptimizableValue));
            // Plate data must come after both thickness alerts, otherwise it would receive null
            // fields.
            this.m_plateData = new RPlateDataAlert(this.m_plateThickness, this.m_connectionPlateThickness);

            this.m_nrowOuterTop = new TValueAlertInt(ID_BOLTS_NROW_OUTER_TOP, new TOnChange(this.POnChangeOptimizableValue));
            this.m_nrowOuterBottom = new TValueAlertInt(ID_BOLTS_NROW_OUTER_BOTTOM, new TOnChange(this.POnChangeOptimizableValue));
            this.m_nrowInnerTop = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP, new TOnChange(this.POnChangeOptimizableValue));
            this.m_nrowInnerTopFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP_FLUSHED, new TOnChange(this.POnChangeOptimizableValue));
            this.m_nrowInnerBottom = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM, new TOnChange(this.POnChangeOptimizableValue));
            this.m_nrowInnerBottomFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED, new TOnChange(this.POnChangeOptimizableValue));
            this.m_nrowHaunchInner = new TValueAlertInt(ID_BOLTS_NROW_INNER_HAUNCH, new TOnChange(this.POnChangeOptimizableValue));
            this.m_nrowHaunchInnerFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_HAUNCH_FLUSHED, new TOnChange(this.POnChangeOptimizableValue));
            this.m_nrowHaunchOuter = new TValueAlertInt(ID_BOLTS_NROW_OUTER_HAUNCH, new TOnChange(this.POnChangeOptimizableValue));
            this.m_horizontalSpacing = new TValueAlertDbl(ID_BOLTS_HORIZONTAL_SPA, new TOnChange(this.POnChangeOptimizableValue));
            this.m_plateLeH = new TValueAlertDbl(ID_BOLTS_LEH, new TOnChange(this.POnChangeOptimizableValue));
            // The bolt wrapper gets all nine row-count alerts and the horizontal spacing alert;
            // the horizontal edge distance alert is kept out of it and read directly.
            this.m_boltsData = new RBoltGroupCollectionDataAlert(this.m_nrowOuterTop, this.m_nrowInnerTop, this.m_nrowInnerTopFlushed,
                this.m_nrowOuterBottom, this.m_nrowInnerBottom, this.m_nrowInnerBottomFlushed,
                this.m_nrowHaunchInner, this.m_nrowHaunchInnerFlushed, this.m_nrowHaunchOuter, this.m_horizontalSpacing);

            // Each weld size alert gets its own ID and is wrapped by its weld data in the same
            // order.
            this.m_topFlangeWeldSize = new TValueAlertDbl(ID_BEAM_TOP_FLANGE_WELDSIZE, new TOnChange(this.POnChangeOptimizableValue));
            this.m_topFlangeWeldData = new RWeldDataAlert(this.m_topFlangeWeldSize);
            this.m_bottomFlangeWeldSize = new TValueAlertDbl(ID_BEAM_BOTTOM_FLANGE_WELDSIZE, new TOnChange(this.POnChangeOptimizableValue));
            this.m_bottomFlangeWeldData = new RWeldDataAlert(this.m_bottomFlangeWeldSize);
            this.m_webWeldSize = new TValueAlertDbl(ID_BEAM_WEB_WELDSIZE, new TOnChange(this.POnChangeOptimizableValue));
            this.m_webWeldData = new RWeldDataAlert(this.m_webWeldSize);
            // Only the beam web weld and the haunch web-to-beam weld are set to fillet here; the
            // flange welds keep whatever type RWeldDataAlert starts with until their WeldType
            // property is set.
            this.m_webWeldData.WeldType = WeldTypeDraw.Fillet;
            this.m_haunchFlangeWeldSize = new TValueAlertDbl(ID_HAUNCH_FLANGE_WELDSIZE, new TOnChange(this.POnChangeOptimizableValue));
            this.m_haunchFlangeWeldData = new RWeldDataAlert(this.m_haunchFlangeWeldSize);
            this.m_haunchWebToBeamWeldSize = new TValueAlertDbl(ID_HAUNCH_TO_BEAM_WELDSIZE, new TOnChange(this.POnChangeOptimizableValue));
            this.m_haunchWebToBeamWeldData = new RWeldDataAlert(this.m_haunchWebToBeamWeldSize);
            this.m_haunchWebToBeamWeldData.WeldType = WeldTypeDraw.Fillet;
        }
		#endregion

		#region Lecture seule
		/// <summary>
		/// Computed on each read from the extension type and the top bolt rows; not stored.
		/// </summary>
		public double PlateLengthAboveBeamFlange
		{
			get
			{
				return GetPlateLengthAboveBeamFlange();
			}
		}
		
        /// <summary>
        /// Recomputed on each read: horizontal spacing plus two horizontal edge distances.
        /// </summary>
        public double PlateWidth
        {
            get 
            {
                return GetPlateWidth();
            }
        }

        public Material Material
        {
            get
            {
                return this.m_plateMaterial;
            }
            set
            {
                this.m_plateMaterial = value;
            }
        }
		#endregion

		#region read/write
		/// <summary>
		/// Reads and writes m_plateData.Thickness, which the constructor built around the plate
		/// thickness alert.
		/// </summary>
		public double PlateThickness
        {
            get
            {
                return GetPlateThickness();
            }
            set
            {
                SetPlateThickness(value);
            }
        }
        public PlateDirection PlateAlignment
        {
            get
            {
                return this.m_plateData.Alignment;
            }
            set
            {
                this.m_plateData.Alignment = value;
            }
        }
        public double HorizontalSpacing
        {
            get
            {
                return GetHorizontalSpacing();
            }
            set
            {
                SetHorizontalSpacing(value);
            }
        }
        /// <summary>
        /// Stored only in the alert field; changing it moves PlateWidth and the bolt-hole info.
        /// </summary>
        public double PlateLeH
        {
            get
            {
                return GetPlateLeH();
            }
            set
            {
                SetPlateLeH(value);
            }
        }
        public MEPConnectionDesignType PlateBehaviour
        {
            get
            {
                return this.m_plateData.Behaviour;
            }
            set
            {
                this.m_plateData.Behaviour = value;
            }
        }
        /// <summary>
        /// Passed straight through to the plate data; no method in this class reads it.
        /// </summary>
        public bool DoubleEndPlate
        {
            get
            {
                return m_plateData.DoublePlate;
            }
            set
            {
                m_plateData.DoublePlate = value;
            }
        }
        /// <summary>
        /// Used as bolt grip when the connection plate is included and as the thickness of the
        /// connection plate in drawings and reports.
        /// </summary>
        public double ConnectionPlateThickness
        {
            get
            {
                return GetConnectionPlateThickness();
            }
            set
            {
                SetConnectionPlateThickness(value);
            }
        }
        public HoleTypes PlateHoleType
        {
            get
            {
                return this.m_plateData.HoleType;
            }
            set
            {
                this.m_plateData.HoleType = value;
            }
        }
        public SlotDirection PlateVertSlot
        {
            get
            {
                return this.m_plateData.VertSlot;
            }
            set
            {
                this.m_plateData.VertSlot = value;
            }
        }
        /// <summary>
        /// Vertical edge distance; it enters both plate extension lengths when they are bolt
        /// driven, so changing it changes plate height.
        /// </summary>
        public double PlateLeV
        {
            get
            {
                return this.m_plateData.LeV;
            }
            set
            {
                this.m_plateData.LeV = value;
            }
        }
        /// <summary>
        /// Bolt type; the bolt group report reads its name, grade and diameter, so it must be set
        /// before GetBoltGroupElementReportInfo.
        /// </summary>
        public Bolt Bolts
        {
            get
            {
                return this.m_boltsData.Bolts;
            }
            set
            {
                this.m_boltsData.Bolts = value;
            }
        }
        /// <summary>
        /// Number of bolt columns, passed into the bolt group report beside the total row count.
        /// </summary>
        public int Ncol
        {
            get
            {
                return this.m_boltsData.Ncol;
            }
            set
            {
                this.m_boltsData.Ncol = value;
            }
        }
        public int OuterTopBoltNrow
        {
            get
            {
                return GetOuterTopBoltNrow();
            }
            set
            {
                SetOuterTopBoltNrow(value);
            }
        }
        public double OuterTopBoltSpaV
        {
            get
            {
                return GetOuterTopBoltSpaV();
            }
            set
            {
                SetOuterTopBoltSpaV(value);
            }
        }
        public double OuterTopBoltsDistToFlange
        {
            get
            {
                return GetOuterTopBoltsDistToFlange();
            }
            set
            {
                SetOuterTopBoltsDistToFlange(value);
            }
        }
        public int InnerTopBoltNrow
        {
            get
            {
                return GetInnerTopBoltNrow();
            }
            set
            {
                SetInnerTopBoltNrow(value);
            }
        }
        public double InnerTopBoltSpaV
        {
            get
            {
                return GetInnerTopBoltSpaV();
            }
            set
            {
                SetInnerTopBoltSpaV(value);
            }
        }
        public double InnerTopBoltsDistToFlange
        {
            get
            {
                return GetInnerTopBoltsDistToFlange();
            }
            set
            {
                SetInnerTopBoltsDistToFlange(value);
            }
        }
        public int OuterBottomBoltNrow
        {
            get
            {
                return GetOuterBottomBoltNrow();
            }
            set
            {
                SetOuterBottomBoltNrow(value);
            }
        }
        public double OuterBottomBoltSpaV
        {
            get
            {
                return GetOuterBottomBoltSpaV();
            }
            set
            {
                SetOuterBottomBoltSpaV(value);
            }
        }
        public double OuterBottomBoltsDistToFlange
        {
            get
            {
                return this.m_boltsData.OuterBottomDistToFlange;
            }
            set
            {
                this.m_boltsData.OuterBottomDistToFlange = value;
            }
        }
        public int InnerBottomBoltNrow
        {
            get
            {
                return GetInnerBottomBoltNrow();
            }
            set
            {
                SetInnerBottomBoltNrow(value);
            }
        }
        public double InnerBottomBoltSpaV
        {
            get
            {
                return GetInnerBottomBoltSpaV();
            }
            set
            {
                SetInnerBottomBoltSpaV(value);
            }
        }
        public double InnerBottomBoltsDistToFlange
        {
            get
            {
                return GetInnerBottomBoltsDistToFlange();
            }
            set
            {
                SetInnerBottomBoltsDistToFlange(value);
            }
        }
        /// <summary>
        /// Flushed counts only enter GetTotalRowCount, where a plate side without extension uses
        /// them in place of the regular inner count.
        /// </summary>
        public int InnerTopBoltRowFlushed
        {
            get
            {
                return GetInnerTopBoltNrowFlushed();
            }
            set
            {
                SetInnerTopBoltNrowFlushed(value);
            }
        }
        public int InnerBottomBoltRowFlushed
        {
            get
            {
                return GetInnerBottomBoltNrowFlushed();
            }
            set
            {
                SetInnerBottomBoltNrowFlushed(value);
            }
        }
        public int InnerHaunchBoltRow
        {
            get
            {
                return GetInnerHaunchBoltRow();
            }
            set
            {
                SetInnerHaunchBoltRow(value);
            }
        }
        public double InnerHaunchBoltSpaV
        {
            get
            {
                return GetInnerHaunchBoltSpaV();
            }
            set
            {
                SetInnerHaunchBoltSpaV(value);
            }
        }
        public double InnerHaunchBoltFlangeDistance
        {
            get
            {
                return GetInnerHaunchBoltFlangeDistance();
            }
            set
            {
                SetInnerHaunchBoltFlangeDistance(value);
            }
        }
        public int OuterHaunchBoltRow
        {
            get
            {
                return GetOuterHaunchBoltRow();
            }
            set
            {
                SetOuterHaunchBoltRow(value);
            }
        }
        public double OuterHaunchBoltSpaV
        {
            get
            {
                return GetOuterHaunchBoltSpaV();
            }
            set
            {
                SetOuterHaunchBoltSpaV(value);
            }
        }
        public double OuterHaunchBoltFlangeDistance
        {
            get
            {
                return GetOuterHaunchBoltFlangeDistance();
            }
            set
            {
                SetOuterHaunchBoltFlangeDistance(value);
            }
        }
        /// <summary>
        /// Summarizes and sets the row layout through GetFourBolts and SetFourBolts, so assigning
        /// it overwrites all four beam group row counts.
        /// </summary>
        public MEPBoltConfiguration FourBolts
        {
            get
            {
                return GetFourBolts();
            }
            set
            {
                SetFourBolts(value);
            }
        }
        /// <summary>
        /// Stored in the bolt data without interpretation in this class.
        /// </summary>
        public int Configuration
        {
            get
            {
                return this.m_boltsData.Configuration;
            }
            set
            {
                this.m_boltsData.Configuration = value;
            }
        }
        // support/backing plate
        public HoleTypes SupportHoleType
        {
            // Reads the support data field, which the constructor does not create.
            get
            {
                return this.m_supportData.HoleType;
            }
            set
            {
                this.m_supportData.HoleType = value;
            }
        }
        public SlotDirection SupportVertSlot
        {
            get
            {
                return this.m_supportData.VertSlot;
            }
            set
            {
                this.m_supportData.VertSlot = value;
            }
        }
        
        public Weld BeamTopFlangeWeld
        {
            get
            {
                return this.m_topFlangeWeldData.Weld;
            }
            set
            {
                this.m_topFlangeWeldData.Weld = value;
            }
        }
        public int BeamTopFlangeWeldD
        {
            get
            {
                return GetBeamTopFlangeWeldD();
            }
            set
            {
                SetBeamTopFlangeWeldD(value);
            }
        }
        public double BeamTopFlangeWeldSize
        {
            get
            {
                return GetBeamTopFlangeWeldSize();
            }
            set
            {
                SetBeamTopFlangeWeldSize(value);
            }
        }
        public WeldTypeDraw BeamTopFlangeWeldType
        {
            get
            {
                return this.m_topFlangeWeldData.WeldType;
            }
            set
            {
                this.m_topFlangeWeldData.WeldType = value;
            }
        }
        public Weld BeamBottomFlangeWeld
        {
            get
            {
                return this.m_bottomFlangeWeldData.Weld;
            }
            set
            {
                this.m_bottomFlangeWeldData.Weld = value;
            }
        }
        public int BeamBottomFlangeWeldD
        {
            get
            {
                return GetBeamBottomFlangeWeldD();
            }
            set
            {
                SetBeamBottomFlangeWeldD(value);
            }
        }
        public double BeamBottomFlangeWeldSize
        {
            get
            {
                return GetBeamBottomFlangeWeldSize();
            }
            set
            {
                SetBeamBottomFlangeWeldSize(value);
            }
        }
        public WeldTypeDraw BeamBottomFlangeWeldType
        {
            get
            {
                return this.m_bottomFlangeWeldData.WeldType;
            }
            set
            {
                this.m_bottomFlangeWeldData.WeldType = value;
            }
        }
        public Weld BeamWebWeld
        {
            get
            {
                return this.m_webWeldData.Weld;
            }
            set
            {
                this.m_webWeldData.Weld = value;
            }
        }
        public int BeamWebWeldD
        {
            get
            {
                return GetBeamWebWeldD();
            }
            set
            {
                SetBeamWebWeldD(value);
            }
        }
        public double BeamWebWeldSize
        {
            get
            {
                return GetBeamWebWeldSize();
            }
            set
            {
                SetBeamWebWeldSize(value);
            }
        }

        public WeldTypeDraw HaunchFlangeWeldType
        {
            get
            {
                return this.m_haunchFlangeWeldData.WeldType;
            }
            set
            {
                this.m_haunchFlangeWeldData.WeldType = value;
            }
        }
        public Weld HaunchFlangeWeld
        {
            get
            {
                return this.m_haunchFlangeWeldData.Weld;
            }
            set
            {
                this.m_haunchFlangeWeldData.Weld = value;
            }
        }
        public int HaunchFlangeWeldD
        {
            get
            {
                return GetHaunchFlangeWeldD();
            }
            set
            {
                SetHaunchFlangeWeldD(value);
            }
        }
        public double HaunchFlangeWeldSize
        {
            get
            {
                return GetHaunchFlangeWeldSize();
            }
            set
            {
                SetHaunchFlangeWeldSize(value);
            }
        }
        public Weld HaunchToBeamWeld
        {
            get
            {
                return this.m_haunchWebToBeamWeldData.Weld;
            }
            set
            {
                this.m_haunchWebToBeamWeldData.Weld = value;
            }
        }
        public int HaunchToBeamWeldD
        {
            get
            {
                return GetHaunchToBeamWeldD();
            }
            set
            {
                SetHaunchToBeamWeldD(value);
            }
        }
        public double HaunchToBeamWeldSize
        {
            get
            {
                return GetHaunchToBeamWeldSize();
            }
            set
            {
                SetHaunchToBeamWeldSize(value);
            }
        }
        public ExtendedPlateConfiguration BEPlateType
        {
            get
            {
                return this.m_plateData.BEPType;
            }
            set
            {
                this.m_plateData.BEPType = value;
            }
        }
        /// <summary>
        /// Must be set before PlateDrawingInfo or ConnectionPlateDrawingInfo is called for a
        /// Tapered member, as both pass it to the drawing info.
        /// </summary>
        public double BeamTaperedInitialDepth 
        {

            get
            {
                return m_beamTaperedInitialDepth;
            }
            set
            {
                m_beamTaperedInitialDepth = value;
            }
        }

        public Weld HSSSupportWeld
        {
            get
            {
                return m_hssBackSupportWeld;
            }
            set
            {
                m_hssBackSupportWeld = value;
            }
        }
        /// <summary>
        /// Used for plate extension above and below the flange on sides that are not extended; the
        /// bottom flush extension is held separately and goes only to plate info and the plate
        /// report.
        /// </summary>
        public double FlushExtensionDistance
        {
            get
            {
                return m_plateData.FlushExtension;
            }
            set
            {
               m_plateData.FlushExtension = value;
            }
        }
		#endregion

		#region Méthodes publiques

        /// <summary>
        /// Length of plate below the bottom flange, or below the haunch when haunched, depending on
        /// whether the bottom is extended and on the member type.
        /// </summary>
        public double GetPlateLengthBelowBeamFlange(double HaunchInitialDepth, MemberSectionType BeamType)
        {
            // ExtendedBottom or ExtendedBoth: length follows the bottom bolt rows instead of the
            // flush extension.
            if (new ArrayList() { ExtendedPlateConfiguration.ExtendedBottom, ExtendedPlateConfiguration.ExtendedBoth }.Contains(
                this.m_plateData.BEPType))
            {
                if (BeamType != MemberSectionType.Haunched)
                {
                    // E.g. LeV 40, 2 outer bottom rows at 80, 50 to flange: 40 + 80 + 50 = 170.
                    return this.m_plateData.LeV + (this.m_boltsData.OuterBottomNrow - 1) * this.m_boltsData.OuterBottomSpaV + this.OuterBottomBoltsDistToFlange;
                }
                // Haunched members put the outer rows below the haunch, so the haunch depth is
                // added and the outer haunch group replaces the outer bottom group; e.g. 40 + 300
                // + 0 × 80 + 50 = 390 with one row and a 300 haunch.
                return this.m_plateData.LeV + HaunchInitialDepth + (this.OuterHaunchBoltRow - 1) * this.OuterHaunchBoltSpaV + this.OuterHaunchBoltFlangeDistance;
            }


            // Not extended at the bottom: FlushExtension, not BottomFlushExtension, sets this
            // length, plus the haunch depth for haunched members.
            double LengthBelowBeamFlange = this.m_plateData.FlushExtension;
            if (BeamType == MemberSectionType.Haunched)
            {
                LengthBelowBeamFlange += HaunchInitialDepth;
            }
            return LengthBelowBeamFlange;
        }
        /// <summary>
        /// Snapshot of the plate settings; PlateWidth is computed at the call, so spacing and edge
        /// distance must already be set.
        /// </summary>
        public RDataReportMEPlate PlateDataReport()
        {
            return new RDataReportMEPlate(this.m_plateMaterial, this.m_plateData.BEPType, this.PlateAlignment, this.m_plateData.Behaviour, this.PlateWidth, this.PlateThickness, this.m_plateData.LeV, this.PlateLeH, this.m_plateData.FlushExtension, this.m_plateData.BottomFlushExtension, this.m_plateData.ConnectionPlateThickness);
        }
        /// <summary>
        /// Total plate height: beam depth projected along the plate plus the lengths above and
        /// below the flanges. E.g. depth 400, slope 0, 170 above and 170 below gives 740; at 60
        /// degrees the depth term becomes 400 / 0.5 = 800 and the height 1140.
        /// </summary>
        public double GetPlateHeight(double BeamSectionDepth, double SlopeAngle, double HaunchInitialDepth, MemberSectionType BeamType)
        {
            // Tapered members use the depth as given; other types divide by the cosine of
            // SlopeAngle, which grows without bound as the slope nears 90.
            return ((BeamSectionDepth / (BeamType == MemberSectionType.Tapered ? 1 : MathEx.CosDeg(SlopeAngle)))
                + this.PlateLengthAboveBeamFlange + this.GetPlateLengthBelowBeamFlange(HaunchInitialDepth, BeamType));
        }
        /// <summary>
        /// Height is computed once here and reused; both constructors get the same rectangle and
        /// hole info.
        /// </summary>
        public REndPlateInfo CreatePlateInfo(double BeamSectionDepth, double SlopeAngle, double HaunchInitialDepth, MemberSectionType BeamType)
        {
            double PlateHeight = GetPlateHeight(BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType);
            // Only ExtendedBoth uses the short form; every other extension type also passes the
            // type and both flush extensions, because at least one side is then set by an
            // extension rather than by bolt rows.
            if (this.m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                return new REndPlateInfo(PlateInfo_GetRectangularPlateInfo(PlateHeight), PlateInfo_GetBoltHoleInfo());
            }
            return new REndPlateInfo(PlateInfo_GetRectangularPlateInfo(PlateHeight), PlateInfo_GetBoltHoleInfo(), this.m_plateData.BEPType, this.m_plateData.FlushExtension, this.m_plateData.BottomFlushExtension);
        }
        
        /// <summary>
        /// E.g. horizontal spacing 140 and edge distance 35 give 140 + 2 × 35 = 210.
        /// </summary>
        public double GetPlateWidth()
        {
            return m_boltsData.HorizontalSpacing + 2 * this.PlateLeH;
        }
        /// <summary>
        /// Plate height and length below the flange are recomputed from the beam info, so the
        /// drawing matches CreatePlateInfo for the same inputs.
        /// </summary>
        public RPlateDrawingInfo PlateDrawingInfo(RBeamIInfo BeamInfo, double HaunchInitialDepth)
        {
            RPlateDrawingInfo Info = new RPlateDrawingInfo(BeamInfo.Section, GetPlateHeight(BeamInfo.d, BeamInfo.SlopeAngle, HaunchInitialDepth, BeamInfo.BeamType),
                PlateWidth, this.m_plateData.Thickness, GetPlateLengthBelowBeamFlange(HaunchInitialDepth, BeamInfo.BeamType), BeamInfo.SkewAngle, BeamInfo.SlopeAngle, 
                BuiltUpIFlangePosition.TopFlange, BeamInfo.BeamType, PlateDirection.NotConsidered);
            // Tapered beams also need their initial depth and bottom flange slope, taken from the
            // stored field and the beam info.
            if (BeamInfo.BeamType == MemberSectionType.Tapered)
            {
                Info.AssignTaperedInfo(m_beamTaperedInitialDepth, BeamInfo.SlopeAngleBottomFlange);
            }
            return Info;
        }
        /// <summary>
        /// Same geometry as the end plate drawing, differing only in using the connection plate
        /// thickness.
        /// </summary>
        public RPlateDrawingInfo ConnectionPlateDrawingInfo(RBeamIInfo BeamInfo, double HaunchInitialDepth)
        {
            RPlateDrawingInfo Info = new RPlateDrawingInfo(BeamInfo.Section, GetPlateHeight(BeamInfo.d, BeamInfo.SlopeAngle, HaunchInitialDepth, BeamInfo.BeamType), 
                PlateWidth, this.m_plateData.ConnectionPlateThickness, GetPlateLengthBelowBeamFlange(HaunchInitialDepth, BeamInfo.BeamType),
                BeamInfo.SkewAngle, BeamInfo.SlopeAngle, BuiltUpIFlangePosition.TopFlange, BeamInfo.BeamType, PlateDirection.NotConsidered);
            if (BeamInfo.BeamType == MemberSectionType.Tapered)
            {
                Info.AssignTaperedInfo(m_beamTaperedInitialDepth, BeamInfo.SlopeAngleBottomFlange);
            }
            return Info;
        }
        /// <summary>
        /// Design-check form: passes the spacing and row-count alert objects, subtracts the flange
        /// eccentricity from both inner beam groups, and sets the grip length from GetBoltLength.
        /// </summary>
        public RBoltsISectionInfo BoltsInfoAlert(bool IncludeConnectionPlate, double SupportFlangeThickness, double BeamFlangeBoltEccentricity, double HaunchFlangeEccentricity, MemberSectionType BeamType)
        {
            RBoltsISectionInfo Info = new RBoltsISectionInfo(this.m_boltsData.Bolts, this.m_horizontalSpacing, this.GetBoltLength(IncludeConnectionPlate, SupportFlangeThickness),
                this.BoltsInfo_OuterTopBoltsAlert(), this.BoltsInfo_InnerTopBoltsAlert(BeamFlangeBoltEccentricity), this.BoltsInfo_InnerBottomBoltsAlert(BeamFlangeBoltEccentricity), this.BoltsInfo_OuterBottomBoltsAlert());
            // Only haunched members add haunch groups; the third argument flags whether the plate
            // behaviour is BS.
            if (BeamType == MemberSectionType.Haunched)
            {
                Info.AssignHaunchBoltInfo(BoltsInfo_InnerHaunchBoltsAlert(HaunchFlangeEccentricity), BoltsInfo_OuterHaunchBoltsAlert(),(this.PlateBehaviour == MEPConnectionDesignType.BS));
            }
            return Info;
        }
        /// <summary>
        /// Same layout as BoltsInfoAlert but with plain numbers read at call time, so later changes
        /// to the alerts do not reach this result.
        /// </summary>
        public BoltsISectionInfo BoltsInfo(bool IncludeConnectionPlate, double SupportFlangeThickness, double BeamFlangeBoltEccentricity, double HaunchFlangeEccentricity, MemberSectionType BeamType)
        {
            BoltsISectionInfo Info = new BoltsISectionInfo(this.m_boltsData.Bolts, this.m_horizontalSpacing.Value, this.GetBoltLength(IncludeConnectionPlate, SupportFlangeThickness),
                this.BoltsInfo_OuterTopBolts(), this.BoltsInfo_InnerTopBolts(BeamFlangeBoltEccentricity), this.BoltsInfo_InnerBottomBolts(BeamFlangeBoltEccentricity), this.BoltsInfo_OuterBottomBolts());
            if (BeamType == MemberSectionType.Haunched)
            {
                Info.AssignHaunchBoltInfo(BoltsInfo_InnerHaunchBolts(HaunchFlangeEccentricity), BoltsInfo_OuterHaunchBolts(), this.PlateBehaviour == MEPConnectionDesignType.BS);
            }
            return Info;
        }
        /// <summary>
        /// Beam weld checks in alert form, one each for top flange, bottom flange and web.
        /// </summary>
        public RWeldsIInfo<RWeldInfoAlert> CreateWeldsIInfoAlert(RSectionIDimensions BeamSection)
        {
            return new RWeldsIInfo<RWeldInfoAlert>(BeamSection, DefinitionsWeldsBuilder.CreateWeldInfoAlert(this.m_topFlangeWeldData), DefinitionsWeldsBuilder.CreateWeldInfoAlert(this.m_bottomFlangeWeldData), DefinitionsWeldsBuilder.CreateWeldInfoAlert(this.m_webWeldData));
        }
        /// <summary>
        /// Plain weld info where each weld is paired with the thickness of the part it joins: top
        /// flange, bottom flange and web.
        /// </summary>
        public RWeldsIInfo<RWeldInfo> WeldsIInfo(RSectionIDimensions BeamSection)
        {
            return new RWeldsIInfo<RWeldInfo>(BeamSection, DefinitionsWeldsBuilder.CreateWeldInfo(this.m_topFlangeWeldData, BeamSection.tftop), DefinitionsWeldsBuilder.CreateWeldInfo(this.m_bottomFlangeWeldData, BeamSection.tfbot), DefinitionsWeldsBuilder.CreateWeldInfo(this.m_webWeldData, BeamSection.tw));
        }
        public RWeldsHaunchInfo<RWeldInfoAlert> CreateHaunchWeldInfoAlert()
        {
            return new RWeldsHaunchInfo<RWeldInfoAlert>(DefinitionsWeldsBuilder.CreateWeldInfoAlert(this.m_haunchFlangeWeldData), DefinitionsWeldsBuilder.CreateWeldInfoAlert(this.m_haunchWebToBeamWeldData));
        }
        public RWeldsHaunchInfo<RWeldInfo> HaunchWeldInfo(Section HaunchSection)
        {
            return new RWeldsHaunchInfo<RWeldInfo>(DefinitionsWeldsBuilder.CreateWeldInfo(this.m_haunchFlangeWeldData, this.GetHaunchTf(HaunchSection)), DefinitionsWeldsBuilder.CreateWeldInfo(this.m_haunchWebToBeamWeldData, HaunchSection.tw));
        }
        /// <summary>
        /// Haunch groups are reported with their distances as stored, without the eccentricity
        /// deducted by the bolt info builders.
        /// </summary>
        public RDataReportHaunchedPlate HaunchDataReport()
        {
             RBoltGroupInfo InnerHaunchBoltGroupInfo = new RBoltGroupInfo(this.InnerHaunchBoltRow, this.InnerHaunchBoltSpaV, this.InnerHaunchBoltFlangeDistance);
             RBoltGroupInfo OuterHaunchBoltGroupInfo = new RBoltGroupInfo(this.OuterHaunchBoltRow, this.OuterHaunchBoltSpaV, this.OuterHaunchBoltFlangeDistance);
             return new RDataReportHaunchedPlate(InnerHaunchBoltGroupInfo, OuterHaunchBoltGroupInfo, this.HaunchFlangeWeldSize, this.HaunchToBeamWeldSize);
        }
        /// <summary>
        /// All bolt data goes into the report; lever arm data is added only for BS behaviour.
        /// </summary>
        public RDataReportBolts BoltsDataReport(double BeamD, double BeamTf, double BeamSlope)
        {
            RDataReportBolts Rep= new RDataReportBolts(this.m_boltsData);
            if(this.m_plateData.Behaviour == MEPConnectionDesignType.BS)
            {
                // Lever arms use the top groups with raw flange distances, no eccentricity, and
                // the beam depth, flange thickness and slope passed in.
                RBoltGroupInfoAlert OuterTopBoltGroupInfo = new RBoltGroupInfoAlert(this.m_nrowOuterTop, this.m_boltsData.OuterTopSpaV, this.m_boltsData.OuterTopDistToFlange);
                RBoltGroupInfoAlert InnerTopBoltGroupInfo = new RBoltGroupInfoAlert(this.m_nrowInnerTop, this.m_boltsData.InnerTopSpaV, this.m_boltsData.InnerTopDistToFlange);
                Rep.AssignInfoForLeverArms(OuterTopBoltGroupInfo, InnerTopBoltGroupInfo, BeamD, BeamTf, BeamSlope);
            }
            return Rep;
        }
        /// <summary>
        /// Sizes of the three beam welds only; haunch weld sizes appear in HaunchDataReport.
        /// </summary>
        public RDataReportWelds WeldsDataReport()
        {
            return new RDataReportWelds(this.BeamTopFlangeWeldSize, this.BeamBottomFlangeWeldSize, this.BeamWebWeldSize);
        }
        /// <summary>
        /// Always a single entry, holding all rows; the row count depends on member type and
        /// extension type through GetTotalRowCount.
        /// </summary>
        public RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation, bool IncludeConnectionPlate, double SupportFlangeThickness, MemberSectionType BeamType)
        {
            return new RBoltGroupElementReportInfo[]{new RBoltGroupElementReportInfo(this.Bolts.Name,
                this.Bolts.Grade,
                this.GetTotalRowCount(BeamType), 
                this.Ncol,
                this.GetBoltLength(IncludeConnectionPlate, SupportFlangeThickness),
                this.Bolts.Diameter, ConnectorLocation, ElementLocation)
            };
        }
        public RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo, MemberSectionType BeamType)
        {
            // Welds
            RWeldGroupElementReportInfo[] Welds;
            // Haunched members get five entries, top, bottom and web, then haunch flange and
            // haunch web; other members get the first three in the same order.
            if (BeamType == MemberSectionType.Haunched)
            {
                Welds = new RWeldGroupElementReportInfo[]
                    {
                        this.GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo),
                        this.GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo),
                        this.GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo),
                        this.GetHaunchFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo),
                        this.GetHaunchWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo)
                    };
            }
            else
            {
                Welds = new RWeldGroupElementReportInfo[]
                    {
                        this.GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo),
                        this.GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo),
                        this.GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo)
                    };
            }
            return Welds;
        }
        public RPlateGroupElementReportInfo[] GetPlateGroupElementReportInfo(string ConnectorLocation, string ElementLocation, bool IncludeConnectionPlate, double BeamSectionDepth, double SlopeAngle, double HaunchInitialDepth, MemberSectionType BeamType)
        {
            RPlateGroupElementReportInfo[] plates;
            // With a connection plate the array holds the end plate then the connection plate,
            // otherwise only the end plate.
            if (IncludeConnectionPlate)
            {
                plates = new RPlateGroupElementReportInfo[]
                {
                    this.GetPlateElementReportInfo(ConnectorLocation, ElementLocation, BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType),
                    this.GetConnectionPlateElementReportInfo(ConnectorLocation, ElementLocation, BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType)
                };
            }
            else
            {
                plates = new RPlateGroupElementReportInfo[]
                {
                    this.GetPlateElementReportInfo(ConnectorLocation, ElementLocation, BeamSectionDepth, SlopeAngle, HaunchInitialDepth, BeamType)
                };
            }
            return plates;
        }

		#endregion


        /// <summary>
        /// Stored flag read and written by callers; nothing in this class uses it.
        /// </summary>
        public bool HasSymmetricBoltDistribution { get; set; }
	}
}
