/*
 * Holds the members and upper-right connector settings of a gusset joint that joins a column, a
 * left and a right beam and up to four braces. Most public properties only forward: brace, gusset
 * and connector values go straight to base-class members with the same names, and beam values go
 * through per-position helpers keyed by BeamPosition. AdjustGeometry runs the base adjustment and
 * then asks for a cope adjustment at every beam position. UpdateGussetPlate and
 * ModifyGussetPlateVertexes act only on brace positions that IsKBrace reports. The first copies
 * plate thickness, column setback and material from a partner brace, and the second joins plate
 * vertices to the opposite plate and, under manual geometry, to the points from GetKBraceVertexes.
 */
using XYZ = MathExtensions.XYZ;
using System;
using Bentley.SXPlatform.Data;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Members;

namespace ConnectionDesignFramework.Joint
{
	public abstract partial class GussetBeamBracesJoint : GussetJointDXF
	{
		/// <summary>
		/// Beam object per BeamPosition. The ReturnDefault option makes a lookup for a position
		/// that was never stored give the default value instead of failing.
		/// </summary>
		private readonly EnumDictionary<BeamPosition, TBeam> m_beams = new EnumDictionary<BeamPosition, TBeam>(MissingValueOption.ReturnDefault);
		/// <summary>
		/// Presence flag per BeamPosition. With ReturnDefault, a position that was never set reads
		/// as false, so a new joint starts with no beams.
		/// </summary>
		private readonly EnumDictionary<BeamPosition, bool> m_hasBeams = new EnumDictionary<BeamPosition, bool>(MissingValueOption.ReturnDefault);

		/// <summary>
		/// The column and the seismic data are built here, before any other call, so the column
		/// accessors below and SeismicDesignData always have an object to work on.
		/// </summary>
		public GussetBeamBracesJoint()
		{
			m_column = new TSupport();
			// default drawing length to a larger value that would be used in the LRFD column
			m_column.DrawingLength = 10.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
			m_seismicDesignData = new TGussetJointSeismicDesignData();
		}

		/// <summary>
		/// Returns the object the constructor stored, so callers edit the joint's own seismic data
		/// and not a separate one.
		/// </summary>
		public TGussetJointSeismicDesignData SeismicDesignData => m_seismicDesignData;

		/// <summary>
		/// The base adjustment runs first, so the cope step sees the geometry it has already
		/// adjusted.
		/// </summary>
		public override void AdjustGeometry()
		{
			base.AdjustGeometry();
			// Loops over every BeamPosition member whether or not a beam is present there, with no
			// HasBeam check. Skipping absent positions is left to AdjustBeamCoped.
			foreach (BeamPosition beamPosition in Enum.GetValues(typeof(BeamPosition)))
			{
				AdjustBeamCoped(beamPosition);
			}
		}

		#region Brace

		/// <summary>
		/// The four brace flags below only show the base-class flags again. Reading or writing them
		/// here is the same as using the base members directly.
		/// </summary>
		public bool HasUpperRightBrace
		{
			get => base.HasUpperRightBrace;
			set => base.HasUpperRightBrace = value;
		}

		public bool HasUpperLeftBrace
		{
			get => base.HasUpperLeftBrace;
			set => base.HasUpperLeftBrace = value;
		}

		public bool HasLowerLeftBrace
		{
			get => base.HasLowerLeftBrace;
			set => base.HasLowerLeftBrace = value;
		}

		public bool HasLowerRightBrace
		{
			get => base.HasLowerRightBrace;
			set => base.HasLowerRightBrace = value;
		}

		#endregion

		#region RESTRAINT

		/// <summary>
		/// Reads and writes the m_hasRestraint field directly, with no side effects.
		/// </summary>
		public bool HasRestraint
		{
			get => m_hasRestraint;
			set => m_hasRestraint = value;
		}

		#endregion

		#region COLUMN

		/// <summary>
		/// Section and material go through GetColumnSection/SetColumnSection and
		/// GetColumnMaterial/SetColumnMaterial, not straight to m_column, so any work those helpers
		/// do also runs for these properties.
		/// </summary>
		public Section ColumnSection
		{
			get => GetColumnSection();
			set => SetColumnSection(value);
		}

		public Material ColumnMaterial
		{
			get => GetColumnMaterial();
			set => SetColumnMaterial(value);
		}

		/// <summary>
		/// Stores the orientation on the column as a JointType, not as its own field. Setting
		/// Transversal writes BeamToColumnWeb, and reading it back gives Transversal.
		/// </summary>
		public SupportOrientation ColumnOrientation
		{
			get
			{
				switch (m_column.PositionType)
				{
					case JointType.BeamToColumnFlange:
						return SupportOrientation.Longitudinal;
					case JointType.BeamToColumnWeb:
						return SupportOrientation.Transversal;
					// Every JointType other than BeamToColumnWeb, including ones unrelated to
					// column faces, reads as Longitudinal.
					default:
						return SupportOrientation.Longitudinal;
				}
			}
			set
			{
				// The switch has no default, so a SupportOrientation value other than these two
				// leaves PositionType unchanged without any error.
				switch (value)
				{
					case SupportOrientation.Longitudinal:
						m_column.PositionType = JointType.BeamToColumnFlange;
						return;
					case SupportOrientation.Transversal:
						m_column.PositionType = JointType.BeamToColumnWeb;
						return;
				}
			}
		}

		#endregion

		/// <summary>
		/// Plain flag stored in m_alignBeams, with no checks.
		/// </summary>
		public bool AlignBeams { get => m_alignBeams; set => m_alignBeams = value; }

		#region BEAM

		#region Right Beam

		/// <summary>
		/// Presence of each beam goes through GetHasBeam/SetHasBeam with a fixed BeamPosition, so
		/// the Right and Left properties share one code path.
		/// </summary>
		public bool HasRightBeam
		{
			get => GetHasBeam(BeamPosition.Right);
			set => SetHasBeam(BeamPosition.Right, value);
		}

		#endregion

		#region Left Beam

		public bool HasLeftBeam
		{
			get => GetHasBeam(BeamPosition.Left);
			set => SetHasBeam(BeamPosition.Left, value);
		}

		#endregion

		#region Upper Right Brace

		/// <summary>
		/// The upper-right gusset plate values (Platet, material, setback to column) forward
		/// unchanged to the base class. The other three brace regions below follow the same pattern
		/// for their own corners.
		/// </summary>
		public double UpperRightBraceGussetPlatet
		{
			get => base.UpperRightBraceGussetPlatet;
			set => base.UpperRightBraceGussetPlatet = value;
		}

		public Material UpperRightBraceGussetPlateMaterial
		{
			get => base.UpperRightBraceGussetPlateMaterial;
			set => base.UpperRightBraceGussetPlateMaterial = value;
		}

		public double UpperRightBraceGussetPlateSetBackToColumn
		{
			get => base.UpperRightBraceGussetPlateSetBackToColumn;
			set => base.UpperRightBraceGussetPlateSetBackToColumn = value;
		}

		#endregion

		#region Upper Left Brace

		public double UpperLeftBraceGussetPlatet
		{
			get => base.UpperLeftBraceGussetPlatet;
			set => base.UpperLeftBraceGussetPlatet = value;
		}

		public Material UpperLeftBraceGussetPlateMaterial
		{
			get => base.UpperLeftBraceGussetPlateMaterial;
			set => base.UpperLeftBraceGussetPlateMaterial = value;
		}

		public double UpperLeftBraceGussetPlateSetBackToColumn
		{
			get => base.UpperLeftBraceGussetPlateSetBackToColumn;
			set => base.UpperLeftBraceGussetPlateSetBackToColumn = value;
		}

		#endregion

		#region Lower Left Brace

		public double LowerLeftBraceGussetPlatet
		{
			get => base.LowerLeftBraceGussetPlatet;
			set => base.LowerLeftBraceGussetPlatet = value;
		}

		public Material LowerLeftBraceGussetPlateMaterial
		{
			get => base.LowerLeftBraceGussetPlateMaterial;
			set => base.LowerLeftBraceGussetPlateMaterial = value;
		}

		public double LowerLeftBraceGussetPlateSetBackToColumn
		{
			get => base.LowerLeftBraceGussetPlateSetBackToColumn;
			set => base.LowerLeftBraceGussetPlateSetBackToColumn = value;
		}

		#endregion

		#region Lower Right Brace

		public double LowerRightBraceGussetPlatet
		{
			get => base.LowerRightBraceGussetPlatet;
			set => base.LowerRightBraceGussetPlatet = value;
		}

		public Material LowerRightBraceGussetPlateMaterial
		{
			get => base.LowerRightBraceGussetPlateMaterial;
			set => base.LowerRightBraceGussetPlateMaterial = value;
		}

		public double LowerRightBraceGussetPlateSetBackToColumn
		{
			get => base.LowerRightBraceGussetPlateSetBackToColumn;
			set => base.LowerRightBraceGussetPlateSetBackToColumn = value;
		}

		#endregion

		#region Right Joint

		/// <summary>
		/// All right-beam values route through the position-keyed helpers with BeamPosition.Right.
		/// The section, material, setback and the four cope values dc1, ct, dc2 and cb share those
		/// helpers with the left beam.
		/// </summary>
		public Section RightBeamSection
		{
			get => GetBeamSection(BeamPosition.Right);
			set => SetBeamSection(BeamPosition.Right, value);
		}

		public Material RightBeamMaterial
		{
			get => GetBeamMaterial(BeamPosition.Right);
			set => SetBeamMaterial(BeamPosition.Right, value);
		}

		public double RightBeamSetback
		{
			get => GetBeamSetback(BeamPosition.Right);
			set => SetBeamSetback(BeamPosition.Right, value);
		}

		/// <summary>
		/// The cope values are read and written one by one, and AdjustGeometry then reapplies copes
		/// for each position.
		/// </summary>
		public double RightBeamCopeddc1
		{
			get => GetCopeddc1(BeamPosition.Right);
			set => SetCopeddc1(BeamPosition.Right, value);
		}

		public double RightBeamCopedct
		{
			get => GetCopedct(BeamPosition.Right);
			set => SetCopedct(BeamPosition.Right, value);
		}

		public double RightBeamCopeddc2
		{
			get => GetCopeddc2(BeamPosition.Right);
			set => SetCopeddc2(BeamPosition.Right, value);
		}

		public double RightBeamCopedcb
		{
			get => GetCopedcb(BeamPosition.Right);
			set => SetCopedcb(BeamPosition.Right, value);
		}

		#endregion

		#region Left Joint

		/// <summary>
		/// Same as the right-beam block but keyed by BeamPosition.Left, so both sides stay
		/// symmetric by construction.
		/// </summary>
		public Section LeftBeamSection
		{
			get => GetBeamSection(BeamPosition.Left);
			set => SetBeamSection(BeamPosition.Left, value);
		}

		public Material LeftBeamMaterial
		{
			get => GetBeamMaterial(BeamPosition.Left);
			set => SetBeamMaterial(BeamPosition.Left, value);
		}

		public double LeftBeamSetback
		{
			get => GetBeamSetback(BeamPosition.Left);
			set => SetBeamSetback(BeamPosition.Left, value);
		}

		public double LeftBeamCopeddc1
		{
			get => GetCopeddc1(BeamPosition.Left);
			set => SetCopeddc1(BeamPosition.Left, value);
		}

		public double LeftBeamCopedct
		{
			get => GetCopedct(BeamPosition.Left);
			set => SetCopedct(BeamPosition.Left, value);
		}

		public double LeftBeamCopeddc2
		{
			get => GetCopeddc2(BeamPosition.Left);
			set => SetCopeddc2(BeamPosition.Left, value);
		}

		public double LeftBeamCopedcb
		{
			get => GetCopedcb(BeamPosition.Left);
			set => SetCopedcb(BeamPosition.Left, value);
		}

		#endregion

		#region Connection on Right Side of the Upper Left Gusset Plate

		/// <summary>
		/// Connector type for the beam side of the upper-right gusset. Like every property in the
		/// clip-angle, single-plate and welded regions below, it forwards to the base member with
		/// the same name.
		/// </summary>
		public GussetConnectorType UpperRightConnectorBeamType
		{
			get => base.UpperRightConnectorBeamType;
			set => base.UpperRightConnectorBeamType = value;
		}

		#region Clip Angles

		/// <summary>
		/// Clip-angle settings come in two parallel sets with the same shape: one for the support
		/// leg (Support prefix) and one for the beam leg (Beam prefix).
		/// </summary>
		public Section UpperRightConnectorBeamClipAnglesSection
		{
			get => base.UpperRightConnectorBeamClipAnglesSection;
			set => base.UpperRightConnectorBeamClipAnglesSection = value;
		}

		public Material UpperRightConnectorBeamClipAnglesMaterial
		{
			get => base.UpperRightConnectorBeamClipAnglesMaterial;
			set => base.UpperRightConnectorBeamClipAnglesMaterial = value;
		}

		public bool UpperRightConnectorBeamClipAnglesLongSideOnSupport
		{
			get => base.UpperRightConnectorBeamClipAnglesLongSideOnSupport;
			set => base.UpperRightConnectorBeamClipAnglesLongSideOnSupport = value;
		}

		public double UpperRightConnectorBeamClipAnglesEccentricity
		{
			get => base.UpperRightConnectorBeamClipAnglesEccentricity;
			set => base.UpperRightConnectorBeamClipAnglesEccentricity = value;
		}

		public ConnectionTypes UpperRightConnectorBeamConnectorWeldedToSupport
		{
			get => base.UpperRightConnectorBeamConnectorWeldedToSupport;
			set => base.UpperRightConnectorBeamConnectorWeldedToSupport = value;
		}

		public double UpperRightConnectorBeamClipAnglesGage
		{
			get => base.UpperRightConnectorBeamClipAnglesGage;
			set => base.UpperRightConnectorBeamClipAnglesGage = value;
		}

		/// <summary>
		/// The support-leg bolt group is described by row and column counts (Nrow, Ncol), spacings
		/// (SpaH, SpaV) and edge distances (LeH, LeV), together with the bolt, hole type and slot
		/// direction.
		/// </summary>
		public int UpperRightConnectorBeamClipAnglesSupportNrow
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportNrow;
			set => base.UpperRightConnectorBeamClipAnglesSupportNrow = value;
		}

		public int UpperRightConnectorBeamClipAnglesSupportNcol
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportNcol;
			set => base.UpperRightConnectorBeamClipAnglesSupportNcol = value;
		}

		public double UpperRightConnectorBeamClipAnglesSupportSpaH
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportSpaH;
			set => base.UpperRightConnectorBeamClipAnglesSupportSpaH = value;
		}

		public double UpperRightConnectorBeamClipAnglesSupportSpaV
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportSpaV;
			set => base.UpperRightConnectorBeamClipAnglesSupportSpaV = value;
		}

		public double UpperRightConnectorBeamClipAnglesSupportLeH
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportLeH;
			set => base.UpperRightConnectorBeamClipAnglesSupportLeH = value;
		}

		public double UpperRightConnectorBeamClipAnglesSupportLeV
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportLeV;
			set => base.UpperRightConnectorBeamClipAnglesSupportLeV = value;
		}

		public Bolt UpperRightConnectorBeamClipAnglesSupportBolt
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportBolt;
			set => base.UpperRightConnectorBeamClipAnglesSupportBolt = value;
		}

		public HoleTypes UpperRightConnectorBeamClipAnglesSupportHoleType
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportHoleType;
			set => base.UpperRightConnectorBeamClipAnglesSupportHoleType = value;
		}

		public SlotDirection UpperRightConnectorBeamClipAnglesSupportVertSlot
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportVertSlot;
			set => base.UpperRightConnectorBeamClipAnglesSupportVertSlot = value;
		}

		public Weld UpperRightConnectorBeamClipAnglesSupportWeld
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportWeld;
			set => base.UpperRightConnectorBeamClipAnglesSupportWeld = value;
		}

		/// <summary>
		/// The weld value with the D suffix is an int, while the weld size beside it is a double.
		/// </summary>
		public int UpperRightConnectorBeamClipAnglesSupportWeldD
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportWeldD;
			set => base.UpperRightConnectorBeamClipAnglesSupportWeldD = value;
		}

		public double UpperRightConnectorBeamClipAnglesSupportWeldSize
		{
			get => base.UpperRightConnectorBeamClipAnglesSupportWeldSize;
			set => base.UpperRightConnectorBeamClipAnglesSupportWeldSize = value;
		}

		public ConnectionTypes UpperRightConnectorBeamClipAnglesWeldedToBeam
		{
			get => base.UpperRightConnectorBeamClipAnglesWeldedToBeam;
			set => base.UpperRightConnectorBeamClipAnglesWeldedToBeam = value;
		}

		/// <summary>
		/// The beam-leg bolt group uses the same set of fields as the support leg above, stored in
		/// its own base members.
		/// </summary>
		public int UpperRightConnectorBeamClipAnglesBeamNrow
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamNrow;
			set => base.UpperRightConnectorBeamClipAnglesBeamNrow = value;
		}

		public int UpperRightConnectorBeamClipAnglesBeamNcol
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamNcol;
			set => base.UpperRightConnectorBeamClipAnglesBeamNcol = value;
		}

		public double UpperRightConnectorBeamClipAnglesBeamSpaH
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamSpaH;
			set => base.UpperRightConnectorBeamClipAnglesBeamSpaH = value;
		}

		public double UpperRightConnectorBeamClipAnglesBeamSpaV
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamSpaV;
			set => base.UpperRightConnectorBeamClipAnglesBeamSpaV = value;
		}

		public double UpperRightConnectorBeamClipAnglesBeamLeH
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamLeH;
			set => base.UpperRightConnectorBeamClipAnglesBeamLeH = value;
		}

		public double UpperRightConnectorBeamClipAnglesBeamLeV
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamLeV;
			set => base.UpperRightConnectorBeamClipAnglesBeamLeV = value;
		}

		public Bolt UpperRightConnectorBeamClipAnglesBeamBolt
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamBolt;
			set => base.UpperRightConnectorBeamClipAnglesBeamBolt = value;
		}

		public HoleTypes UpperRightConnectorBeamClipAnglesBeamHoleType
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamHoleType;
			set => base.UpperRightConnectorBeamClipAnglesBeamHoleType = value;
		}

		public SlotDirection UpperRightConnectorBeamClipAnglesBeamVertSlot
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamVertSlot;
			set => base.UpperRightConnectorBeamClipAnglesBeamVertSlot = value;
		}

		public Weld UpperRightConnectorBeamClipAnglesBeamWeld
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamWeld;
			set => base.UpperRightConnectorBeamClipAnglesBeamWeld = value;
		}

		public int UpperRightConnectorBeamClipAnglesBeamWeldD
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamWeldD;
			set => base.UpperRightConnectorBeamClipAnglesBeamWeldD = value;
		}

		public double UpperRightConnectorBeamClipAnglesBeamWeldSize
		{
			get => base.UpperRightConnectorBeamClipAnglesBeamWeldSize;
			set => base.UpperRightConnectorBeamClipAnglesBeamWeldSize = value;
		}

		/// <summary>
		/// Clip-angle length is a single value shared by both legs.
		/// </summary>
		public double UpperRightConnectorBeamClipAnglesLength
		{
			get => base.UpperRightConnectorBeamClipAnglesLength;
			set => base.UpperRightConnectorBeamClipAnglesLength = value;
		}

		#endregion

		#region Single Plate

		/// <summary>
		/// Single-plate connector settings. The plate is bolted on the beam side (Beam-prefixed
		/// bolt group) and welded on the support side (SupportWeld).
		/// </summary>
		public double UpperRightConnectorBeamSinglePlatetp
		{
			get => base.UpperRightConnectorBeamSinglePlatetp;
			set => base.UpperRightConnectorBeamSinglePlatetp = value;
		}

		public Material UpperRightConnectorBeamSinglePlateMaterial
		{
			get => base.UpperRightConnectorBeamSinglePlateMaterial;
			set => base.UpperRightConnectorBeamSinglePlateMaterial = value;
		}

		public int UpperRightConnectorBeamSinglePlateBeamNrow
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamNrow;
			set => base.UpperRightConnectorBeamSinglePlateBeamNrow = value;
		}

		public int UpperRightConnectorBeamSinglePlateBeamNcol
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamNcol;
			set => base.UpperRightConnectorBeamSinglePlateBeamNcol = value;
		}

		public double UpperRightConnectorBeamSinglePlateBeamSpaH
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamSpaH;
			set => base.UpperRightConnectorBeamSinglePlateBeamSpaH = value;
		}

		public double UpperRightConnectorBeamSinglePlateBeamSpaV
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamSpaV;
			set => base.UpperRightConnectorBeamSinglePlateBeamSpaV = value;
		}

		public double UpperRightConnectorBeamSinglePlateBeamLeV
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamLeV;
			set => base.UpperRightConnectorBeamSinglePlateBeamLeV = value;
		}

		public double UpperRightConnectorBeamSinglePlateBeamLeH
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamLeH;
			set => base.UpperRightConnectorBeamSinglePlateBeamLeH = value;
		}

		public double UpperRightConnectorBeamSinglePlatea
		{
			get => base.UpperRightConnectorBeamSinglePlatea;
			set => base.UpperRightConnectorBeamSinglePlatea = value;
		}

		public Bolt UpperRightConnectorBeamSinglePlateBeamBolt
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamBolt;
			set => base.UpperRightConnectorBeamSinglePlateBeamBolt = value;
		}

		public HoleTypes UpperRightConnectorBeamSinglePlateBeamHoleType
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamHoleType;
			set => base.UpperRightConnectorBeamSinglePlateBeamHoleType = value;
		}

		public SlotDirection UpperRightConnectorBeamSinglePlateBeamVertSlot
		{
			get => base.UpperRightConnectorBeamSinglePlateBeamVertSlot;
			set => base.UpperRightConnectorBeamSinglePlateBeamVertSlot = value;
		}

		public Weld UpperRightConnectorBeamSinglePlateSupportWeld
		{
			get => base.UpperRightConnectorBeamSinglePlateSupportWeld;
			set => base.UpperRightConnectorBeamSinglePlateSupportWeld = value;
		}

		public int UpperRightConnectorBeamSinglePlateSupportWeldD
		{
			get => base.UpperRightConnectorBeamSinglePlateSupportWeldD;
			set => base.UpperRightConnectorBeamSinglePlateSupportWeldD = value;
		}

		public double UpperRightConnectorBeamSinglePlateEccentricity
		{
			get => base.UpperRightConnectorBeamSinglePlateEccentricity;
			set => base.UpperRightConnectorBeamSinglePlateEccentricity = value;
		}

		#endregion

		#region Welded

		/// <summary>
		/// Directly welded option: only a weld, its int D value and its size, with no plate or
		/// bolts.
		/// </summary>
		public Weld UpperRightConnectorBeamDirectlyWeldedBeamWeld
		{
			get => base.UpperRightConnectorBeamDirectlyWeldedBeamWeld;
			set => base.UpperRightConnectorBeamDirectlyWeldedBeamWeld = value;
		}

		public int UpperRightConnectorBeamDirectlyWeldedBeamWeldD
		{
			get => base.UpperRightConnectorBeamDirectlyWeldedBeamWeldD;
			set => base.UpperRightConnectorBeamDirectlyWeldedBeamWeldD = value;
		}

		public double UpperRightConnectorBeamDirectlyWeldedBeamWeldSize
		{
			get => base.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize;
			set => base.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize = value;
		}

		#endregion

		#endregion

		#region Connection on Left Side of the Upper Right Gusset Plate

		/// <summary>
		/// The type to use for the left connector of the upper right brace gusset plate
		/// </summary>
		public GussetConnectorType UpperRightConnectorColumnType
		{
			get => base.UpperRightConnectorColumnType;
			set => base.UpperRightConnectorColumnType = value;
		}

		#region Clip Angles

		/// <summary>
		/// The column-side connector's clip-angle settings mirror the beam-side ones above and
		/// forward to matching base members.
		/// </summary>
		public Section UpperRightConnectorColumnClipAnglesSection
		{
			get => base.UpperRightConnectorColumnClipAnglesSection;
			set => base.UpperRightConnectorColumnClipAnglesSection = value;
		}

		public Material UpperRightConnectorColumnClipAnglesMaterial
		{
			get => base.UpperRightConnectorColumnClipAnglesMaterial;
			set => base.UpperRightConnectorColumnClipAnglesMaterial = value;
		}

		public bool UpperRightConnectorColumnClipAnglesLongSideOnSupport
		{
			get => base.UpperRightConnectorColumnClipAnglesLongSideOnSupport;
			set => base.UpperRightConnectorColumnClipAnglesLongSideOnSupport = value;
		}

		public double UpperRightConnectorColumnClipAnglesEccentricity
		{
			get => base.UpperRightConnectorColumnClipAnglesEccentricity;
			set => base.UpperRightConnectorColumnClipAnglesEccentricity = value;
		}

		public ConnectionTypes UpperRightConnectorColumnConnectorWeldedToSupport
		{
			get => base.UpperRightConnectorColumnConnectorWeldedToSupport;
			set => base.UpperRightConnectorColumnConnectorWeldedToSupport = value;
		}

		public double UpperRightConnectorColumnClipAnglesGage
		{
			get => base.UpperRightConnectorColumnClipAnglesGage;
			set => base.UpperRightConnectorColumnClipAnglesGage = value;
		}

		/// <summary>
		/// Support-leg bolt layout for the column-side clip angles, using the same count, spacing
		/// and edge-distance fields as the beam-side connector.
		/// </summary>
		public int UpperRightConnectorColumnClipAnglesSupportNrow
		{
			get => base.UpperRightConnectorColumnClipAnglesSupportNrow;
			set => base.UpperRightConnectorColumnClipAnglesSupportNrow = value;
		}

		public int UpperRightConnectorColumnClipAnglesSupportNcol
		{
			get => base.UpperRightConnectorColumnClipAnglesSupportNcol;
			set => base.UpperRightConnectorColumnClipAnglesSupportNcol = value;
		}

		public double UpperRightConnectorColumnClipAnglesSupportSpaH
		{
			get => base.UpperRightConnectorColumnClipAnglesSupportSpaH;
			set => base.UpperRightConnectorColumnClipAnglesSupportSpaH = value;
		}

		public double UpperRightConnectorColumnClipAnglesSupportSpaV
		{
			get => base.UpperRightConnectorColumnClipAnglesSupportSpaV;
			set => base.UpperRightConnectorColumnClipAnglesSupportSpaV = value;
		}

		public double UpperRightConnectorColumnClipAnglesSupportLeH
		{
			get => base.UpperRightConnectorColumnClipAnglesSupportLeH;
			set => base.UpperRightConnectorColumnClipAnglesSupportLeH = value;
		}

		public double UpperRightConnectorColumnClipAnglesSupportLeV
		{
			get => base.UpperRightConnectorColumnClipAnglesSupportLeV;
			set => base.UpperRightConnectorColumnClipAnglesSupportLeV = value;
		}

		/// <summary>
		/// For each brace position that IsKBrace reports, copies thickness, setback to the column
		/// and material from the brace chosen by GetGussetPlateIndex, so that the two plates share
		/// these values. If that index points back to the same brace, the three assignments change
		/// nothing.
		/// </summary>
		protected void UpdateGussetPlate()
		{
			// The cast to BracePosition[] gives a strongly typed loop over all enum members.
			foreach (BracePosition bracePosition in (BracePosition[])Enum.GetValues(typeof(BracePosition)))
			{
				if (IsKBrace(bracePosition))
				{
					// Each of the three values is copied in a separate statement, so the target
					// gets the source's values as they are at the moment each line runs.
					GetBrace(bracePosition).GussetPlate.
						tp =
						GetBrace(GetGussetPlateIndex(bracePosition)).GussetPlate.
						tp;
					GetBrace(bracePosition).GussetPlate.
						SetBackColumn =
						GetBrace(GetGussetPlateIndex(bracePosition)).GussetPlate.
						SetBackColumn;
					GetBrace(bracePosition).GussetPlate.
						Material =
						GetBrace(GetGussetPlateIndex(bracePosition)).GussetPlate.
						Material;
				}
			}
		}

		/// <summary>
		/// Joins the K-brace gusset plates at shared vertices. The first loop runs in every
		/// geometry mode, and the manual-only block after it then overwrites the outer vertices.
		/// </summary>
		protected void ModifyGussetPlateVertexes()
		{
			foreach (BracePosition bracePosition in (BracePosition[])Enum.GetValues(typeof(BracePosition)))
			{
				if (IsKBrace(bracePosition))
				{
					// Vertex 1 of each K-brace plate takes vertex 2 of the opposite plate. No line
					// in this method writes vertex 2, so the result does not depend on the order
					// of the loop.
					GetBrace(bracePosition).GussetPlate.Vertexes[1] =
						GetBrace(GetOppositeGussetPlateIndex(bracePosition)).GussetPlate.Vertexes[2];
				}
			}

			// In automatic geometry the method ends here, so only manual geometry gets the K-side
			// vertex overrides below.
			if (!ManualGeometry.IsManualMethod())
			{
				return;
			}

			if (IsKSide(BeamPosition.Right))
			{
				// Reads indexes 0 and 5 of the returned array and writes indexes 0 and 4 of the
				// plate vertex arrays. A shorter array on either side would throw
				// IndexOutOfRangeException.
				XYZ.xyz[] kGussets = GetKBraceVertexes(BeamPosition.Right);
				// Upper Right Brace
				GetBrace(BracePosition.UpperRight).GussetPlate.Vertexes[0] = kGussets[0];
				GetBrace(BracePosition.UpperRight).GussetPlate.Vertexes[4] = kGussets[5];
				// Lower Right Brace
				GetBrace(BracePosition.LowerRight).GussetPlate.Vertexes[4] = kGussets[0];
				GetBrace(BracePosition.LowerRight).GussetPlate.Vertexes[0] = kGussets[5];
			}

			if (IsKSide(BeamPosition.Left))
			{
				// The left side mirrors the right: kGussets[5] goes to vertex 0 of the upper-left
				// plate and to vertex 4 of the lower-left plate, the opposite mapping to the right
				// side.
				XYZ.xyz[] kGussets = GetKBraceVertexes(BeamPosition.Left);
				// Upper Left Brace
				GetBrace(BracePosition.UpperLeft).GussetPlate.Vertexes[0] = kGussets[5];
				GetBrace(BracePosition.UpperLeft).GussetPlate.Vertexes[4] = kGussets[0];
				// Lower Left Brace
				GetBrace(BracePosition.LowerLeft).GussetPlate.Vertexes[4] = kGussets[5];
				GetBrace(BracePosition.LowerLeft).GussetPlate.Vertexes[0] = kGussets[0];
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
