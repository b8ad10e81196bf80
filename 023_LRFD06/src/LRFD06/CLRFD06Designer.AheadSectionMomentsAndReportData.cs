/*
 * Supplies the designer's report values, mostly by looking up the current force's name in one of
 * three static dictionaries on CGlobalBracingPointData. Each getter returns one field of the
 * matching entry, wrapped as a double? or a CStringIntermediateResult, or null when there is no
 * force or no entry. The ahead-section getters read dictEBDebugBracingData, the back getters read
 * dictBBDebugBracingData, and the mid getters read dictMBDebugBracingData. The two
 * ComputeAditionalDataForReporting methods pass getters as delegates to
 * mResultCalculator.CalculateIntermediateResult and store each result in a designer field. The
 * values read from mForce, mMember and the m_d/m_b report fields are whatever those members hold
 * when the compute methods run.
 */
using System.Collections.Generic;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
	public partial class CLRFD06Designer<M> : SteelDesignLibrary.CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
	{
		/// <summary>
		/// Returns the cover-plate top flange width from the ahead (EB) entry for the current force
		/// as a string result, or null when there is no force or the force's name has no entry.
		/// </summary>
		private CStringIntermediateResult GetSectAheadCoverTopFlangeWidthAsResult()
		{
			// This guard must come first, because every step below reads mForce.Name.
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			// The scan compares each key to the force name with string ==, which tests value
			// equality. Dictionary keys cannot be null, so a null Name matches no key and the
			// indexer below is never called with a null key.
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						// Keys are unique, so the scan can stop at the first match.
						break;
					}
				}
			}
			if (found)
			{
				// The indexer is reached only after a match, so it cannot throw
				// KeyNotFoundException here.
				return new CStringIntermediateResult(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].coverTopFlangeWidth);
			}
			return null;
		}

		/// <summary>
		/// Uses the same EB lookup as the getter above, but returns the entry's coverTopFlangeThick
		/// string.
		/// </summary>
		private CStringIntermediateResult GetSectAheadCoverTopFlangeThickAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			if (found)
			{
				return new CStringIntermediateResult(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].coverTopFlangeThick);
			}
			return null;
		}

		/// <summary>
		/// Uses the same EB lookup and returns coverBottomFlangeWidth as a string result. Like the
		/// other section-property getters, it checks only mForce, not EndBraceData.
		/// </summary>
		private CStringIntermediateResult GetSectAheadCoverBottomFlangeWidthAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			if (found)
			{
				return new CStringIntermediateResult(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].coverBottomFlangeWidth);
			}
			return null;
		}

		/// <summary>
		/// Uses the same EB lookup and returns coverBottomFlangeThick.
		/// </summary>
		private CStringIntermediateResult GetSectAheadCoverBottomFlangeThickAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			if (found)
			{
				return new CStringIntermediateResult(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].coverBottomFlangeThick);
			}
			return null;
		}

		/// <summary>
		/// Numeric form of the EB lookup. It returns the entry's SlabN as a double?, and null when
		/// there is no force or no entry.
		/// </summary>
		private double? GetSectAheadSlabNAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			// result is used only on the not-found path, because the found branch returns
			// directly. When Name is absent, the method therefore returns null rather than 0.
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].SlabN);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup as GetSectAheadSlabNAsResult and returns SlabWidth.
		/// </summary>
		private double? GetSectAheadSlabWidthAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].SlabWidth);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns the entry's SlabThickness field.
		/// </summary>
		private double? GetSectAheadSlabThickAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].SlabThickness);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns SlabY.
		/// </summary>
		private double? GetSectAheadSlabYAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].SlabY);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns LRTopY. It pairs with GetSectAheadLRTopAreaAsResult,
		/// which reads LRTopArea from the same entry.
		/// </summary>
		private double? GetSectAheadLRTopYAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].LRTopY);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns LRTopArea.
		/// </summary>
		private double? GetSectAheadLRTopAreaAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].LRTopArea);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns LRBottomY.
		/// </summary>
		private double? GetSectAheadLRBottomYAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].LRBottomY);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns LRBottomArea.
		/// </summary>
		private double? GetSectAheadLRBottomAreaAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].LRBottomArea);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns longTermFactor as a double?.
		/// </summary>
		private double? GetSectAheadLongTermFactorAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].longTermFactor);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup, but FyCoversTop is wrapped as a string result rather than a
		/// double?.
		/// </summary>
		private CStringIntermediateResult GetSectAheadMaterialFyCoversTopAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			if (found)
			{
				return new CStringIntermediateResult(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].FyCoversTop);
			}
			return null;
		}

		/// <summary>
		/// Uses the same EB lookup and returns Fyt.
		/// </summary>
		private double? GetSectAheadMaterialFytAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].Fyt);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns Fyw.
		/// </summary>
		private double? GetSectAheadMaterialFywAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].Fyw);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns the entry's Fyc field.
		/// </summary>
		private double? GetSectAheadMaterialFybAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			double? result = null;
			if (found)
			{
				return new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].Fyc);
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and returns FyCoversBottom as a string result.
		/// </summary>
		private CStringIntermediateResult GetSectAheadMaterialFyCoversBottomAsResult()
		{
			if (mForce == null)
			{
				return null;
			}
			bool found = false;
			using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (enumerator.Current == mForce.Name)
					{
						found = true;
						break;
					}
				}
			}
			if (found)
			{
				return new CStringIntermediateResult(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].FyCoversBottom);
			}
			return null;
		}

		/// <summary>
		/// Back-section moment: this reads dictBBDebugBracingData and requires both mForce and
		/// mForce.BeginBraceData to be non-null. For example, a force whose name is in the BB
		/// dictionary but whose BeginBraceData is null still yields null.
		/// </summary>
		private double? GetSectBackMzDC1AsResult()
		{
			double? result = null;
			if (mForce != null && mForce.BeginBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictBBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					// The value is assigned rather than returned, so every path leaves through the
					// single return of result. That return is null unless both guards pass and the
					// name is found.
					result = new double?(CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].mzDC1);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same BB lookup and gate, and returns mzDC2.
		/// </summary>
		private double? GetSectBackMzDC2AsResult()
		{
			double? result = null;
			if (mForce != null && mForce.BeginBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictBBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].mzDC2);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same BB lookup and gate, and returns the entry's mzDW field.
		/// </summary>
		private double? GetSectBackMzDCWAsResult()
		{
			double? result = null;
			if (mForce != null && mForce.BeginBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictBBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].mzDW);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same BB lookup and gate, and returns mzLLIp.
		/// </summary>
		private double? GetSectBackMzLLIpAsResult()
		{
			double? result = null;
			if (mForce != null && mForce.BeginBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictBBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].mzLLIp);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same BB lookup and gate, and returns mzLLIm.
		/// </summary>
		private double? GetSectBackMzLLImAsResult()
		{
			double? result = null;
			if (mForce != null && mForce.BeginBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictBBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictBBDebugBracingData[mForce.Name].mzLLIm);
				}
			}
			return result;
		}

		/// <summary>
		/// Mid-section moment: this reads dictMBDebugBracingData and is gated on MiddleBraceData
		/// instead of BeginBraceData. Otherwise it follows the back-section pattern.
		/// </summary>
		private double? GetSectMidMzDC1AsResult()
		{
			double? result = null;
			if (mForce != null && mForce.MiddleBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictMBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].mzDC1);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same MB lookup and gate, and returns mzDC2.
		/// </summary>
		private double? GetSectMidMzDC2AsResult()
		{
			double? result = null;
			if (mForce != null && mForce.MiddleBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictMBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].mzDC2);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same MB lookup and gate, and returns mzDW.
		/// </summary>
		private double? GetSectMidMzDCWAsResult()
		{
			double? result = null;
			if (mForce != null && mForce.MiddleBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictMBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].mzDW);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same MB lookup and gate, and returns mzLLIp.
		/// </summary>
		private double? GetSectMidMzLLIpAsResult()
		{
			double? result = null;
			if (mForce != null && mForce.MiddleBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictMBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].mzLLIp);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same MB lookup and gate, and returns mzLLIm.
		/// </summary>
		private double? GetSectMidMzLLImAsResult()
		{
			double? result = null;
			if (mForce != null && mForce.MiddleBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictMBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictMBDebugBracingData[mForce.Name].mzLLIm);
				}
			}
			return result;
		}

		/// <summary>
		/// Ahead-section moment: this reads dictEBDebugBracingData and, unlike the EB
		/// section-property getters above, also requires EndBraceData to be non-null.
		/// </summary>
		private double? GetSectAheadMzDC1AsResult()
		{
			double? result = null;
			if (mForce != null && mForce.EndBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].mzDC1);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and EndBraceData gate, and returns mzDC2.
		/// </summary>
		private double? GetSectAheadMzDC2AsResult()
		{
			double? result = null;
			if (mForce != null && mForce.EndBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].mzDC2);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and gate, and returns the entry's mzDW field.
		/// </summary>
		private double? GetSecAheaddMzDCWAsResult()
		{
			double? result = null;
			if (mForce != null && mForce.EndBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].mzDW);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and gate, and returns mzLLIp.
		/// </summary>
		private double? GetSectAheadMzLLIAsResultp()
		{
			double? result = null;
			if (mForce != null && mForce.EndBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].mzLLIp);
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same EB lookup and gate, and returns mzLLIm.
		/// </summary>
		private double? GetSectAheadMzLLImAsResult()
		{
			double? result = null;
			if (mForce != null && mForce.EndBraceData != null)
			{
				bool found = false;
				using (Dictionary<string, BracingPointDebugData>.KeyCollection.Enumerator enumerator = CGlobalBracingPointData.dictEBDebugBracingData.Keys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						if (enumerator.Current == mForce.Name)
						{
							found = true;
							break;
						}
					}
				}
				if (found)
				{
					result = new double?(CGlobalBracingPointData.dictEBDebugBracingData[mForce.Name].mzLLIm);
				}
			}
			return result;
		}
		/// <summary>
		/// Report data for a tub member. Each line hands a getter to CalculateIntermediateResult
		/// and stores what it returns. This version takes the steel area from the five plate areas.
		/// It does not set mIsUsedSectPropertiesInDcComp, the mGetDc*Report fields or
		/// mGetCurrentDsReport, so those keep any earlier value.
		/// </summary>
		private void ComputeAditionalDataForReportingTub()
		{
			mFr = mResultCalculator.CalculateIntermediateResult(GetFr);
			// The area getter here sums the separate left and right top flanges and webs, as a tub
			// section needs, instead of calling GetSumA.
			mAreaOfSteelCrossSection = mResultCalculator.CalculateIntermediateResult(GetAreaOfSteelCrossSectionTub);
			mPhiCLrRep = mResultCalculator.CalculateIntermediateResult(GetLRPhiCAsResultForReporting);
			mPhiSLrRep = mResultCalculator.CalculateIntermediateResult(GetLRPhiSAsResultForReporting);
			mDC1LrRep = mResultCalculator.CalculateIntermediateResult(GetLRDC1AsResultForReporting);
			mDC2LrRep = mResultCalculator.CalculateIntermediateResult(GetLRDC2AsResultForReporting);
			mDWLrRep = mResultCalculator.CalculateIntermediateResult(GetLRDWAsResultForReporting);
			mLLLrRep = mResultCalculator.CalculateIntermediateResult(GetLRLLAsResultForReporting);
			mflDC1LrRep = mResultCalculator.CalculateIntermediateResult(GetLRflDC1AsResultForReporting);
			mflDC2LrRep = mResultCalculator.CalculateIntermediateResult(GetLRflDC2AsResultForReporting);
			mflDWLrRep = mResultCalculator.CalculateIntermediateResult(GetLRflDWAsResultForReporting);
			mflLLLrRep = mResultCalculator.CalculateIntermediateResult(GetLRflLLAsResultForReporting);
			mDC1ShearLrRep = mResultCalculator.CalculateIntermediateResult(GetLRDC1ShearAsResultForReporting);
			mDC2ShearLrRep = mResultCalculator.CalculateIntermediateResult(GetLRDC2ShearAsResultForReporting);
			mDWShearLrRep = mResultCalculator.CalculateIntermediateResult(GetLRDWShearAsResultForReporting);
			mLLShearLrRep = mResultCalculator.CalculateIntermediateResult(GetLRLLShearAsResultForReporting);
		}
		/// <summary>
		/// General report data. It adds the Dc-computation flag, the Dc stress and depth values and
		/// the current Ds to the entries the tub version also fills.
		/// </summary>
		private void ComputeAditionalDataForReporting()
		{
			mFr = mResultCalculator.CalculateIntermediateResult(GetFr);
			// The area here comes from mMember.GetSumA(), not from the per-plate tub sum.
			mAreaOfSteelCrossSection = mResultCalculator.CalculateIntermediateResult(GetAreaOfSteelCrossSection);
			// The boolean flag goes through the same double?-based calculator, so it is stored as
			// 1.0 or 0.0.
			mIsUsedSectPropertiesInDcComp = mResultCalculator.CalculateIntermediateResult(GetIsUsedSectPropertiesInDcCompAsResult);
			mGetDcFcReport = mResultCalculator.CalculateIntermediateResult(GetDcFcAsResult);
			mGetDcFtReport = mResultCalculator.CalculateIntermediateResult(GetDcFtAsResult);
			mGetDcDReport = mResultCalculator.CalculateIntermediateResult(GetDcDAsResult);
			mGetDcTfcReport = mResultCalculator.CalculateIntermediateResult(GetDcTfcAsResult);
			// This reports mCurrentDsUsedInCalc as it stands when the method runs.
			mGetCurrentDsReport = mResultCalculator.CalculateIntermediateResult(GetCurrentDsUsedInComputation);
			mPhiCLrRep = mResultCalculator.CalculateIntermediateResult(GetLRPhiCAsResultForReporting);
			mPhiSLrRep = mResultCalculator.CalculateIntermediateResult(GetLRPhiSAsResultForReporting);
			mDC1LrRep = mResultCalculator.CalculateIntermediateResult(GetLRDC1AsResultForReporting);
			mDC2LrRep = mResultCalculator.CalculateIntermediateResult(GetLRDC2AsResultForReporting);
			mDWLrRep = mResultCalculator.CalculateIntermediateResult(GetLRDWAsResultForReporting);
			mLLLrRep = mResultCalculator.CalculateIntermediateResult(GetLRLLAsResultForReporting);
			mflDC1LrRep = mResultCalculator.CalculateIntermediateResult(GetLRflDC1AsResultForReporting);
			mflDC2LrRep = mResultCalculator.CalculateIntermediateResult(GetLRflDC2AsResultForReporting);
			mflDWLrRep = mResultCalculator.CalculateIntermediateResult(GetLRflDWAsResultForReporting);
			mflLLLrRep = mResultCalculator.CalculateIntermediateResult(GetLRflLLAsResultForReporting);
			mDC1ShearLrRep = mResultCalculator.CalculateIntermediateResult(GetLRDC1ShearAsResultForReporting);
			mDC2ShearLrRep = mResultCalculator.CalculateIntermediateResult(GetLRDC2ShearAsResultForReporting);
			mDWShearLrRep = mResultCalculator.CalculateIntermediateResult(GetLRDWShearAsResultForReporting);
			mLLShearLrRep = mResultCalculator.CalculateIntermediateResult(GetLRLLShearAsResultForReporting);
		}

		/// <summary>
		/// Wraps the m_dGetDcFcReport field, so the result is never null. It reports whatever value
		/// the field holds at call time.
		/// </summary>
		private double? GetDcFcAsResult()
		{
			return new double?(m_dGetDcFcReport);
		}

		/// <summary>
		/// Wraps m_dGetDcFtReport and is never null.
		/// </summary>
		private double? GetDcFtAsResult()
		{
			return new double?(m_dGetDcFtReport);
		}

		/// <summary>
		/// Wraps m_dGetDcDReport and is never null.
		/// </summary>
		private double? GetDcDAsResult()
		{
			return new double?(m_dGetDcDReport);
		}

		/// <summary>
		/// Wraps m_dGetDcTfcReport and is never null.
		/// </summary>
		private double? GetDcTfcAsResult()
		{
			return new double?(m_dGetDcTfcReport);
		}

		/// <summary>
		/// Encodes m_bSectPropertiesUsedInDcCompReport as 1.0 for true and 0.0 for false, so it can
		/// pass through the double?-based result calculator.
		/// </summary>
		private double? GetIsUsedSectPropertiesInDcCompAsResult()
		{
			if (m_bSectPropertiesUsedInDcCompReport)
			{
				return new double?(1.0);
			}
			return new double?(0.0);
		}

		/// <summary>
		/// Returns null without a member. Otherwise it returns the member's GetSumA total.
		/// </summary>
		private double? GetAreaOfSteelCrossSection()
		{
			if (mMember == null)
			{
				return null;
			}
			return new double?(mMember.GetSumA());
		}

		/// <summary>
		/// Adds the five plate areas. For example, top flanges of 10 and 10, webs of 15 and 15 and
		/// a bottom flange of 20 give 70.
		/// </summary>
		private double? GetAreaOfSteelCrossSectionTub()
		{
			if (mMember == null)
			{
				return null;
			}
			// The sum starts at 0.0, so a member whose five areas are all zero reports 0.0, not
			// null.
			double area = 0.0;
			area += mMember.GetAreaTopFlangeLeft();
			area += mMember.GetAreaTopFlangeRight();
			area += mMember.GetAreaWebLeft();
			area += mMember.GetAreaWebRight();
			area += mMember.GetAreaBottomFlange();
			return new double?(area);
		}

		/// <summary>
		/// Never null; it returns the current value of mCurrentDsUsedInCalc.
		/// </summary>
		private double? GetCurrentDsUsedInComputation()
		{
			return new double?(this.mCurrentDsUsedInCalc);
		}

		/// <summary>
		/// Returns the force's Ml_deck, or null when there is no force.
		/// </summary>
		private double? GetMlDeckAsResult()
		{
			if (this.mForce == null)
			{
				return null;
			}
			return new double?(this.mForce.Ml_deck);
		}

		/// <summary>
		/// Returns the force's Ml_fin, or null when there is no force.
		/// </summary>
		private double? GetMlFinAsResult()
		{
			if (this.mForce == null)
			{
				return null;
			}
			return new double?(this.mForce.Ml_fin);
		}

		/// <summary>
		/// Reports slot 0 of mForce.Mz_latBracing_Top. It is null only when there is no force.
		/// </summary>
		private double? GetMzDC1LatTOPAsResult()
		{
			if (this.mForce == null)
			{
				return null;
			}
			// An empty slot is reported as 0.0, so a missing value and a true zero read the same
			// in the report.
			double value = (!this.mForce.Mz_latBracing_Top[0].HasValue) ? 0.0 : this.mForce.Mz_latBracing_Top[0].Value;
			return new double?(value);
		}

		/// <summary>
		/// Same as the slot 0 getter but for slot 1. An empty slot also gives 0.0.
		/// </summary>
		private double? GetMzDC2LatTOPAsResult()
		{
			if (this.mForce == null)
			{
				return null;
			}
			double value = (!this.mForce.Mz_latBracing_Top[1].HasValue) ? 0.0 : this.mForce.Mz_latBracing_Top[1].Value;
			return new double?(value);
		}

		/// <summary>
		/// Same pattern for slot 2 of Mz_latBracing_Top. An empty slot gives 0.0.
		/// </summary>
		private double? GetMzDWLatTOPAsResult()
		{
			if (this.mForce == null)
			{
				return null;
			}
			double value = (!this.mForce.Mz_latBracing_Top[2].HasValue) ? 0.0 : this.mForce.Mz_latBracing_Top[2].Value;
			return new double?(value);
		}
	}
}
