/*
 * Wraps a set of location loads acting on a base plate and answers per-load, per-axis questions
 * about it. Axial force, shear and moment at the origin are read straight from the load set, while
 * anchor tensions, bearing, concrete stresses and effective dimensions come from results that a
 * subclass supplies through the abstract GetAnalysisResults and GetEffectiveResults. Anchor design
 * groups for each axis are built lazily on first request, fed by callbacks that route back into
 * this class for anchor tensions and shear, and cached until InvalidateAnchorGroups clears them.
 * Public members are thin wrappers over private Get methods, and the plate outline and anchor data
 * come from the major axis geometry info.
 */
using XYZ = MathExtensions.XYZ;
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Loads
{
	// Description:
	//   Defines a base class for a collection of reactions acting on a
	//   given base plate system. A base plate system consists of a set of
	//   columns, and an anchor set.
	public abstract class BasePlateLoadsBase
	{
		 #region Locally Defined Property Members

		/// <summary>
		/// Ratios are kept in the load set, not in this class, so GetRatio, SetRatio and MaxRatio
		/// all read and write the load set's own storage.
		/// </summary>
		private double GetRatio(int LoadIndex)
		{
			return m_loads.GetRatio(LoadIndex);
		}

		private double GetMaxRatio()
		{
			return m_loads.MaxRatio;
		}

		#endregion

		#region Locally Defined Property Members

		private void SetRatio(int LoadIndex, double Value)
		{
			m_loads.SetRatio(LoadIndex, Value);
		}

		#endregion

		#region Locally Defined Property Members

		/// <summary>
		/// Callback given to the major axis anchor design groups. It ignores Sender and answers
		/// with the subclass analysis tensions for the major axis at the requested load.
		/// </summary>
		private void POnGetTensionMajorAxis(object Sender, int LoadIndex, out double[] AnchorsTensions)
		{
			AnchorsTensions = AnchorTensions(BasePlateAxis.Major, LoadIndex);
		}

		#endregion

		#region Locally Defined Property Members

		/// <summary>
		/// Callback given to the minor axis anchor design groups, the same as the major axis
		/// callback but reading minor axis analysis tensions.
		/// </summary>
		private void POnGetTensionMinorAxis(object Sender, int LoadIndex, out double[] AnchorsTensions)
		{
			AnchorsTensions = AnchorTensions(BasePlateAxis.Minor, LoadIndex);
		}

		#endregion

		#region Locally Defined Property Members

		/// <summary>
		/// The major axis groups receive V2 at the origin as it is.
		/// </summary>
		private void POnGetShearMajorAxis(object Sender, int LoadIndex, out double Shear)
		{
			Shear = m_loads.V2AtOrigin(LoadIndex);
		}

		#endregion

		#region Locally Defined Property Members

		/// <summary>
		/// The minor axis groups receive V3 with its sign reversed, while the public Shear for the
		/// minor axis returns V3 unchanged.
		/// </summary>
		private void POnGetShearMinorAxis(object Sender, int LoadIndex, out double Shear)
		{
			Shear = -m_loads.V3AtOrigin(LoadIndex);
		}

		#endregion

		#region Overloaded Methods: BasePlateSystem
		// Methods exposed to the user through properties or initialization

		#region Locally Defined Methods

		private TAnchorDesignGroups GetAnchorDesignGroups(BasePlateAxis Axis)
		{
			// Builds the groups for this axis only if none are cached, so the first request for an
			// axis runs Calculate and later requests reuse that result.
			UpdateAnchorGroups(Axis);

			switch (Axis)
			{
				case BasePlateAxis.Major:
					return m_anchorDesignGroupsMajorAxis;
				case BasePlateAxis.Minor:
					return m_anchorDesignGroupsMinorAxis;
				// Any axis value other than Major or Minor yields null here.
				default:
					return null;
			}
		}

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// The four group selectors each go through GetAnchorDesignGroups, so any of them may
		/// trigger the lazy build for its axis.
		/// </summary>
		private TAnchorGroups GetAnchorGroupForShearBreakout(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorDesignGroups(Axis).AnchorGroupsForShearBreakout(LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		private TAnchorGroups GetAnchorGroupForSideFaceBlowout(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorDesignGroups(Axis).AnchorGroupsForSideFaceBlowout(LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		private TAnchorGroups GetAnchorGroupForTensileBreakout(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorDesignGroups(Axis).AnchorGroupsForTensileBreakout(LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		private TAnchorGroups GetAnchorGroupForSplitting(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorDesignGroups(Axis).AnchorGroupsForSplitting(LoadIndex);
		}

		#endregion

		#region Overriden Methods

		// As applied to: Count
		// See remarks on definition

		private int GetCount()
		{
			return m_loads.LoadCount;
		}

		#endregion

		#region Overriden Methods

		// As applied to: Axial
		// See remarks on definition

		private double GetAxial(int LoadIndex)
		{
			return m_loads.AxialAtOrigin(LoadIndex);
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// The major axis maps to M33 and the minor axis to M22, both at the origin; any other axis
		/// value gives 0.
		/// </summary>
		private double GetMoment(BasePlateAxis Axis, int LoadIndex)
		{
			switch (Axis)
			{
				case BasePlateAxis.Major:
					return m_loads.M33AtOrigin(LoadIndex);
				case BasePlateAxis.Minor:
					return m_loads.M22AtOrigin(LoadIndex);
				default:
					return 0;
			}
		}

		#endregion

		#region Overriden Methods

		private double GetEccentricity(BasePlateAxis Axis, int LoadIndex)
		{
			// A moment below MathEx.ZERO gives 0 even when the axial force is also zero. Otherwise
			// the result is M/P, for example M = 50 and P = 10 give 5. A moment with no axial
			// force gives MathEx.INFINITE.
			if (Math.Abs(Moment(Axis, LoadIndex)) < MathEx.ZERO)
				return 0;
			else if (Math.Abs(Axial(LoadIndex)) > MathEx.ZERO)
				return Moment(Axis, LoadIndex) / Axial(LoadIndex);
			else
				return MathEx.INFINITE;
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// The major axis maps to V2 and the minor axis to V3. Unlike the anchor group shear
		/// callback, V3 is not negated here.
		/// </summary>
		private double GetShear(BasePlateAxis Axis, int LoadIndex)
		{
			switch (Axis)
			{
				case BasePlateAxis.Major:
					return m_loads.V2AtOrigin(LoadIndex);
				case BasePlateAxis.Minor:
					return m_loads.V3AtOrigin(LoadIndex);
				default:
					return 0;
			}
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// Each analysis-backed accessor below calls GetAnalysisResults again for its own field, so
		/// any caching of those results is the subclass's concern.
		/// </summary>
		private double[] GetAnchorTensions(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).AnchorTensions;
		}

		#endregion

		#region Overriden Methods

		private double GetAnchorTension(BasePlateAxis Axis, int LoadIndex, int AnchorIndex)
		{
			// AnchorIndex must lie between 0 and the length of the tensions array minus 1.
			return GetAnalysisResults(Axis, LoadIndex).AnchorTensions[AnchorIndex];
		}

		#endregion

		#region Overriden Methods

		private double GetMaxAnchorsTension(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).MaxAnchorTension;
		}

		#endregion

		#region Overriden Methods

		private double GetMinAnchorsTension(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).MinAnchorTension;
		}

		#endregion

		#region Overriden Methods

		private double GetBearingLength(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).BearingLength;
		}

		#endregion

		#region Overriden Methods

		private double GetNeutralAxisAngle(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).NeutralAxisAngle;
		}

		#endregion

		#region Overriden Methods

		private XYZ.xyz[][] GetConcreteBearing(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).ConcreteBearing;
		}

		#endregion

		#region Overriden Methods

		private double GetMaxConcreteStress(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).MaxConcreteStress;
		}

		#endregion

		#region Overriden Methods

		private double GetMinConcreteStress(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).MinConcreteStress;
		}

		#endregion

		#region Overriden Methods

		private double GetMomentAt(BasePlateAxis Axis, int LoadIndex, double Position, bool SwitchAppliedLoadsSign)
		{
			var xMomentAt = 0.0;

			// verify statics
			if (!GetAnalysisResults(Axis, LoadIndex).Solved)
				return xMomentAt;

			// The moment at Position is the applied load contribution minus the reaction
			// contribution supplied by the subclass.
			xMomentAt = GetAppliedLoadsMoment(Axis, LoadIndex, Position, SwitchAppliedLoadsSign) - GetReactionsLoadsMoment(Axis, LoadIndex, Position);

			return xMomentAt;
		}

		#endregion

		#region Overriden Methods

		private bool GetSolved(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnalysisResults(Axis, LoadIndex).Solved;
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// The effective dimension accessors below read the subclass effective results, not the
		/// analysis results.
		/// </summary>
		private double GetMaxConcreteBearingStrength(BasePlateAxis Axis, int LoadIndex)
		{
			return GetEffectiveResults(Axis, LoadIndex).MaxConcreteBearingStrength;
		}

		#endregion

		#region Overriden Methods

		private double GetEffectiveLength(BasePlateAxis Axis, int LoadIndex)
		{
			return GetEffectiveResults(Axis, LoadIndex).Length;
		}

		#endregion

		#region Overriden Methods

		private double GetEffectiveWidth(BasePlateAxis Axis, int LoadIndex)
		{
			return GetEffectiveResults(Axis, LoadIndex).Width;
		}

		#endregion

		#region Overriden Methods

		private RDesignLog GetEffectiveDiemnsionsDesignLog(BasePlateAxis Axis, int LoadIndex)
		{
			return GetEffectiveResults(Axis, LoadIndex).DesignLog;
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// Anchor count, diameter and coordinates are always read from the major axis geometry
		/// info.
		/// </summary>
		private int GetAnchorCount()
		{
			return m_basePlateAnalysisInfoMajorAxis.AnchorCount;
		}

		#endregion

		#region Overriden Methods

		private double GetAnchorDiameter()
		{
			return m_basePlateAnalysisInfoMajorAxis.AnchorDiameter;
		}

		#endregion

		#region Overriden Methods

		private XYZ.xyz GetAnchorPoint(int Anchor)
		{
			return m_basePlateAnalysisInfoMajorAxis.AnchorCoordinates[Anchor];
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// The plate outline is always one curve of four points, whatever Curve is passed.
		/// </summary>
		private int GetBasePlateCourvesPointCount(int Curve)
		{
			return 4;
		}

		#endregion

		#region Overriden Methods

		private int GetBasePlateCurvesCount()
		{
			return 1;
		}

		#endregion

		#region Overriden Methods

		private XYZ.xyz GetBasePlateCurvesPoint(int Curve, int Point)
		{
			// Corners run counterclockwise around a rectangle centered on the origin. For Width 20
			// and Length 30 they are (-10,-15), (10,-15), (10,15) and (-10,15). Curve is ignored,
			// and a Point outside 0 to 3 gives XYZ.xyz.ZERO.
			switch (Point)
			{
				case 0:
					return new XYZ.xyz(-m_basePlateAnalysisInfoMajorAxis.Width / 2, -m_basePlateAnalysisInfoMajorAxis.Length / 2);
				case 1:
					return new XYZ.xyz(m_basePlateAnalysisInfoMajorAxis.Width / 2, -m_basePlateAnalysisInfoMajorAxis.Length / 2);
				case 2:
					return new XYZ.xyz(m_basePlateAnalysisInfoMajorAxis.Width / 2, m_basePlateAnalysisInfoMajorAxis.Length / 2);
				case 3:
					return new XYZ.xyz(-m_basePlateAnalysisInfoMajorAxis.Width / 2, m_basePlateAnalysisInfoMajorAxis.Length / 2);
				default:
					return XYZ.xyz.ZERO;
			}
		}

		#endregion

		#endregion

		#region Derived Methods
		// Defined in terms of previous methods

		#region Locally Defined Methods

		private double GetMaxAbsMoment(BasePlateAxis Axis)
		{
			// Starts at 0 and folds each load's moment through MathEx.MaxAbs, so with no loads the
			// result is 0.
			var xMaxMoment = default(double);

			for (var i = 0; i < Count; i++)
				xMaxMoment = MathEx.MaxAbs(xMaxMoment, Moment(Axis, i));

			return xMaxMoment;
		}

		#endregion

		#region Locally Defined Methods

		private double GetMomentMagnitude(int LoadIndex)
		{
			// Vector magnitude of the two origin moments: M33 = 3 and M22 = 4 give 5.
			return Math.Sqrt(Math.Pow(m_loads.M33AtOrigin(LoadIndex), 2) + Math.Pow(m_loads.M22AtOrigin(LoadIndex), 2));
		}

		#endregion

		#endregion

		#region Implementation

		private readonly TLocationLoads m_loads;
		private bool m_includeAmplifiedSeismicLoads;
		/// <summary>
		/// A null group field means that axis has not been built since construction or since the
		/// last InvalidateAnchorGroups.
		/// </summary>
		private TAnchorDesignGroups m_anchorDesignGroupsMajorAxis;
		private TAnchorDesignGroups m_anchorDesignGroupsMinorAxis;
		/// <summary>
		/// Only the minor axis anchor groups use the minor axis info; the plate outline, anchor
		/// data and effective depth default come from the major axis info.
		/// </summary>
		private BasePlateAnalysisGeometryInfo m_basePlateAnalysisInfoMajorAxis;
		private BasePlateAnalysisGeometryInfo m_basePlateAnalysisInfoMinorAxis;
		/// <summary>
		/// Depth handed to each anchor design group when it is built.
		/// </summary>
		private double m_anchorEffectiveDepth;

		#region Locally Defined Methods

		/// <summary>
		/// Subclass hook producing the analysis results that back all tension, bearing, stress and
		/// solved queries.
		/// </summary>
		protected abstract TBasePlateAnalysisResults GetAnalysisResults(BasePlateAxis Axis, int LoadIndex);

		#endregion

		#region Locally Defined Methods

		protected abstract RBasePlateEffectiveResults GetEffectiveResults(BasePlateAxis Axis, int LoadIndex);

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Subclass hook giving the moment of the bearing reactions about Position, subtracted in
		/// GetMomentAt.
		/// </summary>
		protected abstract double GetReactionsLoadsMoment(BasePlateAxis Axis, int LoadIndex, double Position);

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Subclass hook giving the position along the axis of the force at one load location, with
		/// SwitchAppliedLoadsSign passed through unchanged.
		/// </summary>
		protected abstract double GetForcePositionAtAxis(int Location, BasePlateAxis Axis, int LoadIndex, bool SwitchAppliedLoadsSign);

		#endregion

		#region Locally Defined Methods

		private void UpdateAnchorGroups(BasePlateAxis Axis)
		{
			// update anchors major axis
			if (Axis == BasePlateAxis.Major && m_anchorDesignGroupsMajorAxis == null)
			{
				// Built with the load count, the axis anchor and support coordinates, the current
				// effective depth and the axis support depth.
				m_anchorDesignGroupsMajorAxis = new TAnchorDesignGroups(m_loads.LoadCount, m_basePlateAnalysisInfoMajorAxis.AnchorCoordinates, m_basePlateAnalysisInfoMajorAxis.SupportCoordinates, m_anchorEffectiveDepth, m_basePlateAnalysisInfoMajorAxis.SupportDepth);
				// The tension and shear callbacks are assigned before Calculate is called, so they
				// are already in place when it runs.
				m_anchorDesignGroupsMajorAxis.OnGetTensions = POnGetTensionMajorAxis;
				m_anchorDesignGroupsMajorAxis.OnGetShear = POnGetShearMajorAxis;
				m_anchorDesignGroupsMajorAxis.Calculate();
			}

			// Update anchors minor axis
			if (Axis == BasePlateAxis.Minor && m_anchorDesignGroupsMinorAxis == null)
			{
				m_anchorDesignGroupsMinorAxis = new TAnchorDesignGroups(m_loads.LoadCount, m_basePlateAnalysisInfoMinorAxis.AnchorCoordinates, m_basePlateAnalysisInfoMinorAxis.SupportCoordinates, m_anchorEffectiveDepth, m_basePlateAnalysisInfoMinorAxis.SupportDepth);
				m_anchorDesignGroupsMinorAxis.OnGetTensions = POnGetTensionMinorAxis;
				m_anchorDesignGroupsMinorAxis.OnGetShear = POnGetShearMinorAxis;
				m_anchorDesignGroupsMinorAxis.Calculate();
			}
		}

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Moment at one load location rather than at the origin: M33 for the major axis, M22 for
		/// the minor axis, and 0 otherwise.
		/// </summary>
		private double GetMomentAtAxis(int Location, BasePlateAxis Axis, int LoadIndex)
		{
			switch (Axis)
			{
				case BasePlateAxis.Major:
					return m_loads.M33(Location, LoadIndex);
				case BasePlateAxis.Minor:
					return m_loads.M22(Location, LoadIndex);
				default:
					return 0;
			}
		}

		#endregion

		#region Locally Defined Methods

		private double GetAppliedLoadsMoment(BasePlateAxis Axis, int LoadIndex, double Position, bool SwitchAppliedLoadsSign)
		{
			var xAppliedLoadMoment = 0.0;

			for (var i = 0; i <= m_loads.LocationCount - 1; i++)
			{
				// Only locations whose force position is at or beyond Position contribute. Each
				// adds its own moment plus its axial force times its lever arm from Position. For
				// a location at 10 with moment 5 and axial force 20, a Position of 4 adds 5 + 6 ×
				// 20 = 125, and a Position of 12 adds nothing.
				if (Position <= GetForcePositionAtAxis(i, Axis, LoadIndex, SwitchAppliedLoadsSign))
				{
					xAppliedLoadMoment = xAppliedLoadMoment + GetMomentAtAxis(i, Axis, LoadIndex) + (GetForcePositionAtAxis(i, Axis, LoadIndex, SwitchAppliedLoadsSign) - Position) * m_loads.Axial(i, LoadIndex);
				}
			}

			return xAppliedLoadMoment;
		}

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// The sign follows the axial force, because the moment magnitude is never negative. Unlike
		/// Eccentricity, zero moment with zero axial force gives MathEx.INFINITE here rather than
		/// 0.
		/// </summary>
		protected double GetEccentricityMagnitude(int LoadIndex)
		{
			if (Math.Abs(Axial(LoadIndex)) > MathEx.ZERO)
				return GetMomentMagnitude(LoadIndex) / Axial(LoadIndex);
			else
				return MathEx.INFINITE;
		}

		#endregion

		#region Constructors
		// Methods used to create and initialize the object

		public BasePlateLoadsBase(TLocationLoads Loads, bool IncludeAmplifiedSeismicLoads, BasePlateAnalysisGeometryInfo basePlateAnalysisInfoMajorAxis, BasePlateAnalysisGeometryInfo basePlateAnalysisInfoMinorAxis)
		{
			m_loads = Loads;
			m_includeAmplifiedSeismicLoads = IncludeAmplifiedSeismicLoads;
			m_basePlateAnalysisInfoMajorAxis = basePlateAnalysisInfoMajorAxis;
			m_basePlateAnalysisInfoMinorAxis = basePlateAnalysisInfoMinorAxis;
			// The effective depth starts from the major axis info. AssignAnchorEffectiveDepth can
			// replace it later.
			m_anchorEffectiveDepth = basePlateAnalysisInfoMajorAxis.AnchorEffectiveDepth;
		}

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Subclass hook that fills both result kinds for one axis and load. The axis is nullable
		/// here, while CreateAnalysisResults always passes a value.
		/// </summary>
		protected abstract void CreateResults(BasePlateAxis? Axis, int LoadIndex, out TBasePlateAnalysisResults Analysis, out RBasePlateEffectiveResults Effective);

		public TBasePlateAnalysisResults CreateAnalysisResults(BasePlateAxis Axis, int LoadIndex)
		{
			TBasePlateAnalysisResults Analysis;
			RBasePlateEffectiveResults Effective;

			// The effective results are produced but discarded; only the analysis results are
			// returned.
			CreateResults(Axis, LoadIndex, out Analysis, out Effective);

			return Analysis;
		}

		#endregion

		#region Locally Defined Methods

		public void InvalidateAnchorGroups()
		{
			// Invalidate anchor group designs. They will be recalculated again
			// when needed.
			m_anchorDesignGroupsMajorAxis = null;
			m_anchorDesignGroupsMinorAxis = null;
		}

		#endregion

		#endregion

		#region Base Class Interface

		#region Locally Defined Methods

		/// <summary>
		/// Identity, description and load type come straight from the load set for the given index.
		/// </summary>
		public int ID(int LoadIndex)
		{
			return m_loads.ID(LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public string Description(int LoadIndex)
		{
			return m_loads.Description(LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public DesignLoadType LoadType(int LoadIndex)
		{
			return m_loads.LoadType(LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double Ratio(int LoadIndex)
		{
			return GetRatio(LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public void AssignRatio(int LoadIndex, double Value)
		{
			SetRatio(LoadIndex, Value);
		}

		#endregion

		#region Locally Defined Properties

		/// <summary>
		/// The number of loads in the load set, which is the valid range 0 to Count minus 1 for
		/// LoadIndex.
		/// </summary>
		public int Count
		{
			get
			{
				return GetCount();
			}
		}

		#endregion

		#region Locally Defined Methods

		public bool Solved(BasePlateAxis Axis, int LoadIndex)
		{
			return GetSolved(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double Axial(int LoadIndex)
		{
			return GetAxial(LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double Shear(BasePlateAxis Axis, int LoadIndex)
		{
			return GetShear(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double Moment(BasePlateAxis Axis, int LoadIndex)
		{
			return GetMoment(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double Eccentricity(BasePlateAxis Axis, int LoadIndex)
		{
			return GetEccentricity(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Scans every load through Moment, so its cost grows with Count.
		/// </summary>
		public double MaxAbsMoment(BasePlateAxis Axis)
		{
			return GetMaxAbsMoment(Axis);
		}

		#endregion

		#region Locally Defined Methods

		public double[] AnchorTensions(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorTensions(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double AnchorTension(BasePlateAxis Axis, int LoadIndex, int AnchorIndex)
		{
			return GetAnchorTension(Axis, LoadIndex, AnchorIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double MaxAnchorsTension(BasePlateAxis Axis, int LoadIndex)
		{
			return GetMaxAnchorsTension(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double MinAnchorsTension(BasePlateAxis Axis, int LoadIndex)
		{
			return GetMinAnchorsTension(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double BearingLength(BasePlateAxis Axis, int LoadIndex)
		{
			return GetBearingLength(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double NeutralAxisAngle(BasePlateAxis Axis, int LoadIndex)
		{
			return GetNeutralAxisAngle(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public XYZ.xyz[][] ConcreteBearing(BasePlateAxis Axis, int LoadIndex)
		{
			return GetConcreteBearing(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double MaxConcreteStress(BasePlateAxis Axis, int LoadIndex)
		{
			return GetMaxConcreteStress(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double MinConcreteStress(BasePlateAxis Axis, int LoadIndex)
		{
			return GetMinConcreteStress(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Subclass hook giving the concrete stress at point X, Y for one axis and load.
		/// </summary>
		public abstract double ConcreteStressAt(BasePlateAxis Axis, int LoadIndex, double X, double Y);

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Subclass hook returning the transverse bearing moment at Position and its transverse
		/// length through out parameters, with Mirror passed by the caller.
		/// </summary>
		public abstract void TransversalBearingMomentAt(BasePlateAxis Axis, int LoadIndex, double Position, bool Mirror, out double Moment, out double TransverseLength);

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Returns 0 when the analysis for this axis and load is not solved.
		/// </summary>
		public double MomentAt(BasePlateAxis Axis, int LoadIndex, double Position, bool SwitchAppliedLoadsSign)
		{
			return GetMomentAt(Axis, LoadIndex, Position, SwitchAppliedLoadsSign);
		}

		#endregion

		#region Locally Defined Properties

		public int AnchorCount
		{
			get { return GetAnchorCount(); }
		}

		#endregion

		#region Locally Defined Properties

		public double AnchorDiameter
		{
			get { return GetAnchorDiameter(); }
		}

		#endregion

		#region Locally Defined Methods

		public XYZ.xyz AnchorPoint(int Anchor)
		{
			return GetAnchorPoint(Anchor);
		}

		#endregion

		#region Locally Defined Properties

		public int BasePlateCurvesCount
		{
			get { return GetBasePlateCurvesCount(); }
		}

		#endregion

		#region Locally Defined Methods

		public int BasePlateCurvesPointCount(int Curve)
		{
			return GetBasePlateCourvesPointCount(Curve);
		}

		#endregion

		#region Locally Defined Methods

		public XYZ.xyz BasePlateCurvesPoint(int Curve, int Point)
		{
			return GetBasePlateCurvesPoint(Curve, Point);
		}

		#endregion

		#region Locally Defined Methods

		public double EffectiveLength(BasePlateAxis Axis, int LoadIndex)
		{
			return GetEffectiveLength(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public double EffectiveWidth(BasePlateAxis Axis, int LoadIndex)
		{
			return GetEffectiveWidth(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Bearing under compression on resultant. Includes geometric reduction factor and not load reduction.</summary>
		public double MaxConcreteBearingStrength(BasePlateAxis Axis, int LoadIndex)
		{
			return GetMaxConcreteBearingStrength(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public RDesignLog EffectiveDiemnsionsDesignLog(BasePlateAxis Axis, int LoadIndex)
		{
			return GetEffectiveDiemnsionsDesignLog(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public TAnchorGroups AnchorGroupsForSplitting(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorGroupForSplitting(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public TAnchorGroups AnchorGroupsForTensileBreakout(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorGroupForTensileBreakout(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public TAnchorGroups AnchorGroupsForSideFaceBlowout(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorGroupForSideFaceBlowout(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Methods

		public TAnchorGroups AnchorGroupsForShearBreakout(BasePlateAxis Axis, int LoadIndex)
		{
			return GetAnchorGroupForShearBreakout(Axis, LoadIndex);
		}

		#endregion

		#region Locally Defined Properties

		/// <summary>
		/// The largest ratio held by the load set.
		/// </summary>
		public double MaxRatio
		{
			get
			{
				return GetMaxRatio();
			}
		}

		#endregion

		#endregion

		#region Locally Defined Methods

		/// <summary>
		/// Anchor groups already built keep the depth they were built with until
		/// InvalidateAnchorGroups clears them.
		/// </summary>
		public void AssignAnchorEffectiveDepth(double effectiveDepth)
		{
			m_anchorEffectiveDepth = effectiveDepth;
		}

		#endregion
	}
}
