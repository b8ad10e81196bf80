using System;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{
		#region Equality operators for the remaining concrete objects.

		/// <summary>
		/// Compares two arrays slot by slot with the given comparer. Two null arrays are equal, a
		/// null array never equals a non-null one, the lengths must match, and a slot that is null
		/// on both sides is skipped while a slot null on one side only makes the arrays unequal.
		/// </summary>
		protected bool ArrayEquality<T>(T[] pLeft, T[] pRite, Func<T, T, bool> equal)
		{
			if (pLeft == null || pRite == null)
				return pLeft == pRite;
			if (pLeft.Length != pRite.Length)
				return false;
			for (int i = 0; i < pLeft.Length; i++)
			{
				if (pLeft[i] == null || pRite[i] == null)
				{
					if ((object)pLeft[i] != (object)pRite[i])
						return false;
				}
				else if (!equal(pLeft[i], pRite[i]))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Equality operator for AngleType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool AngleType_op_Equality(AngleType pLeft, AngleType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.DoubleCompare(pLeft.angle, pRite.angle))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for AxleItemListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool AxleItemListType_op_Equality(AxleItemListType pLeft, AxleItemListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.AxleItem, pRite.AxleItem, AxleItemType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for AxleItemType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool AxleItemType_op_Equality(AxleItemType pLeft, AxleItemType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.AxleRefID, pRite.AxleRefID))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for AxleListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool AxleListType_op_Equality(AxleListType pLeft, AxleListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.Axle, pRite.Axle, AxleType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for AxleType objects: the CompWithoutDimType fields first, then its own.
		/// </summary>
		public virtual bool AxleType_op_Equality(AxleType pLeft, AxleType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the CompWithoutDimType level; this also rejects a single null.
			if (!this.CompWithoutDimType_op_Equality(pLeft, pRite))
				return false;

			if (!this.DoubleCompare(pLeft.Increment, pRite.Increment))
				return false;

			if (!this.DoubleCompare(pLeft.Spacing, pRite.Spacing))
				return false;

			if (!this.DoubleCompare(pLeft.Spacing2, pRite.Spacing2))
				return false;

			if (!this.DoubleCompare(pLeft.Weight, pRite.Weight))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for BearingItemType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool BearingItemType_op_Equality(BearingItemType pLeft, BearingItemType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.BearingRefID, pRite.BearingRefID))
				return false;

			if (!this.AngleType_op_Equality(pLeft.Rotation, pRite.Rotation))
				return false;

			if (!this.DoubleCompare(pLeft.SpacingToNext, pRite.SpacingToNext))
				return false;

			if (!this.StringCompare(pLeft.Position, pRite.Position))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for BearingLayoutListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool BearingLayoutListType_op_Equality(BearingLayoutListType pLeft, BearingLayoutListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			// A bearing layout has no comparer of its own: its header, its bearing item list and its
			// placement are compared here.
			if (!this.ArrayEquality(pLeft.BearingLayout, pRite.BearingLayout, (l, r) =>
					this.BaseType_op_Equality(l, r)
					&& this.BaseType_op_Equality(l.BearingItemList, r.BearingItemList)
					&& (l.BearingItemList == null
						|| (this.ArrayEquality(l.BearingItemList.BearingItem, r.BearingItemList.BearingItem, BearingItemType_op_Equality)
							&& l.BearingItemList.SpacingCoordSystem == r.BearingItemList.SpacingCoordSystem))
					&& this.DoubleCompare(l.Offset, r.Offset)
					&& l.OffsetCoordSystem == r.OffsetCoordSystem
					&& this.DoubleCompare(l.SpacingToNext, r.SpacingToNext)))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for BearingType objects: the CompWithoutDimType fields first, then its own.
		/// </summary>
		public virtual bool BearingType_op_Equality(BearingType pLeft, BearingType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the CompWithoutDimType level; this also rejects a single null.
			if (!this.CompWithoutDimType_op_Equality(pLeft, pRite))
				return false;

			if (pLeft.Type != pRite.Type)
				return false;

			if (!this.ArrayEquality(pLeft.Stiffnesses, pRite.Stiffnesses, DoubleCompare))
				return false;

			if (!this.CoordType_op_Equality(pLeft.Dimensions, pRite.Dimensions))
				return false;

			if (!this.StringCompare(pLeft.MatRefID, pRite.MatRefID))
				return false;

			if (!this.BoolCompare(pLeft.HasBeamSeat, pRite.HasBeamSeat))
				return false;

			if (!this.DoubleCompare(pLeft.BeamSeatW1, pRite.BeamSeatW1))
				return false;

			if (!this.DoubleCompare(pLeft.BeamSeatW2, pRite.BeamSeatW2))
				return false;

			if (!this.DoubleCompare(pLeft.BeamSeatD1, pRite.BeamSeatD1))
				return false;

			if (!this.DoubleCompare(pLeft.BeamSeatD2, pRite.BeamSeatD2))
				return false;

			if (!this.DoubleCompare(pLeft.BeamSeatRefThick, pRite.BeamSeatRefThick))
				return false;

			if (!this.IntCompare(pLeft.BeamSeatOrientation, pRite.BeamSeatOrientation))
				return false;

			if (!this.DoubleCompare(pLeft.BeamSeatRefThickStepUserInput, pRite.BeamSeatRefThickStepUserInput))
				return false;

			if (!this.DoubleCompare(pLeft.BeamSeatW1StepUserInput, pRite.BeamSeatW1StepUserInput))
				return false;

			if (!this.DoubleCompare(pLeft.BeamSeatW2StepUserInput, pRite.BeamSeatW2StepUserInput))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for ColumnItemListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool ColumnItemListType_op_Equality(ColumnItemListType pLeft, ColumnItemListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.ColumnItem, pRite.ColumnItem, ColumnItemType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for ColumnItemType objects: the RefCompItemType fields first, then its own.
		/// </summary>
		public virtual bool ColumnItemType_op_Equality(ColumnItemType pLeft, ColumnItemType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the RefCompItemType level; this also rejects a single null.
			if (!this.RefCompItemType_op_Equality(pLeft, pRite))
				return false;

			if (!this.DoubleCompare(pLeft.Length, pRite.Length))
				return false;

			if (!this.ConnectionType_op_Equality(pLeft.TopFixity, pRite.TopFixity))
				return false;

			if (!this.ConnectionType_op_Equality(pLeft.BotFixity, pRite.BotFixity))
				return false;

			if (!this.DoubleCompare(pLeft.Hdim, pRite.Hdim))
				return false;

			if (!this.DoubleCompare(pLeft.Vdim, pRite.Vdim))
				return false;

			if (!this.DoubleCompare(pLeft.ChamferX, pRite.ChamferX))
				return false;

			if (!this.DoubleCompare(pLeft.ChamferY, pRite.ChamferY))
				return false;

			if (!this.StringCompare(pLeft.MatRefID, pRite.MatRefID))
				return false;

			if (!this.ColumnItemTypeFdnInfo_op_Equality(pLeft.FdnInfo, pRite.FdnInfo))
				return false;

			if (!this.DoubleCompare(pLeft.FactMI, pRite.FactMI))
				return false;

			if (pLeft.MatConcType != pRite.MatConcType)
				return false;

			if (!this.BoolCompare(pLeft.HammerHeadWithVoid, pRite.HammerHeadWithVoid))
				return false;

			if (pLeft.RebarPattern != pRite.RebarPattern)
				return false;

			if (pLeft.RebarOrientation != pRite.RebarOrientation)
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for CompPOIListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool CompPOIListType_op_Equality(CompPOIListType pLeft, CompPOIListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.POI, pRite.POI, CompPOIType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for CompPOIType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool CompPOIType_op_Equality(CompPOIType pLeft, CompPOIType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.DoubleCompare(pLeft.CompA, pRite.CompA))
				return false;

			if (!this.DoubleCompare(pLeft.CompI, pRite.CompI))
				return false;

			if (!this.DoubleCompare(pLeft.Location, pRite.Location))
				return false;

			if (!this.StageResultListType_op_Equality(pLeft.StageResultList, pRite.StageResultList))
				return false;

			if (pLeft.TypeOfPOI != pRite.TypeOfPOI)
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for CompWithDimType objects: the ComponentType fields first, then its own.
		/// </summary>
		public virtual bool CompWithDimType_op_Equality(CompWithDimType pLeft, CompWithDimType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the ComponentType level; this also rejects a single null.
			if (!this.ComponentType_op_Equality(pLeft, pRite))
				return false;

			// The cross-section list has no comparer of its own: its header and its items.
			if (!this.BaseType_op_Equality(pLeft.XSectionList, pRite.XSectionList))
				return false;

			if (pLeft.XSectionList != null && !this.ArrayEquality(pLeft.XSectionList.XSecVarItem, pRite.XSectionList.XSecVarItem, XSecVarItemType_op_Equality))
				return false;

			if (!this.ConnectionType_op_Equality(pLeft.BegFixity, pRite.BegFixity))
				return false;

			if (!this.ConnectionType_op_Equality(pLeft.EndFixity, pRite.EndFixity))
				return false;

			if (!this.ReinforcementItemListType_op_Equality(pLeft.ReinforcementItemList, pRite.ReinforcementItemList))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for CompWithoutDimType objects: the ComponentType fields first, then its own.
		/// </summary>
		public virtual bool CompWithoutDimType_op_Equality(CompWithoutDimType pLeft, CompWithoutDimType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the ComponentType level; this also rejects a single null.
			if (!this.ComponentType_op_Equality(pLeft, pRite))
				return false;

			if (!this.CoordType_op_Equality(pLeft.XYZLocation, pRite.XYZLocation))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for ComponentType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool ComponentType_op_Equality(ComponentType pLeft, ComponentType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.IntervalIn, pRite.IntervalIn))
				return false;

			if (!this.StringCompare(pLeft.IntervalOut, pRite.IntervalOut))
				return false;

			if (!this.CompPOIListType_op_Equality(pLeft.POIList, pRite.POIList))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for ConnectionType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool ConnectionType_op_Equality(ConnectionType pLeft, ConnectionType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.ConnType, pRite.ConnType))
				return false;

			if (!this.ArrayEquality(pLeft.stiffnesses, pRite.stiffnesses, DoubleCompare))
				return false;

			if (!this.BearingLayoutListType_op_Equality(pLeft.BearingLayoutList, pRite.BearingLayoutList))
				return false;

			if (!this.OriginOffsetType_op_Equality(pLeft.ConnOffset, pRite.ConnOffset))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for CooperDTType objects: the DesignTruckType fields first, then its own.
		/// </summary>
		public virtual bool CooperDTType_op_Equality(CooperDTType pLeft, CooperDTType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the DesignTruckType level; this also rejects a single null.
			if (!this.DesignTruckType_op_Equality(pLeft, pRite))
				return false;

			if (pLeft.CooperType != pRite.CooperType)
				return false;

			if (!this.DoubleCompare(pLeft.E40AxleLoad1, pRite.E40AxleLoad1))
				return false;

			if (!this.DoubleCompare(pLeft.E40AxleLoad2, pRite.E40AxleLoad2))
				return false;

			if (!this.DoubleCompare(pLeft.E40AxleLoad3, pRite.E40AxleLoad3))
				return false;

			if (!this.DoubleCompare(pLeft.E40FreightLoad, pRite.E40FreightLoad))
				return false;

			if (!this.DoubleCompare(pLeft.AxleSpacing1, pRite.AxleSpacing1))
				return false;

			if (!this.DoubleCompare(pLeft.AxleSpacing2, pRite.AxleSpacing2))
				return false;

			if (!this.DoubleCompare(pLeft.AxleSpacing3, pRite.AxleSpacing3))
				return false;

			if (!this.DoubleCompare(pLeft.AxleSpacing4, pRite.AxleSpacing4))
				return false;

			if (!this.DoubleCompare(pLeft.FreightLoad, pRite.FreightLoad))
				return false;

			if (!this.DoubleCompare(pLeft.DistToFreightLoad, pRite.DistToFreightLoad))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for DesignTruckItemListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool DesignTruckItemListType_op_Equality(DesignTruckItemListType pLeft, DesignTruckItemListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.DesignTruckItem, pRite.DesignTruckItem, DesignTruckItemType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for DesignTruckItemType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool DesignTruckItemType_op_Equality(DesignTruckItemType pLeft, DesignTruckItemType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.DesignTruckRefID, pRite.DesignTruckRefID))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for DesignTruckListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool DesignTruckListType_op_Equality(DesignTruckListType pLeft, DesignTruckListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.DesignTruck, pRite.DesignTruck, DesignTruckType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for DesignTruckType objects: the CompWithoutDimType fields first, then its own.
		/// </summary>
		public virtual bool DesignTruckType_op_Equality(DesignTruckType pLeft, DesignTruckType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the CompWithoutDimType level; this also rejects a single null.
			if (!this.CompWithoutDimType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.TruckRefID, pRite.TruckRefID))
				return false;

			if (!this.BoolCompare(pLeft.LaneFlag, pRite.LaneFlag))
				return false;

			if (!this.IntCompare(pLeft.NumDesLanes, pRite.NumDesLanes))
				return false;

			if (!this.DoubleCompare(pLeft.ScaleFactor, pRite.ScaleFactor))
				return false;

			if (!this.BoolCompare(pLeft.NotionalFlag, pRite.NotionalFlag))
				return false;

			if (!this.BoolCompare(pLeft.SpecialEnv, pRite.SpecialEnv))
				return false;

			if (!this.DoubleCompare(pLeft.SpecialEnvFac, pRite.SpecialEnvFac))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for ElevationSpecificationType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool ElevationSpecificationType_op_Equality(ElevationSpecificationType pLeft, ElevationSpecificationType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (pLeft.HowGiven != pRite.HowGiven)
				return false;

			if (!this.DoubleCompare(pLeft.Elevation, pRite.Elevation))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for GirderItemType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool GirderItemType_op_Equality(GirderItemType pLeft, GirderItemType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.GirderRefID, pRite.GirderRefID))
				return false;

			if (!this.DoubleCompare(pLeft.BegSpacingToNext, pRite.BegSpacingToNext))
				return false;

			if (pLeft.BegSpacingToNextCoordSystem != pRite.BegSpacingToNextCoordSystem)
				return false;

			if (!this.DoubleCompare(pLeft.EndSpacingToNext, pRite.EndSpacingToNext))
				return false;

			if (pLeft.EndSpacingToNextCoordSystem != pRite.EndSpacingToNextCoordSystem)
				return false;

			if (!this.DoubleCompare(pLeft.BegOffset, pRite.BegOffset))
				return false;

			if (!this.DoubleCompare(pLeft.EndOffset, pRite.EndOffset))
				return false;

			if (!this.CoordType_op_Equality(pLeft.HaunchDim, pRite.HaunchDim))
				return false;

			if (!this.StringCompare(pLeft.Position, pRite.Position))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for GirderListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool GirderListType_op_Equality(GirderListType pLeft, GirderListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.GirderItem, pRite.GirderItem, GirderItemType_op_Equality))
				return false;

			if (pLeft.BegSpacingCoordSystem != pRite.BegSpacingCoordSystem)
				return false;

			if (pLeft.EndSpacingCoordSystem != pRite.EndSpacingCoordSystem)
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for GirderRangeListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool GirderRangeListType_op_Equality(GirderRangeListType pLeft, GirderRangeListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.GirderRange, pRite.GirderRange, GirderRangeType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for GirderRangeType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool GirderRangeType_op_Equality(GirderRangeType pLeft, GirderRangeType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StationType_op_Equality(pLeft.BegStation, pRite.BegStation))
				return false;

			if (!this.DoubleCompare(pLeft.BegOffset, pRite.BegOffset))
				return false;

			if (pLeft.BegOffsetCoordSystem != pRite.BegOffsetCoordSystem)
				return false;

			if (!this.StringCompare(pLeft.BegSuppName, pRite.BegSuppName))
				return false;

			if (!this.StationType_op_Equality(pLeft.EndStation, pRite.EndStation))
				return false;

			if (!this.DoubleCompare(pLeft.EndOffset, pRite.EndOffset))
				return false;

			if (pLeft.EndOffsetCoordSystem != pRite.EndOffsetCoordSystem)
				return false;

			if (!this.StringCompare(pLeft.EndSuppName, pRite.EndSuppName))
				return false;

			if (!this.GirderListType_op_Equality(pLeft.GirderItemList, pRite.GirderItemList))
				return false;

			if (!this.StringCompare(pLeft.BridgeUnitNo, pRite.BridgeUnitNo))
				return false;

			if (pLeft.BridgeUnitType != pRite.BridgeUnitType)
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for LaneListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool LaneListType_op_Equality(LaneListType pLeft, LaneListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.Lane, pRite.Lane, LaneType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for LaneType objects: the CompWithoutDimType fields first, then its own.
		/// </summary>
		public virtual bool LaneType_op_Equality(LaneType pLeft, LaneType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the CompWithoutDimType level; this also rejects a single null.
			if (!this.CompWithoutDimType_op_Equality(pLeft, pRite))
				return false;

			if (!this.DoubleCompare(pLeft.Intensity, pRite.Intensity))
				return false;

			if (!this.DoubleCompare(pLeft.Width, pRite.Width))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for LaneWithRiderType objects: the LaneType fields first, then its own.
		/// </summary>
		public virtual bool LaneWithRiderType_op_Equality(LaneWithRiderType pLeft, LaneWithRiderType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the LaneType level; this also rejects a single null.
			if (!this.LaneType_op_Equality(pLeft, pRite))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for MeasureType objects: the Object fields first, then its own.
		/// </summary>
		public virtual bool MeasureType_op_Equality(MeasureType pLeft, MeasureType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			if (pLeft == null || pRite == null)
				return false;

			if (!this.DoubleCompare(pLeft.Dist, pRite.Dist))
				return false;

			if (pLeft.CoordSystem != pRite.CoordSystem)
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for NLLRspType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool NLLRspType_op_Equality(NLLRspType pLeft, NLLRspType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.P_Row, pRite.P_Row))
				return false;

			if (pLeft.RspKind != pRite.RspKind)
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for OriginOffsetType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool OriginOffsetType_op_Equality(OriginOffsetType pLeft, OriginOffsetType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.CoordType_op_Equality(pLeft.Offset, pRite.Offset))
				return false;

			if (pLeft.CoordSystem != pRite.CoordSystem)
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for POIRspListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool POIRspListType_op_Equality(POIRspListType pLeft, POIRspListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.Rsp, pRite.Rsp, POIRspType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for POIRspType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool POIRspType_op_Equality(POIRspType pLeft, POIRspType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (pLeft.CombType != pRite.CombType)
				return false;

			if (pLeft.NLL_LoadType != pRite.NLL_LoadType)
				return false;

			if (pLeft.RspType != pRite.RspType)
				return false;

			if (!this.BaseType_op_Equality(pLeft.Disp, pRite.Disp))
				return false;

			if (!this.BaseType_op_Equality(pLeft.Force, pRite.Force))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for RefCompItemType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool RefCompItemType_op_Equality(RefCompItemType pLeft, RefCompItemType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.RefName, pRite.RefName))
				return false;

			if (!this.DoubleCompare(pLeft.SpacingToNext, pRite.SpacingToNext))
				return false;

			if (!this.StringCompare(pLeft.Position, pRite.Position))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for StageResultListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool StageResultListType_op_Equality(StageResultListType pLeft, StageResultListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.Stage, pRite.Stage, StageResultType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for StageResultType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool StageResultType_op_Equality(StageResultType pLeft, StageResultType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.POIRspListType_op_Equality(pLeft.RspList, pRite.RspList))
				return false;

			if (pLeft.TypeOfStage != pRite.TypeOfStage)
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for StationType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool StationType_op_Equality(StationType pLeft, StationType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.DoubleCompare(pLeft.station, pRite.station))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for TruckListType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool TruckListType_op_Equality(TruckListType pLeft, TruckListType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.ArrayEquality(pLeft.Truck, pRite.Truck, TruckType_op_Equality))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for TruckType objects: the CompWithoutDimType fields first, then its own.
		/// </summary>
		public virtual bool TruckType_op_Equality(TruckType pLeft, TruckType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the CompWithoutDimType level; this also rejects a single null.
			if (!this.CompWithoutDimType_op_Equality(pLeft, pRite))
				return false;

			if (!this.AxleItemListType_op_Equality(pLeft.AxleItemList, pRite.AxleItemList))
				return false;

			if (!this.IntCompare(pLeft.Steps, pRite.Steps))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for TruckWithDistLoadType objects: the TruckType fields first, then its own.
		/// </summary>
		public virtual bool TruckWithDistLoadType_op_Equality(TruckWithDistLoadType pLeft, TruckWithDistLoadType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the TruckType level; this also rejects a single null.
			if (!this.TruckType_op_Equality(pLeft, pRite))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for VarAxleTruckType objects: the TruckType fields first, then its own.
		/// </summary>
		public virtual bool VarAxleTruckType_op_Equality(VarAxleTruckType pLeft, VarAxleTruckType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the TruckType level; this also rejects a single null.
			if (!this.TruckType_op_Equality(pLeft, pRite))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for XSecPartItemType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool XSecPartItemType_op_Equality(XSecPartItemType pLeft, XSecPartItemType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.XSecRefID, pRite.XSecRefID))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for XSecVarItemType objects: the BaseType fields first, then its own.
		/// </summary>
		public virtual bool XSecVarItemType_op_Equality(XSecVarItemType pLeft, XSecVarItemType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the BaseType level; this also rejects a single null.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.XSecRefID, pRite.XSecRefID))
				return false;

			if (!this.CLocType_op_Equality(pLeft.Along, pRite.Along))
				return false;

			if (!this.StringCompare(pLeft.SpanNumber, pRite.SpanNumber))
				return false;

			if (pLeft.SectionType != pRite.SectionType)
				return false;

			if (pLeft.VarType != pRite.VarType)
				return false;

			if (!this.StringCompare(pLeft.RecallXSecVarID, pRite.RecallXSecVarID))
				return false;

			return true;
		}

		/// <summary>
		/// Equality operator for XSectionType objects: the ComponentType fields first, then its own.
		/// </summary>
		public virtual bool XSectionType_op_Equality(XSectionType pLeft, XSectionType pRite)
		{
			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the ComponentType level; this also rejects a single null.
			if (!this.ComponentType_op_Equality(pLeft, pRite))
				return false;

			if (!this.StringCompare(pLeft.SecLabel, pRite.SecLabel))
				return false;

			if (!this.DoubleCompare(pLeft.A, pRite.A))
				return false;

			if (!this.DoubleCompare(pLeft.A22, pRite.A22))
				return false;

			if (!this.DoubleCompare(pLeft.A33, pRite.A33))
				return false;

			if (!this.DoubleCompare(pLeft.I11, pRite.I11))
				return false;

			if (!this.DoubleCompare(pLeft.I22, pRite.I22))
				return false;

			if (!this.DoubleCompare(pLeft.I33, pRite.I33))
				return false;

			if (!this.DoubleCompare(pLeft.X2, pRite.X2))
				return false;

			if (!this.DoubleCompare(pLeft.X3, pRite.X3))
				return false;

			if (!this.DoubleCompare(pLeft.X2Min, pRite.X2Min))
				return false;

			if (!this.DoubleCompare(pLeft.X2Max, pRite.X2Max))
				return false;

			if (!this.DoubleCompare(pLeft.X3Min, pRite.X3Min))
				return false;

			if (!this.DoubleCompare(pLeft.X3Max, pRite.X3Max))
				return false;

			if (!this.DoubleCompare(pLeft.EquivRadius, pRite.EquivRadius))
				return false;

			if (!this.DoubleCompare(pLeft.VSRatio, pRite.VSRatio))
				return false;

			if (!this.BoolCompare(pLeft.PropsDefinedByUser, pRite.PropsDefinedByUser))
				return false;

			if (!this.CoordType_op_Equality(pLeft.ReferencePt, pRite.ReferencePt))
				return false;

			if (!this.StringCompare(pLeft.MatRefID, pRite.MatRefID))
				return false;

			if (!this.TenplateItemListType_op_Equality(pLeft.TemplateItemList, pRite.TemplateItemList))
				return false;

			// The part list has no comparer of its own: its header and its items.
			if (!this.BaseType_op_Equality(pLeft.XSectionPartList, pRite.XSectionPartList))
				return false;

			if (pLeft.XSectionPartList != null && !this.ArrayEquality(pLeft.XSectionPartList.XSecPartItem, pRite.XSectionPartList.XSecPartItem, XSecPartItemType_op_Equality))
				return false;

			return true;
		}

		#endregion
	}
}
