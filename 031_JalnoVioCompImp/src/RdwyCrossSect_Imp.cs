/*
 * Adapters that present roadway cross-section data objects through the IRdwyXSectionList,
 * IRdwyXSection and IRdwyCrossSect interfaces, each holding one data object in m_obj together with
 * the DAL and a caller length unit. Stations, offsets and elevations are kept in feet in the data
 * and converted to and from the caller's unit by m_LengthFac on every get and set. A cross-section
 * adapter hands out a section list, which stores its sections in an array addressed by 1-based
 * positions, where a deletion leaves a null slot instead of shrinking the array. Get...ByPos and
 * Get...ByID fill new data objects through the DAL, while the GetReal... variants wrap the stored
 * object, and Update writes a changed section back and re-sorts. GetSectByStation and RecalcSects
 * derive values between neighbouring sections with DAL interpolation helpers.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Keeps the sections in RdwyXSection as a sparse array: positions are 1-based, and a deleted
	/// section becomes a null slot, so other positions hold until AddSect or Update re-sorts the
	/// array.
	/// </summary>
	public class RdwyXSectionList_Adapter : IRdwyXSectionList
	{
		private RdwyXSectionListType m_obj;
		private IDAL m_pDAL;
		/// <summary>
		/// Passed on to every section adapter this list creates, so those sections read and write
		/// in the same unit as the list.
		/// </summary>
		private Length.Type m_LengthUnits;
		private double m_LengthFac;

		/// <summary>
		/// Starts with no sections (RdwyXSection null) and a Healthy status; pDAL supplies the
		/// copy, compare and interpolation helpers that the other methods rely on.
		/// </summary>
		public RdwyXSectionList_Adapter(IDAL pDAL, Length.Type LengthUnits)
		{
			RdwyXSectionListType tmp_m_Obj = new RdwyXSectionListType();
			m_obj = tmp_m_Obj;
			tmp_m_Obj.Name = null;
			//		pgmgen
			tmp_m_Obj.PgmGen = false;
			//		selected
			tmp_m_Obj.Selected = false;
			tmp_m_Obj.SelectedSpecified = false;
			//		ObjectID
			tmp_m_Obj.ObjectID = null;
			//		Health
			tmp_m_Obj.Health = OM_HealthType.Healthy;
			//		ChangeLog
			tmp_m_Obj.ChangeLog = null;
			//		Any
			tmp_m_Obj.Any = null;
			//		OBM Sync ID
			tmp_m_Obj.OBMSyncID = null;

			// member def

			tmp_m_Obj.RdwyXSection = null;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
		}

		/// <summary>
		/// Returns an empty string rather than null when no name is stored.
		/// </summary>
		public virtual string Name()
		{
			string s = "";
			if (m_obj.Name != null)
			{
				s = m_obj.Name;
			}

			return s;
		}

		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}

		/// <summary>
		/// Counts only non-null slots, so after a delete the count drops while the array length,
		/// and with it the highest accepted position, does not.
		/// </summary>
		public virtual int NumberOfSects()
		{
			int k, n = 0;
			if (m_obj.RdwyXSection != null)
				for (k = 1; k <= m_obj.RdwyXSection.Length; k++)
					if (m_obj.RdwyXSection[k - 1] != null)
						n++;
			return n;
		}

		/// <summary>
		/// Stores a clone of the given section's data rather than the caller's object; the array
		/// grows by one slot on each call and is then sorted with myRdwyXSectionSorterClass, so the
		/// new section's position is known only after the call.
		/// </summary>
		public virtual void AddSect(IRdwyXSection pSect)
		{
			RdwyXSectionType[] ta, rdwyXSection;
			int i;
			RdwyXSectionListType obj;

            System.Collections.IComparer sorter = new myRdwyXSectionSorterClass();

			obj = m_obj;
			rdwyXSection = obj.RdwyXSection;
			if (rdwyXSection == null)
			{
				// The first section goes into a fresh one-element array, which needs no sort.
				obj.RdwyXSection = new RdwyXSectionType[1];
				m_obj.RdwyXSection[0] = (RdwyXSectionType) pSect.ObjModelData().Clone();
			}
			else
			{
				i = rdwyXSection.Length;
				ta = new RdwyXSectionType[i + 1];
				// Copies the existing slots, deleted null ones included, so deletions carry over
				// into the larger array.
				rdwyXSection.CopyTo(ta, 0);
				ta[i] = (RdwyXSectionType) pSect.ObjModelData().Clone();
				m_obj.RdwyXSection = ta;
				Array.Sort(m_obj.RdwyXSection, sorter);
			}
		}

		/// <summary>
		/// Returns a new adapter whose data is filled by RdwyXSectionTypeCopy from the stored slot,
		/// so it does not wrap the stored object; RecalcSects and ChangeSign send changes made to
		/// such results back through Update. Positions past the array length give null.
		/// </summary>
		public virtual IRdwyXSection GetSectByPos(int pos)
		{
			IRdwyXSection sect = null, cp;

			if ((m_obj.RdwyXSection != null) && (pos <= m_obj.RdwyXSection.Length))
			{
				cp = new RdwyXSection_Adapter(m_pDAL, m_LengthUnits);
				m_pDAL.RdwyXSectionTypeCopy((RdwyXSectionType) cp.ObjModelData(), m_obj.RdwyXSection[(pos) - 1]);
				sect = cp;
			}

			return sect;
		}

		/// <summary>
		/// Linear search comparing each live slot's ObjectID, converted with Convert.ToInt32, to
		/// ID; deleted slots are skipped, the first match wins, and the result is filled like
		/// GetSectByPos.
		/// </summary>
		public virtual IRdwyXSection GetSectByID(int ID)
		{
			int cntr, loc;
			IRdwyXSection cp;
			RdwyXSectionType data;
			IRdwyXSection sect = null;

			if (m_obj.RdwyXSection != null)
			{
				for (cntr = 1, loc = 0; cntr <= m_obj.RdwyXSection.Length; cntr++, loc++)
				{
					data = m_obj.RdwyXSection[loc];
					if (data != null)
					{
						if (Convert.ToInt32(data.ObjectID) == ID)
						{
							cp = new RdwyXSection_Adapter(m_pDAL, m_LengthUnits);
							m_pDAL.RdwyXSectionTypeCopy((RdwyXSectionType) cp.ObjModelData(), m_obj.RdwyXSection[(cntr) - 1]);
							sect = cp;
							break;
						}
					}
				}
			}

			return sect;
		}

		/// <summary>
		/// Walks adjacent position pairs (1,2), (2,3) and so on; the first pair whose stations
		/// bound sta, as judged by DoubleBounded, decides the result, and a pair with a deleted
		/// slot on either side is never considered. Returns null when no pair bounds sta.
		/// </summary>
		public virtual unsafe IRdwyXSection GetSectByStation(double sta, int *pos)
		{
			int i;
			IRdwyXSection pv1, pv2, pv;
			int n1;
			IRdwyPlane pln1, pln2;
			IRdwyPlaneList pl1, pl2;
			double sta1, sta2;
			IRdwyPlane pNewPlane;
			double rd, rs, bsta, esta;
			int n2;
			IRdwyPlaneList pl;


			IRdwyXSection sect = null;

			*pos = 0;

			if (m_obj.RdwyXSection != null)
			{
				for (i = 1; i < m_obj.RdwyXSection.Length; i++)
				{
					if ((m_obj.RdwyXSection[i - 1] != null) && (m_obj.RdwyXSection[i] != null))
					{
						pv1 = GetSectByPos(i);
						pv2 = GetSectByPos(i + 1);
						if ((pv1 == null) || (pv2 == null))
							continue;
						sta1 = pv1.BegSta();
						sta2 = pv2.BegSta();
						if (m_pDAL.DoubleBounded(sta, sta1, sta2))
						{
							pv = new RdwyXSection_Adapter(m_pDAL, m_LengthUnits);
							// A match on either end, judged by DoubleCompare, returns that stored
							// section's data instead of an interpolated one.
							if (m_pDAL.DoubleCompare(sta, pv1.BegSta()))
							{
								m_pDAL.RdwyXSectionTypeCopy((RdwyXSectionType) pv.ObjModelData(),
														   m_obj.RdwyXSection[(i) - 1]);
								*pos = i;
							}
							else if (m_pDAL.DoubleCompare(sta, pv2.BegSta()))
							{
								m_pDAL.RdwyXSectionTypeCopy((RdwyXSectionType) pv.ObjModelData(),
														   m_obj.RdwyXSection[i]);
								*pos = i + 1;
							}
							else
							{
								// Otherwise a new section is built at sta: PGNode is the integer
								// average (nodes 3 and 4 give 3), and PGElev and PGOff take the
								// plain midpoint of the pair regardless of where sta falls, so
								// elevations 10 and 20 give 15.
								pv.BegSta(sta);
								pv.PGNode((pv2.PGNode() + pv1.PGNode()) / 2);
								pv.PGElev((pv2.PGElev() + pv1.PGElev()) * 0.5);
								pv.PGOff((pv2.PGOff() + pv1.PGOff()) * 0.5);
								m_pDAL.CreateRdwyPlaneList();
								m_pDAL.CreateRdwyPlaneList();
								pl = m_pDAL.CreateRdwyPlaneList();
								m_pDAL.CreateRdwyPlane();
								m_pDAL.CreateRdwyPlane();
								pl1 = pv1.RdwyPlaneList();
								pl2 = pv2.RdwyPlaneList();
								if ((pl1 != null) && (pl2 != null))
								{
									// Only as many planes as the shorter list holds are
									// interpolated, so extra planes in the longer list are
									// dropped; if either list is missing, the new section gets no
									// plane list.
									n1 = m_pDAL.MinInt(pl1.NumberOfPlanes(), pl2.NumberOfPlanes());
									for (n2 = 1; n2 <= n1; n2++)
									{
										// bsta is the pair's station span and esta the distance of
										// sta from the first station; with stations 100 and 200
										// and sta 150 these are 100 and 50, passed to
										// DoubleVarIntp with the Jump variation type for each
										// plane's distance and slope.
										esta = sta - sta1;
										bsta = sta2 - sta1;
										pln1 = pl1.GetRealPlaneByPos(n2);
										pln2 = pl2.GetRealPlaneByPos(n2);
										pNewPlane = m_pDAL.CreateRdwyPlane();
										rd = m_pDAL.DoubleVarIntp(pln1.Distance(), pln2.Distance(), bsta, esta,
																  XSecVarType.Jump);
										pNewPlane.Distance(rd);
										rs = m_pDAL.DoubleVarIntp(pln1.Slope(), pln2.Slope(), bsta, esta,
																  XSecVarType.Jump);
										pNewPlane.Slope(rs);
										pl.AddPlane(pNewPlane);
									}
									pv.RdwyPlaneList(pl);
								}
							}

							sect = pv;
							break;
						}
					}
				}
			}

			return sect;
		}

		/// <summary>
		/// Unlike GetSectByPos, the returned adapter wraps the stored object itself, so setters
		/// called on it change the list directly, without Update.
		/// </summary>
		public virtual IRdwyXSection GetRealSectByPos(int pos)
		{
			IRdwyXSection sect = null, cp;

			if ((m_obj.RdwyXSection != null) && (pos <= m_obj.RdwyXSection.Length))
			{
				cp = new RdwyXSection_Adapter(m_pDAL, m_LengthUnits);
				cp.ObjModelData(m_obj.RdwyXSection[(pos) - 1]);
				sect = cp;
			}

			return sect;
		}

		/// <summary>
		/// Same search as GetSectByID, but the result wraps the stored object.
		/// </summary>
		public virtual IRdwyXSection GetRealSectByID(int ID)
		{
			int cntr, loc;
			IRdwyXSection cp;
			RdwyXSectionType data;
			IRdwyXSection sect = null;

			if (m_obj.RdwyXSection != null)
			{
				for (cntr = 1, loc = 0; cntr <= m_obj.RdwyXSection.Length; cntr++, loc++)
				{
					data = m_obj.RdwyXSection[loc];
					if (data != null)
					{
						if (Convert.ToInt32(data.ObjectID) == ID)
						{
							cp = new RdwyXSection_Adapter(m_pDAL, m_LengthUnits);
							cp.ObjModelData(m_obj.RdwyXSection[(cntr) - 1]);
							sect = cp;
							break;
						}
					}
				}
			}

			return sect;
		}

		/// <summary>
		/// Nulls the slot instead of removing it, so every other section keeps its position;
		/// positions past the end are ignored.
		/// </summary>
		public virtual void DeleteSectByPos(int pos)
		{
			if ((m_obj.RdwyXSection != null) && (pos <= m_obj.RdwyXSection.Length))
			{
				m_obj.RdwyXSection[pos - 1] = null;
			}
		}

		/// <summary>
		/// Nulls only the first live slot whose ObjectID converts to ID.
		/// </summary>
		public virtual void DeleteSectByID(int ID)
		{
			int cntr, loc;
			RdwyXSectionType data;

			if (m_obj.RdwyXSection != null)
			{
				for (cntr = 1, loc = 0; cntr <= m_obj.RdwyXSection.Length; cntr++, loc++)
				{
					data = m_obj.RdwyXSection[loc];
					if (data != null)
					{
						if (Convert.ToInt32(data.ObjectID) == ID)
						{
							m_obj.RdwyXSection[(cntr) - 1] = null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Leaves the list in the same state as a new adapter, with RdwyXSection null.
		/// </summary>
		public virtual void ResetSects()
		{
			int i;
			RdwyXSectionType[] rdwyXSection;

			rdwyXSection = m_obj.RdwyXSection;
			if (rdwyXSection != null)
			{
				for (i = 1; i <= rdwyXSection.Length; i++)
				{
					m_obj.RdwyXSection[i - 1] = null;
				}
			}

			m_obj.RdwyXSection = null;
		}

		/// <summary>
		/// For each live section, fills the plane at planeNum when its distance or its slope is not
		/// user input, taking values from the nearest sections before and after it whose plane at
		/// planeNum holds that value as user input.
		/// </summary>
		public virtual void RecalcSects(int planeNum)
		{
			int i, n2;
			IRdwyPlane pln;
			IRdwyPlane dPln, sPln;
			double topOffset, botOffset;
			IRdwyXSection sect;
			double myDist = 0.0;
			bool haveD1d, haveD2d;
			int i1;
			IRdwyXSection sect1, sect2;
			double mySlope = 0.0;
			double sdsta2 = 0.0, ssta2 = 0.0;
			double dist_constantSta = 0.0, slope_constantSta = 0.0;
			double dist_constant = 0.0, slope_constant = 0.0;
			bool have_d1d, have_d2d;
			IRdwyPlaneList planeList;
			RdwyXSectionType[] rdwyXSectionList;

			rdwyXSectionList = m_obj.RdwyXSection;
			if (rdwyXSectionList != null)
			{
				for (i = 1; i <= rdwyXSectionList.Length; i++)
				{
					if (m_obj.RdwyXSection[i - 1] != null)
					{
						sect = GetSectByPos(i);
						planeList = sect.RdwyPlaneList();
						pln = (planeList != null) ? planeList.GetPlaneByPos(planeNum) : null;
						if ((pln != null) && (!(pln.DistUserInput()) || !(pln.SlopeUserInput())))
						{
							haveD2d = false;
							have_d2d = false;
							// Walks backward from the section itself to position 1; the have flags
							// stop later hits from overwriting, so the nearest anchor at or before
							// position i is kept, separately for distance and for slope.
							for (n2 = i; n2 >= 1; n2--)
							{
								sect2 = GetRealSectByPos(n2);
								dPln = (m_obj.RdwyXSection[n2 - 1] != null) ? sect2.RdwyPlaneList()?.GetRealPlaneByPos(planeNum) : null;
								if (dPln != null)
								{
									if (!(pln.DistUserInput()) && !haveD2d &&
										(dPln.DistUserInput()))
									{
										haveD2d = true;
										dist_constantSta = sect2.BegSta();
										dist_constant = dPln.Distance();
									}

									if (!(pln.SlopeUserInput()) && !have_d2d &&
										(dPln.SlopeUserInput()))
									{
										have_d2d = true;
										slope_constantSta = sect2.BegSta();
										slope_constant = dPln.Slope();
									}
								}
							}
					
							haveD1d = false;
							have_d1d = false;
							// Same search forward to the end of the array, keeping the nearest
							// anchor at or after position i.
							for (i1 = i; i1 <= rdwyXSectionList.Length; i1++)
							{
								sect1 = GetRealSectByPos(i1);
								sPln = (m_obj.RdwyXSection[i1 - 1] != null) ? sect1.RdwyPlaneList()?.GetRealPlaneByPos(planeNum) : null;
								if (sPln != null)
								{
									if (!(pln.DistUserInput()) && !haveD1d &&
										(sPln.DistUserInput()))
									{
										haveD1d = true;
										sdsta2 = sect1.BegSta();
										myDist = sPln.Distance();
									}

									if (!(pln.SlopeUserInput()) && !have_d1d &&
										(sPln.SlopeUserInput()))
									{
										have_d1d = true;
										ssta2 = sect1.BegSta();
										mySlope = sPln.Slope();
									}
								}
							}

							// With anchors on both sides the distance comes from DoubleVarIntp
							// over the span between the anchors' stations at this section's offset
							// from the back anchor; with one anchor its value is copied; with none
							// the current distance stays.
							if (!(pln.DistUserInput()))
							{
								if (haveD2d)
								{
									if (haveD1d)
										botOffset =
											m_pDAL.DoubleVarIntp(dist_constant, myDist,
																 (sdsta2 - dist_constantSta),
																 (sect.BegSta() - dist_constantSta),
																 XSecVarType.Jump);
									else
										botOffset = dist_constant;
								}
								else if (haveD1d)
									botOffset = myDist;
								else
									botOffset = pln.Distance();
								pln.Distance(botOffset);
								// The value is flagged as user input, so once Update has written
								// it back, sections later in this pass can find this one as an
								// anchor.
								pln.DistUserInput(true);
							}

							// Slope follows the same rule as distance, using its own anchors.
							if (!(pln.SlopeUserInput()))
							{
								if (have_d2d)
								{
									if (have_d1d)
										topOffset =
											m_pDAL.DoubleVarIntp(slope_constant, mySlope,
																 (ssta2 - slope_constantSta),
																 (sect.BegSta() - slope_constantSta),
																 XSecVarType.Jump);
									else
										topOffset = slope_constant;
								}
								else if (have_d1d)
									topOffset = mySlope;
								else
									topOffset = pln.Slope();
								pln.Slope(topOffset);
								pln.SlopeUserInput(true);
							}

							planeList.Update(pln, planeNum);
							sect.RdwyPlaneList(planeList);
							Update(sect, i);
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes obj's data over the stored section at pos only when the DAL reports a difference,
		/// adds a change log entry on the stored object, and re-sorts, after which a position held
		/// by the caller may point at a different section.
		/// </summary>
		public virtual void Update(IRdwyXSection obj, int pos)
		{
			IRdwyXSection pv;
			RdwyXSectionListType pl;
			System.Collections.IComparer sorter;

			pl = m_obj;

			sorter = new myRdwyXSectionSorterClass();

			// pos is 1-based; a pos past the array length makes the call do nothing.
			if ((pl != null) && (obj != null) && (pos <= pl.RdwyXSection.Length))
			{
				pv = GetRealSectByPos(pos);
				if (pv != null)
				{
					if (!(m_pDAL.RdwyXSectionType_op_Equality((RdwyXSectionType) pv.ObjModelData(),
															 (RdwyXSectionType) obj.ObjModelData())))
					{
						m_pDAL.RdwyXSectionTypeCopy((RdwyXSectionType) pv.ObjModelData(),
												   (RdwyXSectionType) obj.ObjModelData());
						m_pDAL.DoUpdateChangeLogEntry(pv.ObjModelData());
						Array.Sort(m_obj.RdwyXSection, sorter);
					}
				}
				else
					throw new System.ApplicationException("RdwyXSection at that pos does not exist");
			}
		}
	
		/// <summary>
		/// Adds a copy of every section of the other list, in station order, and returns the count
		/// after the merge.
		/// </summary>
		public virtual int CombineWith(IRdwyXSectionList list)
		{
			// The other list's raw slots are read only to learn which positions are live; each
			// section is then fetched through GetSectByPos and stored by AddSect, which sorts
			// after every add.
			RdwyXSectionType[] pSects = (list != null) ? ((RdwyXSectionListType) list.ObjModelData()).RdwyXSection : null;
			if (pSects != null)
			{
				// Positions count the deleted slots, so every slot is read and the empty ones are skipped.
				for (int i = 1; i <= pSects.Length; i++)
				{
					if (pSects[i - 1] != null)
						AddSect(list.GetSectByPos(i));
				}
			}
			return NumberOfSects();
		}

		/// <summary>
		/// Calls ChangeSign on each live section's plane list and writes each section back through
		/// Update; returns the count of live sections.
		/// </summary>
		public virtual int ChangeSign()
		{
			int i;
			IRdwyXSection pv;
			IRdwyPlaneList pl;
			RdwyXSectionType[] rdwyXSectionList;

			rdwyXSectionList = m_obj.RdwyXSection;
			if (rdwyXSectionList != null)
			{
				for (i = 1; i <= rdwyXSectionList.Length; i++)
				{
					if (m_obj.RdwyXSection[i - 1] != null)
					{
						pv = GetSectByPos(i);
						if (pv != null)
						{
							pl = pv.RdwyPlaneList();
							if (pl != null)
							{
								pl.ChangeSign();
								pv.RdwyPlaneList(pl);
							}

							Update(pv, i);
						}
					}
				}
			}

			return (NumberOfSects());
		}

		/// <summary>
		/// Selection is delegated to the DAL with this adapter; nothing happens when no DAL was
		/// given.
		/// </summary>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			IDAL pDAL;

			pDAL = m_pDAL;
			if (pDAL != null)
			{
				pDAL.Selected(this, TF);
			}
		}

		/// <summary>
		/// Returns the wrapped data object itself; ObjModelData(BaseType) replaces it, re-pointing
		/// the adapter at other list data.
		/// </summary>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}

		public virtual void ObjModelData(BaseType pObj)
		{
			m_obj = (RdwyXSectionListType) pObj;
		}
	}

	/// <summary>
	/// Wraps one RdwyXSectionType; station, offset and elevation are converted on each access,
	/// while PGNode is a plain count and is not scaled.
	/// </summary>
	public class RdwyXSection_Adapter : IRdwyXSection
	{
		private RdwyXSectionType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		/// <summary>
		/// Feet per caller unit: setters multiply by it and getters divide, so with a factor of 2 a
		/// station set as 10 is stored as 20 and read back as 10.
		/// </summary>
		private double m_LengthFac;

		/// <summary>
		/// Values start at zero with their Specified flags false and PGNode at 1; each setter below
		/// sets its Specified flag, so a value counts as given only after a setter call.
		/// </summary>
		public RdwyXSection_Adapter(IDAL pDAL, Length.Type LengthUnits)
		{
			RdwyXSectionType tmp_m_Obj = new RdwyXSectionType();
			m_obj = tmp_m_Obj;
			tmp_m_Obj.Name = null;
			//		pgmgen
			tmp_m_Obj.PgmGen = false;
			//		selected
			tmp_m_Obj.Selected = false;
			tmp_m_Obj.SelectedSpecified = false;
			//		ObjectID
			tmp_m_Obj.ObjectID = null;
			//		Health
			tmp_m_Obj.Health = OM_HealthType.Healthy;
			//		ChangeLog
			tmp_m_Obj.ChangeLog = null;
			//		Any
			tmp_m_Obj.Any = null;
			//		OBM Sync ID
			tmp_m_Obj.OBMSyncID = null;

			// member def
			tmp_m_Obj.BegSta = 0.0;
			tmp_m_Obj.BegStaSpecified = false;
			tmp_m_Obj.PGNode = 1;
			tmp_m_Obj.PGNodeSpecified = false;
			tmp_m_Obj.PGOff = 0.0;
			tmp_m_Obj.PGOffSpecified = false;
			tmp_m_Obj.PGElev = 0.0;
			tmp_m_Obj.PGElevSpecified = false;
			tmp_m_Obj.RdwyPlaneList = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
		}

		public virtual string Name()
		{
			string s = "";
			if (m_obj.Name != null)
			{
				s = m_obj.Name;
			}

			return s;
		}

		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}

		public virtual double BegSta()
		{
			return (m_obj.BegSta / m_LengthFac);
		}

		public virtual void BegSta(double s)
		{
			m_obj.BegSta = m_LengthFac * (s);
			m_obj.BegStaSpecified = true;
		}

		public virtual int PGNode()
		{
			return (m_obj.PGNode);
		}

		public virtual void PGNode(int n)
		{
			m_obj.PGNode = n;
			m_obj.PGNodeSpecified = true;
		}

		public virtual double PGOff()
		{
			return (m_obj.PGOff / m_LengthFac);
		}

		public virtual void PGOff(double o)
		{
			m_obj.PGOff = m_LengthFac * (o);
			m_obj.PGOffSpecified = true;
		}

		public virtual double PGElev()
		{
			return (m_obj.PGElev / m_LengthFac);
		}

		public virtual void PGElev(double e)
		{
			m_obj.PGElev = m_LengthFac * (e);
			m_obj.PGElevSpecified = true;
		}

		/// <summary>
		/// Returns null when the section has no plane list; otherwise a new adapter on each call,
		/// handed the stored plane list.
		/// </summary>
		public virtual IRdwyPlaneList RdwyPlaneList()
		{
			IRdwyPlaneList obj = null;

			if (m_obj.RdwyPlaneList != null)
			{
				obj = new RdwyPlaneList_Adapter(m_pDAL, m_LengthUnits);
				obj.ObjModelData(m_obj.RdwyPlaneList);
			}

			return obj;
		}

		/// <summary>
		/// Stores a new RdwyPlaneListType filled by RdwyPlaneListTypeCopy from the given list,
		/// rather than the caller's data object.
		/// </summary>
		public virtual void RdwyPlaneList(IRdwyPlaneList pRdwyPlaneList)
		{
			RdwyPlaneListType objModelData = new RdwyPlaneListType();
			m_pDAL.RdwyPlaneListTypeCopy(objModelData, (RdwyPlaneListType) pRdwyPlaneList.ObjModelData());
			m_obj.RdwyPlaneList = objModelData;
		}

		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}

		public virtual void ObjModelData(BaseType pObj)
		{
			m_obj = (RdwyXSectionType) pObj;
		}
	}
	
	/// <summary>
	/// Ties a section list to an alignment by AlignmentRefName; the IsModel flag lives only in
	/// m_isModel on the adapter, not in the data object, so ObjModelData does not carry it and a
	/// new adapter over the same data starts with false.
	/// </summary>
	public class RdwyCrossSect_Adapter : IRdwyCrossSect
	{
		private RdwyCrossSectType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private bool m_isModel;

		public RdwyCrossSect_Adapter(IDAL pDAL, Length.Type LengthUnits)
		{
			RdwyCrossSectType tmp_m_Obj = new RdwyCrossSectType();
			m_obj = tmp_m_Obj;
			tmp_m_Obj.Name = null;
			//		pgmgen
			tmp_m_Obj.PgmGen = false;
			//		selected
			tmp_m_Obj.Selected = false;
			tmp_m_Obj.SelectedSpecified = false;
			//		ObjectID
			tmp_m_Obj.ObjectID = null;
			//		Health
			tmp_m_Obj.Health = OM_HealthType.Healthy;
			//		ChangeLog
			tmp_m_Obj.ChangeLog = null;
			//		Any
			tmp_m_Obj.Any = null;
			//		OBM Sync ID
			tmp_m_Obj.OBMSyncID = null;

			// member def

			tmp_m_Obj.RdwyXSectionList = null;

			tmp_m_Obj.AlignmentRefName = null;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
			m_isModel = false;
		}

		public virtual string Name()
		{
			string s = "";
			if (m_obj.Name != null)
			{
				s = m_obj.Name;
			}

			return s;
		}

		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}

		/// <summary>
		/// Returns null when no list is stored; otherwise a new list adapter on each call over the
		/// stored list data, using this adapter's unit.
		/// </summary>
		public virtual IRdwyXSectionList RdwyXSectionList()
		{
			IRdwyXSectionList obj = null;

			if (m_obj.RdwyXSectionList != null)
			{
				obj = new RdwyXSectionList_Adapter(m_pDAL, m_LengthUnits);
				obj.ObjModelData(m_obj.RdwyXSectionList);
			}

			return obj;
		}

		/// <summary>
		/// Stores a new RdwyXSectionListType filled by RdwyXSectionListTypeCopy rather than the
		/// caller's data object.
		/// </summary>
		public virtual void RdwyXSectionList(IRdwyXSectionList pRdwyXSectionList)
		{
			RdwyXSectionListType objModelData = new RdwyXSectionListType();
			m_pDAL.RdwyXSectionListTypeCopy(objModelData, (RdwyXSectionListType) pRdwyXSectionList.ObjModelData());
			m_obj.RdwyXSectionList = objModelData;
		}

		public virtual string AlignmentRefName()
		{
			string s = "";
			if (m_obj.AlignmentRefName != null)
			{
				s = m_obj.AlignmentRefName;
			}

			return s;
		}

		public virtual void AlignmentRefName(string name)
		{
			m_obj.AlignmentRefName = name;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsModel()
		{
			return m_isModel;
		}

		public virtual void IsModel([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			m_isModel = flag;
		}

		/// <summary>
		/// Selects this cross section through the DAL, then passes the same flag on to its section
		/// list, if one is stored.
		/// </summary>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			IRdwyXSectionList pList;
			IDAL pDAL;

			pDAL = m_pDAL;
			if (pDAL != null)
			{
				pDAL.Selected(this, TF);
			}

			pList = RdwyXSectionList();
			if (pList != null)
			{
				pList.SelectAll(TF);
			}
		}
		
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}

		public virtual void ObjModelData(BaseType pObj)
		{
			m_obj = (RdwyCrossSectType) pObj;
		}
	}
}
