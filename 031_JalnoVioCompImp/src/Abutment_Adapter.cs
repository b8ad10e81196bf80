using System;
using System.Globalization;
using System.Text;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Summary description for Abutment_Adapter.
	/// </summary>
	public class Abutment_Adapter : JalnoVio.DAL.IAbutment
	{
		#region local data

		/// <summary>
		/// The wrapped native record; getters read it and setters write into it directly, so unit
		/// conversion happens at every access rather than on load.
		/// </summary>
		private AbutmentType m_obj;

		private JalnoVio.DAL.IDAL m_pDAL;

		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		/// <summary>
		/// Lengths are stored in meters: native value = caller value * m_LengthFac, caller value =
		/// native / m_LengthFac. With feet, m_LengthFac is about 0.3048, so 10 ft is stored as
		/// 3.048.
		/// </summary>
		private double m_LengthFac; // from NativeData units to this units.

		// as defined by the EngrUnits::Force::datatype enumeration
		private int m_ForceUnits; 
		// from NativeData units to this units.
		private double m_ForceFac;

		#endregion

		#region Constructors

		/// <summary>
		/// Every optional field starts with its Specified flag false so an untouched adapter
		/// serializes no optional elements; each setter flips its own flag to true.
		/// </summary>
		public Abutment_Adapter( JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits,
			JalnoVio.EngrUnits.Force.Type ForceUnits )
		{
			m_obj = new AbutmentType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;

			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			m_obj.Specs = OM_SpecType.AASHTO_LRFD;
			m_obj.SpecsSpecified = false;

			m_obj.StateSpecs = OM_StateSpecType.NONE;
			m_obj.StateSpecsSpecified = false;
 			m_obj.AbutTypeSpecified = false;
			m_obj.FdnInfo = null;

			m_obj.Offset = 0.0;
			m_obj.OffsetSpecified = false;

			m_obj.POIList = null;
			m_obj.HFloadLevel = 0;
			m_obj.HFloadLevelSpecified = false;

			m_obj.LFloadLevel = 0;
			m_obj.LFloadLevelSpecified = false;

			m_obj.WsAsPerFDOT = false;
			m_obj.WsAsPerFDOTSpecified = false;

			m_pDAL = pDAL;

			m_LengthUnits = LengthUnits;
			// Converts one unit of the caller's length type to meters, giving the multiplier used
			// by every length setter.
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);


			// Keep the requested force units for the list adapters created by
			// this component.
			// 
			m_ForceUnits = (int)ForceUnits;

			// Factor from the default engineering units of the internal JalnoVio
			// EngrUnit layer to the units as defined by the m_ForceUnits, above.
			//
			m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kilonewton);
		}

		#endregion

		#region JalnoVio.DAL.BaseComponent interface implementation

		// This just returns the Name value stored in the native Model data
		// structure.
		//
		public virtual string Name()
		{
			string name = "";
			if (m_obj.Name != null)
				name = m_obj.Name;
			return name;
		}

		// This just sets the Name value stored in the native Model data
		// structure.
		//
		public virtual void Name( string name )
		{
			m_obj.Name = name;
		}

		// These just get/set ...
		//
		public virtual JalnoVio.DAL.IAngle Bearing()
		{
			// Returns null rather than an empty angle when no bearing is stored, so callers must
			// check.
			JalnoVio.DAL.IAngle pBearing = null;

			if (m_obj.Bearing != null)
			{
				// The adapter wraps the stored object itself, so edits through the returned angle
				// change this abutment.
				pBearing = new JalnoVio.Comp_Imp.Angle_Adapter();
				pBearing.ObjModelData(m_obj.Bearing);
			}

			return pBearing;
		}
		public virtual void Bearing(JalnoVio.DAL.IAngle bearing)
		{
			// Stores a clone, so later edits to the caller's angle do not reach this abutment. A
			// null argument throws.
			m_obj.Bearing = (AngleType)bearing.ObjModelData().Clone();
		}

		public virtual JalnoVio.DAL.IStation Station()
		{
			JalnoVio.DAL.IStation pStation = null;

			if (m_obj.Station != null)
			{
				// The child adapter gets the same length units so station values come back in the
				// caller's units.
				pStation = new JalnoVio.Comp_Imp.Station_Adapter(m_LengthUnits);
				pStation.ObjModelData(m_obj.Station);
			}

			return pStation;
		}
		public virtual void Station(JalnoVio.DAL.IStation sta)
		{

			// Cloned for the same reason as the bearing; a null argument throws.
			m_obj.Station = (StationType)sta.ObjModelData().Clone();
		}

		public virtual JalnoVio.DAL.ICoord XYZLocation()
		{
			JalnoVio.DAL.ICoord pCoord = null;

			if (m_obj.XYZLocation != null)
			{
				pCoord = new JalnoVio.Comp_Imp.Coord_Adapter(m_LengthUnits);
				pCoord.ObjModelData(m_obj.XYZLocation);
			}

			return pCoord;
		}
		public virtual void XYZLocation(JalnoVio.DAL.ICoord pLoc)
		{
			// Cloned as well; a null argument throws.
			m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
		}

		/// <summary>
		/// Resolves footing references through GetFootingByID, while RealFoundationInfo uses
		/// GetRealFootingByID; the rest of the body is the same in both.
		/// </summary>
		public virtual JalnoVio.DAL.ItemFdnInfo FoundationInfo()
		{

			JalnoVio.DAL.ItemFdnInfo fInfo = null;
			if (m_obj.FdnInfo != null)
			{
				fInfo = new JalnoVio.DAL.ItemFdnInfo();

				if (m_obj.FdnInfo.FtgRefID != null &&
					m_obj.FdnInfo.FtgRefID.Length > 0)
				{
					// Reference IDs are kept as decimal strings; a non-numeric value throws
					// FormatException.
					int id = Convert.ToInt32(m_obj.FdnInfo.FtgRefID);
					fInfo.pFtg = m_pDAL.GetFootingByID(id);
				}

				if (m_obj.FdnInfo.WellFdtRefID != null &&
					m_obj.FdnInfo.WellFdtRefID.Length > 0)
				{
					int id = Convert.ToInt32(m_obj.FdnInfo.WellFdtRefID);
					fInfo.pWellFdt = m_pDAL.GetWellFoundationByID(id);
				}


				// The Footing's top elevation... as defined relative to the abutment (component)
				//
				// This component grabs the "ItemFdnInfo_TopElevation" section of
				// the model and gives it to the DAL version of this component.
				// 
				// * It also converts the native units to the requested units.
				// * the size of the string array(s) expected is always 2.
				// * there are two basic expectations: one that each entry (if any) is a
				// * floating point string value and two: they are separated by a string. 
				//
				CultureInfo inv = CultureInfo.InvariantCulture;
				// Splitting on single spaces means a doubled space gives an empty entry, which is
				// skipped and leaves that field at its default.
				char[] splitChars = " ".ToCharArray();

				if (m_obj.FdnInfo.ElevTop != null)
				{
					string[] s = m_obj.FdnInfo.ElevTop.Split(splitChars);
					// ElevTop is written by the setter as "<meters> <Direct|ToBeComputed>", for
					// example "3.048 Direct". Any other token count is ignored and the field keeps
					// its default.
					if (s.Length == 2)
					{
						if (s[0].Length > 0)
							fInfo.elevTop.elevation = Convert.ToDouble(s[0], inv)/m_LengthFac;

						if (s[1].Length > 0)
						{
							// Any word other than "Direct" is read as ToBeComputed.
							if (s[1].Equals("Direct")) 
								fInfo.elevTop.howGiven = JalnoVio.DAL.ElevationKindTypes.Direct;
							else
								fInfo.elevTop.howGiven = JalnoVio.DAL.ElevationKindTypes.ToBeComputed;
						}
					}
				}

				// The Footing's rotation angle... as defined relative to the abutment (component)
				//
				fInfo.rotAngle = m_obj.FdnInfo.RotationAngle;

				// The "Attachment Point" of any Footing to an abutment (or other Foundation object).
				//
				// This component grabs the "ItemFdnInfo_AttachmentPoint" section of
				// the model and gives it to the DAL version of this component.
				// 
				// * It also converts the native units to the requested units.
				// * the size of the string array(s) expected is always 3.
				// * there are two basic expectations: one that each entry (if any) is a
				// * floating point string value and two: they are separated by a string. 
				//
				if (m_obj.FdnInfo.AttachmentPoint != null)
				{
					string[] s = m_obj.FdnInfo.AttachmentPoint.Split(splitChars);
					// AttachmentPoint holds "x y z" in meters; values are divided by m_LengthFac
					// to give caller units.
					if (s.Length == 3)
					{
						if (s[0].Length > 0)
							fInfo.attachmentPoint.x =  Convert.ToDouble(s[0], inv)/m_LengthFac;

						if (s[1].Length > 0)
							fInfo.attachmentPoint.y =  Convert.ToDouble(s[1], inv)/m_LengthFac;

						if (s[2].Length > 0)
							fInfo.attachmentPoint.z =  Convert.ToDouble(s[2], inv)/m_LengthFac;
					}
				}


				// Mat-Concrete Footing spec
				//
				fInfo.matConcType = m_obj.FdnInfo.MatConcType;

				// Forces @ Foundation spec
				// 
				fInfo.computeForcesAtBottom = m_obj.FdnInfo.ComputeForcesAtBottom;

				// MaxPileCapacityService
				fInfo.maxPileCapacityService = m_obj.FdnInfo.MaxPileCapacityService;

				// MaxPileCapacityFactored
				fInfo.maxPileCapacityFactored = m_obj.FdnInfo.MaxPileCapacityFactored;

				// MaxPileCapacityLateral
				fInfo.maxPileCapacityLateral = m_obj.FdnInfo.MaxPileCapacityLateral;

				// MaxPileInFooting
				fInfo.maxPileInFooting = m_obj.FdnInfo.MaxPileInFooting;

				// MaxPileScourLevel
				fInfo.maxPileScourLevel = m_obj.FdnInfo.MaxPileScourLevel;

				// RebarPattern
				fInfo.rebarPattern = m_obj.FdnInfo.RebarPattern;
			}

			return fInfo;
		}

		// These just get/set ...
		//
		public virtual void FoundationInfo(JalnoVio.DAL.ItemFdnInfo pFdnInfo)
		{
			// A null argument leaves the stored foundation data unchanged; DeleteFoundationInfo
			// clears it instead.
			if (pFdnInfo != null)
			{
				// If we have not already got this set up,
				// then we do it right here...
				//
				if (m_obj.FdnInfo == null)
				{
					// Bust-a-move...
					//
					m_obj.FdnInfo = new AbutmentTypeFdnInfo();
				}

				// First, there is a set of identifier references to
				// the actual footing objects and possibly specialized well-fdt pier 
				// objects.
				// 
				// In particular, if either of these is non-null, we can assume the
				// internal footing or well foundation objects are valid and they must
				// exist, as well, in the higher levels of the DAL.
				//
				// HOWEVER, it can be the case that these foundation objects exist, but
				// they are not pointed to by a component xml blob (like an abutment)... 
				// in those cases, we do NOT need to set the ID reference since they'll never
				// assert any info. Therefore, we must check each here, and ONLY if they exist
				// in the DAL we can add them to the model.


				if (pFdnInfo.pFtg != null)
				{
					// The ID is taken from the DAL before the object is added, so the stored
					// reference depends on GetID giving the same number the added object will
					// have.
					int id = m_pDAL.GetID(pFdnInfo.pFtg);
					m_obj.FdnInfo.FtgRefID = id.ToString();

					// Adds the footing only when the DAL does not already hold it, which keeps
					// duplicates out.
					if (m_pDAL.GetRealFootingByID(id) == null)
					{
						// We need to add this guy to the DAL...
						//
						m_pDAL.Add(pFdnInfo.pFtg);
					}
				}

				if (pFdnInfo.pWellFdt != null)
				{
					int id = m_pDAL.GetID(pFdnInfo.pWellFdt);
					m_obj.FdnInfo.WellFdtRefID = id.ToString();

					if (m_pDAL.GetRealWellFoundationByID(id) == null)
					{
						// We need to add this guy to the DAL...
						//
						m_pDAL.Add(pFdnInfo.pWellFdt);
					}
				}


				// The Footing's top elevation... as defined relative to the abutment (component)
				//
				// This component pours the "ItemFdnInfo_TopElevation" section of
				// the DAL version into the properly formatted string in the
				// native m_obj of the Model.  
				//
				// * This component converts the incoming length unit values assumed to
				// *	be from this DALs length units to those in the native model.
				// *
				//
				CultureInfo inv = CultureInfo.InvariantCulture;
				// Written with the invariant culture so the decimal point reads back with the same
				// culture in FoundationInfo, whatever the machine locale.
				StringBuilder elev = 
					new StringBuilder(Convert.ToString(pFdnInfo.elevTop.elevation*m_LengthFac, inv));

				// The single space is the separator that the reader splits on; a value containing
				// a space would break the two-token format.
				elev.Append(" ");
				if (pFdnInfo.elevTop.howGiven == ElevationKindTypes.Direct)
					elev.Append("Direct");
				else
					elev.Append("ToBeComputed");

				m_obj.FdnInfo.ElevTop = elev.ToString();


				// The Footing's rotation angle... as defined relative to the abutment (component)
				//
				m_obj.FdnInfo.RotationAngle = pFdnInfo.rotAngle;
				// The Specified flags make the serializer emit these values even when they equal
				// their defaults.
				m_obj.FdnInfo.RotationAngleSpecified = true;


				// The "Attachment Point" of any Footing to an abutment (or other Foundation object).
				//
				// This component pours the "ItemFdnInfo_AttachmentPoint" section of
				// the DAL version into the properly formatted string in the
				// native m_obj of the Model.  
				//
				// * This component converts the incoming length unit values assumed to
				// *	be from this DALs length units to those in the native model.
				// *
				//
				StringBuilder ap = 
					new StringBuilder(Convert.ToString(pFdnInfo.attachmentPoint.x*m_LengthFac, inv));

				ap.Append(" ");
				ap.Append(Convert.ToString(pFdnInfo.attachmentPoint.y*m_LengthFac, inv));
				ap.Append(" ");
				ap.Append(Convert.ToString(pFdnInfo.attachmentPoint.z*m_LengthFac, inv));

				m_obj.FdnInfo.AttachmentPoint = ap.ToString();


				// Mat-Concrete Footing spec
				//
				m_obj.FdnInfo.MatConcType = pFdnInfo.matConcType;
				m_obj.FdnInfo.MatConcTypeSpecified = true;

				// Forces @ Foundation spec
				// 
				m_obj.FdnInfo.ComputeForcesAtBottom = pFdnInfo.computeForcesAtBottom;
				m_obj.FdnInfo.ComputeForcesAtBottomSpecified = true;

				// MaxPileCapacityService
				// 
				m_obj.FdnInfo.MaxPileCapacityService = pFdnInfo.maxPileCapacityService;
				m_obj.FdnInfo.MaxPileCapacityServiceSpecified = true;

				// MaxPileCapacityFactored
				m_obj.FdnInfo.MaxPileCapacityFactored = pFdnInfo.maxPileCapacityFactored;
				m_obj.FdnInfo.MaxPileCapacityFactoredSpecified = true;

				// MaxPileCapacityLateral
				m_obj.FdnInfo.MaxPileCapacityLateral = pFdnInfo.maxPileCapacityLateral;
				m_obj.FdnInfo.MaxPileCapacityLateralSpecified = true;

				// MaxPileInFooting
				m_obj.FdnInfo.MaxPileInFooting = pFdnInfo.maxPileInFooting;
				m_obj.FdnInfo.MaxPileInFootingSpecified = true;

				// MaxPileScourLevel
				m_obj.FdnInfo.MaxPileScourLevel = pFdnInfo.maxPileScourLevel;
				m_obj.FdnInfo.MaxPileScourLevelSpecified = true;

				// RebarPattern
				m_obj.FdnInfo.RebarPattern = pFdnInfo.rebarPattern;
				m_obj.FdnInfo.RebarPatternSpecified = true;
			}
		}

		public virtual double Offset()
		{
			// Stored in meters; dividing gives the caller's units.
			return m_obj.Offset/m_LengthFac;
		}
		public virtual void Offset(double offset)
		{
			m_obj.Offset = m_LengthFac*offset;
			m_obj.OffsetSpecified = true;
		}
		public virtual JalnoVio.DAL.SpecTypes Specs()
		{
			int type = 0;
			// m_obj is always an AbutmentType, so this cast never fails; the enum is converted
			// through its integer value.
			AbutmentType pTp = m_obj;
			if (pTp != null)
				type = (int)(pTp.Specs);
			// Relies on SpecTypes and OM_SpecType sharing numeric values.
			return (JalnoVio.DAL.SpecTypes)type;
		}
		public virtual void Specs(JalnoVio.DAL.SpecTypes specs)
		{
			m_obj.Specs = (OM_SpecType)specs;
			m_obj.SpecsSpecified = true;
		}
		public virtual JalnoVio.DAL.StateSpecTypes StateSpecs()
		{
			int type = 0;
			AbutmentType pTp = m_obj;
			if (pTp != null)
				type = (int)(pTp.StateSpecs);
			// Relies on StateSpecTypes and OM_StateSpecType sharing numeric values.
			return (JalnoVio.DAL.StateSpecTypes)type;
		}
		public virtual void StateSpecs(JalnoVio.DAL.StateSpecTypes sspecs)
		{
			m_obj.StateSpecs = (OM_StateSpecType)sspecs;
			m_obj.StateSpecsSpecified = true;
		}
		public virtual JalnoVio.DAL.IReinforcementItemList ReinforcementItemList()
		{
			JalnoVio.DAL.IReinforcementItemList pRIList = null;

			if (m_obj.ReinforcementItemList != null)
			{
				pRIList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, (JalnoVio.EngrUnits.Force.Type)m_ForceUnits);
				// Returns a copy made through the DAL, so edits to the returned list do not reach
				// this abutment; RealReinforcementItemList returns a live view instead.
				m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pRIList.ObjModelData(), m_obj.ReinforcementItemList);
			}

			return pRIList;
		}
		public virtual void ReinforcementItemList( JalnoVio.DAL.IReinforcementItemList pReinforcementItemList)
		{
			ReinforcementItemListType pObj = new ReinforcementItemListType();
			// A null argument throws here; the stored list is always a fresh copy.
			m_pDAL.ReinforcementItemListTypeCopy( pObj, (ReinforcementItemListType)pReinforcementItemList.ObjModelData() );
			m_obj.ReinforcementItemList = pObj;
		}
		public virtual bool AbutType()
		{
			return m_obj.AbutType;
		}
		public virtual void AbutType(bool type)
		{
			m_obj.AbutType = type;
			m_obj.AbutTypeSpecified = true;
		}
		public virtual JalnoVio.DAL.ICompPOIList CompPOIList()
		{
			JalnoVio.DAL.ICompPOIList pCPOIList = null;
			if (m_obj.POIList != null)
			{
				pCPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits,
					(JalnoVio.EngrUnits.Force.Type)m_ForceUnits);
				// Copy semantics as with the reinforcement list; RealCompPOIList gives the live
				// list.
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)pCPOIList.ObjModelData(), m_obj.POIList);
			}

			return pCPOIList;
		}
		public virtual void CompPOIList( JalnoVio.DAL.ICompPOIList pPOIList )
		{
			// A null argument leaves the stored list unchanged; DeleteAllPOIs clears it.
			if (pPOIList != null)
			{
				CompPOIListType pObj = new CompPOIListType();
				m_pDAL.CompPOIListTypeCopy( pObj, (CompPOIListType)pPOIList.ObjModelData() );
				m_obj.POIList = pObj;
			}
		}

		public virtual void SetHighFloadLevel(double hfl)
		{
			// Flood levels are stored in meters, like all other lengths.
			m_obj.HFloadLevel = m_LengthFac*hfl;
			m_obj.HFloadLevelSpecified = true;
		}
		public virtual void SetLowFloadLevel(double lfl)
		{
			m_obj.LFloadLevel = m_LengthFac*lfl;
			m_obj.LFloadLevelSpecified = true;
		}
		public virtual void SetWsAsPerFDOT(bool WsAsPerFDOT)
		{
			m_obj.WsAsPerFDOT = WsAsPerFDOT;
			m_obj.WsAsPerFDOTSpecified = true;
		}

		/// <summary>
		/// Same as FoundationInfo except the footing comes from GetRealFootingByID.
		/// </summary>
		public virtual JalnoVio.DAL.ItemFdnInfo RealFoundationInfo()
		{

			JalnoVio.DAL.ItemFdnInfo fInfo = null;
			if (m_obj.FdnInfo != null)
			{
				fInfo = new JalnoVio.DAL.ItemFdnInfo();

				if (m_obj.FdnInfo.FtgRefID != null &&
					m_obj.FdnInfo.FtgRefID.Length > 0)
				{
					int id = Convert.ToInt32(m_obj.FdnInfo.FtgRefID);
					fInfo.pFtg = m_pDAL.GetRealFootingByID(id);
				}

				if (m_obj.FdnInfo.WellFdtRefID != null &&
					m_obj.FdnInfo.WellFdtRefID.Length > 0)
				{
					int id = Convert.ToInt32(m_obj.FdnInfo.WellFdtRefID);
					fInfo.pWellFdt = m_pDAL.GetWellFoundationByID(id);
				}


				// The Footing's top elevation... as defined relative to the abutment (component)
				//
				// This component grabs the "ItemFdnInfo_TopElevation" section of
				// the model and gives it to the DAL version of this component.
				// 
				// * It also converts the native units to the requested units.
				// * the size of the string array(s) expected is always 2.
				// * there are two basic expectations: one that each entry (if any) is a
				// * floating point string value and two: they are separated by a string. 
				//
				CultureInfo inv = CultureInfo.InvariantCulture;
				char[] splitChars = " ".ToCharArray();

				if (m_obj.FdnInfo.ElevTop != null)
				{
					string[] s = m_obj.FdnInfo.ElevTop.Split(splitChars);
					if (s.Length == 2)
					{
						if (s[0].Length > 0)
							fInfo.elevTop.elevation = Convert.ToDouble(s[0], inv)/m_LengthFac;

						if (s[1].Length > 0)
						{
							if (s[1].Equals("Direct")) 
								fInfo.elevTop.howGiven = JalnoVio.DAL.ElevationKindTypes.Direct;
							else
								fInfo.elevTop.howGiven = JalnoVio.DAL.ElevationKindTypes.ToBeComputed;
						}
					}
				}

				// The Footing's rotation angle... as defined relative to the abutment (component)
				//
				fInfo.rotAngle = m_obj.FdnInfo.RotationAngle;

				// The "Attachment Point" of any Footing to an abutment (or other Foundation object).
				//
				// This component grabs the "ItemFdnInfo_AttachmentPoint" section of
				// the model and gives it to the DAL version of this component.
				// 
				// * It also converts the native units to the requested units.
				// * the size of the string array(s) expected is always 3.
				// * there are two basic expectations: one that each entry (if any) is a
				// * floating point string value and two: they are separated by a string. 
				//
				if (m_obj.FdnInfo.AttachmentPoint != null)
				{
					string[] s = m_obj.FdnInfo.AttachmentPoint.Split(splitChars);
					if (s.Length == 3)
					{
						if (s[0].Length > 0)
							fInfo.attachmentPoint.x =  Convert.ToDouble(s[0], inv)/m_LengthFac;

						if (s[1].Length > 0)
							fInfo.attachmentPoint.y =  Convert.ToDouble(s[1], inv)/m_LengthFac;

						if (s[2].Length > 0)
							fInfo.attachmentPoint.z =  Convert.ToDouble(s[2], inv)/m_LengthFac;
					}
				}


				// Mat-Concrete Footing spec
				//
				fInfo.matConcType = m_obj.FdnInfo.MatConcType;

				// Forces @ Foundation spec
				// 
				fInfo.computeForcesAtBottom = m_obj.FdnInfo.ComputeForcesAtBottom;

				// MaxPileCapacityService
				fInfo.maxPileCapacityService = m_obj.FdnInfo.MaxPileCapacityService;

				// MaxPileCapacityFactored
				fInfo.maxPileCapacityFactored = m_obj.FdnInfo.MaxPileCapacityFactored;

				// MaxPileCapacityLateral
				fInfo.maxPileCapacityLateral = m_obj.FdnInfo.MaxPileCapacityLateral;

				// MaxPileInFooting
				fInfo.maxPileInFooting = m_obj.FdnInfo.MaxPileInFooting;

				// MaxPileScourLevel
				fInfo.maxPileScourLevel = m_obj.FdnInfo.MaxPileScourLevel;

				// RebarPattern
				fInfo.rebarPattern = m_obj.FdnInfo.RebarPattern;
			}

			return fInfo;
		}
		public virtual JalnoVio.DAL.IReinforcementItemList RealReinforcementItemList()
		{
			JalnoVio.DAL.IReinforcementItemList importedIem = null;

			if (m_obj.ReinforcementItemList != null)
			{
				importedIem = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits,
					(JalnoVio.EngrUnits.Force.Type)m_ForceUnits);
				// Wraps the stored list directly, so selection and other edits act on this
				// abutment's data.
				importedIem.ObjModelData(m_obj.ReinforcementItemList);
			}

			return importedIem;
		}
		public virtual JalnoVio.DAL.ICompPOIList RealCompPOIList()
		{
			JalnoVio.DAL.ICompPOIList importedIem = null;

			if (m_obj.POIList != null)
			{
				importedIem = new CompPOIList_Adapter(m_pDAL, m_LengthUnits,
					(JalnoVio.EngrUnits.Force.Type)m_ForceUnits);
				importedIem.ObjModelData(m_obj.POIList);
			}

			return importedIem;
		}

		/// <summary>
		/// Converts the stored meters back to the caller's units.
		/// </summary>
		public virtual double GettHighFloadLevel()
		{
			return m_obj.HFloadLevel/m_LengthFac;
		}
		public virtual double GetLowFloadLevel()
		{
			return m_obj.LFloadLevel/m_LengthFac;
		}
		public virtual bool GetWsAsPerFDOT()
		{
			return m_obj.WsAsPerFDOT;
		}
		// This occurs because the Statnet structural model does not deliver value for
		// every foundation specification required...  So, we have to verify...
		// and delete them...
		//
		// Rats...
		//
		public virtual void DeleteFoundationInfo()
		{
			m_obj.FdnInfo = null;
		}
		/// <summary>
		/// Does nothing without a DAL; otherwise it selects the abutment, its footing and well
		/// foundation, and its reinforcement items.
		/// </summary>
		public virtual void SelectAll(bool TF)
		{
			if (m_pDAL != null)
			{
				// The component itself...
				//
				m_pDAL.Selected(this, TF);

				// All of foundation components...
				//
				ItemFdnInfo pFdnInfo = FoundationInfo();
				if (pFdnInfo != null)
				{
					IFooting pFooting = pFdnInfo.pFtg;
					if (pFooting != null)
						pFooting.SelectAll(TF);

					IWellFoundation pWell = pFdnInfo.pWellFdt;
					if (pWell != null)
						pWell.SelectAll(TF);
				}

				// All of the component's ReinforcingItemList and it's items...
				//
				IReinforcementItemList pRIList = RealReinforcementItemList();
				if (pRIList != null)
					pRIList.SelectAll(TF);
			}
		}

		public virtual void DeleteAllPOIs()
		{
			m_obj.POIList = null;
		}

		#endregion

		#region miscellaneous functions

		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		public virtual void ObjModelData(BaseType pObj)
		{
			// Replaces the wrapped record without copying; a value of a different type throws
			// InvalidCastException.
			m_obj = (AbutmentType)pObj;
		}

		#endregion

	}

}
