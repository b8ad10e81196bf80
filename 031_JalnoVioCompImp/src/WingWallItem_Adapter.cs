/*
 * Presents a wing-wall item record from the object model through the DAL.IWingWallItem interface.
 * It converts lengths between the caller's unit and the stored scale, and turns structured
 * foundation data into the space-separated text the record keeps, and back. Getters parse those
 * strings with the invariant culture and divide by m_LengthFac; setters multiply by it and rebuild
 * the strings. Links to a wing wall and a footing are kept as integer IDs in string form and
 * resolved through the shared IDAL, which setters also use to register objects it does not yet
 * hold. ObjModelData can swap in a different record, after which every accessor reads and writes
 * that one.
 */
using JalnoVio.EngrUnits;
using System;
using System.Globalization;
using System.Text;

namespace JalnoVio.Comp_Imp
{
	public class WingWallItem_Adapter : DAL.IWingWallItem
	{
		/// <summary>
		/// The wrapped object-model record; every accessor reads or writes it directly, and
		/// ObjModelData can replace it wholesale.
		/// </summary>
		private WingWallItemType m_obj;
		/// <summary>
		/// Data access layer that turns stored IDs into footings and wing walls, gives IDs for
		/// objects, and registers and selects them; SelectAll does nothing when it is null.
		/// </summary>
		private DAL.IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		/// <summary>
		/// Result of Length.As(1.0, LengthUnits, Length.Type.Foot). Setters multiply caller values
		/// by it and getters divide, so with a factor of 0.5 a caller value of 3 is stored as 1.5
		/// and read back as 1.5 / 0.5 = 3.
		/// </summary>
		private double m_LengthFac;

		/// <summary>
		/// Starts from a fresh record with references and optional text cleared, flags false and
		/// health Healthy. Until set, the FoundationInfo, WingWall, ElevTop and AttachmentPoint
		/// getters return null and WingWallRefID returns 0.
		/// </summary>
		public WingWallItem_Adapter(DAL.IDAL pDAL, Length.Type LengthUnits)
		{
			m_obj = new WingWallItemType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.WingWallRefID = null;
			m_obj.ElevTop = null;
			m_obj.AttachmentPoint = null;
			m_obj.Cantilevered = false;
			m_obj.HasFoundation = false;
			m_obj.FndInfo = null;
			m_obj.PileID = null;
			m_obj.AdjustSkew = false;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
		}

		// Return a copy of the component's name
		public virtual string Name()
		{
			// name is optional
			string name = "";
			// A missing name reads back as an empty string, while the setter below stores whatever
			// it is given, null included.
			string tmpName = m_obj.Name;
			if (tmpName != null)
				name = tmpName;
			return name;
		}

		// Add a copy of the components name
		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}

		// Get a clone of the foundation information for this wing wall
		public virtual DAL.ItemFdnInfo FoundationInfo()
		{
			DAL.ItemFdnInfo fi;
			char[] TokSeps = " ".ToCharArray();
			string[] dbls, strs;
			CultureInfo cf; // culture to decode numbers
			string st;
			int iTmp;

			// Returns null when no foundation data is stored; otherwise fields that are absent or
			// fail the token checks keep the defaults of a new ItemFdnInfo. Differs from
			// RealFoundationInfo only in resolving the footing with GetFootingByID rather than
			// GetRealFootingByID.
			fi = null;
			if (m_obj.FndInfo != null) {
				fi = new DAL.ItemFdnInfo();
				st = m_obj.FndInfo.FtgRefID;
				if ((st != null) && (st.Length > 0)) {
					// FtgRefID holds a decimal integer, and Convert.ToInt32 throws FormatException
					// on any other text; a null or empty ID leaves pFtg unset.
					iTmp = Convert.ToInt32(m_obj.FndInfo.FtgRefID);
					fi.pFtg = m_pDAL.GetFootingByID(iTmp);
				}

				// The invariant culture keeps '.' as the decimal separator whatever the machine
				// locale, matching how the setter writes the numbers.
				cf = CultureInfo.InvariantCulture;

				st = m_obj.FndInfo.ElevTop;
				if (st != null) {
					// ElevTop is stored as "<elevation> <kind>", for example "12.5 Direct".
					// Splitting on single spaces must give exactly two tokens, or the whole value
					// is ignored, so a doubled space or a missing kind leaves the defaults.
					strs = st.Split(TokSeps);
					if (strs.Length == 2) {
						if (strs[0].Length > 0)
							fi.elevTop.elevation = Convert.ToDouble(strs[0], cf) / m_LengthFac;

						if (strs[1].Length > 0) {
							// Only the exact text Direct maps to Direct. Any other non-empty kind,
							// including a misspelling, is read as ToBeComputed, and an empty kind
							// leaves howGiven at its default.
							if (strs[1].Equals("Direct"))
								fi.elevTop.howGiven = DAL.ElevationKindTypes.Direct;
							else
								fi.elevTop.howGiven = DAL.ElevationKindTypes.ToBeComputed;
						}
					}
				}

				// The rotation is an angle, so it is passed through without the length factor.
				fi.rotAngle = m_obj.FndInfo.RotationAngle;

				st = m_obj.FndInfo.AttachmentPoint;
				if (st != null) {
					// AttachmentPoint is stored as "x y z" and needs exactly three space-separated
					// tokens; an empty token leaves that coordinate at its default. With a factor
					// of 0.5, "2 4 6" reads back as 4, 8 and 12.
					dbls = st.Split(TokSeps);
					if (dbls.Length == 3) {
						if (dbls[0].Length > 0)
							fi.attachmentPoint.x = Convert.ToDouble(dbls[0], cf) / m_LengthFac;

						if (dbls[1].Length > 0)
							fi.attachmentPoint.y = Convert.ToDouble(dbls[1], cf) / m_LengthFac;

						if (dbls[2].Length > 0)
							fi.attachmentPoint.z = Convert.ToDouble(dbls[2], cf) / m_LengthFac;
					}
				}

				fi.matConcType           = m_obj.FndInfo.MatConcType;
				fi.computeForcesAtBottom = m_obj.FndInfo.ComputeForcesAtBottom;
				fi.maxPileCapacityService = m_obj.FndInfo.MaxPileCapacityService;
				fi.maxPileCapacityFactored = m_obj.FndInfo.MaxPileCapacityFactored;
				fi.maxPileCapacityLateral = m_obj.FndInfo.MaxPileCapacityLateral;
				fi.maxPileInFooting       = m_obj.FndInfo.MaxPileInFooting;
				fi.maxPileScourLevel      = m_obj.FndInfo.MaxPileScourLevel;
				fi.rebarPattern = m_obj.FndInfo.RebarPattern;
			}
			return fi;
		}

		// Replaces FoundationInfo with a clone of that that is passed.
		public virtual void FoundationInfo(DAL.ItemFdnInfo fi)
		{
			StringBuilder sb;
			CultureInfo cf; // culture to convert numbers
			DAL.IFooting ftg;
			int iTmp = 0;

			// A null argument leaves any stored foundation data untouched; DeleteFoundationInfo is
			// the way to remove it. The nested record is created on first use.
			if (fi != null) {
				if (m_obj.FndInfo == null)
					m_obj.FndInfo = new WingWallItemTypeFndInfo();

				ftg = fi.pFtg;
				// With no footing in fi, FtgRefID keeps its previous value. Otherwise the
				// footing's DAL ID is stored, and the footing is added to the DAL when no real
				// footing exists under that ID, so the stored ID can be resolved later.
				if (ftg != null) {
					iTmp = m_pDAL.GetID(ftg);
					m_obj.FndInfo.FtgRefID = iTmp.ToString();
					if (m_pDAL.GetRealFootingByID(iTmp) == null)
						m_pDAL.Add(fi.pFtg);
				}

				cf = CultureInfo.InvariantCulture;
				// The elevation is written in the stored scale, followed by Direct or
				// ToBeComputed, the two words the getter parses. With a factor of 0.5, elevation
				// 10 given Direct becomes "5 Direct".
				sb = new StringBuilder(Convert.ToString(fi.elevTop.elevation * m_LengthFac, cf));
				sb.Append(" ");

				if (fi.elevTop.howGiven == DAL.ElevationKindTypes.Direct)
					sb.Append("Direct");
				else
					sb.Append("ToBeComputed");

				m_obj.FndInfo.ElevTop = sb.ToString();
				m_obj.FndInfo.RotationAngle = fi.rotAngle;
				// Each optional value has a paired ...Specified flag. Setting the flag marks the
				// value as present, and every value written here is flagged.
				m_obj.FndInfo.RotationAngleSpecified = true;

				sb = new StringBuilder(Convert.ToString(fi.attachmentPoint.x * m_LengthFac, cf));
				sb.Append(" ");
				sb.Append(Convert.ToString(fi.attachmentPoint.y * m_LengthFac, cf));
				sb.Append(" ");
				sb.Append(Convert.ToString(fi.attachmentPoint.z * m_LengthFac, cf));

				m_obj.FndInfo.AttachmentPoint = sb.ToString();

				m_obj.FndInfo.MatConcType = fi.matConcType;
				m_obj.FndInfo.MatConcTypeSpecified = true;

				m_obj.FndInfo.ComputeForcesAtBottom = fi.computeForcesAtBottom;
				m_obj.FndInfo.ComputeForcesAtBottomSpecified = true;

				m_obj.FndInfo.MaxPileCapacityService = fi.maxPileCapacityService;
				m_obj.FndInfo.MaxPileCapacityServiceSpecified = true;

				m_obj.FndInfo.MaxPileCapacityFactored = fi.maxPileCapacityFactored;
				m_obj.FndInfo.MaxPileCapacityFactoredSpecified = true;

				m_obj.FndInfo.MaxPileCapacityLateral = fi.maxPileCapacityLateral;
				m_obj.FndInfo.MaxPileCapacityLateralSpecified = true;

				m_obj.FndInfo.MaxPileInFooting = fi.maxPileInFooting;
				m_obj.FndInfo.MaxPileInFootingSpecified = true;

				m_obj.FndInfo.MaxPileScourLevel = fi.maxPileScourLevel;
				m_obj.FndInfo.MaxPileScourLevelSpecified = true;

				m_obj.FndInfo.RebarPattern = fi.rebarPattern;
				m_obj.FndInfo.RebarPatternSpecified = true;
			}
		}

		// get rotation angle (rotation about the piles vertical axis)
		// values between 0 and 360.
		public virtual double RotationAngle()
		{
			// Item-level rotation, kept apart from the foundation's rotation in FndInfo; it is
			// stored and returned with no range check or unit conversion.
			return m_obj.RotationAngle;
		}

		// set rotation angle (rotation about the piles vertical axis) values between 0 and 360.
		public virtual void RotationAngle(double factor)
		{
			m_obj.RotationAngle = factor;
		}

		// Returns a copy to a wing wall referenced by the wing wall item.
		// NULL is returned if the reference is either not set or invalid.
		public virtual DAL.IWingWall WingWall()
		{
			string st;
			DAL.IWingWall pWingWall = null;
			st = m_obj.WingWallRefID;

			// A null or empty reference returns null, and non-numeric text makes Convert.ToInt32
			// throw. The lookup is GetWingWallByID, whereas RealWingWall uses GetRealWingWallByID.
			if ((st != null) && (st.Length > 0)) {
				int iTmp = Convert.ToInt32(m_obj.WingWallRefID);
				pWingWall = m_pDAL.GetWingWallByID(iTmp);
			}
			return pWingWall;
		}

		// Sets the reference to a wing wall to the value referenced by "pWingWall".
		public virtual void WingWall(DAL.IWingWall pWingWall)
		{
			// The reference is overwritten with GetID's result before any null check; only the
			// registration below is skipped for null.
			int nGUI = m_pDAL.GetID(pWingWall);
			int factor = nGUI;

			m_obj.WingWallRefID = factor.ToString();

			// A wing wall that is not yet held as a real wing wall under its ID is added to the
			// DAL, so the stored ID resolves later.
			if ((pWingWall != null) && (m_pDAL.GetRealWingWallByID(nGUI)==null))
				m_pDAL.Add(pWingWall);
		}

		// get wing wall reference GUID
		public virtual int WingWallRefID()
		{
			string st;
			int iTmp = 0;

			st = m_obj.WingWallRefID;
			// Returns 0 when no reference is stored, so an unset reference and an ID of 0 read the
			// same.
			if ((st != null) && (st.Length > 0))
				iTmp = Convert.ToInt32(m_obj.WingWallRefID);
			return iTmp;
		}

		// set wing wall reference GUID
		public virtual void WingWallRefID(int factor)
		{
			int iTmp = factor;
			// Stores the ID as decimal text without consulting the DAL, unlike
			// WingWall(pWingWall), which also registers the object.
			m_obj.WingWallRefID = iTmp.ToString();
		}

		// Return clone of elevation specification
		public virtual DAL.IElevationSpecification ElevTop()
		{
			DAL.IElevationSpecification pElevSpec = null;
			if (m_obj.ElevTop != null) {
				// Builds an adapter with this item's length unit and gives it the stored record
				// through ObjModelData; returns null when none is stored.
				pElevSpec = new ElevationSpecification_Adapter(m_pDAL, m_LengthUnits);
				pElevSpec.ObjModelData(m_obj.ElevTop);
			}
			return pElevSpec;
		}

		// Clone and replace elevation specification
		public virtual void ElevTop(DAL.IElevationSpecification pElevSpec)
		{
			ElevationSpecificationType ElevSpec;

			ElevSpec = null;
			// A non-null spec's record is cast to ElevationSpecificationType, which throws if it
			// is another type, and passed to ElevationSpecificationTypeCopy with a new record;
			// that new record is what gets stored. A null spec clears ElevTop.
			if (pElevSpec != null) {
				ElevSpec = new ElevationSpecificationType();
				m_pDAL.ElevationSpecificationTypeCopy(ElevSpec, (ElevationSpecificationType)pElevSpec.ObjModelData());
			}
			m_obj.ElevTop = ElevSpec;
		}

		// Return a clone for the wing wall's attachment point
		public virtual DAL.ICoord AttachmentPoint()
		{
			char[] TokSeps = " ".ToCharArray();
			string[] st;
			string t2;
			DAL.ICoord pAttachPoint;
			CultureInfo cf; // culture to encode/decode numnbers

			pAttachPoint = null;
			t2 = m_obj.AttachmentPoint;
			if (t2 != null) {
				// Uses the same "x y z" text as the foundation attachment point. Anything other
				// than exactly three tokens returns null, and an empty token leaves that
				// coordinate at the Coord_Adapter default.
				st = t2.Split(TokSeps);
				if (st.Length == 3) {
					pAttachPoint = new Coord_Adapter(m_LengthUnits);
					cf = CultureInfo.InvariantCulture;
					if (st[0].Length > 0)
						pAttachPoint.X(Convert.ToDouble(st[0], cf) / m_LengthFac);

					if (st[1].Length > 0)
						pAttachPoint.Y(Convert.ToDouble(st[1], cf) / m_LengthFac);

					if (st[2].Length > 0)
						pAttachPoint.Z(Convert.ToDouble(st[2], cf) / m_LengthFac);
				}
			}
			return pAttachPoint;
		}

		public virtual void AttachmentPoint(DAL.ICoord pAttachPoint)
		{
			StringBuilder sb;
			CultureInfo cf; // culture to encode numbers

			if (pAttachPoint != null) {
				cf = CultureInfo.InvariantCulture;
				// Each coordinate is scaled into the stored unit and written with the invariant
				// culture, so with a factor of 2 the point (1, 2, 3) becomes "2 4 6". A null point
				// clears the stored text.
				sb = new StringBuilder(Convert.ToString((double)(pAttachPoint.X() * m_LengthFac), cf));
				sb.Append(" ");
				sb.Append(Convert.ToString((double)(pAttachPoint.Y() * m_LengthFac), cf));
				sb.Append(" ");
				sb.Append(Convert.ToString((double)(pAttachPoint.Z() * m_LengthFac), cf));
				m_obj.AttachmentPoint = sb.ToString();
			}
			else
				m_obj.AttachmentPoint = null;
		}

		// Force special construction for this wing wall item as cantilevered
		public virtual void Cantilevered([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool state)
		{
			// MarshalAs U1 makes the flag a one-byte boolean for unmanaged callers; IsCantilevered
			// reads the same field back.
			m_obj.Cantilevered = state;
		}

		// Return the pile id
		public virtual string PileID()
		{
			// pile id is optional
			string pileId = "";
			// As with Name, a null pile ID reads back as an empty string.
			string tmpPileId = m_obj.PileID;
			if (tmpPileId != null)
				pileId = tmpPileId;
			return pileId;
		}
		// Set the pile id
		public virtual void PileID(string pileId)
		{
			m_obj.PileID = pileId;
		}

		// Force special handling to adjust attachment point to match the pile centerline at
		// the abutment at attachment point
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool AdjustSkew()
		{
			return m_obj.AdjustSkew;
		}
		// Force special handling to adjust attachment point to match the pile centerline at
		// the abutment at attachment point
		public virtual void AdjustSkew([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool state)
		{
			m_obj.AdjustSkew = state;
		}


		// Get a reference to the foundation information for this wing wall
		public virtual DAL.ItemFdnInfo RealFoundationInfo()
		{
			DAL.ItemFdnInfo fi;
			char[] TokSeps = " ".ToCharArray();
			string[] dbls, strs;
			CultureInfo cf; // culture to decode numbers
			string st;
			int iTmp;

			// Same parsing as FoundationInfo(). The only difference is that the footing comes from
			// GetRealFootingByID, the lookup SelectAll relies on to reach the footing.
			fi = null;
			if (m_obj.FndInfo != null) {
				fi = new DAL.ItemFdnInfo();
				st = m_obj.FndInfo.FtgRefID;
				if ((st != null) && (st.Length > 0)) {
					iTmp = Convert.ToInt32(m_obj.FndInfo.FtgRefID);
					fi.pFtg = m_pDAL.GetRealFootingByID(iTmp);
				}

				cf = CultureInfo.InvariantCulture;

				st = m_obj.FndInfo.ElevTop;
				if (st != null) {
					strs = st.Split(TokSeps);
					if (strs.Length == 2) {
						if (strs[0].Length > 0)
							fi.elevTop.elevation = Convert.ToDouble(strs[0], cf) / m_LengthFac;

						if (strs[1].Length > 0) {
							if (strs[1].Equals("Direct"))
								fi.elevTop.howGiven = DAL.ElevationKindTypes.Direct;
							else
								fi.elevTop.howGiven = DAL.ElevationKindTypes.ToBeComputed;
						}
					}
				}

				fi.rotAngle = m_obj.FndInfo.RotationAngle;

				st = m_obj.FndInfo.AttachmentPoint;
				if (st != null) {
					dbls = st.Split(TokSeps);
					if (dbls.Length == 3) {
						if (dbls[0].Length > 0)
							fi.attachmentPoint.x = Convert.ToDouble(dbls[0], cf) / m_LengthFac;

						if (dbls[1].Length > 0)
							fi.attachmentPoint.y = Convert.ToDouble(dbls[1], cf) / m_LengthFac;

						if (dbls[2].Length > 0)
							fi.attachmentPoint.z = Convert.ToDouble(dbls[2], cf) / m_LengthFac;
					}
				}

				fi.matConcType           = m_obj.FndInfo.MatConcType;
				fi.computeForcesAtBottom = m_obj.FndInfo.ComputeForcesAtBottom;
				fi.maxPileCapacityService = m_obj.FndInfo.MaxPileCapacityService;
				fi.maxPileCapacityFactored = m_obj.FndInfo.MaxPileCapacityFactored;
				fi.maxPileCapacityLateral = m_obj.FndInfo.MaxPileCapacityLateral;
				fi.maxPileInFooting       = m_obj.FndInfo.MaxPileInFooting;
				fi.maxPileScourLevel      = m_obj.FndInfo.MaxPileScourLevel;
				fi.rebarPattern = m_obj.FndInfo.RebarPattern;
			}
			return fi;
		}

		// Returns a reference to a wing wall referenced by the wing wall item.
		// NULL is returned if the reference is either not set or invalid.
		public virtual DAL.IWingWall RealWingWall()
		{
			string st;
			DAL.IWingWall pWingWall = null;
			st = m_obj.WingWallRefID;

			if ((st != null) && (st.Length > 0)) {
				int iTmp = Convert.ToInt32(m_obj.WingWallRefID);
				// Uses GetRealWingWallByID, the same lookup the WingWall setter checks before
				// registering and SelectAll uses to pass selection on.
				pWingWall = m_pDAL.GetRealWingWallByID(iTmp);
			}
			return pWingWall;
		}

		// Return state of special cantilevered state
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool IsCantilevered()
		{
			return m_obj.Cantilevered;
		}

		public virtual void DeleteFoundationInfo()
		{
			// After this, both foundation getters return null and SelectAll no longer reaches the
			// footing; the DAL is not told about the removal.
			m_obj.FndInfo = null;
		}

		public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
		{
			DAL.IFooting pFtg;
			DAL.IWingWall pWW;
			DAL.ItemFdnInfo pIFI;

			// Marks this item in the DAL, then passes the same state to the referenced wing wall
			// and footing, each found through the Real lookups. Missing references are skipped.
			if (m_pDAL != null) {
				m_pDAL.Selected(this, TF);
				pWW = RealWingWall();
				if (pWW != null)
					pWW.SelectAll(TF);
				pIFI = RealFoundationInfo();
				if (pIFI != null) {
					pFtg = pIFI.pFtg;
					if (pFtg != null)
						pFtg.SelectAll(TF);
				}
			}
		}

		public virtual BaseType ObjModelData()
		{
			// Returns the live record rather than a copy, so its numbers and strings are in the
			// stored scale.
			return m_obj;
		}

		public virtual void ObjModelData(BaseType pObj)
		{
			// Throws InvalidCastException unless pObj is a WingWallItemType. The new record
			// replaces the current one as it stands, with no unit conversion.
			m_obj = (WingWallItemType)pObj;
		}
	}
}
