using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
	/// <summary>
	/// DAL (Data Access Layer) IMPLEMENTATION base class. 
	/// It encapsulates common IO operations needed between objects throughout the application. 
	/// </summary>
	public abstract partial class DAL_Base : IDAL
	{

		#region Equality operators for concrete objects.

		/// <summary>
		/// Equality operator for SSConnItemType objects.
		/// </summary>
		/// <param name="pLeft">Any SSConnItemType object</param>
		/// <param name="pRite">Any SSConnItemType object</param>
		/// <returns>TRUE: if the objects are equal</returns>
		public virtual bool SSConnItemType_op_Equality(SSConnItemType pLeft, SSConnItemType pRite)
		{

			// Left and right hand sides are the same objects.
			if (pLeft == pRite)
				return true;

			// Equality at the ComponentType level
			if (!this.ComponentType_op_Equality(pLeft, pRite))
				return false;

			// Basic Equality.
			if (!this.StringCompare(pLeft.ConnectionName, pRite.ConnectionName))
				return false;

			// Enumerated and plain value fields are compared directly, while text goes through
			// StringCompare and real numbers through DoubleCompare, so each field keeps the
			// comparison rule of its own kind.
			if (pLeft.ConnectionType != pRite.ConnectionType)
				return false;

			// Bearings and stations go through their own type comparers, so what counts as equal
			// for them is set there, not here.
			if (!this.AngleType_op_Equality(pLeft.Bearing, pRite.Bearing))
				return false;

			if (!this.StationType_op_Equality(pLeft.Station, pRite.Station))
				return false;

			if (!this.StationType_op_Equality(pLeft.AlignStation, pRite.AlignStation))
				return false;

			// The left, centre and right connections each pair with an offset that follows them.
			// Both the connection and its offset must match for the side to count as equal.
			if (!this.ConnectionType_op_Equality(pLeft.ConnectionLeft, pRite.ConnectionLeft))
				return false;

			if (!this.DoubleCompare(pLeft.ConnectionLeftOffset, pRite.ConnectionLeftOffset))
				return false;

			if (!this.ConnectionType_op_Equality(pLeft.Connection, pRite.Connection))
				return false;

			if (!this.DoubleCompare(pLeft.ConnectionOffset, pRite.ConnectionOffset))
				return false;

			if (!this.ConnectionType_op_Equality(pLeft.ConnectionRite, pRite.ConnectionRite))
				return false;

			if (!this.DoubleCompare(pLeft.ConnectionRiteOffset, pRite.ConnectionRiteOffset))
				return false;

			if (!this.DoubleCompare(pLeft.Offset, pRite.Offset))
				return false;

			if (pLeft.OffsetCoordSystem != pRite.OffsetCoordSystem)
				return false;

			if (!this.AngleType_op_Equality(pLeft.NormalToAlignBearing, pRite.NormalToAlignBearing))
				return false;

			if (!this.DoubleCompare(pLeft.FactMI, pRite.FactMI))
				return false;

			if (pLeft.MatConcType != pRite.MatConcType)
				return false;

			if (!this.DoubleCompare(pLeft.MatSteelYield, pRite.MatSteelYield))
				return false;

			if (pLeft.CapAnalysisType != pRite.CapAnalysisType)
				return false;

			if (pLeft.AutoComputeBeamSeat != pRite.AutoComputeBeamSeat)
				return false;

			if (pLeft.AutoComputeSteppedCap != pRite.AutoComputeSteppedCap)
				return false;

			if (pLeft.CapSkewEnds != pRite.CapSkewEnds)
				return false;

			// MinBeamSeatDepth is held as text and goes through StringCompare, not DoubleCompare.
			// Two depths that look numerically alike but are written differently are therefore
			// treated as different.
			if (!this.StringCompare(pLeft.MinBeamSeatDepth, pRite.MinBeamSeatDepth))
				return false;

			if (!this.DoubleCompare(pLeft.FaceOfSupL, pRite.FaceOfSupL))
				return false;

			if (!this.DoubleCompare(pLeft.FaceOfSupR, pRite.FaceOfSupR))
				return false;

			// The step height settings are text fields too and follow the same StringCompare rule
			// as MinBeamSeatDepth.
			if (!this.StringCompare(pLeft.MinStepHeight, pRite.MinStepHeight))
				return false;

			if (!this.StringCompare(pLeft.MinIncrementalStepHeight, pRite.MinIncrementalStepHeight))
				return false;

			if (!this.StringCompare(pLeft.StepHeightRoundedUp, pRite.StepHeightRoundedUp))
				return false;

			// The last field is returned directly instead of being tested and followed by return
			// true. A field added below it must turn this back into an early-exit test.
			return (pLeft.AdjustManuallyStepHeight == pRite.AdjustManuallyStepHeight);
		}

		//---------------------------------------------------------------------------
		public virtual bool LoadCombGroupListType_op_Equality(LoadCombGroupListType pLeft, LoadCombGroupListType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Left or right hand sides are null objects.
			if ((pLeft == null) || (pRite == null))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			// This field is always an array ...
			if (pLeft.LoadCombGroupItem != null)
			{
				// A null array on one side and a non-null array on the other is unequal, even if
				// the non-null array is empty. Null and empty are never treated as the same.
				if (pRite.LoadCombGroupItem != null)
				{
					// The lengths must match before the loop, because the loop indexes pRite with
					// the length of pLeft. Without this check a shorter right array would throw
					// IndexOutOfRangeException.
					if (pLeft.LoadCombGroupItem.Length != pRite.LoadCombGroupItem.Length)
						return false;

					// Items are compared position by position. The same items in a different order
					// make the lists unequal.
					for (int i = 0; (i < pLeft.LoadCombGroupItem.Length); i++)
					{

						LoadCombGroupItemType lLeft = pLeft.LoadCombGroupItem[i];
						// A null slot matches only a null slot at the same index. A null entry
						// against a filled one makes the lists unequal.
						if (lLeft != null)
						{
							LoadCombGroupItemType lRite = pRite.LoadCombGroupItem[i];
							if (lRite != null)
							{
								// The first differing item stops the scan, so the rest of the
								// items are never compared.
								if (!this.LoadCombGroupItemType_op_Equality(lLeft, lRite))
									return false;
							}
							else
								return false;

						} // one of them can be null in which case
						else // is not
							if (pRite.LoadCombGroupItem[i] != null)
							return false;

					} // of for loop.

				} // of if block
				else
					return false;
			} // of if block
			else // There's no value to compare.
				if ((pRite.LoadCombGroupItem != null))
				return false;

			// All done.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LoadCombGroupItemType_op_Equality(LoadCombGroupItemType pLeft, LoadCombGroupItemType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality in our own fields.
			if (!this.StringCompare(pLeft.LoadCombinationRefID, pRite.LoadCombinationRefID))
				return false;

			// Only the reference ID is compared. The load combination it points to is not looked
			// up, so two items naming the same ID are equal even if the combinations behind them
			// differ.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LoadCombinationListType_op_Equality(LoadCombinationListType pLeft, LoadCombinationListType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Left or right hand sides are null objects.
			if ((pLeft == null) || (pRite == null))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			// This field is always an array ...
			if (pLeft.LoadCombination != null)
			{
				// This is the same null, length and position rule as the group item list. Null and
				// empty arrays differ, and the order of combinations matters.
				if (pRite.LoadCombination != null)
				{
					// This length check guards the pRite indexing inside the loop.
					if (pLeft.LoadCombination.Length != pRite.LoadCombination.Length)
						return false;

					for (int i = 0; (i < pLeft.LoadCombination.Length); i++)
					{

						LoadCombinationType lLeft = pLeft.LoadCombination[i];
						// A null entry matches only a null entry in the same slot.
						if (lLeft != null)
						{
							LoadCombinationType lRite = pRite.LoadCombination[i];
							if (lRite != null)
							{
								// Each entry is compared through the LoadCombinationType comparer.
								// Fields that exist only on a derived combination type are not
								// reached from here.
								if (!this.LoadCombinationType_op_Equality(lLeft, lRite))
									return false;
							}
							else
								return false;

						} // one of them can be null in which case
						else // is not
							if (pRite.LoadCombination[i] != null)
							return false;

					} // of for loop.

				} // of if block
				else
					return false;
			} // of if block
			else // There's no value to compare.
				if ((pRite.LoadCombination != null))
				return false;

			// All done.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LoadCombinationType_op_Equality(LoadCombinationType pLeft, LoadCombinationType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the ComponentType level.
			if (!this.ComponentType_op_Equality(pLeft, pRite))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.LoadCombItemListType_op_Equality(pLeft.LoadCombItemList, pRite.LoadCombItemList))
				return false;

			// Equality in our own fields.
			if (!this.StringCompare(pLeft.IntervalIn, pRite.IntervalIn))
				return false;

			// The interval bounds are text, so they are matched by StringCompare rather than as
			// numbers.
			if (!this.StringCompare(pLeft.IntervalOut, pRite.IntervalOut))
				return false;

			// The combination kind is compared before the factors. Two combinations of different
			// kinds are unequal even when every factor agrees.
			if (pLeft.CombinationType != pRite.CombinationType)
				return false;

			// The fourteen load factors LF1 to LF14 are each compared through DoubleCompare. A
			// single differing factor makes the combinations unequal. For example, LF3 being 1.25
			// on one side and 1.5 on the other ends the check here.
			if (!this.DoubleCompare(pLeft.LF1, pRite.LF1))
				return false;

			if (!this.DoubleCompare(pLeft.LF2, pRite.LF2))
				return false;

			if (!this.DoubleCompare(pLeft.LF3, pRite.LF3))
				return false;

			if (!this.DoubleCompare(pLeft.LF4, pRite.LF4))
				return false;

			if (!this.DoubleCompare(pLeft.LF5, pRite.LF5))
				return false;

			if (!this.DoubleCompare(pLeft.LF6, pRite.LF6))
				return false;

			if (!this.DoubleCompare(pLeft.LF7, pRite.LF7))
				return false;

			if (!this.DoubleCompare(pLeft.LF8, pRite.LF8))
				return false;

			if (!this.DoubleCompare(pLeft.LF9, pRite.LF9))
				return false;

			if (!this.DoubleCompare(pLeft.LF10, pRite.LF10))
				return false;

			if (!this.DoubleCompare(pLeft.LF11, pRite.LF11))
				return false;

			if (!this.DoubleCompare(pLeft.LF12, pRite.LF12))
				return false;

			if (!this.DoubleCompare(pLeft.LF13, pRite.LF13))
				return false;

			if (!this.DoubleCompare(pLeft.LF14, pRite.LF14))
				return false;

			// The flags are compared directly, with no helper.
			if (pLeft.Flag1 != pRite.Flag1)
				return false;

			if (pLeft.Flag2 != pRite.Flag2)
				return false;

			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool GroupedLFCombType_op_Equality(GroupedLFCombType pLeft, GroupedLFCombType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.LoadCombinationType_op_Equality(pLeft, pRite))
				return false;

			// This type adds no fields of its own, so it is equal whenever the LoadCombinationType
			// fields are equal. A field added to this type must be compared here.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LFDRatingCombType_op_Equality(LFDRatingCombType pLeft, LFDRatingCombType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.LoadCombinationType_op_Equality(pLeft, pRite))
				return false;

			// This type adds no fields of its own and relies entirely on the LoadCombinationType
			// comparison.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LRFRatingCombType_op_Equality(LRFRatingCombType pLeft, LRFRatingCombType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.LoadCombinationType_op_Equality(pLeft, pRite))
				return false;

			// This type adds no fields of its own and relies entirely on the LoadCombinationType
			// comparison.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LimitStateLFCombType_op_Equality(LimitStateLFCombType pLeft, LimitStateLFCombType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.LoadCombinationType_op_Equality(pLeft, pRite))
				return false;

			// This type adds no fields of its own and relies entirely on the LoadCombinationType
			// comparison.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LoadCombItemListType_op_Equality(LoadCombItemListType pLeft, LoadCombItemListType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Left or right hand sides are null objects.
			if ((pLeft == null) || (pRite == null))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			// This field is always an array ...
			if (pLeft.LoadCombItem != null)
			{
				// This follows the same rule as the other list comparers. Null and empty arrays
				// differ, the lengths must agree, and items are compared in order.
				if (pRite.LoadCombItem != null)
				{
					// This length check keeps the pRite index inside the loop within range.
					if (pLeft.LoadCombItem.Length != pRite.LoadCombItem.Length)
						return false;

					for (int i = 0; (i < pLeft.LoadCombItem.Length); i++)
					{

						LoadCombItemType lLeft = pLeft.LoadCombItem[i];
						// A null slot on the left requires a null slot on the right at the same
						// index.
						if (lLeft != null)
						{
							LoadCombItemType lRite = pRite.LoadCombItem[i];
							if (lRite != null)
							{
								if (!this.LoadCombItemType_op_Equality(lLeft, lRite))
									return false;
							}
							else
								return false;

						} // one of them can be null in which case
						else // is not
							if (pRite.LoadCombItem[i] != null)
							return false;

					} // of for loop.

				} // of if block
				else
					return false;
			} // of if block
			else // There's no value to compare.
				if ((pRite.LoadCombItem != null))
				return false;

			// All done.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LoadCombItemType_op_Equality(LoadCombItemType pLeft, LoadCombItemType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality in our own fields.
			if (!this.StringCompare(pLeft.ComponentLoadRefID, pRite.ComponentLoadRefID))
				return false;

			// The item is identified by both its component load reference and its design live-load
			// name. Matching on one alone is not enough.
			if (!this.StringCompare(pLeft.DesignLLName, pRite.DesignLLName))
				return false;

			// Like the other reference items, the referenced component load itself is not
			// compared, only its ID.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool ComponentLoadListType_op_Equality(ComponentLoadListType pLeft, ComponentLoadListType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Left or right hand sides are null objects.
			if ((pLeft == null) || (pRite == null))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			// This field is always an array ...
			if (pLeft.ComponentLoad != null)
			{
				// This follows the same rule as the other list comparers. Null and empty arrays
				// differ, and the component loads are compared in order.
				if (pRite.ComponentLoad != null)
				{
					// This length check guards the pRite indexing inside the loop.
					if (pLeft.ComponentLoad.Length != pRite.ComponentLoad.Length)
						return false;

					for (int i = 0; (i < pLeft.ComponentLoad.Length); i++)
					{

						ComponentLoadType lLeft = pLeft.ComponentLoad[i];
						if (lLeft != null)
						{
							ComponentLoadType lRite = pRite.ComponentLoad[i];
							if (lRite != null)
							{
								// Each entry is compared as a ComponentLoadType, so fields added
								// by derived load types such as PedestrianLoadType are not checked
								// from a list.
								if (!this.ComponentLoadType_op_Equality(lLeft, lRite))
									return false;
							}
							else
								return false;

						} // one of them can be null in which case
						else // is not
							if (pRite.ComponentLoad[i] != null)
							return false;

					} // of for loop.

				} // of if block
				else
					return false;
			} // of if block
			else // There's no value to compare.
				if ((pRite.ComponentLoad != null))
				return false;

			// All done.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool ComponentLoadType_op_Equality(ComponentLoadType pLeft, ComponentLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the ComponentType level.
			if (!this.ComponentType_op_Equality(pLeft, pRite))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.ElementLoadItemListType_op_Equality(pLeft.ElementLoadItemList, pRite.ElementLoadItemList))
				return false;

			// A component load adds only its element load list on top of ComponentType. Two loads
			// with the same element references in the same order are equal.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool PermanentLoadType_op_Equality(PermanentLoadType pLeft, PermanentLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.ComponentLoadType_op_Equality(pLeft, pRite))
				return false;

			// Permanent loads add no fields beyond ComponentLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool DeadLoadType_op_Equality(DeadLoadType pLeft, DeadLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.PermanentLoadType_op_Equality(pLeft, pRite))
				return false;

			// Dead loads add no fields beyond PermanentLoadType. Each level of this chain calls
			// the level above it.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool CompWeightDLType_op_Equality(CompWeightDLType pLeft, CompWeightDLType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.DeadLoadType_op_Equality(pLeft, pRite))
				return false;

			// This type adds nothing beyond DeadLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool StaticLLRSAType_op_Equality(StaticLLRSAType pLeft, StaticLLRSAType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.DeadLoadType_op_Equality(pLeft, pRite))
				return false;

			// This type adds nothing beyond DeadLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool WearSurfDLType_op_Equality(WearSurfDLType pLeft, WearSurfDLType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.DeadLoadType_op_Equality(pLeft, pRite))
				return false;

			// This type adds nothing beyond DeadLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool DiaphragmDLType_op_Equality(DiaphragmDLType pLeft, DiaphragmDLType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.DeadLoadType_op_Equality(pLeft, pRite))
				return false;

			// This type adds nothing beyond DeadLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool PrestressPLType_op_Equality(PrestressPLType pLeft, PrestressPLType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.PermanentLoadType_op_Equality(pLeft, pRite))
				return false;

			// Prestress loads add nothing beyond PermanentLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool TransientLoadType_op_Equality(TransientLoadType pLeft, TransientLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.ComponentLoadType_op_Equality(pLeft, pRite))
				return false;

			// Transient loads add nothing beyond ComponentLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool LiveLoadType_op_Equality(LiveLoadType pLeft, LiveLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.TransientLoadType_op_Equality(pLeft, pRite))
				return false;

			// Live loads add nothing beyond TransientLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool PedestrianLoadType_op_Equality(PedestrianLoadType pLeft, PedestrianLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.LiveLoadType_op_Equality(pLeft, pRite))
				return false;

			// Equality in our own fields.
			if (!this.DoubleCompare(pLeft.Intensity, pRite.Intensity))
				return false;

			// Intensity is the only field a pedestrian load adds. It is checked after the whole
			// base chain has matched.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool VehicularLoadType_op_Equality(VehicularLoadType pLeft, VehicularLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.LiveLoadType_op_Equality(pLeft, pRite))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.DesignLLItemListType_op_Equality(pLeft.DesignLLItemList, pRite.DesignLLItemList))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.LLDistributionFactorsType_op_Equality(pLeft.LLDistributionFactors, pRite.LLDistributionFactors))
				return false;

			// A vehicular load must match on its design live-load items and on its distribution
			// factors as well as on its base fields.
			return true;
		}


		//---------------------------------------------------------------------------
		public virtual bool LLDistributionFactorsType_op_Equality(LLDistributionFactorsType pLeft, LLDistributionFactorsType pRite)
		{

			// Left and right hand sides are not the same objects.
			if (!ReferenceEquals(pLeft, pRite))
			{
				// left or right hand sides might be null (but not both)
				if (pLeft != null && pRite != null)
				{
					//compare the distribution factor item lists
					if (!(this.LLDistribFactorItemListType_op_Equality(pLeft.LLDistribFactorItemList, pRite.LLDistribFactorItemList)))
					{
						// The factor item list is compared first, so a difference there returns
						// before the impact and curb values are read.
						return false;
					}

					//compare the user impact flag
					if (!(this.BoolCompare(pLeft.UserInpact, pRite.UserInpact)))
						return false;

					//compare the impact factor value
					if (!(this.DoubleCompare(pLeft.InpactFactor, pRite.InpactFactor)))
						return false;

					//compare the left curb width
					if (!(this.DoubleCompare(pLeft.LeftCurbWidth, pRite.LeftCurbWidth)))
						return false;

					//compare the right curb width
					if (!(this.DoubleCompare(pLeft.RightCurbWidth, pRite.RightCurbWidth)))
						return false;

					// Reaching this point means the list, the impact flag, the impact factor and
					// both curb widths all agree.
					return true;
				}
				else
					return false;
			}
			else
				return true;
		}

		//---------------------------------------------------------------------------

		public virtual bool ShrinkageTLType_op_Equality(ShrinkageTLType pLeft, ShrinkageTLType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.TransientLoadType_op_Equality(pLeft, pRite))
				return false;

			// Shrinkage loads add nothing beyond TransientLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool TemperatureLoadType_op_Equality(TemperatureLoadType pLeft, TemperatureLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.TransientLoadType_op_Equality(pLeft, pRite))
				return false;

			// Temperature loads add nothing beyond TransientLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool TempUniformLoadType_op_Equality(TempUniformLoadType pLeft, TempUniformLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.TemperatureLoadType_op_Equality(pLeft, pRite))
				return false;

			// This type adds nothing beyond TemperatureLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool TempGradientLoadType_op_Equality(TempGradientLoadType pLeft, TempGradientLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.TemperatureLoadType_op_Equality(pLeft, pRite))
				return false;

			// This type adds nothing beyond TemperatureLoadType.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool ElementLoadItemListType_op_Equality(ElementLoadItemListType pLeft, ElementLoadItemListType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Left or right hand sides are null objects.
			if ((pLeft == null) || (pRite == null))
				return false;

			// Equality w/ respect to the child objects.
			if (!this.BaseType_op_Equality(pLeft, pRite))
				return false;

			// This field is always an array ...
			if (pLeft.ElementLoadItem != null)
			{
				// This follows the same rule as the other list comparers. Null and empty arrays
				// differ, and the element load items are compared in order.
				if (pRite.ElementLoadItem != null)
				{
					// This length check keeps the pRite index inside the loop within range.
					if (pLeft.ElementLoadItem.Length != pRite.ElementLoadItem.Length)
						return false;

					for (int i = 0; (i < pLeft.ElementLoadItem.Length); i++)
					{

						ElementLoadItemType lLeft = pLeft.ElementLoadItem[i];
						// A null slot matches only a null slot at the same index.
						if (lLeft != null)
						{
							ElementLoadItemType lRite = pRite.ElementLoadItem[i];
							if (lRite != null)
							{
								// The first unequal item ends the comparison.
								if (!this.ElementLoadItemType_op_Equality(lLeft, lRite))
									return false;
							}
							else
								return false;

						} // one of them can be null in which case
						else // is not
							if (pRite.ElementLoadItem[i] != null)
							return false;

					} // of for loop.

				} // of if block
				else
					return false;
			} // of if block
			else // There's no value to compare.
				if ((pRite.ElementLoadItem != null))
				return false;

			// All done.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool ElementLoadItemType_op_Equality(ElementLoadItemType pLeft, ElementLoadItemType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality in our own fields.
			if (!this.StringCompare(pLeft.ElementLoadRefID, pRite.ElementLoadRefID))
				return false;


			// Only the element load reference ID is compared, not the element load it names.
			return true;
		}

		//---------------------------------------------------------------------------
		public virtual bool ElementLoadType_op_Equality(ElementLoadType pLeft, ElementLoadType pRite)
		{

			// Left and right hand sides are the same objects.
			if ((pLeft == pRite))
				return true;

			// Equality at the base type level.
			if (!this.CompWithoutDimType_op_Equality(pLeft, pRite))
				return false;

			// Equality in our own fields.
			if (!this.DoubleCompare(pLeft.D1, pRite.D1))
				return false;

			// D1 to D8 are each compared through DoubleCompare, and the first difference ends the
			// check.
			if (!this.DoubleCompare(pLeft.D2, pRite.D2))
				return false;

			if (!this.DoubleCompare(pLeft.D3, pRite.D3))
				return false;

			if (!this.DoubleCompare(pLeft.D4, pRite.D4))
				return false;

			if (!this.DoubleCompare(pLeft.D5, pRite.D5))
				return false;

			if (!this.DoubleCompare(pLeft.D6, pRite.D6))
				return false;

			if (!this.DoubleCompare(pLeft.D7, pRite.D7))
				return false;

			if (!this.DoubleCompare(pLeft.D8, pRite.D8))
				return false;

			// The reference kind and both reference numbers are compared directly.
			if (pLeft.RefType != pRite.RefType)
				return false;

			if (pLeft.RefNo != pRite.RefNo)
				return false;

			if (pLeft.RefNo2 != pRite.RefNo2)
				return false;

			// LoadType is compared directly, like the other plain value fields above it.
			if (pLeft.LoadType != pRite.LoadType)
				return false;

			// The description is part of equality, so two loads differing only in description text
			// are unequal.
			if (!this.StringCompare(pLeft.Description, pRite.Description))
				return false;

			// massForRSA is compared with ==, not through BoolCompare or DoubleCompare. It is the
			// last field, so its result is returned directly.
			return (pLeft.massForRSA == pRite.massForRSA);
		}


		#endregion

	}
}
